/*
 * Wires up the web app: localized Razor Pages, a SQLite-backed context, the client service and the
 * menu contributor. It then creates the schema and maps the pages and two JSON list endpoints.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.DrillJumbo.EntityFrameworkCore;
using Zalvotia.Ics.DrillJumbo.Infos;
using Zalvotia.Ics.DrillJumbo.Localization;
using Zalvotia.Ics.DrillJumbo.Web.Menus;
using Zalvotia.Ics.DrillJumbo.Web.Pages.DrillJumbo.Records.DrillingRecord;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddLocalization();
builder.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
    options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(DrillJumboResource)));
builder.Services.AddDbContext<DrillJumboDbContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
builder.Services.AddScoped<IClientAppService, ClientAppService>();
builder.Services.AddTransient<IMenuContributor, DrillJumboMenuContributor>();

var app = builder.Build();
// EnsureCreated builds the tables only when the database does not exist yet; it does not alter an
// existing schema.
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<DrillJumboDbContext>().Database.EnsureCreated();
}

app.UseStaticFiles();
app.MapRazorPages();
// These two stand in for ABP's auto API controllers.
app.MapGet("/api/app/client", (IClientAppService service, string? code, string? name) => service.GetListAsync(code, name));
// Each filter applies only when its input is set, so an empty query returns all records, newest
// first. The EndDate bound is EndDate plus one day, exclusive, so a date-only EndDate includes
// that whole day's logs.
app.MapGet("/api/app/drilling-record", ([AsParameters] DrillingRecordFilterInput input, DrillJumboDbContext dbContext) =>
    dbContext.DrillingRecords
        .WhereIf(input.ClientId.HasValue, x => x.ClientId == input.ClientId)
        .WhereIf(input.SectionNumber.HasValue, x => x.SectionNumber == input.SectionNumber)
        .WhereIf(input.StartDate.HasValue, x => x.StartLogTime >= input.StartDate)
        .WhereIf(input.EndDate.HasValue, x => x.StartLogTime < input.EndDate!.Value.AddDays(1))
        .WhereIf(!input.EqpSerNo.IsNullOrWhiteSpace(), x => x.EqpSerNo.Contains(input.EqpSerNo!))
        .OrderByDescending(x => x.StartLogTime)
        .ToListAsync());
app.Run();
