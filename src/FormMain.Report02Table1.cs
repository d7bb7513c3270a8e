/*
 * Writes rows of RTF report tables into a StreamWriter and prepares the diet-wide totals that
 * those rows are scaled by. Each heading method writes a title and a bordered header row, then
 * clears the borders and returns its cell array. The matching body method refills that same array
 * for every data row and turns it into one RTF row string. Report_Calculate_Frequency_Used_Values
 * copies form inputs into CPackage, normalises the ration to 100 percent and stores DIET_SYSTEM,
 * DIET_TOTAL_AMT_DM_METRIC and DIET_TOTAL_DM_PCT, which the report 2.1 row methods divide by, so
 * it has to run before them. Most methods catch exceptions and show them in a message box instead
 * of passing them to the caller.
 */
using TelbeVan;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.LinearAlgebra;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        #region Report 9.1 body ------------------------------------
        /// <summary>
        /// Writes one table row per ration feed with its mineral amounts at 100 percent DM, then a
        /// totals row for the whole ration. Ca through S are scaled by 1000 and trace minerals Co
        /// through Zn are used as returned. The value set on the next line is returned unchanged,
        /// also after an exception has been caught and reported.
        /// </summary>
        private int Report_09_1_Body(System.IO.StreamWriter sw)
        {
            int functionReturnValue = 66;
           
            try
            {
                string strLine = "";

                string FeedName = "";
                string CaDMO = "";
                string PDMO = "";
                string MgDMO = "";
                string ClDMO = "";
                string KDMO = "";
                string NaDMO = "";
                string SDMO = "";
                string CoDMO = "";
                string CuDMO = "";
                string IDMO = "";
                string FeDMO = "";
                string MnDMO = "";
                string SeDMO = "";
                string ZnDMO = "";

                // Per-feed numbers for the current row, reassigned on every pass of the loop
                // before they are formatted into the string variables above.
                double Ca_gDMO;
                double P_gDMO;
                double Mg_gDMO;
                double Cl_gDMO;
                double K_gDMO;
                double Na_gDMO;
                double S_gDMO;
                double Co_mgDMO;
                double Cu_mgDMO;
                double I_mgDMO;
                double Fe_mgDMO;
                double Mn_mgDMO;
                double Se_mgDMO;
                double Zn_mgDMO;

                // The heading call writes the table header and returns the cells reused for every
                // body row; indices 0 to 14 are filled below, so the array must hold at least 15
                // cells.
                var RtfCells = Report_09_1_Body_Heading(sw);


            
                // Totals ------------------------------
                double Ca_g = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CA, "All Feed Types", "All Feed Categories");
                // Macromineral totals over all feed types and categories are multiplied by 1000 to
                // match the scaled per-feed values, e.g. 0.12 becomes 120; the trace mineral
                // totals below are left unscaled, as in the per-feed rows.
                Ca_g = Ca_g * 1000;
                double P_g = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_P, "All Feed Types", "All Feed Categories");
                P_g = P_g * 1000;
                double Mg_g = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_MG, "All Feed Types", "All Feed Categories");
                Mg_g = Mg_g * 1000;
                double Cl_g = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CL, "All Feed Types", "All Feed Categories");
                Cl_g = Cl_g * 1000;
                double K_g = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_K, "All Feed Types", "All Feed Categories");
                K_g = K_g * 1000;
                double Na_g = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_NA, "All Feed Types", "All Feed Categories");
                Na_g = Na_g * 1000;
                double S_g = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_S, "All Feed Types", "All Feed Categories");
                S_g = S_g * 1000;
                double Co_mg = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CO, "All Feed Types", "All Feed Categories");
                double Cu_mg = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CU, "All Feed Types", "All Feed Categories");
                double I_mg = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_I, "All Feed Types", "All Feed Categories");
                double Fe_mg = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_FE, "All Feed Types", "All Feed Categories");
                double Mn_mg = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_MN, "All Feed Types", "All Feed Categories");
                double Se_mg = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_SE, "All Feed Types", "All Feed Categories");
                double Zn_mg = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_ZN, "All Feed Types", "All Feed Categories");



                // The row count comes from CPackage.DataTable_Ration, but the nutrient calls below
                // read DataGridView_Ration with the same Row index, so both must hold the same
                // feeds in the same order.
                int IntMaxRows = CPackage.DataTable_Ration.Rows.Count;

                int RtfRow = 0;
                for(int Row = 0; Row < IntMaxRows; Row++)
                {
                    //-------------------------------------------------------------
                    int Index = (int)CPackage.DataTable_Ration.Rows[Row][0];
                    string Feeds = (string)CPackage.DataTable_Ration.Rows[Row][1];
                    double Percent = (double)CPackage.DataTable_Ration.Rows[Row][2];
                    double Forage_Price_Per_Unit = (double)CPackage.DataTable_Ration.Rows[Row][3];
                    double Forage_Price_Amount = (double)CPackage.DataTable_Ration.Rows[Row][4];
                    double Forage_Amount = (double)CPackage.DataTable_Ration.Rows[Row][5];
                    double Forage_Unit = (double)CPackage.DataTable_Ration.Rows[Row][6];

                    // The feed name is cut to CPackage.intFeed_Name_Left_Count characters so it
                    // fits the first column.
                    FeedName = CPackage.Left(Feeds, CPackage.intFeed_Name_Left_Count);                   

                    // The amount for this feed at 100 percent DM is scaled by 1000 and then
                    // formatted with no decimals, e.g. 0.0045 becomes 4.5 before formatting.
                    Ca_gDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CA, Row) * 1000;
                    CaDMO = CPackage.ToStringNoDecimals((Ca_gDMO).ToString());

                    P_gDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_P, Row) * 1000;
                    PDMO = CPackage.ToStringNoDecimals((P_gDMO).ToString());

                    Mg_gDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_MG, Row) * 1000;
                    MgDMO = CPackage.ToStringNoDecimals((Mg_gDMO).ToString());

                    Cl_gDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CL, Row) * 1000;
                    ClDMO = CPackage.ToStringNoDecimals((Cl_gDMO).ToString());

                    K_gDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_K, Row) * 1000;
                    KDMO = CPackage.ToStringNoDecimals((K_gDMO).ToString());

                    Na_gDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_NA, Row) * 1000;
                    NaDMO = CPackage.ToStringNoDecimals((Na_gDMO).ToString());

                    S_gDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_S, Row) * 1000;
                    SDMO = CPackage.ToStringNoDecimals((S_gDMO).ToString());

                    // Trace minerals skip the factor of 1000 used for Ca through S.
                    Co_mgDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CO, Row);
                    CoDMO = CPackage.ToStringNoDecimals((Co_mgDMO).ToString());

                    Cu_mgDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CU, Row);
                    CuDMO = CPackage.ToStringNoDecimals((Cu_mgDMO).ToString());

                    I_mgDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_I, Row);
                    IDMO = CPackage.ToStringNoDecimals((I_mgDMO).ToString());

                    Fe_mgDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_FE, Row);
                    FeDMO = CPackage.ToStringNoDecimals((Fe_mgDMO).ToString());

                    Mn_mgDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_MN, Row);
                    MnDMO = CPackage.ToStringNoDecimals((Mn_mgDMO).ToString());

                    Se_mgDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_SE, Row);
                    SeDMO = CPackage.ToStringNoDecimals((Se_mgDMO).ToString());

                    Zn_mgDMO = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_ZN, Row);
                    ZnDMO = CPackage.ToStringNoDecimals((Zn_mgDMO).ToString());
                   
                    // Cell order has to match the column order written by the heading, because
                    // cells are placed by index.
                    RtfCells[0].strCellContent = FeedName;
                    RtfCells[1].strCellContent = CaDMO;
                    RtfCells[2].strCellContent = PDMO;
                    RtfCells[3].strCellContent = MgDMO;
                    RtfCells[4].strCellContent = ClDMO;
                    RtfCells[5].strCellContent = KDMO;
                    RtfCells[6].strCellContent = NaDMO;
                    RtfCells[7].strCellContent = SDMO;
                    RtfCells[8].strCellContent = CoDMO;
                    RtfCells[9].strCellContent = CuDMO;
                    RtfCells[10].strCellContent = IDMO;
                    RtfCells[11].strCellContent = FeDMO;
                    RtfCells[12].strCellContent = MnDMO;
                    RtfCells[13].strCellContent = SeDMO;
                    RtfCells[14].strCellContent = ZnDMO;

                    // Only the last feed row gets a bottom border, so the rule sits under the feed
                    // list and above the totals row. With an empty table the loop never runs, no
                    // border is drawn and only the totals row is written.
                    if(Row == (IntMaxRows - 1))
                    {
                        CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_BOTTOM);
                    }      //Bottom Line
                    
                    // The second argument is the font size passed for the generated row.
                    strLine = CPackage.RtfGenerate_One_Row(RtfCells, 9);
                    sw.WriteLine(strLine);

                    // The border is cleared right after the last row is generated, so the totals
                    // row written below has none.
                    if(Row == (IntMaxRows - 1))
                    {
                        CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_NONE);
                    }

                }//for loop

                // Totals
                RtfCells[0].strHorizontalAllignment = "Right";
                FeedName = "Totals ";
                // Totals are formatted the same way as the per-feed cells, reusing the same string
                // variables and cells.
                CaDMO = CPackage.ToStringNoDecimals((Ca_g).ToString());
                PDMO = CPackage.ToStringNoDecimals((P_g).ToString());
                MgDMO = CPackage.ToStringNoDecimals((Mg_g).ToString());
                ClDMO = CPackage.ToStringNoDecimals((Cl_g).ToString());
                KDMO = CPackage.ToStringNoDecimals((K_g).ToString());
                NaDMO = CPackage.ToStringNoDecimals((Na_g).ToString());
                SDMO = CPackage.ToStringNoDecimals((S_g).ToString());
                CoDMO = CPackage.ToStringNoDecimals((Co_mg).ToString());
                CuDMO = CPackage.ToStringNoDecimals((Cu_mg).ToString());
                IDMO = CPackage.ToStringNoDecimals((I_mg).ToString());
                FeDMO = CPackage.ToStringNoDecimals((Fe_mg).ToString());
                MnDMO = CPackage.ToStringNoDecimals((Mn_mg).ToString());
                SeDMO = CPackage.ToStringNoDecimals((Se_mg).ToString());
                ZnDMO = CPackage.ToStringNoDecimals((Zn_mg).ToString());
               
                RtfCells[0].strCellContent = FeedName;
                RtfCells[1].strCellContent = CaDMO;
                RtfCells[2].strCellContent = PDMO;
                RtfCells[3].strCellContent = MgDMO;
                RtfCells[4].strCellContent = ClDMO;
                RtfCells[5].strCellContent = KDMO;
                RtfCells[6].strCellContent = NaDMO;
                RtfCells[7].strCellContent = SDMO;
                RtfCells[8].strCellContent = CoDMO;
                RtfCells[9].strCellContent = CuDMO;
                RtfCells[10].strCellContent = IDMO;
                RtfCells[11].strCellContent = FeDMO;
                RtfCells[12].strCellContent = MnDMO;
                RtfCells[13].strCellContent = SeDMO;
                RtfCells[14].strCellContent = ZnDMO;

                strLine = CPackage.RtfGenerate_One_Row(RtfCells, 9);
                sw.WriteLine(strLine);

            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! Report_09_1_Body(): "} {ex.Message}";
                string strMsgCaption = "Error";

                CPackage.MessageBox_OK_Error(strMsg, strMsgCaption);
            }

            return functionReturnValue;
        }
        #endregion


        #region Report_09_1.cs ------------------------------------
        /// <summary>
        /// Sets the ReadOnly attribute while keeping the file's other attributes by OR-ing it into
        /// the current set; a path with no file is ignored.
        /// </summary>
        private void Report_Set_Readoly(string strFullPath)
        {
            if (System.IO.File.Exists(strFullPath))
            {
                File.SetAttributes(strFullPath, File.GetAttributes(strFullPath) | FileAttributes.ReadOnly);
            }
        }
        #endregion

        #region Report_Calculate_Frequency_Used_Values.cs ------------------------------------
        /// <summary>
        /// Copies form state into CPackage and computes diet totals from the ration table. It
        /// leaves all values unchanged when total intake is not positive, and the report rows read
        /// those totals afterwards.
        /// </summary>
        private void Report_Calculate_Frequency_Used_Values()
        {
            try
            {
                // The intake text is converted to a number; zero or a negative value stops here
                // before anything is changed.
                double TotalIntakeKg = CPackage.ConvertToDouble(CPackage.TxtTotal_Intake);
                if (TotalIntakeKg <= 0)
                {
                    return;
                }

                // Form control text is stored on CPackage so report code can read it without
                // touching the controls.
                CPackage.CboTopography = CboTopography.Text;
                CPackage.TxtDistance_Pasture_Milking_Center = TxtDistance_Pasture_Milking_Center.Text;
                CPackage.TxtOne_Way_Trips = TxtOne_Way_Trips.Text;


                // The grazing choice is kept as the strings "true" and "false", and the two flags
                // are always opposite.
                if (RdoGrazing.Checked == true)
                {
                    CPackage.RdoGrazing = "true";
                    CPackage.RdoNoGrazing = "false";
                }
                else
                {
                    CPackage.RdoGrazing = "false";
                    CPackage.RdoNoGrazing = "true";
                }

                // The diet basis comes from the stored string flag CPackage.RdoDry_Matter, while
                // the intake choice further down reads the RdoDry_Matter control, so the two must
                // agree.
                if (CPackage.RdoDry_Matter == "true")
                {
                    CPackage.DIET_BASIS = "DRY MATTER";
                }
                else
                {
                    CPackage.DIET_BASIS = "AS FED";
                }

                // DIET_SYSTEM chooses between metric and English units in every row method below.
                if (CPackage.RdoMetric == "true")
                {
                    CPackage.DIET_SYSTEM = "METRIC";
                }
                else
                {
                    CPackage.DIET_SYSTEM = "ENGLISH";
                }

                // The ration table and the grid are both normalised before summing, so the sums
                // below describe the normalised ration.
                CPackage.DataTable_Ration_SetTo100Pct();
                DataGridView_Ration_SetTo100Pct();

                // The DataTable expression sums the DM and as-fed amount columns over every row,
                // in the units of the current diet system.
                double DietTotalAmtDMMetric = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Compute("SUM(Fd_Amount_DM)", string.Empty).ToString());

                double DietTotalAmtAF = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Compute("SUM(Fd_Amount_AF)", string.Empty).ToString());
                // In the English system the DM sum is in pounds and is multiplied by the lb-to-kg
                // factor, so DIET_TOTAL_AMT_DM_METRIC always holds kilograms; with a factor f, 50
                // lb becomes 50·f kg.
                if (CPackage.DIET_SYSTEM == "METRIC")
                {
                    CPackage.DIET_TOTAL_AMT_DM_METRIC = DietTotalAmtDMMetric;
                }
                else
                {
                    CPackage.DIET_TOTAL_AMT_DM_METRIC = DietTotalAmtDMMetric * CPackage.dblConversion_Factor_lb_kg;
                }

                CPackage.DIET_TOTAL_AMT_DM_METRIC_UNIT = "kg";

                // Total intake text is reset to the DM or as-fed sum, in diet units and without
                // conversion.
                if (RdoDry_Matter.Checked == true)
                {
                    CPackage.TxtTotal_Intake = DietTotalAmtDMMetric.ToString();
                }
                else
                {
                    CPackage.TxtTotal_Intake = DietTotalAmtAF.ToString();
                }
                // Both sums use the same units, so their ratio has no unit; e.g. DM 22 and as-fed
                // 40 give 55 percent. SafeDiv guards against an as-fed sum of zero.
                CPackage.DIET_TOTAL_DM_PCT = 100 * CPackage.SafeDiv(DietTotalAmtDMMetric, DietTotalAmtAF);
                CPackage.DIET_TOTAL_DM_PCT_UNIT = "%";
            }
            catch (Exception ex)
            {
                string strMsg = "Error! Report_Calculate_Frequency_Used_Values(): " + ex.Message;
                string strMsgCaption = "Error";

                CPackage.MessageBox_OK_Error(strMsg, strMsgCaption);
            }
        }
        #endregion

        #region Report 2.1 rows --------------------------------------------------
        /// <summary>
        /// Writes one report 2.1 row with the nutrient's label and unit and its concentration as a
        /// percentage of diet DM. It needs DIET_TOTAL_AMT_DM_METRIC and DIET_SYSTEM already set and
        /// cells from Report_02_1_Body_Heading.
        /// </summary>
        private void Report_02_1_Body_Nut(Headings_Index NutIndex, System.IO.StreamWriter sw, CModel cModel, CRtfCell[] rtfCells, int decimals = 2)
        {
            string label = CPackage.ArrFdHeadings[(int)NutIndex].Fld_Label.ToString();
            // The short label replaces the one read from the headings array; fatty acids get a
            // fixed label.
            label = Report_Short_Label(NutIndex);

            if (NutIndex == Headings_Index.FD_FA)
            {
                label = "Fatty Acids";
            }

            // Units stated as a percent of starch, CP, fat, NDF, RUP and similar are relabelled "%
            // DM", because the value computed below is a share of the whole diet's DM.
            string unit = CPackage.ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();
            if (unit.Contains("% Starch")) { unit = "% DM"; }
            if (unit.Contains("% CP")) { unit = "% DM"; }
            if (unit.Contains("% DM")) { unit = "% DM"; }
            if (unit.Contains("% FA")) { unit = "% DM"; }
            if (unit.Contains("% Fat")) { unit = "% DM"; }
            if (unit.Contains("% NDF")) { unit = "% DM"; }
            if (unit.Contains("% P")) { unit = "% DM"; }
            if (unit.Contains("% RUP")) { unit = "% DM"; }

            // The ration amount over all feeds is divided by diet DM in kg and multiplied by 100;
            // e.g. 3.4 kg CP in 20 kg DM gives 17.
            double nutAmount = CPackage.CalcNutAmountInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, NutIndex,
                                                       "All Feed Types", "All Feed Categories");
            double ConcPct = 100 * CPackage.SafeDiv(nutAmount, CPackage.DIET_TOTAL_AMT_DM_METRIC);
            // Only per-kg units change in the English system; the value is divided by the kg-to-lb
            // factor and the unit text is switched to per lb. Percent units are left alone.
            if (CPackage.DIET_SYSTEM == "ENGLISH" && unit.Contains("/kg"))
            {
                unit = unit.Replace("/kg", "/lb");
                ConcPct = ConcPct * (1 / CPackage.dblConversion_Factor_kg_lb);
            }

            string nut = $"{label}, {unit}";
            string content = CPackage.ToString2Decimals(ConcPct.ToString());
            // Two decimals by default; one decimal only when decimals is 1, and any other value
            // still gives two.
            if (decimals == 1) { content = CPackage.ToString1Decimals(ConcPct.ToString()); }

            rtfCells[0].strCellContent = nut;
            rtfCells[1].strCellContent = content;

            string strLine = CPackage.RtfGenerate_One_Row(rtfCells, 11);
            sw.WriteLine(strLine);

        }//function end

        /// <summary>
        /// Writes the report 2 title, a blank line and the table 2.1 name, then a bordered
        /// Nutrient/Content header row. It returns the two cells (left label, right value, font 9)
        /// that the report 2.1 row methods fill for each row.
        /// </summary>
        private CRtfCell[] Report_02_1_Body_Heading(System.IO.StreamWriter sw)
        {
            string strLine = "";
            string Nutrient = "";
            string Content = "";

            double[] CellWidth = new double[] { 2.50, 1.00, 1.00 };
            string[] strJustification = new string[] { "Left", "Right" };

            CRtfCell[] RtfCells = new CRtfCell[2];
            for (int i = 0; i < RtfCells.Count(); i++)
            {
                RtfCells[i] = new CRtfCell();
                RtfCells[i].intFontSize = 9;
                RtfCells[i].dblCellWidth = CellWidth[i];
                RtfCells[i].strHorizontalAllignment = strJustification[i];
            }

            strLine = CPackage.RtfFormatReport_Name("Report 2. Diet Summary (DM Basis)", 13);
            sw.WriteLine(strLine);


            strLine = CPackage.RtfFormatBlank_Line();
            sw.WriteLine(strLine);
            strLine = CPackage.RtfFormatTable_Name("2.1 Macro-nutrients", 12);
            sw.WriteLine(strLine);

            // The top and bottom border applies only to the header row; it is cleared after that
            // row so body rows are drawn without lines.
            CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_TOP_BOTTOM); //Top Line

            Nutrient = "Nutrient";
            Content = "Content";

            RtfCells[0].strCellContent = Nutrient;
            RtfCells[1].strCellContent = Content;

            strLine = CPackage.RtfGenerate_One_Row(RtfCells, 11);
            sw.WriteLine(strLine);

            CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_NONE); //No lines

            return RtfCells;
        }//end function

        /// <summary>
        /// Writes one report 2.1 row for a diet value chosen by the string key. Each branch sets
        /// the label, the unit, the number and its formatted text. A key that matches no branch
        /// leaves the label and unit empty and zero as the value, which is still written as a row.
        /// </summary>
        private void Report_02_1_Body_Other(string CONSTANTS_PARAM, System.IO.StreamWriter sw, CModel cModel, CRtfCell[] rtfCells)
        {
            string AName = "";
            string AUnit = "";
            double ANum = 0;
            string AValue = "";


            // The dry matter percentage is computed earlier by
            // Report_Calculate_Frequency_Used_Values and shown with one decimal.
            if (CONSTANTS_PARAM == "DT_DRY_MATTER_PCT")
            {
                AName = "Dry Matter";
                AUnit = "%";
                ANum = CPackage.DIET_TOTAL_DM_PCT;
                AValue = CPackage.ToString1Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "DT_FORAGE_PCT")
            {
                AName = "Forage";
                AUnit = "% DM";

                double DietDM = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DM,
                                                                 "All Feed Types", "All Feed Categories");
                double ForageDM = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DM,
                                                                 "Forage", "All Feed Categories");
                ANum = 100 * CPackage.SafeDiv(ForageDM, DietDM);
                AValue = CPackage.ToString1Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_ME_CONC")
            {
                AName = "ME";
                // Model outputs are read from the model's dictionaries; a missing key gives 0
                // instead of throwing.
                ANum = (cModel.rpt02_data_frame.ContainsKey("An_ME")) ? cModel.rpt02_data_frame["An_ME"] : 0;
                AUnit = "Mcal/kg";
                if (CPackage.DIET_SYSTEM == "ENGLISH")
                {
                    AUnit = "Mcal/lb";
                    // Per-kg energy is turned into per-lb by dividing by the kg-to-lb factor.
                    ANum = ANum * (1 / CPackage.dblConversion_Factor_kg_lb);
                }
                AValue = CPackage.ToString2Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_MP_CONC")
            {
                AName = "MP";
                // MP intake in grams is divided by DM intake converted to grams; e.g. 2000 g with
                // 20 kg DM gives 100 × 2000 / 20000 = 10 percent. A DM intake of zero or less
                // gives 0.
                ANum = (cModel.Tbl6_2_data_frame.ContainsKey("An_MPIn_g")) ? cModel.Tbl6_2_data_frame["An_MPIn_g"] : 0;
                double DMIn = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DM,
                                                                 "All Feed Types", "All Feed Categories");
                ANum = (DMIn > 0) ? 100 * ANum / (DMIn * 1000) : 0;
                AUnit = "% DM";
                AValue = CPackage.ToString2Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_ROM_CONC")
            {
                AName = "ROM";
                ANum = (cModel.rpt02_data_frame.ContainsKey("An_rOM")) ? cModel.rpt02_data_frame["An_rOM"] : 0;
                AUnit = "% DM";
                AValue = CPackage.ToString1Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_NEL_CONC")
            {
                AName = "NEL";
                ANum = (cModel.rpt02_data_frame.ContainsKey("An_NE")) ? cModel.rpt02_data_frame["An_NE"] : 0;
                AUnit = "Mcal/kg";
                if (CPackage.DIET_SYSTEM == "ENGLISH")
                {
                    AUnit = "Mcal/lb";
                    ANum = ANum * (1 / CPackage.dblConversion_Factor_kg_lb);
                }
                AValue = CPackage.ToString2Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_RDP_CONC")
            {
                // RDP is CP minus RUP over the whole ration, clamped at zero, then shown as a
                // percentage of diet DM; e.g. CP 3.4 kg and RUP 1.2 kg in 20 kg DM give 11.0.
                double CP = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CP, "All Feed Types", "All Feed Categories");
                double RUP = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_RUP_BASE, "All Feed Types", "All Feed Categories");
                double RDPa = CP - RUP;
                if (RDPa < 0) { RDPa = 0; }

                double RDPP = 100 * CPackage.SafeDiv(RDPa, CPackage.DIET_TOTAL_AMT_DM_METRIC);
                AName = "RDP";
                ANum = RDPP;
                AUnit = "% DM";
                AValue = CPackage.ToString1Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_DCAD_CONC")
            {
                double intDietK_mg = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_K,
                                                                   "All Feed Types", "All Feed Categories");
                double intDietNa_mg = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_NA,
                                                                 "All Feed Types", "All Feed Categories");
                double intDietCl_mg = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CL,
                                                                 "All Feed Types", "All Feed Categories");
                double intDietS_mg = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_S,
                                                                 "All Feed Types", "All Feed Categories");

                double K41eqMg = intDietK_mg / 0.039;
                double Na23eqMg = intDietNa_mg / 0.023;
                double Cl35eqMg = intDietCl_mg / 0.0355;
                double S16eqMg = intDietS_mg / 0.016;

                AName = "DCAD";
                // The displayed DCAD comes from the model's An_DCADmeq value, shown with no
                // decimals and turned into per-lb in the English system.
                ANum = (cModel.rpt02_data_frame.ContainsKey("An_DCADmeq")) ? cModel.rpt02_data_frame["An_DCADmeq"] : 0;
                AUnit = "mEq/kg";
                if (CPackage.DIET_SYSTEM == "ENGLISH")
                {
                    AUnit = "mEq/lb";
                    ANum = ANum * (1 / CPackage.dblConversion_Factor_kg_lb);
                }
                AValue = CPackage.ToStringNoDecimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_COST_PER_TON")
            {
                AName = "Cost";
                // As-fed kg is rebuilt from DM kg and DM percent, and daily cost times 1000 over
                // as-fed kg gives cost per 1000 kg; e.g. 20 kg DM at 50 percent is 40 kg as fed,
                // and a cost of 8 gives 200.
                double Cost = CPackage.CalcDtCost_Per_Day(DataGridView_Ration, CPackage.GridFeeds_Con);
                double DietDM_kg = CPackage.DIET_TOTAL_AMT_DM_METRIC;
                double DietDM_Pct = CPackage.DIET_TOTAL_DM_PCT;
                double DietAF_kg = CPackage.SafeDiv(100 * DietDM_kg, DietDM_Pct);
                ANum = CPackage.SafeDiv(1000 * Cost, DietAF_kg);

                AUnit = "$/ton As Fed";
                if (CPackage.DIET_SYSTEM == "ENGLISH")
                {
                    AUnit = "$/English ton As Fed";
                    //Change cost from $/metric ton to $/imperial ton
                    ANum = ANum * CPackage.dblConversion_Factor_Currency_Metrc_ton2Currency_English_ton;
                }
                AValue = CPackage.ToString2Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_COST_PER_HEAD")
            {
                AName = "Cost";
                // Cost per head is the daily ration cost unchanged, in currency per day.
                ANum = CPackage.CalcDtCost_Per_Day(DataGridView_Ration, CPackage.GridFeeds_Con);
                AUnit = "$/day";
                AValue = CPackage.ToString2Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "PARAM_FORAGGE_NDF_CONC")
            {
                AName = "Forage NDF";
                AUnit = "% DM";
                // Only NDF from forage feeds is counted, but it is divided by the whole diet's DM,
                // giving forage NDF as a percentage of diet DM.
                double NDF = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_NDF, "Forage", "All Feed Categories");
                ANum = 100 * CPackage.SafeDiv(NDF, CPackage.DIET_TOTAL_AMT_DM_METRIC);
                AValue = CPackage.ToString1Decimals(ANum.ToString());
            }
            else if (CONSTANTS_PARAM == "ARAM_ADF/NDF")
            {
                AName = "ADF/NDF";
                AUnit = "Ratio";
                double ADF = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_ADF, "All Feed Types", "All Feed Categories");
                double NDF = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_NDF, "All Feed Types", "All Feed Categories");
                // The ratio of ADF to NDF amounts across all feeds, shown with two decimals;
                // SafeDiv guards against zero NDF.
                ANum = CPackage.SafeDiv(ADF, NDF);
                AValue = CPackage.ToString2Decimals(ANum.ToString());
            }

            string Nutrients = $"{AName}, {AUnit}";
            // A branch that set no formatted text, including an unmatched key, falls back to two
            // decimals of the number.
            if (AValue == "") { AValue = CPackage.ToString2Decimals(ANum.ToString()); }

            rtfCells[0].strCellContent = Nutrients;
            rtfCells[1].strCellContent = AValue;

            string strLine = CPackage.RtfGenerate_One_Row(rtfCells, 11);
            sw.WriteLine(strLine);

        }//function end
        #endregion
        #region Report 3.1 heading --------------------------------------------------
        /// <summary>
        /// Writes the report 3 title, a blank line, an empty table name and an 11-column header
        /// row. It returns the cells for the ingredient rows, or null after showing an error.
        /// </summary>
        private CRtfCell[] Report_03_1_Body_Heading(System.IO.StreamWriter sw)
        {
            try
            {
                // The eleven widths match the eleven cells built below, one per column from
                // Ingredient to Fatty acids.
                double[] CellWidth = new double[] { 2.55, 0.60, 0.75, 0.80, 0.60, 0.60, 0.60, 0.60, 0.60, 0.70, 0.60 };
                bool[] CellSkip = new bool[11];

                // For Young Calf, columns 5 to 7 (the RDP, RUP and dRUP headers) are flagged to be
                // skipped when rows are generated.
                if (CPackage.CboAnimal_Type == "Young Calf")
                {
                    CellSkip[5] = true;//Calf	RDP
                    CellSkip[6] = true;//Calf	RUP
                    CellSkip[7] = true;//Calf	NDIP
                }


                string[] strJustification = new string[] { "Left", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right" };
                CRtfCell[] RtfCells = new CRtfCell[11];

                for (int i = 0; i < RtfCells.Count(); i++)
                {
                    RtfCells[i] = new CRtfCell();
                    RtfCells[i].intFontSize = 9;
                    RtfCells[i].dblCellWidth = CellWidth[i];
                    RtfCells[i].strHorizontalAllignment = strJustification[i];
                    RtfCells[i].flgSkip = CellSkip[i];
                }

                string strLine;
                string Ingredient;
                string Cost_per_kg;
                string Percent_of_DM;
                string _BASE_DE_;
                string _CP_;
                string _RDP_;
                string _RUP_;
                string _dRUP;
                string _NDF_;
                string _Starch_;
                string _Fatty_acids_;

                strLine = CPackage.RtfFormatReport_Name("Report 3. Ingredient Macro-Nutrient Contributions (DM Basis)", 13);
                sw.WriteLine(strLine);

                strLine = CPackage.RtfFormatBlank_Line();
                sw.WriteLine(strLine);

                strLine = CPackage.RtfFormatTable_Name(" ", 12);
                sw.WriteLine(strLine);


                // Amount headers use kg/d or lb/d by diet system, except that Young Calf uses g/d
                // for CP, NDF and Starch.
                string strD = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";


                Ingredient = "Ingredient";               
                Cost_per_kg = "Cost $/d";
                
                Percent_of_DM = "% of    DM";
                _BASE_DE_ = "BASE DE Mcal/d";
                _CP_ = (CPackage.CboAnimal_Type == "Young Calf") ? "CP g/d" : "CP " + strD;
                _RDP_ = "RDP g/d";
                _RUP_ = "RUP g/d";
                _dRUP = "dRUP g/d";
                _NDF_ = (CPackage.CboAnimal_Type == "Young Calf") ? "NDF g/d" : "NDF " + strD;
                _Starch_ = (CPackage.CboAnimal_Type == "Young Calf") ? "Starch g/d" : "Starch " + strD;
                _Fatty_acids_ = "Fatty acids g/d";

                CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_TOP_BOTTOM); //Top Line


                RtfCells[0].strCellContent = Ingredient;
                RtfCells[1].strCellContent = Cost_per_kg;
                RtfCells[2].strCellContent = Percent_of_DM;
                RtfCells[3].strCellContent = _BASE_DE_;
                RtfCells[4].strCellContent = _CP_;
                RtfCells[5].strCellContent = _RDP_;
                RtfCells[6].strCellContent = _RUP_;
                RtfCells[7].strCellContent = _dRUP;
                RtfCells[8].strCellContent = _NDF_;
                RtfCells[9].strCellContent = _Starch_;
                RtfCells[10].strCellContent = _Fatty_acids_;

                strLine = CPackage.RtfGenerate_One_Row(RtfCells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_NONE);//No lines

                return RtfCells;

            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! Report_03_1_Body_Heading(): "} {ex.Message}";
                string strMsgCaption = "Error";

                CPackage.MessageBox_OK_Error(strMsg, strMsgCaption);
                // Callers receive null after an error and must check before filling cells.
                return null;
            }
        }
        #endregion
        #region Report 4.2 heading --------------------------------------------------
        /// <summary>
        /// Writes a blank RTF paragraph, then the 4.2 table name (NE for Young Calf, NEL otherwise)
        /// and a five-column header row. It returns the cells, or null after showing an error.
        /// </summary>
        private CRtfCell[] Report_04_2_Body_Heading(System.IO.StreamWriter sw)
        {
            try
            {
                string Requirement = "";
                string ME = "";
                string NEL = "";
                string _NE_DEIn = ""; // Diet Energy Intake, Mcal
                string _NE_ME_ = "";

                string strLine = "";

                strLine = "";
                // The literal "\par" ends an empty RTF paragraph, leaving a blank line before the
                // table name.
                sw.WriteLine(strLine + "\\par");
                strLine = (CPackage.CboAnimal_Type == "Young Calf") ? "4.2 NE and ME Requirements" : "4.2 NEL and ME Requirements";
                strLine = CPackage.RtfFormatTable_Name(strLine, 12);
                sw.WriteLine(strLine);


                double[] CellWidth = new double[] { 3.00, 1.00, 1.00, 1.00, 1.00 };
                bool[] CellSkip = new bool[5];

                // The NEL column, index 2, is skipped for Replacement Heifer and Young Calf.
                if (CPackage.CboAnimal_Type == "Replacement Heifer" || CPackage.CboAnimal_Type == "Young Calf")
                {
                    CellSkip[2] = true;
                }


                string[] strJustification = new string[] { "Left", "Right", "Right", "Right", "Right" };
                CRtfCell[] RtfCells = new CRtfCell[5];

                for (int i = 0; i < RtfCells.Count(); i++)
                {
                    RtfCells[i] = new CRtfCell();
                    RtfCells[i].intFontSize = 9;
                    RtfCells[i].dblCellWidth = CellWidth[i];
                    RtfCells[i].strHorizontalAllignment = strJustification[i];
                    RtfCells[i].flgSkip = CellSkip[i];
                }

                CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_TOP_BOTTOM); //Top Line

                Requirement = "Requirement";            
                ME = "ME      Mcal/d";
                NEL = "NEL     Mcal/d";
                _NE_DEIn = "NE:DEIn Fraction";
                _NE_ME_ = "NE:ME   Efficiency";

                RtfCells[0].strCellContent = Requirement;
                RtfCells[1].strCellContent = ME;
                RtfCells[2].strCellContent = NEL;
                RtfCells[3].strCellContent = _NE_DEIn;
                RtfCells[4].strCellContent = _NE_ME_;

                strLine = CPackage.RtfGenerate_One_Row(RtfCells, 11);
                sw.WriteLine(strLine);

                CPackage.RTf_Border(RtfCells, Constants.RTF_BORDER_NONE); //No lines

                return RtfCells;

            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! Report_04_2_Body_Heading(): "} {ex.Message}";
                string strMsgCaption = "Error";

                CPackage.MessageBox_OK_Error(strMsg, strMsgCaption);
                return null;
            }
        }
        #endregion
    }//end class
}//end namespace
