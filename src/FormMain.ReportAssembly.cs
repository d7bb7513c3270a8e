/*
 * Builds the RTF report. Section methods write small fragment files, each framed by Report_Head's
 * three header lines and Report_Tail's closing brace. The copy and join helpers strip those frames
 * and re-wrap the content, producing one file per section. Report_02 through Report_09 do this for
 * each section, chaining vertical joins through intermediate files such as Report_04_x.rtf when a
 * section has more than two parts. Reports then opens the final document, writes one header,
 * appends the body of each selected section file, and closes it with a single brace. Every reader
 * skips exactly three lines, which depends on Report_Head writing three lines. Each method here
 * catches exceptions from its main work and shows them through CPackage.MessageBox_OK_Error rather
 * than passing them on, so later steps still run on whatever files exist.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Writes the infusion table to sw on a new page, but only when
        /// CPackage.flgResearchModuleOn is set; otherwise it writes nothing. Returns 65 in every
        /// case, whether the table was written, skipped or cut short by an error, so the caller
        /// cannot tell these apart from the result.
        /// </summary>
        private int Report_01_x_Body(StreamWriter sw)
        {
            const int intReturnCode = 65;
            int i_Report_Page_line_no = 0;
            try
            {
                if (CPackage.flgResearchModuleOn)
                {
                    // Four columns: row number, code, value and description. Widths and alignments
                    // are matched by index, and the cell array is sized from dblCell_Width, so
                    // both arrays must keep the same length.
                    double[] dblCell_Width = { 0.5, 1.5, 0.8, 2.5 };
                    string[] strCell_Align = { "Right", "Left", "Right", "Left" };
                    CRtfCell[] cRTf_Cell;
                    cRTf_Cell = new CRtfCell[dblCell_Width.Count()];
                    // Every cell gets font size 9. The same cell objects are reused for the
                    // heading and every data row; only their content and borders change from row
                    // to row.
                    for (int i_Cell = 0; i_Cell < cRTf_Cell.Count(); i_Cell++)
                    {
                        cRTf_Cell[i_Cell] = new CRtfCell();
                        cRTf_Cell[i_Cell].intFontSize = 9;
                        cRTf_Cell[i_Cell].dblCellWidth = dblCell_Width[i_Cell];
                        cRTf_Cell[i_Cell].strHorizontalAllignment = strCell_Align[i_Cell];
                    }
                    string strCell0 = "";
                    string strCell1 = "";
                    string strCell2 = "";
                    string strCell3 = "";
                    string strLine = "";

                    // \page starts the table on a new page of the RTF output.
                    strLine = @"\page";
                    sw.WriteLine(strLine);

                    strLine = CPackage.RtfFormatBlank_Line();
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;
                    strLine = CPackage.RtfFormatTable_Name(
                        "1.5 Nutrient Infusion Data",
                        12);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;
                    // Border settings live on the shared cells, so they must be set before the row
                    // is generated: top and bottom lines for the heading row, then none for the
                    // body rows.
                    CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_TOP_BOTTOM);
                    strCell0 = "No";
                    strCell1 = "Code";
                    strCell2 = "Value";
                    strCell3 = "Description";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;
                    CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_NONE);
                    // Rows come from the first table of CPackage.dataTable_Infusion. With zero
                    // rows the loop does not run, so only the heading row is written before the
                    // table is closed.
                    int n_Infusions = CPackage.dataTable_Infusion.Tables[0].Rows.Count;
                    for (int i_Infusion = 0; i_Infusion < n_Infusions; i_Infusion++)
                    {
                        // The last data row gets a bottom border that closes the table; with three
                        // rows the switch happens when i_Infusion is 2. The cells keep the BOTTOM
                        // setting after the loop.
                        if (i_Infusion == n_Infusions - 1)
                        {
                            CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_BOTTOM);
                        }
                        // Columns are read by position 0 to 3 of ItemArray, so the data table's
                        // column order must match the heading. A row with fewer than four items
                        // throws, and the table stops at the catch with the rows already written
                        // left in sw.
                        strCell0 = CPackage.dataTable_Infusion.Tables[0].Rows[i_Infusion].ItemArray[0].ToString();
                        strCell1 = CPackage.dataTable_Infusion.Tables[0].Rows[i_Infusion].ItemArray[1].ToString();
                        // The value column goes through CPackage.ToString2Decimals. The
                        // description gets three leading spaces so it sits apart from the
                        // right-aligned value beside it.
                        strCell2 = CPackage.ToString2Decimals(CPackage.dataTable_Infusion.Tables[0].Rows[i_Infusion].ItemArray[2].ToString());
                        strCell3 = "   " + CPackage.dataTable_Infusion.Tables[0].Rows[i_Infusion].ItemArray[3].ToString();
                        cRTf_Cell[0].strCellContent = strCell0;
                        cRTf_Cell[1].strCellContent = strCell1;
                        cRTf_Cell[2].strCellContent = strCell2;
                        cRTf_Cell[3].strCellContent = strCell3;
                        strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                        sw.WriteLine(strLine);
                        i_Report_Page_line_no++;
                    }
                    // Report_Table_Ends writes an empty plain paragraph after the rows, so the
                    // legend line below is a normal paragraph and not part of the last table row.
                    Report_Table_Ends(sw);

                    // Legend for the site codes in the table; the appended \par closes its
                    // paragraph.
                    strLine = "Infusion Site Location: 1 = Rumen; 2: = Small Intestine; 3: = Blood.";
                    sw.WriteLine(strLine + @"\par");
                }
            }

            catch (Exception ex)
            {
                // The error is shown to the user and swallowed; any lines already written stay in
                // sw.
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_01_x_Body(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturnCode;
        }

        /// <summary>
        /// Writes the fixed table of nine equation flags, but only when
        /// CPackage.flgResearchModuleOn is set. Returns 66 in every case. The rows are written out
        /// one block each rather than read from a table, so adding a flag means adding another
        /// block here.
        /// </summary>
        private int Report_01_y_Body(StreamWriter sw)
        {
            const int intReturnCode = 66;
            int i_Report_Page_line_no = 0;
            try
            {
                if (CPackage.flgResearchModuleOn)
                {
                    // Five columns: number, code, current value, default value and description,
                    // matched by index with the alignments below.
                    double[] dblCell_Width = { 0.5, 1.5, 0.8, 0.8, 2.5 };
                    string[] strCell_Align = { "Right", "Left", "Right", "Right", "Left" };
                    CRtfCell[] cRTf_Cell;
                    cRTf_Cell = new CRtfCell[dblCell_Width.Count()];
                    for (int i_Cell = 0; i_Cell < cRTf_Cell.Count(); i_Cell++)
                    {
                        cRTf_Cell[i_Cell] = new CRtfCell();
                        cRTf_Cell[i_Cell].intFontSize = 9;
                        cRTf_Cell[i_Cell].dblCellWidth = dblCell_Width[i_Cell];
                        cRTf_Cell[i_Cell].strHorizontalAllignment = strCell_Align[i_Cell];
                    }
                    string strCell0 = "";
                    string strCell1 = "";
                    string strCell2 = "";
                    string strCell3 = "";
                    string strCell4 = "";
                    string strLine = "";

                    strLine = @"\page";
                    sw.WriteLine(strLine);

                    strLine = CPackage.RtfFormatBlank_Line();
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;
                    strLine = CPackage.RtfFormatTable_Name(
                        "1.4 Prediction Equation Flags",
                        12);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;
                    CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_TOP_BOTTOM);
                    strCell0 = "No";
                    strCell1 = "Code";
                    strCell2 = "Current Value";
                    strCell3 = "Default Value";
                    strCell4 = "Description";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    // Body rows have no border. Each block below sets all five cell contents and
                    // writes one row. The Current Value column reads the live CPackage flag, while
                    // the Default Value column is a literal typed into each block.
                    CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_NONE);
                    strCell0 = "1";
                    // Some codes carry a trailing space; it goes into the cell text as it stands.
                    strCell1 = "mProd_eqn ";
                    strCell2 = CPackage.Equation_Flag_mProd_eqn.ToString();
                    strCell3 = "1";
                    strCell4 = "Milk Production";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    strCell0 = "2";
                    strCell1 = "mPrt_eqn ";
                    strCell2 = CPackage.Equation_Flag_mPrt_eqn.ToString();
                    strCell3 = "1";
                    strCell4 = "Milk Protein";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    strCell0 = "3";
                    strCell1 = "mFat_eqn ";
                    strCell2 = CPackage.Equation_Flag_mFat_eqn.ToString();
                    strCell3 = "1";
                    strCell4 = "Milk Fat";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    strCell0 = "4";
                    strCell1 = "mLac_eqn ";
                    strCell2 = CPackage.Equation_Flag_mLac_eqn.ToString();
                    strCell3 = "0";
                    strCell4 = "Milk Lactose";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    strCell0 = "5";
                    strCell1 = "FrmGain_eqn ";
                    strCell2 = CPackage.Equation_Flag_FrmGain_eqn.ToString();
                    strCell3 = "0";
                    strCell4 = "Frame Gain";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    strCell0 = "6";
                    strCell1 = "RsrvGain_eqn";
                    strCell2 = CPackage.Equation_Flag_RsrvGain_eqn.ToString();
                    strCell3 = "0";
                    strCell4 = "Body Reserve Gain";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    strCell0 = "7";
                    strCell1 = "MiN_eqn ";
                    strCell2 = CPackage.Equation_Flag_MiN_eqn.ToString();
                    strCell3 = "1";
                    strCell4 = "Microbial Nitrogen";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    strCell0 = "8";
                    strCell1 = "RUP_eqn";
                    strCell2 = CPackage.Equation_Flag_RUP_eqn.ToString();
                    strCell3 = "1";
                    strCell4 = "Rumen Undegraded Protein";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                    // Only the ninth and last row gets a bottom border. A new row must go before
                    // this block, or the closing line will no longer sit at the end of the table.
                    CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_BOTTOM);
                    strCell0 = "9";
                    strCell1 = "DMIn_eqn ";
                    strCell2 = CPackage.Equation_Flag_DMIn_eqn.ToString();
                    strCell3 = "0";
                    strCell4 = "Dry Matter Intake";
                    cRTf_Cell[0].strCellContent = strCell0;
                    cRTf_Cell[1].strCellContent = strCell1;
                    cRTf_Cell[2].strCellContent = strCell2;
                    cRTf_Cell[3].strCellContent = strCell3;
                    cRTf_Cell[4].strCellContent = strCell4;
                    strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                    sw.WriteLine(strLine);
                    i_Report_Page_line_no++;

                }
            }

            catch (Exception ex)
            {
                // The error is shown and swallowed; rows written before it stay in sw.
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_01_y_Body(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturnCode;
        }

        /// <summary>
        /// Builds section 2 by writing two part files and stacking them into Report_02.rtf. The
        /// names here must match the files Report_02_1 and Report_02_2 write, because the join
        /// opens them by name. Always returns 0; failures surface only through the message box.
        /// </summary>
        private int Report_02(CModel cModel)
        {
            int intReturn = 0;
            try
            {
                string strFileName2_1 = "Report_02_1.rtf";
                string strFileName2_2 = "Report_02_2.rtf";
                string strJoinFileName2 = "Report_02.rtf";

                // Report_02_1 passes on the 25 from Report_02_1_Body, or 0 if it failed. The join
                // uses these widths only for its return value, which is discarded here.
                int width02_1 = Report_02_1(cModel);
                int width02_2 = Report_02_2(cModel);
                Report_Join_Vertically(strFileName2_1, strFileName2_2, strJoinFileName2, width02_1, width02_2);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_02(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Section 3 has a single part, so Report_Copy re-frames Report_03_1.rtf as Report_03.rtf
        /// instead of joining anything.
        /// </summary>
        private int Report_03()
        {
            int intReturn = 0;
            try
            {
                string strFileName3_1 = "Report_03_1.rtf";
                string strFileName3 = "Report_03.rtf";

                int width03_1 = Report_03_1();
                Report_Copy(strFileName3_1, strFileName3, width03_1);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_03(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Builds section 4 from three part files, joined in two steps. Always returns 0.
        /// </summary>
        private int Report_04(CModel cModel)
        {
            int intReturn = 0;

            double dblConv = 0.0;
            if (CPackage.RdoMetric == "true")
            {
                dblConv = 1.0;
            }
            else
            {
                dblConv = CPackage.dblConversion_Factor_kg_lb;
            }
            try
            {
                string strFileName4_1 = "Report_04_1.rtf";
                string strFileName4_2 = "Report_04_2.rtf";
                string strFileName4_3 = "Report_04_3.rtf";
                string strFileName4_x = "Report_04_x.rtf";
                string strJoinFileName4 = "Report_04.rtf";

                // Report_04_3's return value is not kept; only the first two widths feed the first
                // join.
                int width04_1 = Report_04_1(cModel);
                int width04_2 = Report_04_2(cModel);
                Report_04_3(cModel);

                // The first join writes the intermediate Report_04_x.rtf and returns the larger of
                // its two widths. The second join reads that intermediate file and appends part 3,
                // so Report_04.rtf holds the parts in the order 1, 2, 3.
                int width04_1_2 = Report_Join_Vertically(
                    strFileName4_1, strFileName4_2, strFileName4_x, width04_1, width04_2);
                Report_Join_Vertically(
                    strFileName4_x, strFileName4_3, strJoinFileName4, width04_1_2, width04_1);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_04(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Section 5 has a single part; Report_Copy re-frames Report_05_1.rtf as Report_05.rtf.
        /// </summary>
        private int Report_05(CModel cModel)
        {
            int intReturn = 0;
            try
            {
                string strFileName5_1 = "Report_05_1.rtf";
                string strFileName5 = "Report_05.rtf";

                int width05_1 = Report_05_1(cModel);
                Report_Copy(strFileName5_1, strFileName5, width05_1);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_05(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Builds section 6 from up to five parts. All five part files are written on every call,
        /// but part 3 is stitched into the result only for a lactating cow.
        /// </summary>
        private int Report_06(CModel cModel)
        {
            int intReturn = 0;
            try
            {
                bool bLactatingCow = CPackage.CboAnimal_Type == "Lactating Cow";

                string strFileName6_1 = "Report_06_1.rtf";
                string strFileName6_2 = "Report_06_2.rtf";
                string strFileName6_3 = "Report_06_3.rtf";
                string strFileName6_4 = "Report_06_4.rtf";
                string strFileName6_5 = "Report_06_5.rtf";
                string strJoinFileName6 = "Report_06.rtf";
                string strFileName6_x = "Report_06_x.rtf";
                string strFileName6_xx = "Report_06_xx.rtf";
                string strFileName6_xxx = "Report_06_xxx.rtf";

                int width06_1 = Report_06_1(cModel);
                int width06_2 = Report_06_2(cModel);
                int width06_3 = Report_06_3(cModel);
                int width06_4 = Report_06_4(cModel);
                int width06_5 = Report_06_5(cModel);

                // Every join in this section passes 80 for both widths, so the part widths above
                // do not affect anything. Parts 1 and 2 always form the intermediate
                // Report_06_x.rtf.
                int width06_1_2 = Report_Join_Vertically(
                    strFileName6_1, strFileName6_2, strFileName6_x, 80, 80);

                // For a Lactating Cow, the chain adds part 3 into Report_06_xx.rtf, part 4 into
                // Report_06_xxx.rtf and part 5 into Report_06.rtf, giving parts 1 to 5 in order.
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    int width06_1_2_3 = Report_Join_Vertically(
                        strFileName6_x, strFileName6_3, strFileName6_xx, 80, 80);

                    int width06_1_2_3_4 = Report_Join_Vertically(
                        strFileName6_xx, strFileName6_4, strFileName6_xxx, 80, 80);

                    Report_Join_Vertically(
                        strFileName6_xxx, strFileName6_5, strJoinFileName6, 80, 80);
                }
                else
                {
                    // For any other animal type, part 4 follows parts 1 and 2 directly, so part 3
                    // is left out and Report_06_xxx.rtf is not written by this call.
                    int width06_1_2_4 = Report_Join_Vertically(
                         strFileName6_x, strFileName6_4, strFileName6_xx, 80, 80);

                    Report_Join_Vertically(
                        strFileName6_xx, strFileName6_5, strJoinFileName6, 80, 80);
                }
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_06(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Builds section 7 the same way as section 2: two part files stacked into Report_07.rtf.
        /// Always returns 0.
        /// </summary>
        private int Report_07(CModel cModel)
        {
            int intReturn = 0;
            try
            {
                string strFileName7_1 = "Report_07_1.rtf";
                string strFileName7_2 = "Report_07_2.rtf";
                string strJoinFileName7 = "Report_07.rtf";

                int width07_1 = Report_07_1(cModel);
                int width07_2 = Report_07_2(cModel);
                Report_Join_Vertically(strFileName7_1, strFileName7_2, strJoinFileName7, width07_1, width07_2);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_07(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }

        /// <summary>
        /// Builds section 8 from two stacked parts. It does this for every animal type, even though
        /// Reports leaves section 8 out for a Young Calf.
        /// </summary>
        private int Report_08(CModel cModel)
        {
            int intReturn = 0;
            try
            {
                string strFileName8_1 = "Report_08_1.rtf";
                string strFileName8_2 = "Report_08_2.rtf";
                string strJoinFileName8 = "Report_08.rtf";

                int width08_1 = Report_08_1(cModel);
                int width08_2 = Report_08_2(cModel);
                Report_Join_Vertically(strFileName8_1, strFileName8_2, strJoinFileName8, width08_1, width08_2);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_08(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Section 9 has a single part; Report_Copy re-frames Report_09_1.rtf as Report_09.rtf.
        /// </summary>
        private int Report_09()
        {
            int intReturn = 0;
            try
            {
                string strFileName9_1 = "Report_09_1.rtf";
                string strFileName9 = "Report_09.rtf";

                int width09_1 = Report_09_1();
                Report_Copy(strFileName9_1, strFileName9, width09_1);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_09(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Writes the final report from the section files already on disk, then hands its path to
        /// CPackage.RtfEditor. Returns -1 if the target file is locked. Otherwise it returns the
        /// running total of Report_Page_Break and Report_Append results, where each appended body
        /// line adds one.
        /// </summary>
        private int Reports()
        {
            int intReturn = 0;
            try
            {
                DateTime curDate = DateTime.Now;
                // The letter x is not a format specifier, so it is copied literally between the
                // date and time parts. Dashes stand in for colons, so the stamp can be used in a
                // file name.
                string strTimestamp = curDate.ToString("yyyy-MM-ddxHH-mm-ss");
                string strFileName = "";
                // With the unique-name flag, each run creates a new timestamped file; without it,
                // each run writes over report.rtf.
                if(CPackage.Uninque_Report_Name_flg)
                {
                     strFileName = "report-" + strTimestamp + ".rtf";
                }
                else
                {
                    strFileName = "report.rtf";
                }
                
               string strFullPath = Report_Get_FullPath(strFileName);
                // A locked target returns -1 before any writer is opened, so the existing file is
                // left untouched.
                if(CPackage.IsFileLocked(strFullPath, false))
                {
                    return -1;
                }
                // Order matters here: one RTF header and page header, then the sections, then
                // Report_Tail's single closing brace. Each appended section has its own header and
                // tail stripped, so the result is a single RTF group.
                using (StreamWriter sw = new StreamWriter(strFullPath))
                {
                    Report_Head(sw);
                    Report_Page_Header(sw);

                    // Chk_00_Report acts as an all-sections switch; otherwise each section's own
                    // box decides. Section files are read by name, so Report_02 to Report_09 must
                    // run before this method for files 2 to 9 to be current.
                    if(Chk_00_Report.Checked || Chk_01_Report.Checked)
                    {
                        // Report_Page_Break receives the running total before each section, and
                        // its result is added to that total.
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_01.rtf");
                    }
                    if (Chk_00_Report.Checked || Chk_02_Report.Checked)
                    {
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_02.rtf");
                    }
                    if (Chk_00_Report.Checked || Chk_03_Report.Checked)
                    {
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_03.rtf");
                    }
                    if (Chk_00_Report.Checked || Chk_04_Report.Checked)
                    {
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_04.rtf");
                    }
                    if (Chk_00_Report.Checked || Chk_05_Report.Checked)
                    {
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_05.rtf");
                    }
                    if (Chk_00_Report.Checked || Chk_06_Report.Checked)
                    {
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_06.rtf");
                    }
                    if (Chk_00_Report.Checked || Chk_07_Report.Checked)
                    {
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_07.rtf");
                    }
                    if (Chk_00_Report.Checked || Chk_08_Report.Checked)
                    {
                        // Section 8 is skipped for a Young Calf, even when its own box or the
                        // all-sections box is checked.
                        if(CPackage.CboAnimal_Type != "Young Calf")
                        {
                            intReturn += Report_Page_Break(sw, intReturn);
                            intReturn += Report_Append(sw, "Report_08.rtf");
                        }

                    }
                    if (Chk_00_Report.Checked || Chk_09_Report.Checked)
                    {
                        intReturn += Report_Page_Break(sw, intReturn);
                        intReturn += Report_Append(sw, "Report_09.rtf");
                    }
                    Report_Tail(sw);
                    sw.Close();
                }
                // The finished path goes to Report_Set_Readoly only after the using block has
                // closed the writer.
                Report_Set_Readoly(strFullPath);

                CPackage.RtfEditor(strFullPath);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Reports(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }

        /// <summary>
        /// Writes {\pard\par}. \pard resets paragraph formatting, including table membership, and
        /// \par ends an empty paragraph, so whatever follows starts outside the preceding table
        /// rows. Report_Append uses this as the gap after each section. Always returns 0.
        /// </summary>
        private int Report_Table_Ends(StreamWriter sw)
        {
            int intReturn = 0;
            try
            {
                string strTable_Left = @"{\pard\par}"; ;
                sw.WriteLine(strTable_Left);
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_Par_Par(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }

        /// <summary>
        /// Writes the RTF prologue as exactly three lines. The two joins, Report_Copy and
        /// Report_Append all skip the first three lines of every fragment to drop this header.
        /// Adding or splitting a line here would make them copy header text into bodies or drop
        /// real content.
        /// </summary>
        private int Report_Head(StreamWriter sw)
        {
            int intReturn = 0;
            try
            {
                // Opens the document group and defines font 0 as Calibri; the matching closing
                // brace comes from Report_Tail.
                string rtf_head_01 = @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang1033{\fonttbl{\f0\fnil\fcharset0 Calibri;}}";
                sw.WriteLine(rtf_head_01);
                rtf_head_01 = @"{\*\generator Riched20 10.0.17134}\viewkind4\uc1";
                sw.WriteLine(rtf_head_01);
                // Sets landscape paper of 15840 by 12240 twips (11 by 8.5 inches) and 9-point
                // default text (\fs18 is in half-points). It also adds a footer that centres the
                // page number at 11 points.
                rtf_head_01 = @"\pard\li180\ri180\f0\fs18\lang1033\paperw15840\paperh12240\margl1440\mrgr1440\mrgt1800\margb1800\landscape{\footer \pard\qc\plain\f0\fs22{\chpgn}\par}";
                sw.WriteLine(rtf_head_01);
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_Head(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }

        /// <summary>
        /// Writes the closing brace on its own line. The fragment readers drop any line that is
        /// exactly }, which is how this tail is removed when fragments are combined. A body line
        /// that is a lone brace would be dropped the same way.
        /// </summary>
        private int Report_Tail(StreamWriter sw)
        {
            int intReturn = 0;
            try
            {
                string rtf_tail = @"}";
                sw.WriteLine(rtf_tail);
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_Head(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }

            return intReturn;
        }
        /// <summary>
        /// Places two fragment files side by side, line by line, and writes the result as a new
        /// framed fragment. Returns width1 + width2 (for example, 40 and 45 give 85) even when the
        /// join fails.
        /// </summary>
        private int Report_Join_Horizontally(
            string strFileName1,
            string strFileName2,
            string strFileName,
            int width1,
            int width2
            )
        {
            try
            {
                string strLeftPath = Report_Get_FullPath(strFileName1);
                string strRightPath = Report_Get_FullPath(strFileName2);
                string strOutPath = Report_Get_FullPath(strFileName);
                StreamReader srLeft = new StreamReader(strLeftPath);
                StreamReader srRight = new StreamReader(strRightPath);
                StreamWriter swOut = new StreamWriter(strOutPath);

                Report_Head(swOut);
                string strLeft = "";
                string strRight = "";
                string strJoined = "";
                string strLeftPad = CPackage.Format_Spaces(width1);
                string strRightPad = CPackage.Format_Spaces(width2);
                // i counts line pairs. The first three pairs are both fragments' headers and are
                // skipped, which assumes each input starts with Report_Head's three lines.
                int i = 0;
                while (true)
                {
                    strLeft = srLeft.ReadLine();
                    strRight = srRight.ReadLine();
                    i += 1;
                    // A lone } is treated as the end of that side, so neither tail brace reaches
                    // the output.
                    if (strLeft == @"}")
                    {
                        strLeft = null;
                    }
                    if (strRight == @"}")
                    {
                        strRight = null;
                    }
                    // The loop runs until both sides are exhausted; the shorter side is padded
                    // rather than ending the join early.
                    if (strLeft == null && strRight == null)
                    {
                        break;
                    }
                    else
                    {
                        if (i > 3)
                        {// skip first 3 lines
                            // When both sides have a line, the left line's \par is removed so both
                            // texts fall into one paragraph, separated by a single space. The
                            // right line keeps its \par, which ends the joined line.
                            if (strLeft != null && strRight != null)
                            {
                                strLeft = strLeft.Replace(@"\par", @"");
                            }
                            // If the left side ran out, its place is filled with width1 spaces
                            // from CPackage.Format_Spaces, so the right text keeps roughly its
                            // column position.
                            if (strLeft == null && strRight != null)
                            {
                                strLeft = strLeftPad;
                            }
                            // If the right side ran out, the left line loses its \par and the
                            // paragraph is closed after width2 spaces instead.
                            if (strLeft != null && strRight == null)
                            {
                                strLeft = strLeft.Replace(@"\par", @"");
                                strRight = strRightPad + @"\par";
                            }
                            strJoined = string.Format("{0} {1}", strLeft, strRight);
                            swOut.WriteLine(strJoined);
                        }//if(i > 3)
                    }//if(strLeft == null && strRight == null)

                }//while
                Report_Tail(swOut);

                srLeft.Close();
                srRight.Close();
                swOut.Close();

                // The inputs and the output all go to Report_Set_Readoly after their streams are
                // closed.
                Report_Set_Readoly(strLeftPath);
                Report_Set_Readoly(strRightPath);
                Report_Set_Readoly(strOutPath);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_Join_Horizontally(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return width1 + width2;
        }
        /// <summary>
        /// Stacks two fragment files into a new fragment: a fresh header, the first file's body, an
        /// empty paragraph, the second file's body, then a fresh tail. Returns the larger width
        /// (for example, 60 and 80 give 80), and width1 when the two are equal.
        /// </summary>
        private int Report_Join_Vertically(
            string strFileName1,
            string strFileName2,
            string strFileName,
            int width1 = 80,
            int width2 = 80
            )
        {
            try
            {
                string strFirstPath = Report_Get_FullPath(strFileName1);
                string strSecondPath = Report_Get_FullPath(strFileName2);
                string strOutPath = Report_Get_FullPath(strFileName);

                StreamReader srFirst = new StreamReader(strFirstPath);
                StreamReader srSecond = new StreamReader(strSecondPath);
                StreamWriter swOut = new StreamWriter(strOutPath);

                Report_Head(swOut);

                string line = "";
                int i = 0;
                while (true)
                {
                    line = srFirst.ReadLine();
                    if (line == null)
                        break;
                    i += 1;
                    if (i > 3)
                    {// skip first 3 lines
                        if (line != @"}")
                        {
                            swOut.WriteLine(line);
                        }
                    }
                }
                // Separates the two bodies with an empty plain paragraph, so the second fragment
                // does not run into the end of the first.
                line = @"{\pard\par}";
                swOut.WriteLine(line);
                line = "";
                // The counter restarts so the second file's own three header lines are skipped as
                // well.
                i = 0;
                while (true)
                {
                    line = srSecond.ReadLine();
                    if (line == null)
                        break;
                    i += 1;
                    if (i > 3)
                    {// skip first 3 lines
                        if (line != @"}")
                        {
                            swOut.WriteLine(line);
                        }
                    }
                }
                Report_Tail(swOut);

                srFirst.Close();
                srSecond.Close();
                swOut.Close();

                Report_Set_Readoly(strFirstPath);
                Report_Set_Readoly(strSecondPath);
                Report_Set_Readoly(strOutPath);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_Join_Vertically(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            // The width is returned even if the join threw, so callers get a width whether or not
            // the file was written.
            if (width1 < width2)
            {
                return width2;
            }
            else
            {
                return width1;
            }
        }

        /// <summary>
        /// Rewrites one fragment under a new name with a fresh header and tail, using the same
        /// three-line skip and lone-brace filter as the joins. Returns width1 unchanged.
        /// </summary>
        private int Report_Copy(
            string strFileName1,
            string strFileName,
            int width1
            )
        {
            try
            {
                string strFile1 = Report_Get_FullPath(strFileName1);
                string strFile = Report_Get_FullPath(strFileName);
                StreamReader sr1 = new StreamReader(strFile1);
                StreamWriter sw = new StreamWriter(strFile);

                Report_Head(sw);
                string strLine = "";
                int i = 0;
                while (true)
                {
                    strLine = sr1.ReadLine();
                    if (strLine == null)
                        break;
                    i += 1;
                    if (i > 3)
                    {// skip first 3 lines
                        if (strLine != @"}")
                        {
                            sw.WriteLine(strLine);
                        }
                    }
                }
                Report_Tail(sw);

                sr1.Close();
                sw.Close();

                Report_Set_Readoly(strFile1);
                Report_Set_Readoly(strFile);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_copy(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return width1;
        }
        /// <summary>
        /// Writes part 1 of section 2 to Report_02_1.rtf as a framed fragment: header, body, tail,
        /// then close and Report_Set_Readoly. Returns the body's code, 25, or 0 if an exception
        /// came before that assignment.
        /// </summary>
        private int Report_02_1(CModel cModel)
        {
            int intReturn = 0;
            try
            {
                string strFileName = "Report_02_1.rtf";
                string strFullPath = Report_Get_FullPath(strFileName);
                StreamWriter sw = new StreamWriter(strFullPath);

                Report_Head(sw);

                intReturn = Report_02_1_Body(sw, cModel);

                Report_Tail(sw);
                sw.Close();
                Report_Set_Readoly(strFullPath);
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_02_2(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Writes the diet summary rows. The cells from Report_02_1_Body_Heading are reused for
        /// every row. Named values are written by Report_02_1_Body_Other, and Headings_Index
        /// entries by Report_02_1_Body_Nut. Returns 25 in every case.
        /// </summary>
        private int Report_02_1_Body(
            StreamWriter sw,
            CModel cModel
            )
        {
            const int intReturnCode = 25;

            try
            {
                bool bYoungCalf = CPackage.CboAnimal_Type == "Young Calf";
                CRtfCell[] cRTf_Cell;
                cRTf_Cell = Report_02_1_Body_Heading(sw);
                Report_02_1_Body_Other("DT_DRY_MATTER_PCT", sw, cModel, cRTf_Cell);
                Report_02_1_Body_Other("DT_FORAGE_PCT", sw, cModel, cRTf_Cell);
                Report_02_1_Body_Nut(Headings_Index.FD_CP, sw, cModel, cRTf_Cell, 1);
                Report_02_1_Body_Other("PARAM_ME_CONC", sw, cModel, cRTf_Cell);
                Report_02_1_Body_Other("PARAM_MP_CONC", sw, cModel, cRTf_Cell);
                // Young Calf diets leave out the NEL, RDP, RUP base and dCRUP rows; all other
                // animal types get them between MP and ADF.
                if (CPackage.CboAnimal_Type != "Young Calf")
                {
                    Report_02_1_Body_Other("PARAM_NEL_CONC", sw, cModel, cRTf_Cell);
                    Report_02_1_Body_Other("PARAM_RDP_CONC", sw, cModel, cRTf_Cell);
                    Report_02_1_Body_Nut(Headings_Index.FD_RUP_BASE, sw, cModel, cRTf_Cell, 1);
                    Report_02_1_Body_Nut(Headings_Index.FD_DCRUP, sw, cModel, cRTf_Cell, 1);
                }
                Report_02_1_Body_Nut(Headings_Index.FD_ADF, sw, cModel, cRTf_Cell, 1);
                Report_02_1_Body_Nut(Headings_Index.FD_NDF, sw, cModel, cRTf_Cell, 1);
                Report_02_1_Body_Other("ARAM_ADF/NDF", sw, cModel, cRTf_Cell);
                Report_02_1_Body_Other("PARAM_FORAGGE_NDF_CONC", sw, cModel, cRTf_Cell);
                Report_02_1_Body_Nut(Headings_Index.FD_ST, sw, cModel, cRTf_Cell, 1);
                Report_02_1_Body_Nut(Headings_Index.FD_WSC, sw, cModel, cRTf_Cell, 1);
                Report_02_1_Body_Nut(Headings_Index.FD_ASH, sw, cModel, cRTf_Cell, 1);
                // From this row on, the last argument changes from 1 to 2, and it is passed to
                // Report_02_1_Body_Nut as given.
                Report_02_1_Body_Nut(Headings_Index.FD_FA, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Nut(Headings_Index.FD_CA, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Nut(Headings_Index.FD_P, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Nut(Headings_Index.FD_MG, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Nut(Headings_Index.FD_K, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Nut(Headings_Index.FD_NA, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Nut(Headings_Index.FD_CL, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Nut(Headings_Index.FD_S, sw, cModel, cRTf_Cell, 2);
                Report_02_1_Body_Other("PARAM_DCAD_CONC", sw, cModel, cRTf_Cell);
                Report_02_1_Body_Other("PARAM_COST_PER_TON", sw, cModel, cRTf_Cell);

                // The bottom border is set on the shared cells just before the final row, so cost
                // per head closes the table. Any row added after this line would also carry the
                // border.
                CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_BOTTOM);
                Report_02_1_Body_Other("PARAM_COST_PER_HEAD", sw, cModel, cRTf_Cell);
            }

            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_Animal_Inputs(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturnCode;
        }
        /// <summary>
        /// Copies the body of one fragment file into the open report writer, skipping its three
        /// header lines and any lone }, then writes a Report_Table_Ends gap. Returns the number of
        /// body lines copied; a 10-line fragment with three header lines and one tail returns 6. If
        /// the file cannot be opened, the message box shows, 0 is returned and no gap is written.
        /// </summary>
        private int Report_Append(
            StreamWriter sw,
            string strFileName1
            )
        {
            int intReturn = 0;
            try
            {
                string file2 = Report_Get_FullPath(strFileName1);
                StreamReader sr1 = new StreamReader(file2);
                string line = "";
                int i = 0;
                while (true)
                {
                    line = sr1.ReadLine();
                    if (line == null)
                        break;
                    i += 1;
                    if (i > 3)
                    {// skip first 3 lines
                        if (line != @"}")
                        {
                            sw.WriteLine(line);
                            intReturn += 1;
                        }
                    }
                }
                Report_Table_Ends(sw);
                sr1.Close();
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_Append(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Writes part 2 of section 2 to Report_02_2.rtf as a framed fragment and returns
        /// Report_02_2_Body's result, or 0 if an exception came before that assignment.
        /// </summary>
        private int Report_02_2(CModel cModel)
        {
            int intReturn = 0;
            try
            {
                string strFileName = "Report_02_2.rtf";
                string strFullPath = Report_Get_FullPath(strFileName);
                StreamWriter sw = new StreamWriter(strFullPath);

                Report_Head(sw);

                intReturn = Report_02_2_Body(sw, cModel);

                Report_Tail(sw);
                sw.Close();
                Report_Set_Readoly(strFullPath);
            }
            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_02_2(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
            }
            return intReturn;
        }
        /// <summary>
        /// Starts the ingredient table on a new page, writes its title and a bordered heading row,
        /// and returns the five cells for the body rows with their borders already cleared. Returns
        /// null if anything throws, after showing the message.
        /// </summary>
        private CRtfCell[] Report_02_2_Body_Heading(StreamWriter sw)
        {
            try
            {
                string strCell0 = "";
                string strCell1 = "";
                string strCell2 = "";
                string strCell3 = "";
                string strCell4 = "";
                string strLine = "";

                sw.WriteLine(@"\page");

                strLine = CPackage.RtfFormatTable_Name("2.2 Diet Ingredients", 12);
                sw.WriteLine(strLine);

                // The ingredient name gets the wide left column, and the four numeric columns are
                // right-aligned. The cell array is sized 5 directly, so both arrays here must keep
                // five entries.
                double[] dblCell_Width = { 3, 1.25, 1.25, 1.25, 1.25 };
                string[] strCell_Align = { "Left", "Right", "Right", "Right", "Right" };
                CRtfCell[] cRTf_Cell;
                cRTf_Cell = new CRtfCell[5];
                for (int i_Cell = 0; i_Cell < cRTf_Cell.Count(); i_Cell++)
                {
                    cRTf_Cell[i_Cell] = new CRtfCell();
                    cRTf_Cell[i_Cell].intFontSize = 9;
                    cRTf_Cell[i_Cell].dblCellWidth = dblCell_Width[i_Cell];
                    cRTf_Cell[i_Cell].strHorizontalAllignment = strCell_Align[i_Cell];
                }

                strCell0 = "Ingredient";
                // Units follow CPackage.DIET_SYSTEM: exactly "METRIC" gives "As Fed kg/d" and "DM
                // kg/d", and any other value gives lb/d.
                strCell1 = "As Fed " + (CPackage.DIET_SYSTEM == "METRIC" ? "kg/d" : "lb/d");
                strCell2 = "% As Fed";
                strCell3 = "DM " + (CPackage.DIET_SYSTEM == "METRIC" ? "kg/d" : "lb/d");
                strCell4 = "% of DM";
                CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_TOP_BOTTOM);
                cRTf_Cell[0].strCellContent = strCell0;
                cRTf_Cell[1].strCellContent = strCell1;
                cRTf_Cell[2].strCellContent = strCell2;
                cRTf_Cell[3].strCellContent = strCell3;
                cRTf_Cell[4].strCellContent = strCell4;
                strLine = CPackage.RtfGenerate_One_Row(cRTf_Cell, 11);
                sw.WriteLine(strLine);
                // Borders are cleared before the cells are handed back, so the caller's data rows
                // start without lines.
                CPackage.RTf_Border(cRTf_Cell, Constants.RTF_BORDER_NONE);

                return cRTf_Cell;

            }
            catch (Exception ex)
            {
                string strMsg = string.Format("{0} {1}",
                    "Error! Report_02_2_Body_Heading(): ", ex.Message);
                string strMsgType_Error = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strMsgType_Error);
                return null;
            }
        }
    }//class
} //namespace
