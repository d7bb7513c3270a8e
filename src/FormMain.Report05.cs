/*
 * Builds two RTF report files from the current ration. One is an energy table read from the
 * model's Tbl4_1_data_frame values; the other is a fatty-acid table computed from the form's
 * ration grid. Each report has a wrapper that opens a StreamWriter at the path from
 * Report_Get_FullPath, writes the shared head, calls its body method, writes the tail, closes the
 * writer and marks the file read-only. Each body gets one cell array from its heading method and
 * reuses it for every row: it overwrites the cell contents, turns them into an RTF row with
 * RtfGenerate_One_Row and writes that line. Which rows and notes appear depends on the static
 * CPackage settings for animal type and diet system. All four methods catch their own exceptions
 * and show an error message box instead of letting them propagate.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
		/// <summary>
		/// Writes the energy rows of Report_04_1 (GE, DE, urinary, gaseous, ME, NEL) into a writer
		/// the caller has already opened and headed. Every value is read from
		/// cModel.Tbl4_1_data_frame behind a ContainsKey test, so an absent key gives 0 for that
		/// cell rather than a failed lookup. The method returns function_ret, which nothing in the
		/// body reassigns, so the caller gets the same value whether every row was written or a row
		/// threw.
		/// </summary>
		int Report_04_1_Body(StreamWriter sw, CModel cModel)
        {
            int function_ret = 42;
            // Incremented once per row block, including the blocks whose line is not written to
            // the file.
            int numRows = 0;

            try
            {
                 

                // Set per row from the animal type. When it is true, the row's values are still
                // computed and formatted but the line is not written.
                bool deleteRow = false;

                string strName = "";
                string strOut1 = "";
                string strOut2 = "";
                string strOut3 = "";
                string strOut4 = "";
                string strOut5 = "";
                string strOut6 = "";

                CRtfCell[] rtfRow;
                // The heading method writes the column headings and returns the cell array used by
                // all body rows. Indexes 0 to 5 are filled below, so the array must hold at least
                // six cells.
                rtfRow = Report_04_1_Body_Heading(sw);

                // Scratch values for the current row. Each block reassigns the five numbers and
                // the five output strings before use, so nothing from the previous row carries
                // into the next.
                double dblMcalPerDay = 0;
                double dblConcentration = 0;
                double dblPctOfGE = 0;
                double dblPctOfDE = 0;
                double dblPctOfME = 0;



                 
                // Gross energy row. It is the basis of the GE column, so its percent comes
                // straight from cs_HundredPct and the DE and ME cells are left empty.
                strName = "GE";
                dblMcalPerDay = cModel.Tbl4_1_data_frame.ContainsKey("An_GEIn") ? cModel.Tbl4_1_data_frame["An_GEIn"] : 0;
                dblConcentration = cModel.Tbl4_1_data_frame.ContainsKey("An_GE") ? cModel.Tbl4_1_data_frame["An_GE"] : 0;
                // Concentration is kept as stored only when DIET_SYSTEM equals "METRIC" exactly.
                // Any other setting multiplies it by dblConversion_Factor_lb_kg, so a stored 4.40
                // is written as 4.40 times that factor. Every row repeats this test.
                dblConcentration = (TelbeVan.CPackage.DIET_SYSTEM == "METRIC") ? dblConcentration : (dblConcentration * TelbeVan.CPackage.dblConversion_Factor_lb_kg);
                // cs_HundredPct is used as it stands. The ratio keys in later rows are multiplied
                // by 100 instead.
                dblPctOfGE = cModel.Tbl4_1_data_frame.ContainsKey("cs_HundredPct") ? cModel.Tbl4_1_data_frame["cs_HundredPct"] : 0;
                dblPctOfDE = 0;
                dblPctOfME = 0;

                // The Mcal and concentration columns get two decimals; the percent columns get
                // one.
                strOut1 = CPackage.ToString2Decimals(dblMcalPerDay.ToString());
                strOut2 = CPackage.ToString2Decimals(dblConcentration.ToString());
                strOut3 = CPackage.ToString1Decimals(dblPctOfGE.ToString());
                strOut4 = "";
                strOut5 = "";

                // Cell order follows the heading: name, Mcal per day, concentration, % of GE, % of
                // DE, % of ME. The same index order is used in every row block.
                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;
                rtfRow[5].strCellContent = strOut5;

                // The same 11 is passed for every body row in both tables of this file.
                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

                numRows += 1;



                 
                // Digestible energy row. % of GE is 100 times the An_DE_GE ratio, so 0.68 is shown
                // as 68.0, and % of DE is the cs_HundredPct basis. The ME cell stays blank.
                strName = "DE";
                dblMcalPerDay = cModel.Tbl4_1_data_frame.ContainsKey("An_DEIn") ? cModel.Tbl4_1_data_frame["An_DEIn"] : 0;
                dblConcentration = cModel.Tbl4_1_data_frame.ContainsKey("An_DE") ? cModel.Tbl4_1_data_frame["An_DE"] : 0;
                dblConcentration = (TelbeVan.CPackage.DIET_SYSTEM == "METRIC") ? dblConcentration : (dblConcentration * TelbeVan.CPackage.dblConversion_Factor_lb_kg);
                dblPctOfGE = cModel.Tbl4_1_data_frame.ContainsKey("An_DE_GE") ? 100.0 * cModel.Tbl4_1_data_frame["An_DE_GE"] : 0;
                dblPctOfDE = cModel.Tbl4_1_data_frame.ContainsKey("cs_HundredPct") ? cModel.Tbl4_1_data_frame["cs_HundredPct"] : 0;
                dblPctOfME = 0;

                strOut1 = CPackage.ToString2Decimals(dblMcalPerDay.ToString());
                strOut2 = CPackage.ToString2Decimals(dblConcentration.ToString());
                strOut3 = CPackage.ToString1Decimals(dblPctOfGE.ToString());
                strOut4 = CPackage.ToString1Decimals(dblPctOfDE.ToString());
                strOut5 = "";

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;
                rtfRow[5].strCellContent = strOut5;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

                numRows += 1;



                 
                strName = "Urinary E";
                // Urinary energy is hidden when the animal type is exactly "Young Calf". The
                // string comparison is ordinal and case-sensitive, so any other spelling keeps the
                // row.
                deleteRow = (TelbeVan.CPackage.CboAnimal_Type == "Young Calf");
                dblMcalPerDay = cModel.Tbl4_1_data_frame.ContainsKey("Ur_DEout") ? cModel.Tbl4_1_data_frame["Ur_DEout"] : 0;
                dblConcentration = cModel.Tbl4_1_data_frame.ContainsKey("UrDE_DMIn") ? cModel.Tbl4_1_data_frame["UrDE_DMIn"] : 0;
                dblConcentration = (TelbeVan.CPackage.DIET_SYSTEM == "METRIC") ? dblConcentration : (dblConcentration * TelbeVan.CPackage.dblConversion_Factor_lb_kg);
                // Both ratios are scaled by 100. dblPctOfME is set to 0, but strOut5 stays empty,
                // so the ME cell is blank.
                dblPctOfGE = cModel.Tbl4_1_data_frame.ContainsKey("UrDE_GEIn") ? 100.0 * cModel.Tbl4_1_data_frame["UrDE_GEIn"] : 0;
                dblPctOfDE = cModel.Tbl4_1_data_frame.ContainsKey("UrDE_DEIn") ? 100.0 * cModel.Tbl4_1_data_frame["UrDE_DEIn"] : 0;
                dblPctOfME = 0;

                strOut1 = CPackage.ToString2Decimals(dblMcalPerDay.ToString());
                strOut2 = CPackage.ToString2Decimals(dblConcentration.ToString());
                strOut3 = CPackage.ToString1Decimals(dblPctOfGE.ToString());
                strOut4 = CPackage.ToString1Decimals(dblPctOfDE.ToString());
                strOut5 = "";

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;
                rtfRow[5].strCellContent = strOut5;

                // The RTF string is generated before the check, so the shared cells hold this
                // row's values whether or not the line reaches the file.
                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                if (deleteRow == false)
                {
                    sw.WriteLine(strOut6);
                }

                numRows += 1;



                 
                strName = "Gaseous E";
                // Gaseous energy follows the same "Young Calf" rule as the urinary row: it is
                // built and formatted either way, but written only for other animal types.
                deleteRow = (TelbeVan.CPackage.CboAnimal_Type == "Young Calf");
                dblMcalPerDay = cModel.Tbl4_1_data_frame.ContainsKey("An_GasEOut") ? cModel.Tbl4_1_data_frame["An_GasEOut"] : 0;
                dblConcentration = cModel.Tbl4_1_data_frame.ContainsKey("GasE_DMIn") ? cModel.Tbl4_1_data_frame["GasE_DMIn"] : 0;
                dblConcentration = (TelbeVan.CPackage.DIET_SYSTEM == "METRIC") ? dblConcentration : (dblConcentration * TelbeVan.CPackage.dblConversion_Factor_lb_kg);
                dblPctOfGE = cModel.Tbl4_1_data_frame.ContainsKey("GasE_GEIn") ? 100.0 * cModel.Tbl4_1_data_frame["GasE_GEIn"] : 0;
                dblPctOfDE = cModel.Tbl4_1_data_frame.ContainsKey("GasE_DEIn") ? 100.0 * cModel.Tbl4_1_data_frame["GasE_DEIn"] : 0;
                dblPctOfME = 0;

                strOut1 = CPackage.ToString2Decimals(dblMcalPerDay.ToString());
                strOut2 = CPackage.ToString2Decimals(dblConcentration.ToString());
                strOut3 = CPackage.ToString1Decimals(dblPctOfGE.ToString());
                strOut4 = CPackage.ToString1Decimals(dblPctOfDE.ToString());
                strOut5 = "";

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;
                rtfRow[5].strCellContent = strOut5;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                if (deleteRow == false)
                {
                    sw.WriteLine(strOut6);
                }

                numRows += 1;



                 
                strName = "ME";
                // The ME row is the first to fill all three percent columns. % of GE and % of DE
                // are ratios times 100, and % of ME is the cs_HundredPct basis.
                dblMcalPerDay = cModel.Tbl4_1_data_frame.ContainsKey("An_MEIn") ? cModel.Tbl4_1_data_frame["An_MEIn"] : 0;
                dblConcentration = cModel.Tbl4_1_data_frame.ContainsKey("An_ME") ? cModel.Tbl4_1_data_frame["An_ME"] : 0;
                dblConcentration = (TelbeVan.CPackage.DIET_SYSTEM == "METRIC") ? dblConcentration : (dblConcentration * TelbeVan.CPackage.dblConversion_Factor_lb_kg);
                dblPctOfGE = cModel.Tbl4_1_data_frame.ContainsKey("An_ME_GE") ? 100.0 * cModel.Tbl4_1_data_frame["An_ME_GE"] : 0;
                dblPctOfDE = cModel.Tbl4_1_data_frame.ContainsKey("An_ME_DE") ? 100.0 * cModel.Tbl4_1_data_frame["An_ME_DE"] : 0;
                dblPctOfME = cModel.Tbl4_1_data_frame.ContainsKey("cs_HundredPct") ? cModel.Tbl4_1_data_frame["cs_HundredPct"] : 0;

                strOut1 = CPackage.ToString2Decimals(dblMcalPerDay.ToString());
                strOut2 = CPackage.ToString2Decimals(dblConcentration.ToString());
                strOut3 = CPackage.ToString1Decimals(dblPctOfGE.ToString());
                strOut4 = CPackage.ToString1Decimals(dblPctOfDE.ToString());
                strOut5 = CPackage.ToString1Decimals(dblPctOfME.ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;
                rtfRow[5].strCellContent = strOut5;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

                numRows += 1;



                 
                strName = "NEL";
                // NEL is hidden for both "Replacement Heifer" and "Young Calf"; for every other
                // animal type it is written.
                deleteRow = ((TelbeVan.CPackage.CboAnimal_Type == "Replacement Heifer") || (TelbeVan.CPackage.CboAnimal_Type == "Young Calf"));
                dblMcalPerDay = cModel.Tbl4_1_data_frame.ContainsKey("An_NEIn") ? cModel.Tbl4_1_data_frame["An_NEIn"] : 0;
                dblConcentration = cModel.Tbl4_1_data_frame.ContainsKey("An_NE") ? cModel.Tbl4_1_data_frame["An_NE"] : 0;
                dblConcentration = (TelbeVan.CPackage.DIET_SYSTEM == "METRIC") ? dblConcentration : (dblConcentration * TelbeVan.CPackage.dblConversion_Factor_lb_kg);
                // All three NEL ratios are scaled by 100; for example, An_NE_ME of 0.66 appears as
                // 66.0 in the last column.
                dblPctOfGE = cModel.Tbl4_1_data_frame.ContainsKey("An_NE_GE") ? 100.0 * cModel.Tbl4_1_data_frame["An_NE_GE"] : 0;
                dblPctOfDE = cModel.Tbl4_1_data_frame.ContainsKey("An_NE_DE") ? 100.0 * cModel.Tbl4_1_data_frame["An_NE_DE"] : 0;
                dblPctOfME = cModel.Tbl4_1_data_frame.ContainsKey("An_NE_ME") ? 100.0 * cModel.Tbl4_1_data_frame["An_NE_ME"] : 0;

                strOut1 = CPackage.ToString2Decimals(dblMcalPerDay.ToString());
                strOut2 = CPackage.ToString2Decimals(dblConcentration.ToString());
                strOut3 = CPackage.ToString1Decimals(dblPctOfGE.ToString());
                strOut4 = CPackage.ToString1Decimals(dblPctOfDE.ToString());
                strOut5 = CPackage.ToString1Decimals(dblPctOfME.ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;
                rtfRow[5].strCellContent = strOut5;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                if (deleteRow == false)
                {
                    sw.WriteLine(strOut6);
                }

                numRows += 1;



                 
                // Writes the row that RTf_Table_Last_Blank_Row_Top_Border builds from the same
                // cell array. It follows the NEL block whether or not that line was written, and
                // runs only when no earlier step threw.
                strOut6 = CPackage.RTf_Table_Last_Blank_Row_Top_Border(rtfRow);
                sw.WriteLine(strOut6);

            }
            catch (Exception Ex)
            {
                // A failure in any row skips the remaining rows and this closing line, shows the
                // message and still returns function_ret. The wrapper therefore goes on to write
                // the tail and close the file.
                string strMessage = string.Format("{0} {1}", "Error! Report_04_1_Body(): ", Ex.Message);
                string strTitle = "Error";
                TelbeVan.CPackage.MessageBox_OK_Error(strMessage, strTitle);
            }

            return function_ret;
        }

        /// <summary>
        /// Creates Report_04_1.rtf. The steps run in a fixed order: head, body, tail, Close, then
        /// Report_Set_Readoly, so the read-only marking sees the finished file. Returns the body's
        /// value, or 0 if an exception occurs before the body returns.
        /// </summary>
        private int Report_04_1(CModel cModel)
        {
            int function_ret = 0;
            try
            {
                string fileName = "Report_04_1.rtf";
                string filePath = Report_Get_FullPath(fileName);
                // StreamWriter(path) creates the file or overwrites an existing one, so each call
                // rebuilds the report from scratch.
                StreamWriter sw = new StreamWriter(filePath);
                Report_Head(sw);

                // The body takes the writer first and the model second; Report_05_1_Body below
                // takes them in the opposite order.
                function_ret = Report_04_1_Body(sw, cModel);

                // The tail is written even when the body caught an error, because the body's
                // exceptions do not reach this try block.
                Report_Tail(sw);
                sw.Close();
                // Runs only after Close, once every line of the report has been flushed to
                // filePath.
                Report_Set_Readoly(filePath);
            }
            catch (Exception Ex)
            {
                // Errors here, such as failing to create the file, are shown to the user and the
                // method returns the value function_ret holds at that point instead of throwing.
                string strMessage = string.Format("{0} {1}", "Error! Report_04_1(): ", Ex.Message);
                string strTitle = "Error";
                TelbeVan.CPackage.MessageBox_OK_Error(strMessage, strTitle);
            }

            return function_ret;
        }

        /// <summary>
        /// Writes the fatty-acid table of Report_05_1 followed by up to two text notes. Amounts
        /// come from the form's DataGridView_Ration with CPackage.GridFeeds_Con, summed over "All
        /// Feed Types" and "All Feed Categories". Returns function_ret, which is never reassigned.
        /// </summary>
        int Report_05_1_Body(CModel cModel, StreamWriter sw)
        {
            int    function_ret = 69;
            try
            {
                string         strName = "";
                string         strOut1 = "";
                string         strOut2 = "";
                string         strOut3 = "";
                string         strOut4 = "";
                string         strOut6 = "";


                CRtfCell []    rtfRow;

                // Only indexes 0 to 4 of the returned cell array are filled below, so this table
                // has five columns.
                rtfRow = Report_05_1_Body_Heading(sw);

                double FFA_percent;
                // Total ration dry matter; it is the divisor for every % of DM value below.
                double DietDM_kg = CPackage.DIET_TOTAL_AMT_DM_METRIC;
                // Total fatty-acid amount from the FD_FA column; it is the divisor for every % of
                // total FA value below.
                double TAFA_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_FA, "All Feed Types", "All Feed Categories");
                // Percent of dry matter. With TAFA_g 0.8 and DietDM_kg 25, TAFA = 100 × 0.8 / 25 =
                // 3.2.
                double TAFA    = 100.0 * CPackage.SafeDiv(TAFA_g, DietDM_kg);
                                 // Divides the total by itself, so for any nonzero total this is
                                 // 100.
                                 FFA_percent = 100.0 * CPackage.SafeDiv(TAFA_g, TAFA_g);
                               
                // Digestible total, computed with FD_DCFA as the second column index. It is used
                // only in the last cell of the Fatty Acids row.
                double TDFA_g  = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");
 

                // Every acid follows the same four steps: amount, % of DM, % of total FA and
                // digestible amount. For example, C120_g 0.02 with DietDM_kg 25 and TAFA_g 0.8
                // gives C120 = 0.08 and C120FFA = 2.5.
                double C120_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C120_FA, "All Feed Types", "All Feed Categories");
                double C120    = 100.0 * CPackage.SafeDiv(C120_g, DietDM_kg);
                double C120FFA = 100.0 * CPackage.SafeDiv(C120_g, TAFA_g);

                // Every digestible amount uses FD_DCFA as its second column, the same one used for
                // the total above.
                double TDC120_g   = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C120_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");

       
                double C140_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C140_FA, "All Feed Types", "All Feed Categories");
                double C140    = 100.0 * CPackage.SafeDiv(C140_g, DietDM_kg);
                double C140FFA = 100.0 * CPackage.SafeDiv(C140_g, TAFA_g);

                double TDC140_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C140_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");


                double C160_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C160_FA, "All Feed Types", "All Feed Categories");
                double C160    = 100.0 * CPackage.SafeDiv(C160_g, DietDM_kg);
                double C160FFA = 100.0 * CPackage.SafeDiv(C160_g, TAFA_g);

                double TDC160_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C160_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");


                double C161_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C161_FA, "All Feed Types", "All Feed Categories");
                double C161    = 100.0 * CPackage.SafeDiv(C161_g, DietDM_kg);
                double C161FFA = 100.0 * CPackage.SafeDiv(C161_g, TAFA_g);

                double TDC161_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C161_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");


                double C180_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C180_FA, "All Feed Types", "All Feed Categories");
                double C180    = 100.0 * CPackage.SafeDiv(C180_g, DietDM_kg);
                double C180FFA = 100.0 * CPackage.SafeDiv(C180_g, TAFA_g);

                double TDC180_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C180_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");


                double C181T_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C181T_FA, "All Feed Types", "All Feed Categories");
                double C181T    = 100.0 * CPackage.SafeDiv(C181T_g, DietDM_kg);
                double C181TFFA = 100.0 * CPackage.SafeDiv(C181T_g, TAFA_g);

                double TDC181T_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C181T_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");



                // Reads the FD_C181C_FA column; these values feed the "C18:1 cis" row.
                double C181CS_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C181C_FA, "All Feed Types", "All Feed Categories");
                double C181C     = 100.0 * CPackage.SafeDiv(C181CS_g, DietDM_kg);
                double C181CFFA  = 100.0 * CPackage.SafeDiv(C181CS_g, TAFA_g);

                double TDC181CS_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C181C_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");


                double C182_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C182_FA, "All Feed Types", "All Feed Categories");
                double C182    = 100.0 * CPackage.SafeDiv(C182_g, DietDM_kg);
                double C182FFA = 100.0 * CPackage.SafeDiv(C182_g, TAFA_g);
              
                double TDC182_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C182_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");

                double C183_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C183_FA, "All Feed Types", "All Feed Categories");
                double C183    = 100.0 * CPackage.SafeDiv(C183_g, DietDM_kg);
                double C183FFA = 100.0 * CPackage.SafeDiv(C183_g, TAFA_g);

                double TDC183_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_C183_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");


                // The FD_OTHERFA_FA amount is included in the saturated group total below.
                double OTHERFA_g  = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_OTHERFA_FA, "All Feed Types", "All Feed Categories");
                double OTHERFA    = 100.0 * CPackage.SafeDiv(OTHERFA_g, DietDM_kg);
                double OTHERFFA   = 100.0 * CPackage.SafeDiv(OTHERFA_g, TAFA_g);

                double TDOTHERFA_g = CPackage.CalcDigestibleNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_OTHERFA_FA, Headings_Index.FD_DCFA, "All Feed Types", "All Feed Categories");

        
                // Saturated FA
                double SDFA_g  = C120_g + C140_g + C160_g + C180_g + OTHERFA_g;
                // Group totals add the members' amounts and then go through the same two percent
                // calculations. The saturated % of total FA therefore equals the sum of its five
                // members' values; for example, 2.5 + 10 + 30 + 12 + 1.5 = 56.
                double SDFA    = 100.0 * CPackage.SafeDiv(SDFA_g, DietDM_kg);
                double SDFAFFA = 100.0 * CPackage.SafeDiv(SDFA_g, TAFA_g);

                // Digestible group totals add the same members as the amount totals, so the two
                // columns stay consistent.
                double TDSFA_g = TDC120_g + TDC140_g + TDC160_g + TDC180_g + TDOTHERFA_g;


                // MUFA
                double MDFA_g  = C161_g + C181T_g + C181CS_g;
                // The mono-unsaturated group has three members: C16:1, C18:1 trans and C18:1 cis.
                double MDFA    = 100.0 * CPackage.SafeDiv(MDFA_g, DietDM_kg);
                double MDFAFFA = 100.0 * CPackage.SafeDiv(MDFA_g, TAFA_g);

                double TDMFA_g    = TDC161_g + TDC181T_g + TDC181CS_g;

                // PUFA 
                double PDFA_g  = C182_g + C183_g;
                // The poly-unsaturated group has two members: C18:2 and C18:3.
                double PDFA    = 100.0 * CPackage.SafeDiv(PDFA_g, DietDM_kg);
                double PDFAFFA = 100.0 * CPackage.SafeDiv(PDFA_g, TAFA_g);

                // With the groups above, each of the ten individual acids belongs to exactly one
                // group.
                double TDPFA_g    = TDC182_g + TDC183_g;

                // Running sum of % of total FA over the ten individual acid rows only. Group rows
                // and the Fatty Acids row do not add to it, so each acid counts once. The closing
                // note checks this sum.
                double dblPercentAll = 0;

                // The leading spaces indent the individual acids under the group rows in the first
                // column.
                strName = "   C12:0";
                double dblPctOfTotalFA = C120FFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                double dblPctOfDM = C120;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                // Both amount columns are multiplied by 1000 and shown with one decimal, so 0.02
                // appears as 20.0.
                strOut3 = CPackage.ToString1Decimals((C120_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC120_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                // Index 4 is the last cell filled; any further cells in the array keep whatever
                // the heading method left in them.
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

               

                strName = "   C14:0";
                dblPctOfTotalFA = C140FFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = C140;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C140_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC140_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);



                strName = "   C16:0";
                dblPctOfTotalFA = C160FFA;
                // Here the sum is updated before formatting. The order does not matter, because
                // both statements only read dblPctOfTotalFA.
                dblPercentAll += dblPctOfTotalFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPctOfDM = C160;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C160_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC160_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

                

                strName = "   C16:1";
                dblPctOfTotalFA = C161FFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = C161;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C161_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC161_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

               

                strName = "   C18:0";
                dblPctOfTotalFA = C180FFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = C180;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C180_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC180_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);



                strName = "   C18:1 trans";
                dblPctOfTotalFA = C181TFFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = C181T;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C181T_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC181T_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

                

                strName = "   C18:1 cis";
                dblPctOfTotalFA = C181CFFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = C181C;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C181CS_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC181CS_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);



                strName = "   C18:2";
                dblPctOfTotalFA = C182FFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = C182;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C182_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC182_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

             

                strName = "   C18:3";
                dblPctOfTotalFA = C183FFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = C183;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((C183_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDC183_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);



                strName = "   Others";
                dblPctOfTotalFA = OTHERFFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPercentAll += dblPctOfTotalFA;
                dblPctOfDM = OTHERFA;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((OTHERFA_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDOTHERFA_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

                

                // Group rows reuse the same cells and the same formatting but do not add to
                // dblPercentAll.
                strName = "Saturated Fatty Acids";
                dblPctOfTotalFA = SDFAFFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPctOfDM = SDFA;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((SDFA_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDSFA_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

               

                strName = "Mono-Unsaturated Fatty Acids";
                dblPctOfTotalFA = MDFAFFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPctOfDM = MDFA;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((MDFA_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDMFA_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);

               

                strName = "Poly-Unsaturated Fatty Acids";
                dblPctOfTotalFA = PDFAFFA;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPctOfDM = PDFA;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((PDFA_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDPFA_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                sw.WriteLine(strOut6);



                // Total row: column 1 is FFA_percent, column 2 is TAFA, and the amount columns
                // show TAFA_g and TDFA_g scaled by 1000.
                strName = "Fatty Acids";
                dblPctOfTotalFA = FFA_percent;
                strOut1 = CPackage.ToString2Decimals(dblPctOfTotalFA.ToString());
                dblPctOfDM = TAFA;
                strOut2 = CPackage.ToString2Decimals(dblPctOfDM.ToString());
                strOut3 = CPackage.ToString1Decimals((TAFA_g * 1000.0).ToString());
                strOut4 = CPackage.ToString1Decimals((TDFA_g * 1000.0).ToString());

                rtfRow[0].strCellContent = strName;
                rtfRow[1].strCellContent = strOut1;
                rtfRow[2].strCellContent = strOut2;
                rtfRow[3].strCellContent = strOut3;
                rtfRow[4].strCellContent = strOut4;

                // The bottom border is set on the cells only while this row is generated. It is
                // reset to none right after, so the shared array ends with no border.
                CPackage.RTf_Border(rtfRow, Constants.RTF_BORDER_BOTTOM);
                strOut6 = CPackage.RtfGenerate_One_Row(rtfRow, 11);
                CPackage.RTf_Border(rtfRow, Constants.RTF_BORDER_NONE);

                sw.WriteLine(strOut6);

               // 0 means the animal type is exactly "Young Calf", and only then is the milk
               // replacer note written; any other type gives 1.
               int     deleteRow = (TelbeVan.CPackage.CboAnimal_Type == "Young Calf") ? 0 : 1;


               
                // Ends the table before the notes, so both notes come out as text below the table
                // rather than as rows.
                Report_Table_Ends(sw);

              


               
                // The milk replacer note is always assigned here but written only for the "Young
                // Calf" case.
                strOut6 = "You must enter fatty acid data for milk replacer if you want accurate values in this table. ";

                if (deleteRow == 0)
                {
                    sw.WriteLine(strOut6);
                }

       
                // Math.Round uses banker's rounding by default. A sum of 99.6 rounds to 100 and
                // writes no note, 99.4 rounds to 99 and writes it, and 100.5 rounds to 100, so it
                // also writes no note.
                if (Math.Round(dblPercentAll) != 100.0)
                {
                    strOut6 = "Feed fatty acid values are entered as % of total, so it is user responsibility to make sure they sum to 100% for each feed.";
                    sw.WriteLine(strOut6);
                }

            }
            catch (Exception Ex)
            {
                // Any failure skips the remaining rows, Report_Table_Ends and both notes. The
                // wrapper still writes the tail and closes the file.
                string strMessage = string.Format("{0} {1}", "Error! Report_05_1_Body(): ", Ex.Message);
                string strTitle = "Error";
                TelbeVan.CPackage.MessageBox_OK_Error(strMessage, strTitle);
            }

            return function_ret;
}
        /// <summary>
        /// Creates Report_05_1.rtf with the same steps in the same order as Report_04_1: open,
        /// head, body, tail, Close, read-only.
        /// </summary>
        private int Report_05_1 (CModel cModel)
        {
            int function_ret = 0;
            try
            {
                string fileName = "Report_05_1.rtf";
                string filePath = Report_Get_FullPath(fileName);
                // This overwrites any existing Report_05_1.rtf at the resolved path.
                StreamWriter sw = new StreamWriter(filePath);
                Report_Head(sw);

                function_ret = Report_05_1_Body(cModel, sw);

                // Runs even if the body reported an error, because the body handles its own
                // exceptions.
                Report_Tail(sw);
                sw.Close();
                Report_Set_Readoly(filePath);
            }
            catch (Exception Ex)
            {
                // Errors in opening, heading or closing the file are shown here. The method
                // returns 0 if the body was never reached, otherwise the body's value.
                string strMessage = string.Format("{0} {1}", "Error! Report_05_1(): ", Ex.Message);
                string strTitle = "Error";
                TelbeVan.CPackage.MessageBox_OK_Error(strMessage, strTitle);
            }

            return function_ret;
        }

    }
}
