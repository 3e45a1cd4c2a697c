/*
 * Form model shared by the create and edit client modals. Code, name and order number are
 * required. The optional remark renders as a three-row text area.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Infos.Client.ViewModels;

public class CreateEditClientViewModel
{
    [Required]
    [Display(Name = "ClientCode")]
    public string Code { get; set; } = null!;

    [Required]
    [Display(Name = "ClientName")]
    public string Name { get; set; } = null!;

    [Required]
    [Display(Name = "ClientOrderNum")]
    public int OrderNum { get; set; }

    [TextArea(Rows = 3)]
    [Display(Name = "ClientRemark")]
    public string? Remark { get; set; }
}
