/*
 * Home page model whose OnGet loads nothing for the view.
 */
namespace Zalvotia.Ics.DrillJumbo.Web.Pages.Home;

public class IndexModel : DrillJumboPageModel
{
    public void OnGet()
    {
        
    }
}
