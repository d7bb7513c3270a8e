
/*
 * Each member's integer value matches its name, from ZERO at 0 to THREE at 3.
 */
namespace TelbeVan
{
    public enum Decimals
    {
        ZERO,
        ONE,
        TWO,
        THREE
    }


}
