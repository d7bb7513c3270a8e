
namespace TelbeVan
{
    /// <summary>
    /// CURRENT uses the unit system already chosen in the program options rather than a fixed one.
    /// </summary>
    public enum MySystem
    {
        METRIC, // User wishes to use the metric system.
        ENGLISH, // User wishes to use the English system.
        CURRENT // User wishes to use whatever system is indicated via Main Menu | User Selections | Program Options | Use English Units.
    }
}
