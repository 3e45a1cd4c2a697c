/*
 * Editable client fields, copied by name onto Client on create and update.
 */
namespace Zalvotia.Ics.DrillJumbo.Infos.Dtos;

public class CreateUpdateClientDto
{
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public int OrderNum { get; set; }
    public string? Remark { get; set; }
}
