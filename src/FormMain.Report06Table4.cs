/*
 * Writes the body of a report table as RTF text: ten rows, one per amino acid from Arg to Val,
 * then a table end and a footnote. Report_06_4_Body_Heading is called first with the same writer
 * and returns the cell array that every row reuses. Each row reads eleven numbers from
 * cModel.Tbl6_4_data_frame by string key, using 0 for any absent key, and formats them through
 * CPackage.ToStringNoDecimals. It fills all twelve cells, sets their borders, has CPackage build
 * one RTF row and writes it as a line. Only the last row gets a bottom border, and any exception
 * stops the remaining output and is shown in a message box.
 */
using System;
using System.IO;

using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Expects sw to be open for writing at the point where the table belongs, because the
        /// heading goes through the same writer before any row. cModel is used without a null
        /// check, but every use is inside the try, so a null model ends in the error dialog instead
        /// of propagating. The method returns intReturn, which no path changes.
        /// </summary>
        private int Report_06_4_Body(System.IO.StreamWriter sw, CModel cModel)
        {
            // Set once and returned unchanged after a normal run and after a caught exception
            // alike, so the return value does not tell the caller whether rows were written.
            int intReturn = 69;
            // Everything from the heading call to the footnote runs in this one try block. A
            // failure at any row leaves the earlier rows in sw and skips the rest, including
            // Report_Table_Ends and the footnote.
            try
            {
                // str1 holds the label for cell 0. The other str variables hold the formatted text
                // for cells 1 to 11, and each row overwrites them.
                string str1;
                string strDtIn;
                string strDtRUPIn;
                string strDuMic;
                string strDuEndP;
                string strDuTotal;
                string strDu24h;
                // Holds the text of the blank column, which each row rebuilds from the same
                // constant.
                string strBlank;
                string strDtIdRUPIn;
                string strDuIdMic;
                string strAbsTotal;
                string strTrgAbs;
                // Reused for every generated RTF row and finally for the footnote text.
                string strLine;

                // Called with sw before any row is written, and its returned array is shared by
                // all ten rows. The rows index up to cells[11], so the array must have at least 12
                // elements, or the Arg row throws IndexOutOfRangeException into the catch block
                // and no row is written.
                CRtfCell[] cells = Report_06_4_Body_Heading(sw);

                // dblDtIn to dblTrgAbs fill cells 1 to 11 in that order. Moving a value between these
                // variables moves it to a different column in every row.
                double dblDtIn;
                double dblDtRUPIn;
                double dblDuMic;
                double dblDuEndP;
                double dblDuTotal;
                double dblDu24h;
                // Never read from the model. Each row reloads it from Constants.DOUBLE_BLANK.
                double dblBlank;
                double dblDtIdRUPIn;
                double dblDuIdMic;
                double dblAbsTotal;
                double dblTrgAbs;


                #region ARG: Line 1047

                // Arg is the first body row, so its line follows directly after whatever the
                // heading call left in sw.
                str1 = "Arg";
                // ContainsKey runs before the indexer, so a missing key gives 0 instead of
                // KeyNotFoundException. For example, if "Dt_ArgIn" is absent, dblDtIn becomes 0
                // and cell 1 is built from 0.ToString(), which is "0". A present key is looked up
                // twice. A null Tbl6_4_data_frame throws here, before any row is written.
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_ArgIn") ? cModel.Tbl6_4_data_frame["Dt_ArgIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_ArgRUPIn") ? cModel.Tbl6_4_data_frame["Dt_ArgRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_ArgMic") ? cModel.Tbl6_4_data_frame["Du_ArgMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_ArgEndP") ? cModel.Tbl6_4_data_frame["Du_ArgEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Arg") ? cModel.Tbl6_4_data_frame["Du_Arg"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Arg24h") ? cModel.Tbl6_4_data_frame["Du_Arg24h"] : 0;
                // Cell 7 is not read from the model. It gets Constants.DOUBLE_BLANK in every row,
                // so its text is the same in all ten rows.
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdArgRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdArgRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdArgMic") ? cModel.Tbl6_4_data_frame["Du_IdArgMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Arg_g") ? cModel.Tbl6_4_data_frame["Abs_Arg_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_4_data_frame["cs_NA"] : 0;

                // double.ToString() without arguments uses the current culture. Under a culture
                // whose decimal separator is a comma, 12.5 reaches ToStringNoDecimals as "12,5".
                // All eleven numeric cells go through this same two-step conversion.
                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                // The blank constant takes the same ToString and ToStringNoDecimals path. What
                // cell 7 shows therefore depends only on that constant and on CPackage, not on any
                // model key.
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                // Cell 0 holds the amino acid label, and cells 1 to 11 hold the formatted numbers
                // in the same order as dblDtIn to dblTrgAbs.
                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                // Every row before the last is generated with RTF_BORDER_NONE. Only the Val row
                // switches to a bottom border.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                // RtfGenerate_One_Row builds the row from the cell contents and border state at
                // the time of the call. All twelve cells and the border call must be set before
                // this point. The result is written as one line.
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                // Resets the shared cells' borders after the row is written, so the next row
                // starts from RTF_BORDER_NONE whatever this row used.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region HIS: Line 1066

                // The His row overwrites every cell the Arg row filled. Because the cells array is
                // shared, any cell left unassigned here would still show Arg's text.
                str1 = "His";
                // Keys follow a fixed pattern with the three-letter code inserted, such as
                // Dt_HisIn, Du_HisMic, Abs_His_g and Trg_AbsHis_g. A misspelled key raises no
                // error; its column just prints 0.
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_HisIn") ? cModel.Tbl6_4_data_frame["Dt_HisIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_HisRUPIn") ? cModel.Tbl6_4_data_frame["Dt_HisRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_HisMic") ? cModel.Tbl6_4_data_frame["Du_HisMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_HisEndP") ? cModel.Tbl6_4_data_frame["Du_HisEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_His") ? cModel.Tbl6_4_data_frame["Du_His"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_His24h") ? cModel.Tbl6_4_data_frame["Du_His24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdHisRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdHisRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdHisMic") ? cModel.Tbl6_4_data_frame["Du_IdHisMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_His_g") ? cModel.Tbl6_4_data_frame["Abs_His_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsHis_g") ? cModel.Tbl6_4_data_frame["Trg_AbsHis_g"] : 0;

                // Each value is converted on its own, so the order of these lines does not matter.
                // Swapping the variable on the left, though, sends a value to a different column.
                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                // Each region sets its border before generating, even though the previous reset
                // already left RTF_BORDER_NONE. No region therefore depends on the border state
                // the row before it leaves behind.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region ILE: Line 1085

                // Rows reach the stream in the order these regions appear. The output order Arg,
                // His, Ile, Leu, Lys, Met, Phe, Thr, Trp, Val is set only by where each region
                // sits in this method.
                str1 = "Ile";
                // A key absent from Tbl6_4_data_frame and a key stored as 0 print the same way, so
                // the table cannot show which of the two occurred.
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IleIn") ? cModel.Tbl6_4_data_frame["Dt_IleIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IleRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IleRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IleMic") ? cModel.Tbl6_4_data_frame["Du_IleMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_IleEndP") ? cModel.Tbl6_4_data_frame["Du_IleEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Ile") ? cModel.Tbl6_4_data_frame["Du_Ile"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Ile24h") ? cModel.Tbl6_4_data_frame["Du_Ile24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdIleRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdIleRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdIleMic") ? cModel.Tbl6_4_data_frame["Du_IdIleMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Ile_g") ? cModel.Tbl6_4_data_frame["Abs_Ile_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsIle_g") ? cModel.Tbl6_4_data_frame["Trg_AbsIle_g"] : 0;

                // The conversions run only after all eleven values are read. If any conversion
                // throws, this row stops before any cell is touched; the previous row's text stays
                // in cells but is never written again.
                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                // Cell 0 takes a literal label, not a model key, so renaming a row means changing
                // only str1.
                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                // The same second argument, 11, is passed for every row and also to the footnote
                // formatter.
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region LEU: Line 1104

                str1 = "Leu";
                // The Dt_ values fill cells 1, 2 and 8, the Du_ values fill cells 3 to 6 and 9,
                // and the Abs_ and Trg_Abs values fill cells 10 and 11, in the order the double
                // variables are declared.
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_LeuIn") ? cModel.Tbl6_4_data_frame["Dt_LeuIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_LeuRUPIn") ? cModel.Tbl6_4_data_frame["Dt_LeuRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_LeuMic") ? cModel.Tbl6_4_data_frame["Du_LeuMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_LeuEndP") ? cModel.Tbl6_4_data_frame["Du_LeuEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Leu") ? cModel.Tbl6_4_data_frame["Du_Leu"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Leu24h") ? cModel.Tbl6_4_data_frame["Du_Leu24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdLeuRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdLeuRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdLeuMic") ? cModel.Tbl6_4_data_frame["Du_IdLeuMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Leu_g") ? cModel.Tbl6_4_data_frame["Abs_Leu_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsLeu_g") ? cModel.Tbl6_4_data_frame["Trg_AbsLeu_g"] : 0;

                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                // WriteLine adds a newline after the row text, so each row is a separate line in
                // the output file.
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region LYS: Line 1123

                str1 = "Lys";
                // The method does no arithmetic on these values. Each cell shows exactly one model
                // value or the blank constant, so any total shown must already be stored under its
                // own key.
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_LysIn") ? cModel.Tbl6_4_data_frame["Dt_LysIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_LysRUPIn") ? cModel.Tbl6_4_data_frame["Dt_LysRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_LysMic") ? cModel.Tbl6_4_data_frame["Du_LysMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_LysEndP") ? cModel.Tbl6_4_data_frame["Du_LysEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Lys") ? cModel.Tbl6_4_data_frame["Du_Lys"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Lys24h") ? cModel.Tbl6_4_data_frame["Du_Lys24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdLysRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdLysRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdLysMic") ? cModel.Tbl6_4_data_frame["Du_IdLysMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Lys_g") ? cModel.Tbl6_4_data_frame["Abs_Lys_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsLys_g") ? cModel.Tbl6_4_data_frame["Trg_AbsLys_g"] : 0;

                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                // Border setting and row generation must stay in this order, because
                // RtfGenerate_One_Row reads whatever border state the cells carry when it is
                // called.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region MET: Line 1142

                str1 = "Met";
                // Negative values and NaN are not filtered here. NaN becomes the current culture's
                // NaN text before ToStringNoDecimals receives it.
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_MetIn") ? cModel.Tbl6_4_data_frame["Dt_MetIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_MetRUPIn") ? cModel.Tbl6_4_data_frame["Dt_MetRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_MetMic") ? cModel.Tbl6_4_data_frame["Du_MetMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_MetEndP") ? cModel.Tbl6_4_data_frame["Du_MetEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Met") ? cModel.Tbl6_4_data_frame["Du_Met"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Met24h") ? cModel.Tbl6_4_data_frame["Du_Met24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdMetRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdMetRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdMetMic") ? cModel.Tbl6_4_data_frame["Du_IdMetMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Met_g") ? cModel.Tbl6_4_data_frame["Abs_Met_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsMet_g") ? cModel.Tbl6_4_data_frame["Trg_AbsMet_g"] : 0;

                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region PHE: Line 1161

                str1 = "Phe";
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_PheIn") ? cModel.Tbl6_4_data_frame["Dt_PheIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_PheRUPIn") ? cModel.Tbl6_4_data_frame["Dt_PheRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_PheMic") ? cModel.Tbl6_4_data_frame["Du_PheMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_PheEndP") ? cModel.Tbl6_4_data_frame["Du_PheEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Phe") ? cModel.Tbl6_4_data_frame["Du_Phe"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Phe24h") ? cModel.Tbl6_4_data_frame["Du_Phe24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdPheRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdPheRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdPheMic") ? cModel.Tbl6_4_data_frame["Du_IdPheMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Phe_g") ? cModel.Tbl6_4_data_frame["Abs_Phe_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsPhe_g") ? cModel.Tbl6_4_data_frame["Trg_AbsPhe_g"] : 0;

                // The conversion is repeated for each row, not shared. A change such as passing a
                // culture to ToString has to be made in all eleven lines of every region to keep
                // the columns consistent.
                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region THR: Line 1180

                str1 = "Thr";
                // Each row reads only its own keys and depends on no earlier row, so moving a
                // region changes the row order but no printed value.
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_ThrIn") ? cModel.Tbl6_4_data_frame["Dt_ThrIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_ThrRUPIn") ? cModel.Tbl6_4_data_frame["Dt_ThrRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_ThrMic") ? cModel.Tbl6_4_data_frame["Du_ThrMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_ThrEndP") ? cModel.Tbl6_4_data_frame["Du_ThrEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Thr") ? cModel.Tbl6_4_data_frame["Du_Thr"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Thr24h") ? cModel.Tbl6_4_data_frame["Du_Thr24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdThrRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdThrRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdThrMic") ? cModel.Tbl6_4_data_frame["Du_IdThrMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Thr_g") ? cModel.Tbl6_4_data_frame["Abs_Thr_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsThr_g") ? cModel.Tbl6_4_data_frame["Trg_AbsThr_g"] : 0;

                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region TRP: Line 1199

                // Trp is the second-to-last row and still uses RTF_BORDER_NONE, so no rule is
                // drawn between it and Val.
                str1 = "Trp";
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_TrpIn") ? cModel.Tbl6_4_data_frame["Dt_TrpIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_TrpRUPIn") ? cModel.Tbl6_4_data_frame["Dt_TrpRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_TrpMic") ? cModel.Tbl6_4_data_frame["Du_TrpMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_TrpEndP") ? cModel.Tbl6_4_data_frame["Du_TrpEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Trp") ? cModel.Tbl6_4_data_frame["Du_Trp"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Trp24h") ? cModel.Tbl6_4_data_frame["Du_Trp24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdTrpRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdTrpRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdTrpMic") ? cModel.Tbl6_4_data_frame["Du_IdTrpMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Trp_g") ? cModel.Tbl6_4_data_frame["Abs_Trp_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsTrp_g") ? cModel.Tbl6_4_data_frame["Trg_AbsTrp_g"] : 0;

                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region VAL: Line 1218

                // Val is the last row, and only this row is generated with a bottom border, which
                // draws a rule under the ten rows. A row added after Val must take over
                // RTF_BORDER_BOTTOM, and Val must go back to RTF_BORDER_NONE, or the rule appears
                // above the new row.
                str1 = "Val";
                dblDtIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_ValIn") ? cModel.Tbl6_4_data_frame["Dt_ValIn"] : 0;
                dblDtRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_ValRUPIn") ? cModel.Tbl6_4_data_frame["Dt_ValRUPIn"] : 0;
                dblDuMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_ValMic") ? cModel.Tbl6_4_data_frame["Du_ValMic"] : 0;
                dblDuEndP = cModel.Tbl6_4_data_frame.ContainsKey("Du_ValEndP") ? cModel.Tbl6_4_data_frame["Du_ValEndP"] : 0;
                dblDuTotal = cModel.Tbl6_4_data_frame.ContainsKey("Du_Val") ? cModel.Tbl6_4_data_frame["Du_Val"] : 0;
                dblDu24h = cModel.Tbl6_4_data_frame.ContainsKey("Du_Val24h") ? cModel.Tbl6_4_data_frame["Du_Val24h"] : 0;
                dblBlank = Constants.DOUBLE_BLANK;
                dblDtIdRUPIn = cModel.Tbl6_4_data_frame.ContainsKey("Dt_IdValRUPIn") ? cModel.Tbl6_4_data_frame["Dt_IdValRUPIn"] : 0;
                dblDuIdMic = cModel.Tbl6_4_data_frame.ContainsKey("Du_IdValMic") ? cModel.Tbl6_4_data_frame["Du_IdValMic"] : 0;
                dblAbsTotal = cModel.Tbl6_4_data_frame.ContainsKey("Abs_Val_g") ? cModel.Tbl6_4_data_frame["Abs_Val_g"] : 0;
                dblTrgAbs = cModel.Tbl6_4_data_frame.ContainsKey("Trg_AbsVal_g") ? cModel.Tbl6_4_data_frame["Trg_AbsVal_g"] : 0;

                strDtIn = CPackage.ToStringNoDecimals(dblDtIn.ToString());
                strDtRUPIn = CPackage.ToStringNoDecimals(dblDtRUPIn.ToString());
                strDuMic = CPackage.ToStringNoDecimals(dblDuMic.ToString());
                strDuEndP = CPackage.ToStringNoDecimals(dblDuEndP.ToString());
                strDuTotal = CPackage.ToStringNoDecimals(dblDuTotal.ToString());
                strDu24h = CPackage.ToStringNoDecimals(dblDu24h.ToString());
                strBlank = CPackage.ToStringNoDecimals(dblBlank.ToString());
                strDtIdRUPIn = CPackage.ToStringNoDecimals(dblDtIdRUPIn.ToString());
                strDuIdMic = CPackage.ToStringNoDecimals(dblDuIdMic.ToString());
                strAbsTotal = CPackage.ToStringNoDecimals(dblAbsTotal.ToString());
                strTrgAbs = CPackage.ToStringNoDecimals(dblTrgAbs.ToString());

                cells[0].strCellContent = str1;
                cells[1].strCellContent = strDtIn;
                cells[2].strCellContent = strDtRUPIn;
                cells[3].strCellContent = strDuMic;
                cells[4].strCellContent = strDuEndP;
                cells[5].strCellContent = strDuTotal;
                cells[6].strCellContent = strDu24h;
                cells[7].strCellContent = strBlank;
                cells[8].strCellContent = strDtIdRUPIn;
                cells[9].strCellContent = strDuIdMic;
                cells[10].strCellContent = strAbsTotal;
                cells[11].strCellContent = strTrgAbs;

                // The bottom border is applied through the whole cells array before the row is
                // generated, so every cell of the Val row carries it.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                // Clears the bottom border from the shared cells after the last row, so the cells
                // are left at RTF_BORDER_NONE when the method finishes.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                #endregion

                #region RTF FOOTNOTE: Line 1723

                // Runs after the last row and before the footnote, so the footnote lands after the
                // table in sw. If any row throws, neither this call nor the footnote is reached.
                Report_Table_Ends(sw);
                // The \t escape puts a tab between the marker (a) and the note text. The quoted
                // column name 'Total: 24h Hydr' and the reference to Table 6.5 are plain text here
                // and are not checked against anything.
                strLine = "(a)\tAll flows include a correction to account for incomplete recovery of AA during a 24-h hydrolysis, except 'Total: 24h Hydr'; Target supply calculated using target efficiencies and net use detailed in Table 6.5. ";
                // The raw note is passed to RtfFormatReport_Footnote, and the result replaces
                // strLine before the write, so the unformatted text never reaches sw.
                strLine = CPackage.RtfFormatReport_Footnote(strLine, 11);
                sw.WriteLine(strLine);
                #endregion

            }
            catch (Exception ex)
            {
                // The prefix already ends in a space and the format adds another. A message such
                // as "Index was outside the bounds of the array." is therefore shown as "Error!
                // Report_06_4_Body():  Index was outside the bounds of the array." with two
                // spaces.
                string strMsg = string.Format("{0} {1}", "Error! Report_06_4_Body(): ", ex.Message);
                string caption = "Error";
                // The error is shown in a dialog and not rethrown, so the caller carries on. sw is
                // not closed here and keeps any rows written before the failure.
                CPackage.MessageBox_OK_Error(strMsg, caption);
            }
            // Reached on both the normal path and the error path with the same intReturn.
            return intReturn;
        }
    }
}
