/*
 * Handles the create-client modal's POST. The bound form is mapped to a create/update DTO and
 * passed to the client app service's CreateAsync.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.DrillJumbo.Infos;
using Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Infos.Client.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Infos.Client;

public class CreateModalModel : DrillJumboPageModel
{
    private readonly IClientAppService _service;

    [BindProperty]
    public CreateEditClientViewModel ViewModel { get; set; } = null!;

    public CreateModalModel(IClientAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditClientViewModel, Zalvotia.Ics.DrillJumbo.Infos.Dtos.CreateUpdateClientDto>(ViewModel);
        await _service.CreateAsync(dto);

        // 204 No Content with no body tells the modal caller the save succeeded.
        return NoContent();
    }
}
