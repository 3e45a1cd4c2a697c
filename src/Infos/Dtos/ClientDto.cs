/*
 * Client read model: the editable fields plus the key Id.
 */
namespace Zalvotia.Ics.DrillJumbo.Infos.Dtos;

public class ClientDto : CreateUpdateClientDto
{
    public Guid Id { get; set; }
}
