namespace Zalvotia.Ics.DrillJumbo.Localization;

// Marker type of the module's texts, which are in DrillJumboResource.restext.
public class DrillJumboResource;
