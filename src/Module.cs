/*
 * UNKNOWN is 0 and is the default; the other members have fixed values from 10 to 80.
 */
namespace TelbeVan
{
    public enum Module
    {
        UNKNOWN,
        FILE = 10,
        INPUTS = 20,
        FEEDS = 39,
        RATION = 40,
        REPORTS = 50,
        BATCH_FILE_UTILITY = 60,
        HELP = 70,
        EXIT_PROGRAM = 80
    } // Module
}
