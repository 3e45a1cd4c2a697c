/*
 * Reads and writes clients through the request-scoped context, using Mapster to map entities to
 * and from DTOs. GetListAsync builds one query from the optional substring filters, sorts it by
 * OrderNum and projects it to ClientDto in the database. UpdateAsync copies the DTO onto the
 * tracked entity so that SaveChangesAsync writes only the changed fields.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.DrillJumbo.EntityFrameworkCore;
using Zalvotia.Ics.DrillJumbo.Infos.Dtos;

namespace Zalvotia.Ics.DrillJumbo.Infos;

public class ClientAppService(DrillJumboDbContext dbContext) : IClientAppService
{
    /// <summary>
    /// SingleAsync throws when no client has this id.
    /// </summary>
    public async Task<ClientDto> GetAsync(Guid id) => (await dbContext.Clients.SingleAsync(x => x.Id == id)).Adapt<ClientDto>();

    // An empty code or name filters nothing.
    public Task<List<ClientDto>> GetListAsync(string? code, string? name)
    {
        return dbContext.Clients
            .WhereIf(!code.IsNullOrWhiteSpace(), x => x.Code.Contains(code!))
            .WhereIf(!name.IsNullOrWhiteSpace(), x => x.Name.Contains(name!))
            .OrderBy(x => x.OrderNum)
            .ProjectToType<ClientDto>()
            .ToListAsync();
    }

    public async Task CreateAsync(CreateUpdateClientDto input)
    {
        dbContext.Clients.Add(input.Adapt<Client>());
        await dbContext.SaveChangesAsync();
    }

    public async Task UpdateAsync(Guid id, CreateUpdateClientDto input)
    {
        input.Adapt(await dbContext.Clients.SingleAsync(x => x.Id == id));
        await dbContext.SaveChangesAsync();
    }
}
