/*
 * Menu item names built as Prefix plus a suffix, such as "DrillJumbo.Client".
 */
namespace Zalvotia.Ics.DrillJumbo.Web.Menus;

public class DrillJumboMenus
{
    public const string Prefix = "DrillJumbo";
    
    public const string Home = Prefix + ".Home";
    public const string Client = Prefix + ".Client";
    public const string DrillingRecord = Prefix + ".DrillingRecord";
}
