// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.RazorPages.AbpPageModel (not served here).
using MapsterMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public IMapper ObjectMapper { get; } = new Mapper();

    public NoContentResult NoContent() => new();

    // An invalid request gets the page back with its messages instead of running the handler.
    public override void OnPageHandlerExecuting(PageHandlerExecutingContext context)
    {
        if (!ModelState.IsValid)
        {
            context.Result = Page();
        }
    }
}
