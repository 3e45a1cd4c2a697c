/*
 * Client list page model. OnGetAsync does nothing, and ClientFilter carries no BindProperty, so it
 * is never filled from the request.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Infos.Client;

public class IndexModel : DrillJumboPageModel
{    
    public ClientFilterInput ClientFilter { get; set; } = null!;

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
