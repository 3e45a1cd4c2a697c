using Microsoft.EntityFrameworkCore;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.DrillJumbo.EntityFrameworkCore;
using Zalvotia.Ics.DrillJumbo.Infos;
using Zalvotia.Ics.DrillJumbo.Localization;
using Zalvotia.Ics.DrillJumbo.Web.Menus;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddLocalization();
builder.Services.AddRazorPages().AddDataAnnotationsLocalization(options =>
    options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(DrillJumboResource)));
builder.Services.AddDbContext<DrillJumboDbContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
builder.Services.AddScoped<IClientAppService, ClientAppService>();
builder.Services.AddTransient<IMenuContributor, DrillJumboMenuContributor>();

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<DrillJumboDbContext>().Database.EnsureCreated();
}

app.UseStaticFiles();
app.MapRazorPages();
// Stands in for ABP's auto API controller.
app.MapGet("/api/app/client", (IClientAppService service, string? code, string? name) => service.GetListAsync(code, name));
app.Run();
