
namespace TelbeVan
{
    /// <summary>
    /// Column positions of the efficiency table, with NO at 0.
    /// </summary>
    public enum Efficiency
    {
        NO,
        NAME, // Name.
        VALUE, // Efficiency between 0 and 1.
        TIP, // Tool tip defining values in use.

        
    } // Efficiency


} // TelbeVan
