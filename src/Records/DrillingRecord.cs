/*
 * Drilling log entry linked to a Client by ClientId; the drilling-record endpoint filters and
 * sorts it.
 */
namespace Zalvotia.Ics.DrillJumbo.Records;

public class DrillingRecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public float SectionNumber { get; set; }
    public DateTime StartLogTime { get; set; }
    public string EqpSerNo { get; set; } = null!;
}
