
/*
 * A yes/no flag where YES is 0, so the default value is YES.
 */
namespace TelbeVan
{
    public enum DISCOUNT_ME_Index
    {
        YES,
        NO
    };

}
