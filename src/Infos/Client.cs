/*
 * Stored client row; its OrderNum sets the order in which GetListAsync returns clients.
 */
namespace Zalvotia.Ics.DrillJumbo.Infos;

public class Client
{
    public Guid Id { get; set; }
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
    public int OrderNum { get; set; }
    public string? Remark { get; set; }
}
