/*
 * Writes the body of an RTF report table to an open StreamWriter: one row per amino acid from Arg
 * to Val, then two fixed footnotes. Report_06_5_Body first calls Report_06_5_Body_Heading with the
 * same writer and gets back the cell array that every row reuses. For each row it reads twelve
 * numbers from cModel.Tbl6_5_data_frame using fixed string keys, formats them into text, fills the
 * cells, sets their border and passes them to CPackage.RtfGenerate_One_Row. The returned text is
 * written as one line. After the last row it calls Report_Table_Ends and then writes the
 * footnotes, so in the stream they come after the table rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MathNet.Numerics.LinearAlgebra;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Expects a writer that is already open and positioned where the table body belongs, and a
        /// model whose Tbl6_5_data_frame holds the row values. Each row is written as soon as it is
        /// built, so nothing is collected in memory first. Any exception in the body is caught and
        /// shown in a message box. Lines written before the failure stay in the stream, and the
        /// method still returns normally to its caller.
        /// </summary>
        private int Report_06_5_Body(StreamWriter sw, CModel cModel)
        {
            // intRet is never reassigned below, so every call returns this same value. That holds
            // after all rows and footnotes are written and also after the catch block has handled
            // an exception, so the return value alone does not show which happened.
            int intRet = 69;

            // Everything from the heading call to the last footnote sits in this one try block. A
            // failure at any step skips the remaining rows and footnotes, and the exception does
            // not reach the caller.
            try
            {
                // strCellContent is reused. It first carries each row's label, which goes into
                // Cells[0]. After the table it carries each footnote sentence in turn.
                string strCellContent = "";
                // strCol2 to strCol13 hold one row's formatted text. Each suffix is one higher
                // than the dblCol number it comes from, because the first table column is the row
                // label. For example, dblCol1 becomes strCol2 and lands in Cells[1], and dblCol12
                // becomes strCol13 and lands in Cells[12].
                string strCol2 = "";
                string strCol3 = "";
                string strCol4 = "";
                string strCol5 = "";
                string strCol6 = "";
                string strCol7 = "";
                string strCol8 = "";
                string strCol9 = "";
                string strCol10 = "";
                string strCol11 = "";
                string strCol12 = "";
                string strCol13 = "";
                string strCol14 = "";
                // strRow receives the RTF text for a single row or footnote from the CPackage
                // helpers and is written out immediately, so it never holds more than one line at
                // a time.
                string strRow;
                // The heading call gets the writer before any row is written. The array it returns
                // is the only set of cells, shared by all ten rows. Indices 0 to 12 are assigned
                // below, so the array needs at least 13 elements. With fewer, the first row's
                // assignment throws, and the catch block reports it after whatever the heading
                // call wrote.
                CRtfCell[] Cells = Report_06_5_Body_Heading(sw);

                // dblCol1 to dblCol12 hold one row's twelve numbers and are overwritten in every
                // row block. When a key is absent, its lookup assigns 0 rather than leaving the
                // value from the previous row, so no number carries over from one row to the next.
                double dblCol1 = 0;
                double dblCol2 = 0;
                double dblCol3 = 0;
                double dblCol4 = 0;
                double dblCol5 = 0;
                double dblCol6 = 0;
                double dblCol7 = 0;
                double dblCol8 = 0;
                double dblCol9 = 0;
                double dblCol10 = 0;
                double dblCol11 = 0;
                double dblCol12 = 0;

                // Row labels are string literals and are not read from the data. A label and the
                // keys in its block must therefore be kept in step by hand.
                strCellContent = "Arg"; //rowindx1
                
                // Each lookup checks ContainsKey before indexing, so a key missing from
                // Tbl6_5_data_frame gives 0 instead of throwing. A misspelled key therefore
                // appears as a zero cell with no error. Keys follow a fixed pattern with the
                // three-letter code inside, for example Ur_ArgEnd_g here and Ur_HisEnd_g in the
                // His block.
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_ArgEnd_g") ? cModel.Tbl6_5_data_frame["Ur_ArgEnd_g"] : 0;//row1;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_ArgMet_g") ? cModel.Tbl6_5_data_frame["Fe_ArgMet_g"] : 0;//row1;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Arg_g") ? cModel.Tbl6_5_data_frame["Scrf_Arg_g"] : 0;//row1;col3
                // Gest_Arg_g and Scrf_Arg_g put the code after an underscore, while Ur_, Fe_ and
                // Body_ keys join it to a suffix. Each key has to match its producer character for
                // character.
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Arg_g") ? cModel.Tbl6_5_data_frame["Gest_Arg_g"] : 0;//row1;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_ArgGain_g") ? cModel.Tbl6_5_data_frame["Body_ArgGain_g"] : 0;//row1;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Arg_g") ? cModel.Tbl6_5_data_frame["Mlk_Arg_g"] : 0;//row1;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Arg_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Arg_g"] : 0;//row1;col7
                // An_ArgUse_g and Trg_ArgUse_g differ only in their prefix. They fill neighbouring
                // columns 8 and 9, which are both shown with no decimals.
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_ArgUse_g") ? cModel.Tbl6_5_data_frame["An_ArgUse_g"] : 0;//row1;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_ArgUse_g") ? cModel.Tbl6_5_data_frame["Trg_ArgUse_g"] : 0;//row1;col9
                // For Arg, column 10 reads the key "cs_NA" instead of a per-amino-acid target key.
                // This matches footnote (b), which says no target efficiency is estimated for Arg.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_5_data_frame["cs_NA"] : 0;//row1;col10
                // Columns 11 and 12 of the Arg row use the same AnNPx..._Abs... key pattern as
                // every other row, so column 10 is the only one that differs for Arg.
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxArg_AbsArg") ? cModel.Tbl6_5_data_frame["AnNPxArg_AbsArg"] : 0;//row1;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxArgUser_AbsArg") ? cModel.Tbl6_5_data_frame["AnNPxArgUser_AbsArg"] : 0;//row1;col12

                // Columns 1 to 9 go through ToStringNoDecimals and columns 10 to 12 through
                // ToString2Decimals. Every row uses the same split, so changing one column's
                // precision means editing all ten blocks. double.ToString() follows the current
                // culture, so the helpers receive that culture's decimal separator: 1.5 is passed
                // as "1,5" under a culture that uses a comma.
                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                // From this column on, the last three values of the row are formatted with two
                // decimals instead of none.
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                // Cells[0] takes the label and Cells[1] to Cells[12] take the formatted values in
                // column order. Every one of these cells is overwritten in each row block, so text
                // from the previous row cannot remain in them.
                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                // The border is set on the shared cells before the row text is generated, because
                // RtfGenerate_One_Row builds the row from the cells as they stand at the time of
                // the call. Every row except Val uses RTF_BORDER_NONE at this point.
                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The same argument, 11, is passed for all ten rows and for both footnote calls
                // below. Changing it in one place alone would make that row or footnote differ
                // from the rest.
                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                // WriteLine adds a line break after each row's RTF text. Rows appear in the output
                // in the order of the blocks in this method.
                sw.WriteLine(strRow);

                // The border is reset to RTF_BORDER_NONE right after the row is written. Together
                // with the call before generation, this brackets each row, so the shared cells
                // always carry a known border setting between rows.
                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The His block repeats the Arg pattern with His in every key. Column 10 reads
                // Trg_AbsHis_NPxprtHis, and this per-code Trg_Abs..._NPxprt... key is used in
                // every row from His to Val.
                strCellContent = "His"; //rownidx2
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_HisEnd_g") ? cModel.Tbl6_5_data_frame["Ur_HisEnd_g"] : 0;//row2;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_HisMet_g") ? cModel.Tbl6_5_data_frame["Fe_HisMet_g"] : 0;//row2;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_His_g") ? cModel.Tbl6_5_data_frame["Scrf_His_g"] : 0;//row2;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_His_g") ? cModel.Tbl6_5_data_frame["Gest_His_g"] : 0;//row2;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_HisGain_g") ? cModel.Tbl6_5_data_frame["Body_HisGain_g"] : 0;//row2;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_His_g") ? cModel.Tbl6_5_data_frame["Mlk_His_g"] : 0;//row2;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_His_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_His_g"] : 0;//row2;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_HisUse_g") ? cModel.Tbl6_5_data_frame["An_HisUse_g"] : 0;//row2;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_HisUse_g") ? cModel.Tbl6_5_data_frame["Trg_HisUse_g"] : 0;//row2;col9
                // The His code appears twice in this key, once after Trg_Abs and once after
                // NPxprt. Both places must change together when the pattern is copied to a new
                // row.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsHis_NPxprtHis") ? cModel.Tbl6_5_data_frame["Trg_AbsHis_NPxprtHis"] : 0;//row2;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxHis_AbsHis") ? cModel.Tbl6_5_data_frame["AnNPxHis_AbsHis"] : 0;//row2;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxHisUser_AbsHis") ? cModel.Tbl6_5_data_frame["AnNPxHisUser_AbsHis"] : 0;//row2;col12

                // The formatting is identical to the Arg block. Only the values that were looked
                // up differ.
                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                // The label changes from Arg to His here, and all twelve value cells are refilled.
                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                // A no-border row again, because His is not the last row.
                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                // The His row follows the Arg row in the output.
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Ile block is self-contained like the others. Reordering whole blocks
                // reorders the table rows, provided the bottom border stays with whichever block
                // comes last.
                strCellContent = "Ile"; //rowindx3
                
                // Worked case: if Tbl6_5_data_frame holds Ur_IleEnd_g = 12.4 and has no
                // Fe_IleMet_g, then dblCol1 becomes 12.4 and dblCol2 becomes 0. Both are then
                // passed to ToStringNoDecimals as text.
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_IleEnd_g") ? cModel.Tbl6_5_data_frame["Ur_IleEnd_g"] : 0;//row3;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_IleMet_g") ? cModel.Tbl6_5_data_frame["Fe_IleMet_g"] : 0;//row3;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Ile_g") ? cModel.Tbl6_5_data_frame["Scrf_Ile_g"] : 0;//row3;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Ile_g") ? cModel.Tbl6_5_data_frame["Gest_Ile_g"] : 0;//row3;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_IleGain_g") ? cModel.Tbl6_5_data_frame["Body_IleGain_g"] : 0;//row3;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Ile_g") ? cModel.Tbl6_5_data_frame["Mlk_Ile_g"] : 0;//row3;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Ile_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Ile_g"] : 0;//row3;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_IleUse_g") ? cModel.Tbl6_5_data_frame["An_IleUse_g"] : 0;//row3;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_IleUse_g") ? cModel.Tbl6_5_data_frame["Trg_IleUse_g"] : 0;//row3;col9
                // Column 10 for Ile follows the same Trg_Abs..._NPxprt... pattern as His, and its
                // value is shown with two decimals.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsIle_NPxprtIle") ? cModel.Tbl6_5_data_frame["Trg_AbsIle_NPxprtIle"] : 0;//row3;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxIle_AbsIle") ? cModel.Tbl6_5_data_frame["AnNPxIle_AbsIle"] : 0;//row3;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxIleUser_AbsIle") ? cModel.Tbl6_5_data_frame["AnNPxIleUser_AbsIle"] : 0;//row3;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                // Ile's label and values replace His's in the shared cells before the row is
                // generated.
                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Leu block is identical to Ile apart from the label and the code inside each
                // key.
                strCellContent = "Leu"; //rowindx4
                
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_LeuEnd_g") ? cModel.Tbl6_5_data_frame["Ur_LeuEnd_g"] : 0;//row4;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_LeuMet_g") ? cModel.Tbl6_5_data_frame["Fe_LeuMet_g"] : 0;//row4;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Leu_g") ? cModel.Tbl6_5_data_frame["Scrf_Leu_g"] : 0;//row4;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Leu_g") ? cModel.Tbl6_5_data_frame["Gest_Leu_g"] : 0;//row4;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_LeuGain_g") ? cModel.Tbl6_5_data_frame["Body_LeuGain_g"] : 0;//row4;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Leu_g") ? cModel.Tbl6_5_data_frame["Mlk_Leu_g"] : 0;//row4;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Leu_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Leu_g"] : 0;//row4;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_LeuUse_g") ? cModel.Tbl6_5_data_frame["An_LeuUse_g"] : 0;//row4;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_LeuUse_g") ? cModel.Tbl6_5_data_frame["Trg_LeuUse_g"] : 0;//row4;col9
                // Trg_AbsLeu_NPxprtLeu supplies column 10 for Leu. If it is absent, the cell shows
                // the two-decimal form of 0.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsLeu_NPxprtLeu") ? cModel.Tbl6_5_data_frame["Trg_AbsLeu_NPxprtLeu"] : 0;//row4;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxLeu_AbsLeu") ? cModel.Tbl6_5_data_frame["AnNPxLeu_AbsLeu"] : 0;//row4;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxLeuUser_AbsLeu") ? cModel.Tbl6_5_data_frame["AnNPxLeuUser_AbsLeu"] : 0;//row4;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Leu row text is built from the cells after the NONE border has been applied.
                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Lys block follows the same pattern as the blocks above.
                strCellContent = "Lys"; //rowindx5
                
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_LysEnd_g") ? cModel.Tbl6_5_data_frame["Ur_LysEnd_g"] : 0;//row5;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_LysMet_g") ? cModel.Tbl6_5_data_frame["Fe_LysMet_g"] : 0;//row5;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Lys_g") ? cModel.Tbl6_5_data_frame["Scrf_Lys_g"] : 0;//row5;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Lys_g") ? cModel.Tbl6_5_data_frame["Gest_Lys_g"] : 0;//row5;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_LysGain_g") ? cModel.Tbl6_5_data_frame["Body_LysGain_g"] : 0;//row5;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Lys_g") ? cModel.Tbl6_5_data_frame["Mlk_Lys_g"] : 0;//row5;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Lys_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Lys_g"] : 0;//row5;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_LysUse_g") ? cModel.Tbl6_5_data_frame["An_LysUse_g"] : 0;//row5;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_LysUse_g") ? cModel.Tbl6_5_data_frame["Trg_LysUse_g"] : 0;//row5;col9
                // For Lys, column 10 comes from Trg_AbsLys_NPxprtLys, and columns 11 and 12 come
                // from the AnNPxLys keys below.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsLys_NPxprtLys") ? cModel.Tbl6_5_data_frame["Trg_AbsLys_NPxprtLys"] : 0;//row5;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxLys_AbsLys") ? cModel.Tbl6_5_data_frame["AnNPxLys_AbsLys"] : 0;//row5;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxLysUser_AbsLys") ? cModel.Tbl6_5_data_frame["AnNPxLysUser_AbsLys"] : 0;//row5;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Lys row is written as a single line to the same writer.
                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Met block follows the same pattern as the blocks above.
                strCellContent = "Met"; //rowindx6
                
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_MetEnd_g") ? cModel.Tbl6_5_data_frame["Ur_MetEnd_g"] : 0;//row6;col1
                // Fe_MetMet_g follows the Fe_...Met_g pattern used in every row. With the Met code
                // this repeats Met, and the key must stay spelled exactly like this to be found.
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_MetMet_g") ? cModel.Tbl6_5_data_frame["Fe_MetMet_g"] : 0;//row6;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Met_g") ? cModel.Tbl6_5_data_frame["Scrf_Met_g"] : 0;//row6;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Met_g") ? cModel.Tbl6_5_data_frame["Gest_Met_g"] : 0;//row6;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_MetGain_g") ? cModel.Tbl6_5_data_frame["Body_MetGain_g"] : 0;//row6;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Met_g") ? cModel.Tbl6_5_data_frame["Mlk_Met_g"] : 0;//row6;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Met_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Met_g"] : 0;//row6;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_MetUse_g") ? cModel.Tbl6_5_data_frame["An_MetUse_g"] : 0;//row6;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_MetUse_g") ? cModel.Tbl6_5_data_frame["Trg_MetUse_g"] : 0;//row6;col9
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsMet_NPxprtMet") ? cModel.Tbl6_5_data_frame["Trg_AbsMet_NPxprtMet"] : 0;//row6;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxMet_AbsMet") ? cModel.Tbl6_5_data_frame["AnNPxMet_AbsMet"] : 0;//row6;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxMetUser_AbsMet") ? cModel.Tbl6_5_data_frame["AnNPxMetUser_AbsMet"] : 0;//row6;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Met row is generated and written exactly as the other rows are.
                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Phe block follows the same pattern as the blocks above.
                strCellContent = "Phe"; //rowindx7
                
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_PheEnd_g") ? cModel.Tbl6_5_data_frame["Ur_PheEnd_g"] : 0;//row7;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_PheMet_g") ? cModel.Tbl6_5_data_frame["Fe_PheMet_g"] : 0;//row7;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Phe_g") ? cModel.Tbl6_5_data_frame["Scrf_Phe_g"] : 0;//row7;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Phe_g") ? cModel.Tbl6_5_data_frame["Gest_Phe_g"] : 0;//row7;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_PheGain_g") ? cModel.Tbl6_5_data_frame["Body_PheGain_g"] : 0;//row7;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Phe_g") ? cModel.Tbl6_5_data_frame["Mlk_Phe_g"] : 0;//row7;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Phe_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Phe_g"] : 0;//row7;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_PheUse_g") ? cModel.Tbl6_5_data_frame["An_PheUse_g"] : 0;//row7;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_PheUse_g") ? cModel.Tbl6_5_data_frame["Trg_PheUse_g"] : 0;//row7;col9
                // Column 10 for Phe comes from Trg_AbsPhe_NPxprtPhe.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsPhe_NPxprtPhe") ? cModel.Tbl6_5_data_frame["Trg_AbsPhe_NPxprtPhe"] : 0;//row7;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxPhe_AbsPhe") ? cModel.Tbl6_5_data_frame["AnNPxPhe_AbsPhe"] : 0;//row7;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxPheUser_AbsPhe") ? cModel.Tbl6_5_data_frame["AnNPxPheUser_AbsPhe"] : 0;//row7;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                // Phe is not the last row, so its border stays NONE.
                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Thr block follows the same pattern as the blocks above.
                strCellContent = "Thr"; //rowindx8
                
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_ThrEnd_g") ? cModel.Tbl6_5_data_frame["Ur_ThrEnd_g"] : 0;//row8;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_ThrMet_g") ? cModel.Tbl6_5_data_frame["Fe_ThrMet_g"] : 0;//row8;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Thr_g") ? cModel.Tbl6_5_data_frame["Scrf_Thr_g"] : 0;//row8;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Thr_g") ? cModel.Tbl6_5_data_frame["Gest_Thr_g"] : 0;//row8;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_ThrGain_g") ? cModel.Tbl6_5_data_frame["Body_ThrGain_g"] : 0;//row8;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Thr_g") ? cModel.Tbl6_5_data_frame["Mlk_Thr_g"] : 0;//row8;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Thr_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Thr_g"] : 0;//row8;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_ThrUse_g") ? cModel.Tbl6_5_data_frame["An_ThrUse_g"] : 0;//row8;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_ThrUse_g") ? cModel.Tbl6_5_data_frame["Trg_ThrUse_g"] : 0;//row8;col9
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsThr_NPxprtThr") ? cModel.Tbl6_5_data_frame["Trg_AbsThr_NPxprtThr"] : 0;//row8;col10
                // AnNPxThr_AbsThr and AnNPxThrUser_AbsThr fill columns 11 and 12. They differ only
                // by User after the code.
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxThr_AbsThr") ? cModel.Tbl6_5_data_frame["AnNPxThr_AbsThr"] : 0;//row8;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxThrUser_AbsThr") ? cModel.Tbl6_5_data_frame["AnNPxThrUser_AbsThr"] : 0;//row8;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                // The Thr row is written before the Trp row.
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // The Trp block follows the same pattern as the blocks above.
                strCellContent = "Trp"; //rowindx9
                
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_TrpEnd_g") ? cModel.Tbl6_5_data_frame["Ur_TrpEnd_g"] : 0;//row9;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_TrpMet_g") ? cModel.Tbl6_5_data_frame["Fe_TrpMet_g"] : 0;//row9;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Trp_g") ? cModel.Tbl6_5_data_frame["Scrf_Trp_g"] : 0;//row9;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Trp_g") ? cModel.Tbl6_5_data_frame["Gest_Trp_g"] : 0;//row9;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_TrpGain_g") ? cModel.Tbl6_5_data_frame["Body_TrpGain_g"] : 0;//row9;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Trp_g") ? cModel.Tbl6_5_data_frame["Mlk_Trp_g"] : 0;//row9;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Trp_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Trp_g"] : 0;//row9;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_TrpUse_g") ? cModel.Tbl6_5_data_frame["An_TrpUse_g"] : 0;//row9;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_TrpUse_g") ? cModel.Tbl6_5_data_frame["Trg_TrpUse_g"] : 0;//row9;col9
                // Column 10 for Trp comes from Trg_AbsTrp_NPxprtTrp.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsTrp_NPxprtTrp") ? cModel.Tbl6_5_data_frame["Trg_AbsTrp_NPxprtTrp"] : 0;//row9;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxTrp_AbsTrp") ? cModel.Tbl6_5_data_frame["AnNPxTrp_AbsTrp"] : 0;//row9;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxTrpUser_AbsTrp") ? cModel.Tbl6_5_data_frame["AnNPxTrpUser_AbsTrp"] : 0;//row9;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                // The Trp row is written, and Val follows as the final row.
                sw.WriteLine(strRow);

                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // Val is the last data row of the table.
                strCellContent = "Val"; //rowindx10
                
                dblCol1 = cModel.Tbl6_5_data_frame.ContainsKey("Ur_ValEnd_g") ? cModel.Tbl6_5_data_frame["Ur_ValEnd_g"] : 0;//row10;col1
                dblCol2 = cModel.Tbl6_5_data_frame.ContainsKey("Fe_ValMet_g") ? cModel.Tbl6_5_data_frame["Fe_ValMet_g"] : 0;//row10;col2
                dblCol3 = cModel.Tbl6_5_data_frame.ContainsKey("Scrf_Val_g") ? cModel.Tbl6_5_data_frame["Scrf_Val_g"] : 0;//row10;col3
                dblCol4 = cModel.Tbl6_5_data_frame.ContainsKey("Gest_Val_g") ? cModel.Tbl6_5_data_frame["Gest_Val_g"] : 0;//row10;col4
                dblCol5 = cModel.Tbl6_5_data_frame.ContainsKey("Body_ValGain_g") ? cModel.Tbl6_5_data_frame["Body_ValGain_g"] : 0;//row10;col5
                dblCol6 = cModel.Tbl6_5_data_frame.ContainsKey("Mlk_Val_g") ? cModel.Tbl6_5_data_frame["Mlk_Val_g"] : 0;//row10;col6
                dblCol7 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_Mlk_Val_g") ? cModel.Tbl6_5_data_frame["Trg_Mlk_Val_g"] : 0;//row10;col7
                dblCol8 = cModel.Tbl6_5_data_frame.ContainsKey("An_ValUse_g") ? cModel.Tbl6_5_data_frame["An_ValUse_g"] : 0;//row10;col8
                dblCol9 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_ValUse_g") ? cModel.Tbl6_5_data_frame["Trg_ValUse_g"] : 0;//row10;col9
                // Column 10 for Val comes from Trg_AbsVal_NPxprtVal.
                dblCol10 = cModel.Tbl6_5_data_frame.ContainsKey("Trg_AbsVal_NPxprtVal") ? cModel.Tbl6_5_data_frame["Trg_AbsVal_NPxprtVal"] : 0;//row10;col10
                dblCol11 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxVal_AbsVal") ? cModel.Tbl6_5_data_frame["AnNPxVal_AbsVal"] : 0;//row10;col11
                dblCol12 = cModel.Tbl6_5_data_frame.ContainsKey("AnNPxValUser_AbsVal") ? cModel.Tbl6_5_data_frame["AnNPxValUser_AbsVal"] : 0;//row10;col12

                strCol2 = CPackage.ToStringNoDecimals(dblCol1.ToString());
                strCol3 = CPackage.ToStringNoDecimals(dblCol2.ToString());
                strCol4 = CPackage.ToStringNoDecimals(dblCol3.ToString());
                strCol5 = CPackage.ToStringNoDecimals(dblCol4.ToString());
                strCol6 = CPackage.ToStringNoDecimals(dblCol5.ToString());
                strCol7 = CPackage.ToStringNoDecimals(dblCol6.ToString());
                strCol8 = CPackage.ToStringNoDecimals(dblCol7.ToString());
                strCol9 = CPackage.ToStringNoDecimals(dblCol8.ToString());
                strCol10 = CPackage.ToStringNoDecimals(dblCol9.ToString());
                strCol11 = CPackage.ToString2Decimals(dblCol10.ToString());
                strCol12 = CPackage.ToString2Decimals(dblCol11.ToString());
                strCol13 = CPackage.ToString2Decimals(dblCol12.ToString());

                Cells[0].strCellContent = strCellContent;
                Cells[1].strCellContent = strCol2;
                Cells[2].strCellContent = strCol3;
                Cells[3].strCellContent = strCol4;
                Cells[4].strCellContent = strCol5;
                Cells[5].strCellContent = strCol6;
                Cells[6].strCellContent = strCol7;
                Cells[7].strCellContent = strCol8;
                Cells[8].strCellContent = strCol9;
                Cells[9].strCellContent = strCol10;
                Cells[10].strCellContent = strCol11;
                Cells[11].strCellContent = strCol12;
                Cells[12].strCellContent = strCol13;

                // Val is the only row given RTF_BORDER_BOTTOM instead of RTF_BORDER_NONE. If a row
                // is added after Val, this bottom border must move to the new last block, and Val
                // must go back to NONE.
                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_BOTTOM);

                strRow = CPackage.RtfGenerate_One_Row(Cells, 11);
                sw.WriteLine(strRow);

                // The border is reset to NONE so the bottom setting does not stay on the shared
                // cells after the last row.
                CPackage.RTf_Border(Cells, Constants.RTF_BORDER_NONE);

                // Report_Table_Ends is called after the last row and before the footnotes, so the
                // footnote lines follow it in the stream.
                Report_Table_Ends(sw);

                // Footnote texts are fixed strings and do not depend on the model. The markers (a)
                // and (b) are part of the text itself.
                strCellContent = "(a) Corrected for incomplete recovery of AA during a 24-h hydrolysis.";
                
                // Footnotes go through RtfFormatReport_Footnote rather than the row helper, and
                // they receive the same 11 that the rows use.
                strRow = CPackage.RtfFormatReport_Footnote(strCellContent, 11);
                sw.WriteLine(strRow);

                // Footnote (b) is a single string, so it is written as one footnote line even
                // though it contains three sentences.
                strCellContent = "(b) Efficiencies for Urine endogenous and gestation are 1 and 0.33. Combined efficiencies calculated from MP supply for other functions. A target efficiency was not estimated for Arg due to semi-essentiality.";

                strRow = CPackage.RtfFormatReport_Footnote(strCellContent, 11);
                sw.WriteLine(strRow);

            }
            catch (Exception ex)
            {
                // The literal already ends with a space and the format string adds another one.
                // For example, an ex.Message of "Index was outside the bounds of the array."
                // produces "Error! Report_06_5_Body():  Index was outside the bounds of the
                // array." with two spaces before the message.
                string strMessage = string.Format("{0} {1}", "Error! Report_06_5_Body(): ", ex.Message);
                string strMessageCaption = "Error";
                // The error is shown to the user and not rethrown. Control continues to the return
                // below, and the caller does not receive the exception.
                CPackage.MessageBox_OK_Error(strMessage, strMessageCaption);
            }

            // This line is reached both after a full run and after a caught exception, and it
            // returns the value set at the start.
            return intRet;
        }
}
}
