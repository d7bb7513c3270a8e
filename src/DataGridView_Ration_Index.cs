/*
 * Five consecutive values, from NO at 0 to FD_PRICE at 4.
 */
namespace TelbeVan
{
    public enum DataGridView_Ration_Index
    {
        NO,
        FD_NAME,
        FD_QTY,
        FD_PCT,
        FD_PRICE
    }

}
