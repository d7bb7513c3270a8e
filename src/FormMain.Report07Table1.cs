/*
 * Builds the mineral section of a report table as RTF text and writes it to the given
 * StreamWriter, one table row per line. A single cell array, returned by Report_07_1_Body_Heading,
 * is reused for every row: each row overwrites the cell contents, sometimes sets a bottom border
 * or vertical alignment, is rendered by CPackage.RtfGenerate_One_Row and written out.
 * Macro-mineral figures come from cModel.Tbl7_1_data_frame and micro-mineral figures from
 * cModel.Tbl7_2_data_frame, except Cr, which is computed from the ration grid. The precision of
 * the daily columns depends on CPackage.CboAnimal_Type. Any exception stops output early and is
 * reported in an error box.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Expects an open writer and a model whose two data frames hold the figures under the keys
        /// used below; a missing key never throws here and prints as zero instead. The array
        /// returned by the heading call must have at least thirteen elements, because indexes 0 to
        /// 12 are written for every row; a shorter array throws inside the try block and ends the
        /// table at that point. The integer result is the same on every path, so callers learn of a
        /// failure only through the message box.
        /// </summary>
        private int Report_07_1_Body(StreamWriter sw, CModel cModel)
        {
            // Never reassigned, so the method returns 69 whether all rows are written or an
            // exception is caught; nothing in this method gives the number a meaning.
            int functionReturnValue = 69;

            // One try block covers every row, so a failure in any lookup, formatting call or write
            // skips all later rows. Rows already written stay in the stream, and neither
            // Report_Table_Ends nor the footnote is reached on that path.
            try
            {
                double dblPound_Conversion;
                if (CPackage.DIET_SYSTEM == "METRIC")
                {
                    dblPound_Conversion = 1.0;
                }
                else
                {
                    dblPound_Conversion = 1.0 / CPackage.dblConversion_Factor_kg_lb;
                }

                // One string per table column, strCell1 to strCell13 for cells 0 to 12. strCell1
                // does two jobs: it holds the row label and, after rendering, the finished RTF row
                // text. Each row therefore assigns its label again before it copies strCell1 into
                // cell 0.
                string strCell1 = "";
                string strCell2 = "";
                string strCell3 = "";

                string strCell4 = "";
                string strCell5 = "";
                string strCell6 = "";
                string strCell7 = "";
                string strCell8 = "";
                string strCell9 = "";
                string strCell10 = "";
                string strCell11 = "";
                string strCell12 = "";
                string strCell13 = "";

                // The writer is handed to the heading routine, which returns the cell array that
                // every later row reuses. Contents assigned to a cell stay there until a later row
                // overwrites them, and so do border and alignment settings applied through
                // CPackage calls. Each row below therefore resets what it needs before rendering.
                CRtfCell[] RtfCell = Report_07_1_Body_Heading(sw);

                // Unit row for the macro minerals. Column 1 holds the section label, columns 2 and
                // 3 are in percent of dry matter, column 4 is g/100g, and columns 5 to 13 are
                // grams per day. The column-3 unit is assigned separately further down.
                strCell1 = "Macro Mineral";
                strCell2 = "% DM";
                strCell4 = "g/100g";

                // Every daily column in the macro section carries the same g/d unit, including the
                // two columns whose values come from the cs_NA key for some minerals.
                strCell5 = "g/d";
                strCell6 = "g/d";
                strCell7 = "g/d";
                strCell8 = "g/d";
                strCell9 = "g/d";
                strCell10 = "g/d";
                strCell11 = "g/d";
                strCell12 = "g/d";
                strCell13 = "g/d";

                // Index 2 is skipped here and filled just before the border call. The order of
                // assignment has no effect on output, because the cells are read only when
                // RtfGenerate_One_Row renders them.
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;
                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;

                // Column 3 repeats the % DM unit of column 2. Both concentration columns are
                // printed with two decimals in the rows below.
                strCell3 = "% DM";
                RtfCell[2].strCellContent = strCell3;
                // The unit row gets a bottom border and bottom vertical alignment, so it sits as
                // an underlined sub-header above the Ca row. Both settings are applied before the
                // row is rendered, because rendering reads them from the cells.
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_BOTTOM);

                CPackage.Rtf_Vertical_Allignment_Cells(RtfCell, "Bottom");
                // Renders the thirteen cells as one RTF table row. The same second argument, 11,
                // is passed for every row and for the footnote in this method. The result
                // overwrites strCell1, whose label has already been copied into cell 0.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Clearing the border and restoring top alignment right after the unit row is
                // written keeps the Ca to Na rows plain. Without this pair, every macro row would
                // inherit the underline and bottom alignment of the unit row.
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_NONE);
                CPackage.Rtf_Vertical_Allignment_Cells(RtfCell, "Top");

                // Twelve figures for the calcium row, in column order 2 to 13: diet concentration,
                // required concentration, a value shown as a percentage, the daily requirement,
                // intake, absorbed intake, balance, and five more daily amounts.
                double dblDt_Ca = 0.0;
                double dblDt_Ca_Requirement = 0.0;
                double dblDt_Ca_perc = 0.0;

                double dblAn_Ca_Req = 0.0;
                double dblDt_Ca_In = 0.0;
                double dblAbs_Ca_In = 0.0;
                double dblAn_Ca_bal = 0.0;
                double dblFe_Ca_m = 0.0;
                double dblFe_Ca_u = 0.0;
                double dblAn_Ca_y = 0.0;
                double dblAn_Ca_l = 0.0;
                double dblAn_Ca_g = 0.0;

                // Each lookup checks ContainsKey before indexing. A key the model did not produce
                // therefore yields 0 and prints as a zero figure, and the frame's indexer is never
                // reached with an unknown key.
                dblDt_Ca = cModel.Tbl7_1_data_frame.ContainsKey("Dt_Ca") ? cModel.Tbl7_1_data_frame["Dt_Ca"] : 0;
                dblDt_Ca_Requirement = cModel.Tbl7_1_data_frame.ContainsKey("Dt_CaReq_DMI") ? cModel.Tbl7_1_data_frame["Dt_CaReq_DMI"] : 0;
                // The stored value is multiplied by 100 before formatting; a stored 0.35, for
                // example, becomes 35 and is then passed to ToString1Decimals. A missing key gives
                // 0 without scaling.
                dblDt_Ca_perc = cModel.Tbl7_1_data_frame.ContainsKey("Dt_acCa") ? cModel.Tbl7_1_data_frame["Dt_acCa"] * 100 : 0;

                // Daily figures for columns 5 to 8: requirement, dietary intake, absorbed intake
                // and the model's balance. The balance may be replaced just below for calves on
                // liquid feed.
                dblAn_Ca_Req = cModel.Tbl7_1_data_frame.ContainsKey("An_Ca_req") ? cModel.Tbl7_1_data_frame["An_Ca_req"] : 0;
                dblDt_Ca_In = cModel.Tbl7_1_data_frame.ContainsKey("Dt_CaIn") ? cModel.Tbl7_1_data_frame["Dt_CaIn"] : 0;
                dblAbs_Ca_In = cModel.Tbl7_1_data_frame.ContainsKey("Abs_CaIn") ? cModel.Tbl7_1_data_frame["Abs_CaIn"] : 0;
                dblAn_Ca_bal = cModel.Tbl7_1_data_frame.ContainsKey("An_Ca_bal") ? cModel.Tbl7_1_data_frame["An_Ca_bal"] : 0;
                // Column 9 reads Fe_Ca_m. Column 10 reads the shared key cs_NA rather than a
                // calcium key, so it prints whatever numeric value that key holds, or 0 when it is
                // absent.
                dblFe_Ca_m = cModel.Tbl7_1_data_frame.ContainsKey("Fe_Ca_m") ? cModel.Tbl7_1_data_frame["Fe_Ca_m"] : 0;
                dblFe_Ca_u = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                // Columns 11 to 13 come from the An_Ca_y, An_Ca_l and An_Ca_g keys of the same
                // frame. Each is formatted with the animal-type precision rule like the other
                // daily columns.
                dblAn_Ca_y = cModel.Tbl7_1_data_frame.ContainsKey("An_Ca_y") ? cModel.Tbl7_1_data_frame["An_Ca_y"] : 0;
                dblAn_Ca_l = cModel.Tbl7_1_data_frame.ContainsKey("An_Ca_l") ? cModel.Tbl7_1_data_frame["An_Ca_l"] : 0;
                dblAn_Ca_g = cModel.Tbl7_1_data_frame.ContainsKey("An_Ca_g") ? cModel.Tbl7_1_data_frame["An_Ca_g"] : 0;

                // Only for the Young Calf type with liquid feed in the ration is the balance
                // recomputed as intake minus requirement, replacing the An_Ca_bal value. For
                // example, intake 40 and requirement 30 give 10, and intake 25 against 30 gives
                // -5. Because && short-circuits, Is_Liquid_Feeds_InRation is called only when the
                // animal type matches, once per mineral row.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Ca_bal = dblDt_Ca_In - dblAn_Ca_Req;
                }

                // Columns 2 and 3 always use the two-decimal formatter and column 4 the
                // one-decimal formatter, whatever the animal type. Only the daily columns 5 to 13
                // switch precision.
                strCell2 = CPackage.ToString2Decimals(dblDt_Ca.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Ca_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Ca_perc.ToString());

                // Daily amounts use ToString1Decimals when CboAnimal_Type equals Young Calf and
                // ToStringNoDecimals otherwise. The comparison is an exact, case-sensitive string
                // match, so any other spelling takes the no-decimal branch. Each value is turned
                // into text with the default ToString before formatting, so the formatters receive
                // strings, not numbers.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Ca_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Ca_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Ca_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Ca_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Ca_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Ca_In.ToString());

                // The balance column uses the possibly recomputed value, so for a calf on liquid
                // feed it shows intake minus requirement at one decimal; otherwise it shows the
                // model's An_Ca_bal.
                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Ca_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Ca_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Ca_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_Ca_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Ca_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Ca_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Ca_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Ca_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Ca_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Ca_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Ca_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Ca_g.ToString());

                // The row label goes into strCell1 after the value cells are formatted. All
                // thirteen strings are then copied into the shared array, replacing the unit texts
                // left by the header row.
                strCell1 = "Ca";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                // Columns 5 to 7 receive requirement, intake and absorbed intake. Every cell from
                // 0 to 12 is reassigned, so no unit text from the header survives into this row.
                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Renders the calcium row with no border and top alignment, the state restored
                // after the unit row, and writes it as its own line.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Phosphorus row. It uses the same frame, fallbacks, percentage scaling and calf
                // override as calcium, with P keys in place of Ca keys.
                double dblDt_P = 0.0;
                double dblDt_P_Requirement = 0.0;
                double dblDt_P_perc = 0.0;

                double dblAn_P_Req = 0.0;
                double dblDt_P_In = 0.0;
                double dblAbs_P_In = 0.0;
                double dblAn_P_bal = 0.0;
                double dblFe_P_m = 0.0;
                double dblFe_P_u = 0.0;
                double dblAn_P_y = 0.0;
                double dblAn_P_l = 0.0;
                double dblAn_P_g = 0.0;

                // Concentration and requirement for P feed columns 2 and 3 at two decimals; a
                // missing key prints as 0.00 or whatever the two-decimal formatter returns for 0.
                dblDt_P = cModel.Tbl7_1_data_frame.ContainsKey("Dt_P") ? cModel.Tbl7_1_data_frame["Dt_P"] : 0;
                dblDt_P_Requirement = cModel.Tbl7_1_data_frame.ContainsKey("Dt_PReq_DMI") ? cModel.Tbl7_1_data_frame["Dt_PReq_DMI"] : 0;
                // As for Ca, the stored value is scaled by 100 for the percentage column; a stored
                // 0.7 becomes 70 before formatting.
                dblDt_P_perc = cModel.Tbl7_1_data_frame.ContainsKey("Dt_acP") ? cModel.Tbl7_1_data_frame["Dt_acP"] * 100 : 0;

                dblAn_P_Req = cModel.Tbl7_1_data_frame.ContainsKey("An_P_req") ? cModel.Tbl7_1_data_frame["An_P_req"] : 0;
                dblDt_P_In = cModel.Tbl7_1_data_frame.ContainsKey("Dt_PIn") ? cModel.Tbl7_1_data_frame["Dt_PIn"] : 0;
                dblAbs_P_In = cModel.Tbl7_1_data_frame.ContainsKey("Abs_PIn") ? cModel.Tbl7_1_data_frame["Abs_PIn"] : 0;
                dblAn_P_bal = cModel.Tbl7_1_data_frame.ContainsKey("An_P_bal") ? cModel.Tbl7_1_data_frame["An_P_bal"] : 0;
                // For P, column 9 reads Fe_P_m and column 10 reads Ur_P_m, so unlike Ca this row
                // has its own key for column 10. The local is still named dblFe_P_u.
                dblFe_P_m = cModel.Tbl7_1_data_frame.ContainsKey("Fe_P_m") ? cModel.Tbl7_1_data_frame["Fe_P_m"] : 0;
                dblFe_P_u = cModel.Tbl7_1_data_frame.ContainsKey("Ur_P_m") ? cModel.Tbl7_1_data_frame["Ur_P_m"] : 0;
                dblAn_P_y = cModel.Tbl7_1_data_frame.ContainsKey("An_P_y") ? cModel.Tbl7_1_data_frame["An_P_y"] : 0;
                dblAn_P_l = cModel.Tbl7_1_data_frame.ContainsKey("An_P_l") ? cModel.Tbl7_1_data_frame["An_P_l"] : 0;
                dblAn_P_g = cModel.Tbl7_1_data_frame.ContainsKey("An_P_g") ? cModel.Tbl7_1_data_frame["An_P_g"] : 0;

                // Same calf-on-liquid-feed override as for Ca. An intake of 18.4 against a
                // requirement of 20.0 gives a balance of -1.6, which prints at one decimal in the
                // calf case.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_P_bal = dblDt_P_In - dblAn_P_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_P.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_P_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_P_perc.ToString());

                // Precision rule as for Ca: one decimal for Young Calf, none otherwise. A balance
                // of -1.6 would therefore show to one decimal for a calf, but through
                // ToStringNoDecimals for any other type.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_P_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_P_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_P_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_P_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_P_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_P_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_P_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_P_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_P_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_P_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_P_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_P_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_P_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_P_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_P_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_P_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_P_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_P_g.ToString());

                // Label P and the twelve P figures replace the calcium contents in every cell of
                // the shared array.
                strCell1 = "P";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // The P row inherits the plain formatting, since no border or alignment call has
                // run since the reset after the unit row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Magnesium row, with the same structure and fallbacks as the two rows above.
                double dblDt_Mg = 0.0;
                double dblDt_Mg_Requirement = 0.0;
                double dblDt_Mg_perc = 0.0;

                double dblAn_Mg_Req = 0.0;
                double dblDt_Mg_In = 0.0;
                double dblAbs_Mg_In = 0.0;
                double dblAn_Mg_bal = 0.0;
                double dblFe_Mg_m = 0.0;
                double dblFe_Mg_u = 0.0;
                double dblAn_Mg_y = 0.0;
                double dblAn_Mg_l = 0.0;
                double dblAn_Mg_g = 0.0;

                // Column 2 to 4 sources for Mg come from Dt_Mg, Dt_MgReq_DMI and Dt_acMg, the last
                // scaled by 100.
                dblDt_Mg = cModel.Tbl7_1_data_frame.ContainsKey("Dt_Mg") ? cModel.Tbl7_1_data_frame["Dt_Mg"] : 0;
                dblDt_Mg_Requirement = cModel.Tbl7_1_data_frame.ContainsKey("Dt_MgReq_DMI") ? cModel.Tbl7_1_data_frame["Dt_MgReq_DMI"] : 0;
                dblDt_Mg_perc = cModel.Tbl7_1_data_frame.ContainsKey("Dt_acMg") ? cModel.Tbl7_1_data_frame["Dt_acMg"] * 100 : 0;

                dblAn_Mg_Req = cModel.Tbl7_1_data_frame.ContainsKey("An_Mg_req") ? cModel.Tbl7_1_data_frame["An_Mg_req"] : 0;
                dblDt_Mg_In = cModel.Tbl7_1_data_frame.ContainsKey("Dt_MgIn") ? cModel.Tbl7_1_data_frame["Dt_MgIn"] : 0;
                dblAbs_Mg_In = cModel.Tbl7_1_data_frame.ContainsKey("Abs_MgIn") ? cModel.Tbl7_1_data_frame["Abs_MgIn"] : 0;
                dblAn_Mg_bal = cModel.Tbl7_1_data_frame.ContainsKey("An_Mg_bal") ? cModel.Tbl7_1_data_frame["An_Mg_bal"] : 0;
                // Column 9 reads Fe_Mg_m and column 10 reads Ur_Mg_m, the same pairing as for P.
                dblFe_Mg_m = cModel.Tbl7_1_data_frame.ContainsKey("Fe_Mg_m") ? cModel.Tbl7_1_data_frame["Fe_Mg_m"] : 0;
                dblFe_Mg_u = cModel.Tbl7_1_data_frame.ContainsKey("Ur_Mg_m") ? cModel.Tbl7_1_data_frame["Ur_Mg_m"] : 0;
                dblAn_Mg_y = cModel.Tbl7_1_data_frame.ContainsKey("An_Mg_y") ? cModel.Tbl7_1_data_frame["An_Mg_y"] : 0;
                dblAn_Mg_l = cModel.Tbl7_1_data_frame.ContainsKey("An_Mg_l") ? cModel.Tbl7_1_data_frame["An_Mg_l"] : 0;
                dblAn_Mg_g = cModel.Tbl7_1_data_frame.ContainsKey("An_Mg_g") ? cModel.Tbl7_1_data_frame["An_Mg_g"] : 0;

                // Balance override for calves on liquid feed. With intake 3.2 and requirement 2.5
                // the printed balance becomes 0.7, whatever An_Mg_bal held.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Mg_bal = dblDt_Mg_In - dblAn_Mg_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Mg.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Mg_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Mg_perc.ToString());

                // Daily Mg figures follow the same one-decimal or no-decimal choice; only the
                // animal type decides, not the size of the value.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mg_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mg_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Mg_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Mg_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Mg_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Mg_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mg_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mg_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Mg_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_Mg_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Mg_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Mg_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mg_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mg_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mg_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mg_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mg_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mg_g.ToString());

                // Label Mg and its twelve figures overwrite the P contents of the shared cells.
                strCell1 = "Mg";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the magnesium row as one line, still without a border.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Chloride row. Its layout matches the rows above, but its column-10 value comes
                // from the shared cs_NA key, as for Ca.
                double dblDt_Cl = 0.0;
                double dblDt_Cl_Requirement = 0.0;
                double dblDt_Cl_perc = 0.0;

                double dblAn_Cl_Req = 0.0;
                double dblDt_Cl_In = 0.0;
                double dblAbs_Cl_In = 0.0;
                double dblAn_Cl_bal = 0.0;
                double dblFe_Cl_m = 0.0;
                double dblFe_Cl_u = 0.0;
                double dblAn_Cl_y = 0.0;
                double dblAn_Cl_l = 0.0;
                double dblAn_Cl_g = 0.0;

                // Cl concentration, requirement and scaled value come from Dt_Cl, Dt_ClReq_DMI and
                // Dt_acCl; a stored 0.9 shows as 90 before formatting.
                dblDt_Cl = cModel.Tbl7_1_data_frame.ContainsKey("Dt_Cl") ? cModel.Tbl7_1_data_frame["Dt_Cl"] : 0;
                dblDt_Cl_Requirement = cModel.Tbl7_1_data_frame.ContainsKey("Dt_ClReq_DMI") ? cModel.Tbl7_1_data_frame["Dt_ClReq_DMI"] : 0;
                dblDt_Cl_perc = cModel.Tbl7_1_data_frame.ContainsKey("Dt_acCl") ? cModel.Tbl7_1_data_frame["Dt_acCl"] * 100 : 0;

                dblAn_Cl_Req = cModel.Tbl7_1_data_frame.ContainsKey("An_Cl_req") ? cModel.Tbl7_1_data_frame["An_Cl_req"] : 0;
                dblDt_Cl_In = cModel.Tbl7_1_data_frame.ContainsKey("Dt_ClIn") ? cModel.Tbl7_1_data_frame["Dt_ClIn"] : 0;
                dblAbs_Cl_In = cModel.Tbl7_1_data_frame.ContainsKey("Abs_ClIn") ? cModel.Tbl7_1_data_frame["Abs_ClIn"] : 0;
                dblAn_Cl_bal = cModel.Tbl7_1_data_frame.ContainsKey("An_Cl_bal") ? cModel.Tbl7_1_data_frame["An_Cl_bal"] : 0;
                // Column 9 reads Fe_Cl_m and column 10 reads cs_NA, so Ca, Cl and Na print the
                // same column-10 figure whenever that key is present.
                dblFe_Cl_m = cModel.Tbl7_1_data_frame.ContainsKey("Fe_Cl_m") ? cModel.Tbl7_1_data_frame["Fe_Cl_m"] : 0;
                dblFe_Cl_u = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                dblAn_Cl_y = cModel.Tbl7_1_data_frame.ContainsKey("An_Cl_y") ? cModel.Tbl7_1_data_frame["An_Cl_y"] : 0;
                dblAn_Cl_l = cModel.Tbl7_1_data_frame.ContainsKey("An_Cl_l") ? cModel.Tbl7_1_data_frame["An_Cl_l"] : 0;
                dblAn_Cl_g = cModel.Tbl7_1_data_frame.ContainsKey("An_Cl_g") ? cModel.Tbl7_1_data_frame["An_Cl_g"] : 0;

                // The intake-minus-requirement override also applies to chloride for calves on
                // liquid feed.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Cl_bal = dblDt_Cl_In - dblAn_Cl_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Cl.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Cl_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Cl_perc.ToString());

                // Daily chloride figures use the same animal-type precision switch as the rows
                // above.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cl_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cl_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Cl_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Cl_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Cl_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Cl_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cl_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cl_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Cl_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_Cl_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Cl_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Cl_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cl_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cl_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cl_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cl_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cl_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cl_g.ToString());

                // Label Cl replaces the previous label in cell 0; all other cells get chloride
                // values.
                strCell1 = "Cl";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Renders and writes the chloride row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Potassium row, structured like P and Mg, with Ur_K_m for column 10.
                double dblDt_K = 0.0;
                double dblDt_K_Requirement = 0.0;
                double dblDt_K_perc = 0.0;

                double dblAn_K_Req = 0.0;
                double dblDt_K_In = 0.0;
                double dblAbs_K_In = 0.0;
                double dblAn_K_bal = 0.0;
                double dblFe_K_m = 0.0;
                double dblFe_K_u = 0.0;
                double dblAn_K_y = 0.0;
                double dblAn_K_l = 0.0;
                double dblAn_K_g = 0.0;

                // Columns 2 to 4 for K read Dt_K, Dt_KReq_DMI and Dt_acK, the last multiplied by
                // 100.
                dblDt_K = cModel.Tbl7_1_data_frame.ContainsKey("Dt_K") ? cModel.Tbl7_1_data_frame["Dt_K"] : 0;
                dblDt_K_Requirement = cModel.Tbl7_1_data_frame.ContainsKey("Dt_KReq_DMI") ? cModel.Tbl7_1_data_frame["Dt_KReq_DMI"] : 0;
                dblDt_K_perc = cModel.Tbl7_1_data_frame.ContainsKey("Dt_acK") ? cModel.Tbl7_1_data_frame["Dt_acK"] * 100 : 0;

                dblAn_K_Req = cModel.Tbl7_1_data_frame.ContainsKey("An_K_req") ? cModel.Tbl7_1_data_frame["An_K_req"] : 0;
                dblDt_K_In = cModel.Tbl7_1_data_frame.ContainsKey("Dt_KIn") ? cModel.Tbl7_1_data_frame["Dt_KIn"] : 0;
                dblAbs_K_In = cModel.Tbl7_1_data_frame.ContainsKey("Abs_KIn") ? cModel.Tbl7_1_data_frame["Abs_KIn"] : 0;
                dblAn_K_bal = cModel.Tbl7_1_data_frame.ContainsKey("An_K_bal") ? cModel.Tbl7_1_data_frame["An_K_bal"] : 0;
                // Column 9 reads Fe_K_m and column 10 reads Ur_K_m; a missing key in either prints
                // as 0.
                dblFe_K_m = cModel.Tbl7_1_data_frame.ContainsKey("Fe_K_m") ? cModel.Tbl7_1_data_frame["Fe_K_m"] : 0;
                dblFe_K_u = cModel.Tbl7_1_data_frame.ContainsKey("Ur_K_m") ? cModel.Tbl7_1_data_frame["Ur_K_m"] : 0;
                dblAn_K_y = cModel.Tbl7_1_data_frame.ContainsKey("An_K_y") ? cModel.Tbl7_1_data_frame["An_K_y"] : 0;
                dblAn_K_l = cModel.Tbl7_1_data_frame.ContainsKey("An_K_l") ? cModel.Tbl7_1_data_frame["An_K_l"] : 0;
                dblAn_K_g = cModel.Tbl7_1_data_frame.ContainsKey("An_K_g") ? cModel.Tbl7_1_data_frame["An_K_g"] : 0;

                // Override for calves on liquid feed: intake 12 and requirement 15 give a printed
                // balance of -3.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_K_bal = dblDt_K_In - dblAn_K_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_K.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_K_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_K_perc.ToString());

                // Potassium daily values follow the same formatting switch.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_K_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_K_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_K_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_K_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_K_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_K_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_K_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_K_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_K_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_K_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_K_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_K_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_K_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_K_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_K_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_K_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_K_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_K_g.ToString());

                // Label K fills cell 0 and the potassium figures fill cells 1 to 12.
                strCell1 = "K";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the potassium row as its own line.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Sodium row, the last plain macro row before sulfur closes the section.
                double dblDt_Na = 0.0;
                double dblDt_Na_Requirement = 0.0;
                double dblDt_Na_perc = 0.0;

                double dblAn_Na_Req = 0.0;
                double dblDt_Na_In = 0.0;
                double dblAbs_Na_In = 0.0;
                double dblAn_Na_bal = 0.0;
                double dblFe_Na_m = 0.0;
                double dblFe_Na_u = 0.0;
                double dblAn_Na_y = 0.0;
                double dblAn_Na_l = 0.0;
                double dblAn_Na_g = 0.0;

                // Sodium concentration, requirement and scaled value read Dt_Na, Dt_NaReq_DMI and
                // Dt_acNa.
                dblDt_Na = cModel.Tbl7_1_data_frame.ContainsKey("Dt_Na") ? cModel.Tbl7_1_data_frame["Dt_Na"] : 0;
                dblDt_Na_Requirement = cModel.Tbl7_1_data_frame.ContainsKey("Dt_NaReq_DMI") ? cModel.Tbl7_1_data_frame["Dt_NaReq_DMI"] : 0;
                dblDt_Na_perc = cModel.Tbl7_1_data_frame.ContainsKey("Dt_acNa") ? cModel.Tbl7_1_data_frame["Dt_acNa"] * 100 : 0;

                dblAn_Na_Req = cModel.Tbl7_1_data_frame.ContainsKey("An_Na_req") ? cModel.Tbl7_1_data_frame["An_Na_req"] : 0;
                dblDt_Na_In = cModel.Tbl7_1_data_frame.ContainsKey("Dt_NaIn") ? cModel.Tbl7_1_data_frame["Dt_NaIn"] : 0;
                dblAbs_Na_In = cModel.Tbl7_1_data_frame.ContainsKey("Abs_NaIn") ? cModel.Tbl7_1_data_frame["Abs_NaIn"] : 0;
                dblAn_Na_bal = cModel.Tbl7_1_data_frame.ContainsKey("An_Na_bal") ? cModel.Tbl7_1_data_frame["An_Na_bal"] : 0;
                // Column 9 reads Fe_Na_m and column 10 the shared cs_NA key, as for Ca and Cl.
                dblFe_Na_m = cModel.Tbl7_1_data_frame.ContainsKey("Fe_Na_m") ? cModel.Tbl7_1_data_frame["Fe_Na_m"] : 0;
                dblFe_Na_u = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                dblAn_Na_y = cModel.Tbl7_1_data_frame.ContainsKey("An_Na_y") ? cModel.Tbl7_1_data_frame["An_Na_y"] : 0;
                dblAn_Na_l = cModel.Tbl7_1_data_frame.ContainsKey("An_Na_l") ? cModel.Tbl7_1_data_frame["An_Na_l"] : 0;
                dblAn_Na_g = cModel.Tbl7_1_data_frame.ContainsKey("An_Na_g") ? cModel.Tbl7_1_data_frame["An_Na_g"] : 0;

                // The same calf-on-liquid-feed balance rule applies to sodium.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Na_bal = dblDt_Na_In - dblAn_Na_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Na.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Na_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Na_perc.ToString());

                // Daily sodium figures use the same precision switch.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Na_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Na_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Na_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Na_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Na_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Na_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Na_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Na_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Na_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_Na_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Na_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Na_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Na_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Na_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Na_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Na_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Na_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Na_g.ToString());

                // Label Na and the sodium figures replace the potassium contents.
                strCell1 = "Na";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Renders and writes the sodium row without a border.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Sulfur row, the last macro row. Only concentration, requirement, daily
                // requirement, intake and balance have sulfur keys; the other daily columns read
                // cs_NA.
                double dblDt_S = 0.0;
                double dblDt_S_Requirement = 0.0;
                double dblDt_S_perc = 0.0;

                double dblAn_S_Req = 0.0;
                double dblDt_S_In = 0.0;
                double dblAbs_S_In = 0.0;
                double dblAn_S_bal = 0.0;
                double dblFe_S_m = 0.0;
                double dblFe_S_u = 0.0;
                double dblAn_S_y = 0.0;
                double dblAn_S_l = 0.0;
                double dblAn_S_g = 0.0;

                // Columns 2 and 3 read Dt_S and Dt_SReq_DMI with the usual fallback to 0.
                dblDt_S = cModel.Tbl7_1_data_frame.ContainsKey("Dt_S") ? cModel.Tbl7_1_data_frame["Dt_S"] : 0;
                dblDt_S_Requirement = cModel.Tbl7_1_data_frame.ContainsKey("Dt_SReq_DMI") ? cModel.Tbl7_1_data_frame["Dt_SReq_DMI"] : 0;
                dblDt_S_perc = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] * 100 : 0;

                // Columns 5, 6 and 8 read An_S_req, Dt_SIn and An_S_bal. Column 7 and columns 9 to
                // 13 read cs_NA, so all six print the same value, or 0 when that key is absent.
                dblAn_S_Req = cModel.Tbl7_1_data_frame.ContainsKey("An_S_req") ? cModel.Tbl7_1_data_frame["An_S_req"] : 0;
                dblDt_S_In = cModel.Tbl7_1_data_frame.ContainsKey("Dt_SIn") ? cModel.Tbl7_1_data_frame["Dt_SIn"] : 0;
                dblAbs_S_In = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                dblAn_S_bal = cModel.Tbl7_1_data_frame.ContainsKey("An_S_bal") ? cModel.Tbl7_1_data_frame["An_S_bal"] : 0;
                dblFe_S_m = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                dblFe_S_u = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                dblAn_S_y = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                dblAn_S_l = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;
                dblAn_S_g = cModel.Tbl7_1_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_1_data_frame["cs_NA"] : 0;

                // For calves on liquid feed the sulfur balance is also recomputed as intake minus
                // requirement, replacing An_S_bal.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_S_bal = dblDt_S_In - dblAn_S_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_S.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_S_Requirement.ToString());
                // Column 4 for sulfur is the fixed text N/A and does not depend on any data.
                strCell4 = "N/A";

                // Daily sulfur figures are formatted like the other macro rows, including the
                // columns that read cs_NA.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_S_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_S_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_S_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_S_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_S_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_S_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_S_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_S_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_S_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_S_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_S_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_S_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_S_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_S_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_S_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_S_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_S_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_S_g.ToString());

                // Label S and the sulfur figures fill the shared cells before the closing border
                // is set.
                strCell1 = "S";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;
                // A bottom border on the last macro row draws the line that closes the macro
                // section above the micro unit row.
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_BOTTOM);


                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                // The border is cleared after rendering but before writing. This does not affect
                // the sulfur row, whose text is already in strCell1; it keeps the following unit
                // row from inheriting the border before its own bottom border is set.
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strCell1);



                // Unit row for the micro minerals. Column 1 carries the (a) marker explained by
                // the footnote after the table, columns 2 and 3 are in mg/kg, and the daily
                // columns switch from g/d to mg/d.
                strCell1 = "Micro Mineral (a)";
                strCell2 = "mg/kg";
                strCell4 = "g/100g";

                strCell5 = "mg/d";
                strCell6 = "mg/d";
                strCell7 = "mg/d";
                strCell8 = "mg/d";

                // Column 9 is headed as a maintenance amount in mg/d, where the macro unit row had
                // a plain g/d.
                strCell9 = "Maint. mg/d";

                // Column 10 has no unit in the micro section, unlike the g/d shown for it in the
                // macro unit row.
                strCell10 = "";
                strCell11 = "mg/d";
                strCell12 = "mg/d";
                strCell13 = "mg/d";

                // Cells 0, 1 and 3 to 12 receive the micro units; cell 2 is set just before the
                // border call, as in the macro unit row.
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;
                RtfCell[7].strCellContent = strCell8;

                RtfCell[8].strCellContent = strCell9;

                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;


                strCell3 = "mg/kg";
                RtfCell[2].strCellContent = strCell3;
                // The micro unit row gets the same bottom border and bottom alignment as the macro
                // unit row, so the two sections have matching headers.
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_BOTTOM);

                CPackage.Rtf_Vertical_Allignment_Cells(RtfCell, "Bottom");
                // Rendering happens while the border and bottom alignment are active. Alignment is
                // restored to top right after, and then the border, before the line is written.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                CPackage.Rtf_Vertical_Allignment_Cells(RtfCell, "Top");

                // Both resets must happen before the Co row is built; otherwise the first micro
                // row would be underlined and bottom-aligned.
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strCell1);

                // Cobalt row, the first row read from Tbl7_2_data_frame instead of the macro
                // frame. A key present only in the other frame gives 0 here.
                double dblDt_Co = 0.0;
                double dblDt_Co_Requirement = 0.0;
                double dblDt_Co_perc = 0.0;

                double dblAn_Co_Req = 0.0;
                double dblDt_Co_In = 0.0;
                double dblAbs_Co_In = 0.0;
                double dblAn_Co_bal = 0.0;
                double dblFe_Co_m = 0.0;
                double dblFe_Co_u = 0.0;
                double dblAn_Co_y = 0.0;
                double dblAn_Co_l = 0.0;
                double dblAn_Co_g = 0.0;

                // Co concentration and requirement feed columns 2 and 3 at two decimals.
                dblDt_Co = cModel.Tbl7_2_data_frame.ContainsKey("Dt_Co") ? cModel.Tbl7_2_data_frame["Dt_Co"] : 0;
                dblDt_Co_Requirement = cModel.Tbl7_2_data_frame.ContainsKey("Dt_CoReq_DMI") ? cModel.Tbl7_2_data_frame["Dt_CoReq_DMI"] : 0;
                // Unlike every macro row, this value is used as stored, with no factor of 100: a
                // stored 0.35 stays 0.35 before one-decimal formatting.
                dblDt_Co_perc = cModel.Tbl7_2_data_frame.ContainsKey("Dt_acCo") ? cModel.Tbl7_2_data_frame["Dt_acCo"] : 0;

                // Columns 5 to 8 for Co read An_Co_req, Dt_CoIn, Abs_CoIn and An_Co_bal.
                dblAn_Co_Req = cModel.Tbl7_2_data_frame.ContainsKey("An_Co_req") ? cModel.Tbl7_2_data_frame["An_Co_req"] : 0;
                dblDt_Co_In = cModel.Tbl7_2_data_frame.ContainsKey("Dt_CoIn") ? cModel.Tbl7_2_data_frame["Dt_CoIn"] : 0;
                dblAbs_Co_In = cModel.Tbl7_2_data_frame.ContainsKey("Abs_CoIn") ? cModel.Tbl7_2_data_frame["Abs_CoIn"] : 0;
                dblAn_Co_bal = cModel.Tbl7_2_data_frame.ContainsKey("An_Co_bal") ? cModel.Tbl7_2_data_frame["An_Co_bal"] : 0;
                // Columns 9 and 11 to 13 read cs_NA and column 10 reads cs_Blank. All of them
                // still pass through numeric formatting, so these cells show numbers, or 0 when
                // the key is absent, rather than text.
                dblFe_Co_m = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblFe_Co_u = cModel.Tbl7_2_data_frame.ContainsKey("cs_Blank") ? cModel.Tbl7_2_data_frame["cs_Blank"] : 0;
                dblAn_Co_y = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_Co_l = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_Co_g = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;

                // The calf-on-liquid-feed balance rule applies to the micro rows in the same way,
                // using mg figures: intake 1.2 and requirement 1.0 give 0.2.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Co_bal = dblDt_Co_In - dblAn_Co_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Co.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Co_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Co_perc.ToString());

                // Micro daily amounts use the same Young Calf one-decimal switch as the macro
                // rows.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Co_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Co_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Co_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Co_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Co_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Co_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Co_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Co_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Co_m.ToString()) : CPackage.ToStringNoDecimals(dblFe_Co_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Co_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Co_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Co_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Co_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Co_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Co_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Co_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Co_g.ToString());

                // Label Co fills cell 0 over the micro unit label.
                strCell1 = "Co";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the cobalt row with the plain settings restored after the micro unit row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Chromium row. Only its concentration is computed; every other column is fixed
                // text.
                double dblDt_CrPPM = 0.0;
                double dblDt_CrPPM_perc = 0.0;

                double dblDt_Cr_Requirement = 0.0;
                double dblAn_Cr_Req = 0.0;
                double dblDt_Cr_In = 0.0;
                double dblAbs_Cr_In = 0.0;
                double dblAn_Cr_bal = 0.0;
                double dblFe_Cr_m = 0.0;
                double dblFe_Cr_u = 0.0;
                double dblAn_Cr_y = 0.0;
                double dblAn_Cr_l = 0.0;
                double dblAn_Cr_g = 0.0;

                // Cr concentration comes from the ration grid rather than a model frame. The
                // amount CalcNutAmountInRation returns for the FD_CR heading over all feed types
                // and categories of DataGridView_Ration is divided through CPackage.SafeDiv by the
                // metric total dry-matter amount CPackage.DIET_TOTAL_AMT_DM_METRIC.
                dblDt_CrPPM = CPackage.SafeDiv(CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CR, "All Feed Types", "All Feed Categories"), CPackage.DIET_TOTAL_AMT_DM_METRIC);
                dblDt_CrPPM_perc = -9999;

                dblDt_Cr_Requirement = -9999;
                dblAn_Cr_Req = -9999;
                dblDt_Cr_In = -9999;
                dblAbs_Cr_In = -9999;
                dblAn_Cr_bal = -9999;
                dblFe_Cr_m = -9999;
                dblFe_Cr_u = -1111;
                dblAn_Cr_y = -9999;
                dblAn_Cr_l = -9999;
                dblAn_Cr_g = -9999;

                // Column 2 is the only numeric cell for Cr, at two decimals. Columns 3 to 9, 12
                // and 13 are set to N/A and column 10 to an empty string, so the animal-type
                // precision switch does not apply to this row.
                strCell2 = CPackage.ToString2Decimals(dblDt_CrPPM.ToString());
                strCell3 = "N/A";
                strCell4 = "N/A";

                strCell5 = "N/A";
                strCell6 = "N/A";
                strCell7 = "N/A";

                strCell8 = "N/A";

                strCell9 = "N/A";
                strCell10 = "";
                strCell12 = "N/A";
                strCell13 = "N/A";

                // Label Cr goes to cell 0, and the cells are copied into the shared array in the
                // usual order.
                strCell1 = "Cr";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;
                RtfCell[7].strCellContent = strCell8;

                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Renders and writes the chromium row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Copper row, read from the micro frame. Its column 9 comes from An_Cu_m, a
                // copper-specific key, where Co read cs_NA.
                double dblDt_Cu = 0.0;
                double dblDt_Cu_Requirement = 0.0;
                double dblDt_Cu_perc = 0.0;

                double dblAn_Cu_Req = 0.0;
                double dblDt_Cu_In = 0.0;
                double dblAbs_Cu_In = 0.0;
                double dblAn_Cu_bal = 0.0;
                double dblAn_Cu_m = 0.0;
                double dblCu_Cu_u = 0.0;
                double dblAn_Cu_y = 0.0;
                double dblAn_Cu_l = 0.0;
                double dblAn_Cu_g = 0.0;

                // Columns 2 to 4 for Cu read Dt_Cu, Dt_CuReq_DMI and Dt_acCu, the last again
                // without the factor of 100.
                dblDt_Cu = cModel.Tbl7_2_data_frame.ContainsKey("Dt_Cu") ? cModel.Tbl7_2_data_frame["Dt_Cu"] : 0;
                dblDt_Cu_Requirement = cModel.Tbl7_2_data_frame.ContainsKey("Dt_CuReq_DMI") ? cModel.Tbl7_2_data_frame["Dt_CuReq_DMI"] : 0;
                dblDt_Cu_perc = cModel.Tbl7_2_data_frame.ContainsKey("Dt_acCu") ? cModel.Tbl7_2_data_frame["Dt_acCu"] : 0;

                // Columns 5 to 8 read requirement, intake, absorbed intake and balance under Cu
                // keys, each falling back to 0.
                dblAn_Cu_Req = cModel.Tbl7_2_data_frame.ContainsKey("An_Cu_req") ? cModel.Tbl7_2_data_frame["An_Cu_req"] : 0;
                dblDt_Cu_In = cModel.Tbl7_2_data_frame.ContainsKey("Dt_CuIn") ? cModel.Tbl7_2_data_frame["Dt_CuIn"] : 0;
                dblAbs_Cu_In = cModel.Tbl7_2_data_frame.ContainsKey("Abs_CuIn") ? cModel.Tbl7_2_data_frame["Abs_CuIn"] : 0;
                dblAn_Cu_bal = cModel.Tbl7_2_data_frame.ContainsKey("An_Cu_bal") ? cModel.Tbl7_2_data_frame["An_Cu_bal"] : 0;
                // Column 9 reads An_Cu_m and column 10 reads cs_Blank; columns 11 to 13 read
                // An_Cu_y, An_Cu_l and An_Cu_g.
                dblAn_Cu_m = cModel.Tbl7_2_data_frame.ContainsKey("An_Cu_m") ? cModel.Tbl7_2_data_frame["An_Cu_m"] : 0;
                dblCu_Cu_u = cModel.Tbl7_2_data_frame.ContainsKey("cs_Blank") ? cModel.Tbl7_2_data_frame["cs_Blank"] : 0;
                dblAn_Cu_y = cModel.Tbl7_2_data_frame.ContainsKey("An_Cu_y") ? cModel.Tbl7_2_data_frame["An_Cu_y"] : 0;
                dblAn_Cu_l = cModel.Tbl7_2_data_frame.ContainsKey("An_Cu_l") ? cModel.Tbl7_2_data_frame["An_Cu_l"] : 0;
                dblAn_Cu_g = cModel.Tbl7_2_data_frame.ContainsKey("An_Cu_g") ? cModel.Tbl7_2_data_frame["An_Cu_g"] : 0;

                // For calves on liquid feed the copper balance becomes intake minus requirement;
                // intake 9.5 and requirement 10.0 give -0.5.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Cu_bal = dblDt_Cu_In - dblAn_Cu_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Cu.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Cu_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Cu_perc.ToString());

                // Copper daily amounts follow the same precision switch.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cu_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cu_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Cu_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Cu_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Cu_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Cu_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cu_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cu_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cu_m.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cu_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblCu_Cu_u.ToString()) : CPackage.ToStringNoDecimals(dblCu_Cu_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cu_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cu_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cu_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cu_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Cu_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Cu_g.ToString());

                // Label Cu and its figures replace the chromium text in every cell, including the
                // N/A and empty strings.
                strCell1 = "Cu";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the copper row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Iron row, with the same key pattern as copper: Fe keys for most columns, An_Fe_m
                // for column 9 and cs_Blank for column 10.
                double dblDt_Fe = 0.0;
                double dblDt_Fe_Requirement = 0.0;
                double dblDt_Fe_perc = 0.0;

                double dblAn_Fe_Req = 0.0;
                double dblDt_Fe_In = 0.0;
                double dblAbs_Fe_In = 0.0;
                double dblAn_Fe_bal = 0.0;
                double dblAn_Fe_m = 0.0;
                double dblFe_Fe_u = 0.0;
                double dblAn_Fe_y = 0.0;
                double dblAn_Fe_l = 0.0;
                double dblAn_Fe_g = 0.0;

                // Fe concentration, requirement and Dt_acFe fill columns 2 to 4; the last is not
                // scaled by 100.
                dblDt_Fe = cModel.Tbl7_2_data_frame.ContainsKey("Dt_Fe") ? cModel.Tbl7_2_data_frame["Dt_Fe"] : 0;
                dblDt_Fe_Requirement = cModel.Tbl7_2_data_frame.ContainsKey("Dt_FeReq_DMI") ? cModel.Tbl7_2_data_frame["Dt_FeReq_DMI"] : 0;
                dblDt_Fe_perc = cModel.Tbl7_2_data_frame.ContainsKey("Dt_acFe") ? cModel.Tbl7_2_data_frame["Dt_acFe"] : 0;

                // Daily iron figures for columns 5 to 8 come from An_Fe_req, Dt_FeIn, Abs_FeIn and
                // An_Fe_bal.
                dblAn_Fe_Req = cModel.Tbl7_2_data_frame.ContainsKey("An_Fe_req") ? cModel.Tbl7_2_data_frame["An_Fe_req"] : 0;
                dblDt_Fe_In = cModel.Tbl7_2_data_frame.ContainsKey("Dt_FeIn") ? cModel.Tbl7_2_data_frame["Dt_FeIn"] : 0;
                dblAbs_Fe_In = cModel.Tbl7_2_data_frame.ContainsKey("Abs_FeIn") ? cModel.Tbl7_2_data_frame["Abs_FeIn"] : 0;
                dblAn_Fe_bal = cModel.Tbl7_2_data_frame.ContainsKey("An_Fe_bal") ? cModel.Tbl7_2_data_frame["An_Fe_bal"] : 0;
                // Column 9 reads An_Fe_m, column 10 cs_Blank, and columns 11 to 13 the An_Fe_y,
                // An_Fe_l and An_Fe_g keys.
                dblAn_Fe_m = cModel.Tbl7_2_data_frame.ContainsKey("An_Fe_m") ? cModel.Tbl7_2_data_frame["An_Fe_m"] : 0;
                dblFe_Fe_u = cModel.Tbl7_2_data_frame.ContainsKey("cs_Blank") ? cModel.Tbl7_2_data_frame["cs_Blank"] : 0;
                dblAn_Fe_y = cModel.Tbl7_2_data_frame.ContainsKey("An_Fe_y") ? cModel.Tbl7_2_data_frame["An_Fe_y"] : 0;
                dblAn_Fe_l = cModel.Tbl7_2_data_frame.ContainsKey("An_Fe_l") ? cModel.Tbl7_2_data_frame["An_Fe_l"] : 0;
                dblAn_Fe_g = cModel.Tbl7_2_data_frame.ContainsKey("An_Fe_g") ? cModel.Tbl7_2_data_frame["An_Fe_g"] : 0;

                // Same intake-minus-requirement override for calves on liquid feed.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Fe_bal = dblDt_Fe_In - dblAn_Fe_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Fe.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Fe_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Fe_perc.ToString());

                // Iron daily amounts use the animal-type precision rule.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Fe_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Fe_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Fe_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Fe_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Fe_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Fe_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Fe_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Fe_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Fe_m.ToString()) : CPackage.ToStringNoDecimals(dblAn_Fe_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Fe_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Fe_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Fe_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Fe_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Fe_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Fe_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Fe_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Fe_g.ToString());

                // Label Fe replaces Cu in cell 0.
                strCell1 = "Fe";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the iron row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Iodine row. Like sulfur it has few element-specific keys: only concentration,
                // requirement, daily requirement, intake and balance.
                double dblDt_I = 0.0;
                double dblDt_I_Requirement = 0.0;
                double dblDt_I_perc = 0.0;

                double dblAn_I_Req = 0.0;
                double dblDt_I_In = 0.0;
                double dblAbs_I_In = 0.0;
                double dblAn_I_bal = 0.0;
                double dblAn_I_m = 0.0;
                double dblFe_I_u = 0.0;
                double dblAn_I_y = 0.0;
                double dblAn_I_l = 0.0;
                double dblAn_I_g = 0.0;

                // Columns 2 and 3 read Dt_I and Dt_IReq_DMI.
                dblDt_I = cModel.Tbl7_2_data_frame.ContainsKey("Dt_I") ? cModel.Tbl7_2_data_frame["Dt_I"] : 0;
                dblDt_I_Requirement = cModel.Tbl7_2_data_frame.ContainsKey("Dt_IReq_DMI") ? cModel.Tbl7_2_data_frame["Dt_IReq_DMI"] : 0;
                // This lookup reads cs_NA, while column 4 for iodine is filled with the literal
                // N/A below.
                dblDt_I_perc = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;

                // Columns 5, 6 and 8 read An_I_req, Dt_IIn and An_I_bal. Column 7 and columns 9,
                // 11, 12 and 13 read cs_NA, and column 10 reads cs_Blank.
                dblAn_I_Req = cModel.Tbl7_2_data_frame.ContainsKey("An_I_req") ? cModel.Tbl7_2_data_frame["An_I_req"] : 0;
                dblDt_I_In = cModel.Tbl7_2_data_frame.ContainsKey("Dt_IIn") ? cModel.Tbl7_2_data_frame["Dt_IIn"] : 0;
                dblAbs_I_In = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_I_bal = cModel.Tbl7_2_data_frame.ContainsKey("An_I_bal") ? cModel.Tbl7_2_data_frame["An_I_bal"] : 0;
                dblAn_I_m = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblFe_I_u = cModel.Tbl7_2_data_frame.ContainsKey("cs_Blank") ? cModel.Tbl7_2_data_frame["cs_Blank"] : 0;
                dblAn_I_y = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_I_l = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_I_g = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                // Balance override for calves on liquid feed, applied in the same way as for the
                // rows above.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_I_bal = dblDt_I_In - dblAn_I_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_I.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_I_Requirement.ToString());
                // Column 4 for iodine is fixed text, as for sulfur.
                strCell4 = "N/A";

                // Daily iodine figures, including the cs_NA and cs_Blank columns, pass through the
                // usual precision switch.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_I_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_I_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_I_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_I_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_I_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_I_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_I_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_I_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_I_m.ToString()) : CPackage.ToStringNoDecimals(dblAn_I_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_I_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_I_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_I_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_I_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_I_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_I_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_I_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_I_g.ToString());

                strCell1 = "I";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the iodine row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Manganese row, with the copper and iron key pattern: An_Mn_m for column 9 and
                // cs_Blank for column 10.
                double dblDt_Mn = 0.0;
                double dblDt_Mn_Requirement = 0.0;
                double dblDt_Mn_perc = 0.0;

                double dblAn_Mn_Req = 0.0;
                double dblDt_Mn_In = 0.0;
                double dblAbs_Mn_In = 0.0;
                double dblAn_Mn_bal = 0.0;
                double dblAn_Mn_m = 0.0;
                double dblFe_Mn_u = 0.0;
                double dblAn_Mn_y = 0.0;
                double dblAn_Mn_l = 0.0;
                double dblAn_Mn_g = 0.0;

                // Mn concentration, requirement and Dt_acMn fill columns 2 to 4, the last used as
                // stored.
                dblDt_Mn = cModel.Tbl7_2_data_frame.ContainsKey("Dt_Mn") ? cModel.Tbl7_2_data_frame["Dt_Mn"] : 0;
                dblDt_Mn_Requirement = cModel.Tbl7_2_data_frame.ContainsKey("Dt_MnReq_DMI") ? cModel.Tbl7_2_data_frame["Dt_MnReq_DMI"] : 0;
                dblDt_Mn_perc = cModel.Tbl7_2_data_frame.ContainsKey("Dt_acMn") ? cModel.Tbl7_2_data_frame["Dt_acMn"] : 0;

                // Daily Mn figures for columns 5 to 8 come from their Mn keys, each falling back
                // to 0.
                dblAn_Mn_Req = cModel.Tbl7_2_data_frame.ContainsKey("An_Mn_req") ? cModel.Tbl7_2_data_frame["An_Mn_req"] : 0;
                dblDt_Mn_In = cModel.Tbl7_2_data_frame.ContainsKey("Dt_MnIn") ? cModel.Tbl7_2_data_frame["Dt_MnIn"] : 0;
                dblAbs_Mn_In = cModel.Tbl7_2_data_frame.ContainsKey("Abs_MnIn") ? cModel.Tbl7_2_data_frame["Abs_MnIn"] : 0;
                dblAn_Mn_bal = cModel.Tbl7_2_data_frame.ContainsKey("An_Mn_bal") ? cModel.Tbl7_2_data_frame["An_Mn_bal"] : 0;
                // Column 9 reads An_Mn_m, column 10 cs_Blank, and columns 11 to 13 the An_Mn_y,
                // An_Mn_l and An_Mn_g keys.
                dblAn_Mn_m = cModel.Tbl7_2_data_frame.ContainsKey("An_Mn_m") ? cModel.Tbl7_2_data_frame["An_Mn_m"] : 0;
                dblFe_Mn_u = cModel.Tbl7_2_data_frame.ContainsKey("cs_Blank") ? cModel.Tbl7_2_data_frame["cs_Blank"] : 0;
                dblAn_Mn_y = cModel.Tbl7_2_data_frame.ContainsKey("An_Mn_y") ? cModel.Tbl7_2_data_frame["An_Mn_y"] : 0;
                dblAn_Mn_l = cModel.Tbl7_2_data_frame.ContainsKey("An_Mn_l") ? cModel.Tbl7_2_data_frame["An_Mn_l"] : 0;
                dblAn_Mn_g = cModel.Tbl7_2_data_frame.ContainsKey("An_Mn_g") ? cModel.Tbl7_2_data_frame["An_Mn_g"] : 0;

                // For calves on liquid feed the manganese balance is intake minus requirement.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Mn_bal = dblDt_Mn_In - dblAn_Mn_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Mn.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Mn_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Mn_perc.ToString());

                // Manganese daily amounts use the same formatting switch.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mn_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mn_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Mn_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Mn_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Mn_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Mn_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mn_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mn_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mn_m.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mn_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Mn_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Mn_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mn_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mn_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mn_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mn_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Mn_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Mn_g.ToString());

                strCell1 = "Mn";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the manganese row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Selenium row, laid out like iodine: only concentration, requirement, daily
                // requirement, intake and balance read selenium keys.
                double dblDt_Se = 0.0;
                double dblDt_Se_Requirement = 0.0;
                double dblDt_Se_perc = 0.0;

                double dblAn_Se_Req = 0.0;
                double dblDt_Se_In = 0.0;
                double dblAbs_Se_In = 0.0;
                double dblAn_Se_bal = 0.0;
                double dblAn_Se_m = 0.0;
                double dblFe_Se_u = 0.0;
                double dblAn_Se_y = 0.0;
                double dblAn_Se_l = 0.0;
                double dblAn_Se_g = 0.0;

                // Columns 2 and 3 read Dt_Se and Dt_SeReq_DMI.
                dblDt_Se = cModel.Tbl7_2_data_frame.ContainsKey("Dt_Se") ? cModel.Tbl7_2_data_frame["Dt_Se"] : 0;
                dblDt_Se_Requirement = cModel.Tbl7_2_data_frame.ContainsKey("Dt_SeReq_DMI") ? cModel.Tbl7_2_data_frame["Dt_SeReq_DMI"] : 0;
                dblDt_Se_perc = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;

                // Column 7 and columns 9, 11, 12 and 13 read cs_NA and column 10 reads cs_Blank;
                // columns 5, 6 and 8 use An_Se_req, Dt_SeIn and An_Se_bal.
                dblAn_Se_Req = cModel.Tbl7_2_data_frame.ContainsKey("An_Se_req") ? cModel.Tbl7_2_data_frame["An_Se_req"] : 0;
                dblDt_Se_In = cModel.Tbl7_2_data_frame.ContainsKey("Dt_SeIn") ? cModel.Tbl7_2_data_frame["Dt_SeIn"] : 0;
                dblAbs_Se_In = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_Se_bal = cModel.Tbl7_2_data_frame.ContainsKey("An_Se_bal") ? cModel.Tbl7_2_data_frame["An_Se_bal"] : 0;
                dblAn_Se_m = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblFe_Se_u = cModel.Tbl7_2_data_frame.ContainsKey("cs_Blank") ? cModel.Tbl7_2_data_frame["cs_Blank"] : 0;
                dblAn_Se_y = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_Se_l = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;
                dblAn_Se_g = cModel.Tbl7_2_data_frame.ContainsKey("cs_NA") ? cModel.Tbl7_2_data_frame["cs_NA"] : 0;

                // Calf-on-liquid-feed balance override for selenium.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Se_bal = dblDt_Se_In - dblAn_Se_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Se.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Se_Requirement.ToString());
                // Column 4 for selenium is fixed text, as for sulfur and iodine.
                strCell4 = "N/A";

                // Selenium daily values are formatted with the animal-type precision rule.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Se_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Se_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Se_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Se_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Se_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Se_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Se_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Se_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Se_m.ToString()) : CPackage.ToStringNoDecimals(dblAn_Se_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Se_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Se_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Se_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Se_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Se_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Se_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Se_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Se_g.ToString());

                // Label Se replaces Mn in cell 0.
                strCell1 = "Se";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;



                // Writes the selenium row.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                sw.WriteLine(strCell1);

                // Zinc row, the final table row, using the copper key pattern.
                double dblDt_Zn = 0.0;
                double dblDt_Zn_Requirement = 0.0;
                double dblDt_Zn_perc = 0.0;

                double dblAn_Zn_Req = 0.0;
                double dblDt_Zn_In = 0.0;
                double dblAbs_Zn_In = 0.0;
                double dblAn_Zn_bal = 0.0;
                double dblAn_Zn_m = 0.0;
                double dblFe_Zn_u = 0.0;
                double dblAn_Zn_y = 0.0;
                double dblAn_Zn_l = 0.0;
                double dblAn_Zn_g = 0.0;

                // Zn concentration, requirement and Dt_acZn fill columns 2 to 4; the last is not
                // scaled.
                dblDt_Zn = cModel.Tbl7_2_data_frame.ContainsKey("Dt_Zn") ? cModel.Tbl7_2_data_frame["Dt_Zn"] : 0;
                dblDt_Zn_Requirement = cModel.Tbl7_2_data_frame.ContainsKey("Dt_ZnReq_DMI") ? cModel.Tbl7_2_data_frame["Dt_ZnReq_DMI"] : 0;
                dblDt_Zn_perc = cModel.Tbl7_2_data_frame.ContainsKey("Dt_acZn") ? cModel.Tbl7_2_data_frame["Dt_acZn"] : 0;

                // Daily zinc figures for columns 5 to 8 come from An_Zn_req, Dt_ZnIn, Abs_ZnIn and
                // An_Zn_bal.
                dblAn_Zn_Req = cModel.Tbl7_2_data_frame.ContainsKey("An_Zn_req") ? cModel.Tbl7_2_data_frame["An_Zn_req"] : 0;
                dblDt_Zn_In = cModel.Tbl7_2_data_frame.ContainsKey("Dt_ZnIn") ? cModel.Tbl7_2_data_frame["Dt_ZnIn"] : 0;
                dblAbs_Zn_In = cModel.Tbl7_2_data_frame.ContainsKey("Abs_ZnIn") ? cModel.Tbl7_2_data_frame["Abs_ZnIn"] : 0;
                dblAn_Zn_bal = cModel.Tbl7_2_data_frame.ContainsKey("An_Zn_bal") ? cModel.Tbl7_2_data_frame["An_Zn_bal"] : 0;
                // Column 9 reads An_Zn_m, column 10 cs_Blank, and columns 11 to 13 the An_Zn_y,
                // An_Zn_l and An_Zn_g keys.
                dblAn_Zn_m = cModel.Tbl7_2_data_frame.ContainsKey("An_Zn_m") ? cModel.Tbl7_2_data_frame["An_Zn_m"] : 0;
                dblFe_Zn_u = cModel.Tbl7_2_data_frame.ContainsKey("cs_Blank") ? cModel.Tbl7_2_data_frame["cs_Blank"] : 0;
                dblAn_Zn_y = cModel.Tbl7_2_data_frame.ContainsKey("An_Zn_y") ? cModel.Tbl7_2_data_frame["An_Zn_y"] : 0;
                dblAn_Zn_l = cModel.Tbl7_2_data_frame.ContainsKey("An_Zn_l") ? cModel.Tbl7_2_data_frame["An_Zn_l"] : 0;
                dblAn_Zn_g = cModel.Tbl7_2_data_frame.ContainsKey("An_Zn_g") ? cModel.Tbl7_2_data_frame["An_Zn_g"] : 0;

                // Balance override for calves on liquid feed; intake 55 and requirement 60 print
                // as -5.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation() == true)
                {
                    dblAn_Zn_bal = dblDt_Zn_In - dblAn_Zn_Req;
                }

                strCell2 = CPackage.ToString2Decimals(dblDt_Zn.ToString());
                strCell3 = CPackage.ToString2Decimals(dblDt_Zn_Requirement.ToString());
                strCell4 = CPackage.ToString1Decimals(dblDt_Zn_perc.ToString());

                // Zinc daily amounts use the same precision switch.
                strCell5 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Zn_Req.ToString()) : CPackage.ToStringNoDecimals(dblAn_Zn_Req.ToString());
                strCell6 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblDt_Zn_In.ToString()) : CPackage.ToStringNoDecimals(dblDt_Zn_In.ToString());
                strCell7 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAbs_Zn_In.ToString()) : CPackage.ToStringNoDecimals(dblAbs_Zn_In.ToString());

                strCell8 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Zn_bal.ToString()) : CPackage.ToStringNoDecimals(dblAn_Zn_bal.ToString());
                strCell9 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Zn_m.ToString()) : CPackage.ToStringNoDecimals(dblAn_Zn_m.ToString());
                strCell10 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblFe_Zn_u.ToString()) : CPackage.ToStringNoDecimals(dblFe_Zn_u.ToString());
                strCell11 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Zn_y.ToString()) : CPackage.ToStringNoDecimals(dblAn_Zn_y.ToString());
                strCell12 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Zn_l.ToString()) : CPackage.ToStringNoDecimals(dblAn_Zn_l.ToString());
                strCell13 = CPackage.CboAnimal_Type == "Young Calf" ? CPackage.ToString1Decimals(dblAn_Zn_g.ToString()) : CPackage.ToStringNoDecimals(dblAn_Zn_g.ToString());

                // Label Zn fills cell 0 before the closing border is applied.
                strCell1 = "Zn";
                RtfCell[0].strCellContent = strCell1;
                RtfCell[1].strCellContent = strCell2;
                RtfCell[2].strCellContent = strCell3;
                RtfCell[3].strCellContent = strCell4;

                RtfCell[4].strCellContent = strCell5;
                RtfCell[5].strCellContent = strCell6;
                RtfCell[6].strCellContent = strCell7;

                RtfCell[7].strCellContent = strCell8;
                RtfCell[8].strCellContent = strCell9;
                RtfCell[9].strCellContent = strCell10;
                RtfCell[10].strCellContent = strCell11;
                RtfCell[11].strCellContent = strCell12;
                RtfCell[12].strCellContent = strCell13;
                // A bottom border on the last row closes the micro section, as the sulfur row does
                // for the macro section.
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_BOTTOM);

                // Rendering with the border active and clearing it right after leaves the shared
                // cells plain for any later use.
                strCell1 = CPackage.RtfGenerate_One_Row(RtfCell, 11);
                CPackage.RTf_Border(RtfCell, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strCell1);
                // The table is ended only after the last row succeeds, so the footnote is written
                // outside the table. If any earlier step throws, this call is skipped.
                Report_Table_Ends(sw);

                // The footnote text is formatted with the same 11 as the table rows and written as
                // one line after the table end.
                strCell1 = CPackage.RtfFormatReport_Footnote("(a) For S, Co, I, and Se required is based on diet concentration and not absorbed amounts.", 11);
                sw.WriteLine(strCell1);
            }
            catch (Exception excep)
            {
                // The message names this method and adds the exception text. It is shown through
                // CPackage.MessageBox_OK_Error and not rethrown, so the caller continues with
                // whatever partial output was written.
                string strMsg = string.Format("{0} {1}", "Error! Report_07_1_Body(): ", excep.Message);
                string strTitle = "Error";
                CPackage.MessageBox_OK_Error(strMsg, strTitle);
            }

            // Reached after both normal completion and a caught exception, always returning the
            // initial value.
            return functionReturnValue;
        }
    }
}
