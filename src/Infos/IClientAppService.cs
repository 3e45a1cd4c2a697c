/*
 * Client operations; Program binds them to ClientAppService per request scope and serves
 * GetListAsync at /api/app/client.
 */
using Zalvotia.Ics.DrillJumbo.Infos.Dtos;

namespace Zalvotia.Ics.DrillJumbo.Infos;

public interface IClientAppService
{
    Task<ClientDto> GetAsync(Guid id);

    Task<List<ClientDto>> GetListAsync(string? code, string? name);

    Task CreateAsync(CreateUpdateClientDto input);

    Task UpdateAsync(Guid id, CreateUpdateClientDto input);
}
