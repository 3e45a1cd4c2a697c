using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.DrillJumbo.Infos;

namespace Zalvotia.Ics.DrillJumbo.EntityFrameworkCore;

public class DrillJumboDbContext(DbContextOptions<DrillJumboDbContext> options) : DbContext(options)
{
    public DbSet<Client> Clients => Set<Client>();
}
