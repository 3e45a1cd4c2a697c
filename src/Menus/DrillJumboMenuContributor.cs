/*
 * Adds a DrillJumbo group to the main navigation menu only and ignores every other menu. Each of
 * the three links is added only if the current user holds the permission with that item's name.
 * The group is left out when no link was added.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.DrillJumbo.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.DrillJumbo.Web.Menus;

public class DrillJumboMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<DrillJumboResource>();
        // The group item's name is the bare Prefix, "DrillJumbo". Its text comes from the
        // "Menu:DrillJumbo" localization key.
        var group = new ApplicationMenuItem(DrillJumboMenus.Prefix, l["Menu:DrillJumbo"]);
        // The menu name doubles as the permission name, so this checks the "DrillJumbo.Home"
        // permission.
        if (await context.IsGrantedAsync(DrillJumboMenus.Home))
        {
            group.AddItem(new ApplicationMenuItem(DrillJumboMenus.Home, l["Menu:Home"], "/DrillJumbo/Home"));
        }

        if (await context.IsGrantedAsync(DrillJumboMenus.DrillingRecord))
        {
            group.AddItem(new ApplicationMenuItem(DrillJumboMenus.DrillingRecord, l["Menu:DrillingRecord"], "/DrillJumbo/Records/DrillingRecord"));
        }

        if (await context.IsGrantedAsync(DrillJumboMenus.Client))
        {
            group.AddItem(new ApplicationMenuItem(DrillJumboMenus.Client, l["Menu:Client"], "/DrillJumbo/Infos/Client"));
        }

        // A user with none of the three permissions gets no empty DrillJumbo heading.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }
    }
}
