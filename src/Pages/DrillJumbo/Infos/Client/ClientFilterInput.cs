/*
 * Optional client code and name filters for the client list, drawn as small form controls. A null
 * property means no filter.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Infos.Client;

public class ClientFilterInput
{
    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "ClientCode")]
    public string? Code { get; set; }

    [FormControlSize(AbpFormControlSize.Small)]
    [Display(Name = "ClientName")]
    public string? Name { get; set; }
}
