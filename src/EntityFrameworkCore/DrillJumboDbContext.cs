/*
 * EF Core context over the Client and DrillingRecord tables; Program registers it for SQLite and
 * creates its schema at startup.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.DrillJumbo.Infos;
using Zalvotia.Ics.DrillJumbo.Records;

namespace Zalvotia.Ics.DrillJumbo.EntityFrameworkCore;

public class DrillJumboDbContext(DbContextOptions<DrillJumboDbContext> options) : DbContext(options)
{
    public DbSet<Client> Clients => Set<Client>();
    public DbSet<DrillingRecord> DrillingRecords => Set<DrillingRecord>();
}
