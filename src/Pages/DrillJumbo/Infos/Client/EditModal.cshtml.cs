/*
 * Backs the edit-client modal. On GET, the client with Id is loaded and mapped into ViewModel to
 * fill the form. On POST, the edited form is mapped to the same DTO type used for creation and
 * sent with Id to UpdateAsync, which returns 204.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.DrillJumbo.Infos;
using Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Infos.Client.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Infos.Client;

public class EditModalModel : DrillJumboPageModel
{
    private readonly IClientAppService _service;
    
    /// <summary>
    /// Id binds on GET as well and renders as a hidden field, so the POST sends the same Id back
    /// for the update.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }
    
    [BindProperty]
    public CreateEditClientViewModel ViewModel { get; set; } = null!;

    public EditModalModel(IClientAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);

        ViewModel = ObjectMapper.Map<Zalvotia.Ics.DrillJumbo.Infos.Dtos.ClientDto, CreateEditClientViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditClientViewModel, Zalvotia.Ics.DrillJumbo.Infos.Dtos.CreateUpdateClientDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);

        return NoContent();
    }
}
