/*
 * Shared ABP base for this app's Razor page models, such as IndexModel.
 */
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.DrillJumbo.Web.Pages;

public abstract class DrillJumboPageModel : AbpPageModel;
