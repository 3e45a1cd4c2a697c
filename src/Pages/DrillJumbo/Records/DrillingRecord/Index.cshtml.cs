/*
 * Page model for the drilling record list, holding its DrillingRecordFilterInput.
 */
namespace Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Records.DrillingRecord;

public class IndexModel : DrillJumboPageModel
{
    public DrillingRecordFilterInput DrillingRecordFilter { get; set; } = null!;
}
