/*
 * Writes table 6.2 of the report as an RTF file: one fixed table body built from values in a
 * model's name-to-number map, followed by footnotes. Report_06_2 opens the output file, writes the
 * shared head, calls Report_06_2_Body for the table and footnotes, writes the shared tail, closes
 * the writer and marks the file read-only, in that order. The body fills one reusable four-cell
 * array per row with a label and three formatted numbers, sets that row's borders and emits one
 * RTF row line. CPackage.CboAnimal_Type decides which rows and footnotes appear. Missing map keys
 * print as zero rather than failing.
 */
using CommandLine;
using System;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Writes every row of the table and both footnotes to sw, assuming the document head has
        /// already been written. Each row repeats the same steps: look up three keys in
        /// cModel.Tbl6_2_data_frame, format each number, put the label and values into cells 0 to
        /// 3, set borders, and write the row. Exceptions are caught here and shown in an error box,
        /// so rows already written stay in the stream and the caller still goes on to write the
        /// tail.
        /// </summary>
        private int Report_06_2_Body(StreamWriter sw, CModel cModel)
        {
            // iRow is never changed below, so this method returns 27 whether or not the rows were
            // written or an error was caught.
            int iRow = 27;
            try
            {
                string strCellContent;
                string strVal1;
                string strVal2;
                string strVal3;

                string strLine;

                // Report_06_2_Body_Heading writes the column heading and returns the cell array
                // that every row below reuses. The code indexes cells 0 to 3, so the array must
                // hold at least four cells.
                CRtfCell[] cells = Report_06_2_Body_Heading(sw);

                double dblVal1;
                double dblVal2;
                double dblVal3;

                // intIsLactatingCow is 1 only when the animal type exactly matches "Lactating Cow". The
                // comparison is ordinal and case-sensitive, so any other spelling hides every
                // lactation row and footnote (b).
                int intIsLactatingCow = 0;
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    intIsLactatingCow = 1;
                }
                // Print row data:

                //  Required:
                strCellContent = "Scurf, g/d";
                // The ContainsKey check makes a missing key show as 0.0 instead of throwing
                // KeyNotFoundException, so a model run that skips a figure still produces a full
                // table.
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Scrf_NP_g") ? cModel.Tbl6_2_data_frame["Scrf_NP_g"] : 0.0;
                // The double goes through its default ToString, which uses the current culture,
                // before CPackage formats it. This row and the other g/d rows show no decimals;
                // the efficiency rows use two decimals.
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("Scrf_CP_g") ? cModel.Tbl6_2_data_frame["Scrf_CP_g"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Scrf_MPUse_g_Trg") ? cModel.Tbl6_2_data_frame["Scrf_MPUse_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                // The border set just before RtfGenerate_One_Row is the one the generated row
                // gets. Calls made earlier only clear borders left over from the previous row,
                // because cells is shared between rows.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);

                // From here on, each row begins by clearing borders, because the shared cells may
                // still carry a bottom border set for the row before.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Endogenous Urinary, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Ur_NPend_g") ? cModel.Tbl6_2_data_frame["Ur_NPend_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                // Cells with no figure of their own read the "cs_NA" key. Whatever value it maps
                // to, or 0.0 if it is absent, is what the table shows in those cells.
                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Ur_MPendUse_g") ? cModel.Tbl6_2_data_frame["Ur_MPendUse_g"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Metabolic Fecal, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Fe_NPend_g") ? cModel.Tbl6_2_data_frame["Fe_NPend_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("Fe_CPend_g") ? cModel.Tbl6_2_data_frame["Fe_CPend_g"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Fe_MPendUse_g_Trg") ? cModel.Tbl6_2_data_frame["Fe_MPendUse_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Frame Growth, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Frm_NPgain_g") ? cModel.Tbl6_2_data_frame["Frm_NPgain_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("Frm_CPgain_g") ? cModel.Tbl6_2_data_frame["Frm_CPgain_g"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Frm_MPUse_g_Trg") ? cModel.Tbl6_2_data_frame["Frm_MPUse_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Body Reserves, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Rsrv_NPgain_g") ? cModel.Tbl6_2_data_frame["Rsrv_NPgain_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("Rsrv_CPgain_g") ? cModel.Tbl6_2_data_frame["Rsrv_CPgain_g"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Rsrv_MPUse_g_Trg") ? cModel.Tbl6_2_data_frame["Rsrv_MPUse_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Pregnancy, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Gest_NPgain_g") ? cModel.Tbl6_2_data_frame["Gest_NPgain_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("Gest_NCPgain_g") ? cModel.Tbl6_2_data_frame["Gest_NCPgain_g"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Gest_MPUse_g_Trg") ? cModel.Tbl6_2_data_frame["Gest_MPUse_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                // In this block, the last row written gets the bottom rule. For a lactating cow
                // the lactation row follows and takes the rule; for any other type it goes on this
                // pregnancy row.
                if (intIsLactatingCow == 0)
                {
                    // Add border at the bottom if not a lactating cow
                    CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                }
                // The row text is built even when it is then skipped, so any exception from
                // formatting can still occur for a young calf.
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                // For "Young Calf" the pregnancy row is not written. The footnote (a) text below
                // changes to match and drops the pregnancy efficiency.
                if (CPackage.CboAnimal_Type != "Young Calf")
                {
                    sw.WriteLine(strLine);
                }


                // These are the user-entered lactation figures, which read keys with the _Trg
                // suffix. The row always gets a bottom border, because when it is written it is
                // the last row of the requirement block.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Lactation, User Entered, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Trg_Mlk_NP_g") ? cModel.Tbl6_2_data_frame["Trg_Mlk_NP_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Mlk_MPUse_g_Trg") ? cModel.Tbl6_2_data_frame["Mlk_MPUse_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                // This row appears only for a lactating cow. For other types the pregnancy row
                // above has already drawn the block's bottom rule.
                if (intIsLactatingCow != 0)
                {
                    sw.WriteLine(strLine);
                }


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Total Required at User Entered, g/d";
                // This total row is always written. Its NP and MP values come from the
                // user-entered (_Trg) keys, and its middle cell reads "cs_NA".
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Trg_NPuse_g") ? cModel.Tbl6_2_data_frame["Trg_NPuse_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("An_MPuse_g_Trg") ? cModel.Tbl6_2_data_frame["An_MPuse_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Supply, g/d";
                // The supply row has only crude protein and MP figures. Its first cell reads
                // "cs_NA" like the other cells that have no figure.
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("An_CPIn_g") ? cModel.Tbl6_2_data_frame["An_CPIn_g"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("An_MPIn_g") ? cModel.Tbl6_2_data_frame["An_MPIn_g"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                // Only the MP balance value is looked up by a real key here. The other two cells
                // read "cs_NA".
                strCellContent = "Supply - Required at User Entered, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("An_MPBal_g_Trg") ? cModel.Tbl6_2_data_frame["An_MPBal_g_Trg"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Required Eff at User Entered, g/g";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                // The efficiency rows are ratios in g/g, so they are formatted with two decimals
                // instead of none.
                strVal1 = CPackage.ToString2Decimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToString2Decimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Xprt_NP_MP_Trg") ? cModel.Tbl6_2_data_frame["Xprt_NP_MP_Trg"] : 0.0;
                strVal3 = CPackage.ToString2Decimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                // This row closes the user-entered section with a bottom rule. It is written for
                // every animal type.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(strLine);


                // The following four rows repeat the lactation, total, balance and efficiency
                // figures at nutrient-allowable level. They use the keys without the _Trg suffix
                // and are written only when intIsLactatingCow is set.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Lactation, Nutrient Allowable, g/d";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("Mlk_NP_g") ? cModel.Tbl6_2_data_frame["Mlk_NP_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Mlk_MPUse_g") ? cModel.Tbl6_2_data_frame["Mlk_MPUse_g"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                // Like the user-entered lactation row, this one is written only for a lactating
                // cow. It reads Mlk_NP_g and Mlk_MPUse_g, the keys without _Trg.
                if (intIsLactatingCow != 0)
                {
                    sw.WriteLine(strLine);
                }


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Total Required at Nutrient Allowable, g/d";
                // Unlike the user-entered total, this row fills all three value cells, using
                // An_NPuse_g, An_NCPuse_g and An_MPuse_g.
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("An_NPuse_g") ? cModel.Tbl6_2_data_frame["An_NPuse_g"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("An_NCPuse_g") ? cModel.Tbl6_2_data_frame["An_NCPuse_g"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("An_MPuse_g") ? cModel.Tbl6_2_data_frame["An_MPuse_g"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                if (intIsLactatingCow != 0)
                {
                    sw.WriteLine(strLine);
                }


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strCellContent = "Supply - Required at Nutrient Allowable";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal1 = CPackage.ToStringNoDecimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToStringNoDecimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("An_MPBal_g") ? cModel.Tbl6_2_data_frame["An_MPBal_g"] : 0.0;
                strVal3 = CPackage.ToStringNoDecimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                if (intIsLactatingCow != 0)
                {
                    sw.WriteLine(strLine);
                }


                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                // The "(b)" in this label matches footnote (b). Both are written only under the
                // same intIsLactatingCow test, so they appear together or not at all.
                strCellContent = "Predicted Eff at Nutr Allowable g/g (b)";
                dblVal1 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal1 = CPackage.ToString2Decimals(dblVal1.ToString());

                dblVal2 = cModel.Tbl6_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_2_data_frame["cs_NA"] : 0.0;
                strVal2 = CPackage.ToString2Decimals(dblVal2.ToString());

                dblVal3 = cModel.Tbl6_2_data_frame.ContainsKey("Xprt_NP_MP") ? cModel.Tbl6_2_data_frame["Xprt_NP_MP"] : 0.0;
                strVal3 = CPackage.ToString2Decimals(dblVal3.ToString());

                cells[0].strCellContent = strCellContent;
                cells[1].strCellContent = strVal1;
                cells[2].strCellContent = strVal2;
                cells[3].strCellContent = strVal3;

                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                strLine = CPackage.RtfGenerate_One_Row(cells, 11);
                if (intIsLactatingCow != 0)
                {
                    sw.WriteLine(strLine);
                }
                // Borders are cleared before the table is ended, so the last row's bottom setting
                // does not remain on the shared cells after the table is closed.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                // The table has to be ended before the footnotes are written, so that they appear
                // as text below the table and not as table rows.
                Report_Table_Ends(sw);

                // Footnote (a) gives the MP efficiencies used for each function. The default text
                // names both the endogenous urinary and the pregnancy exceptions.
                string strFootNote = "(a) MP efficiency of 0.69 is used for all functions except for endogenous urinary and pregnancy, which are 1 and 0.33, respectively. ";
                // For a young calf the pregnancy row is left out of the table, so the footnote
                // names only the endogenous urinary exception.
                if (CPackage.CboAnimal_Type == "Young Calf")
                {
                    strFootNote = "(a) MP efficiency of 0.69 is used for all functions except for endogenous urinary, which is 1. ";
                }
                // Both footnotes go through the same formatter with the same 11 that the table
                // rows pass to RtfGenerate_One_Row.
                strFootNote = CPackage.RtfFormatReport_Footnote(strFootNote, 11);
                sw.WriteLine(strFootNote);
                strFootNote = "(b) Calculated using predicted MP efficiency for nutrient allowable milk protein production. ";
                strFootNote = CPackage.RtfFormatReport_Footnote(strFootNote, 11);
                // Footnote (b) is formatted for every animal type but written only for a lactating
                // cow, the only case where the "(b)" row is in the table.
                if (intIsLactatingCow != 0)
                {
                    sw.WriteLine(strFootNote);
                }
            }
            catch (Exception exc)
            {
                // The message names this method and shows only the exception's Message, so the
                // user can tell which part of the report failed.
                string strErr = string.Format("{0} {1}", "Error! Report_06_2_Body(): ", exc.Message);
                string str_header = "Error";
                CPackage.MessageBox_OK_Error(strErr, str_header);
            }
            // The value is returned even after a caught error. Report_06_2 uses it as its own
            // return code.
            return iRow;
        }

        /// <summary>
        /// Creates Report_06_2.rtf and returns the body's row value, or 0 if an exception is raised
        /// before the body returns. Head, body and tail must be written in this order, because the
        /// body writes only table rows and footnotes.
        /// </summary>
        private int Report_06_2(CModel cModel)
        {
            int rc = 0;
            try
            {
                // The file name is fixed, so each run writes to the same path returned by
                // Report_Get_FullPath.
                string strReportName = "Report_06_2.rtf";
                string strFullPath = Report_Get_FullPath(strReportName);
                // new StreamWriter(path) creates the file or overwrites an existing one. If the
                // path can't be opened, the constructor throws and the catch below reports the
                // error.
                StreamWriter sw = new StreamWriter(strFullPath);

                // Head and body
                Report_Head(sw);
                // rc holds the body's return value, which is 27 whenever the body returns.
                rc = Report_06_2_Body(sw, cModel);
                // The tail is written even when the body caught an error, because the body handles
                // its own exceptions and returns normally.
                Report_Tail(sw);
                // Closing flushes the buffered RTF text to disk, and it has to come before the
                // file is made read-only.
                sw.Close();

                // The file is marked read-only only after all writing has finished.
                Report_Set_Readoly(strFullPath);

            }
            catch (Exception exc)
            {
                // The message names this method, so the user can tell a failure in creating,
                // closing or protecting the file from a failure inside the table body.
                string strErr = string.Format("{0} {1}", "Error! Report_06_2(): ", exc.Message);
                string str_header = "Error";
                CPackage.MessageBox_OK_Error(strErr, str_header);
            }
            // rc keeps the value 0 it was given when an exception is raised before the body
            // returns.
            return rc;
        }
    }
}
