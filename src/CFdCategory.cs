/*
 * Plain data holder pairing an integer index with a text value.
 */
namespace TelbeVan
{
    public class CFdCategory
    {
        public int Fd_Category_Index { get; set; }
        public string Fd_Category { get; set; }
    }
}
