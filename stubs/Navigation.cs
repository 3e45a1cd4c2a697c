// Stand-in for ABP's Volo.Abp.UI.Navigation (not served here); IsGrantedAsync grants the names in the setting Permissions.
using Microsoft.Extensions.Localization;

namespace Volo.Abp.UI.Navigation;

/// <summary>
/// Imitates ABP's menu types with only names, display names, URLs and nested items; there are no
/// icons, ordering or other item options.
/// </summary>
public static class StandardMenus
{
    public const string Main = "Main";
}

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class ApplicationMenu(string name)
{
    public string Name { get; } = name;
    public List<ApplicationMenuItem> Items { get; } = [];
    /// <summary>
    /// Returns nothing here, whereas ABP's AddItem returns the menu so that calls chain; items stay
    /// in insertion order because there is no Order property.
    /// </summary>
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class ApplicationMenuItem(string name, string displayName, string? url = null) : ApplicationMenu(name)
{
    public string DisplayName { get; } = displayName;
    public string? Url { get; } = url;
}

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider services)
{
    public ApplicationMenu Menu { get; } = menu;
    public IStringLocalizer GetLocalizer<T>() => services.GetRequiredService<IStringLocalizer<T>>();
    /// <summary>
    /// A missing Permissions setting denies every name, and names must match exactly, so a space
    /// after a comma prevents a match.
    /// </summary>
    public Task<bool> IsGrantedAsync(string name) =>
        Task.FromResult(services.GetRequiredService<IConfiguration>()["Permissions"]?.Split(',').Contains(name) == true);
}
