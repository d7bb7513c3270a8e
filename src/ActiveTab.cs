/*
 * Names which of the program's tabs is active.
 */
namespace TelbeVan
{
    public enum ActiveTab
    {
        /// <summary>
        /// First member, so it is zero and the default value.
        /// </summary>
        UNKNOWN,
        PROGRAM_SETTINGS,
        ANIMAL_DESCRIPTION,
        PRODUCTION
    } // ActiveTab
}
