/*
 * Holds the layout of one table cell for rich-text output: four border flags, bold and skip flags,
 * font size, alignment text, width and content, each with a default.
 */
namespace TelbeVan
{
    class CRtfCell
    {
        public bool flgTopBorder;
        public bool flgLeftBorder;
        public bool flgBottomBorder;
        public bool flgRightBorder;
        
        public bool flgBold;
        public bool flgSkip;

        public int intFontSize = 11;

        public string strVerticalAllignment = "Top";
        public string strHorizontalAllignment = "Left";
        public string strHorizontalAllignment_Saved = "";

        public double dblCellWidth = 1;
        public string strCellContent = "Blank";
    }
}
