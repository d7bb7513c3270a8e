
/*
 * A yes/no flag where YES is 0 and is also the default.
 */
namespace TelbeVan
{
    public enum MILK_REPLACER_Index
    {
        YES,
        NO
    };


}
