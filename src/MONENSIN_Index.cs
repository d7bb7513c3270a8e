
/*
 * A yes/no flag where YES is 0 and NO is 1.
 */
namespace TelbeVan
{
    public enum MONENSIN_Index
    {
        YES,
        NO
    };
}
