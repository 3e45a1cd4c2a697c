namespace Zalvotia.Ics.DrillJumbo.Web.Menus;

public class DrillJumboMenus
{
    /// <summary>
    /// Name of the group item; the other names are this prefix followed by a dot.
    /// </summary>
    public const string Prefix = "DrillJumbo";
    
    public const string Home = "DrillJumbo.Home";
    public const string Client = "DrillJumbo.Client";
    public const string DrillingRecord = "DrillJumbo.DrillingRecord";
}
