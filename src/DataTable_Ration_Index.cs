/*
 * Eight consecutive values, from NO at 0 to FD_PRICE at 7.
 */
namespace TelbeVan
{
    public enum DataTable_Ration_Index
    {
        NO,
        FD_NAME,
        FD_DM,
        FD_AMOUNT_DM,
        FD_PERCENT_DM,
        FD_AMOUNT_AF,
        FD_PERCENT_AF,
        FD_PRICE
    }

}
