
/*
 * Three choices numbered 0 to 2, with DO_NOT_USE as the default value.
 */
namespace TelbeVan
{
    public enum InVitro_NDF48_Index
    {
        DO_NOT_USE,
        USE_FOR_FORAGES,
        USE_FOR_ALL
    };

}
