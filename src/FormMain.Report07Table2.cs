/*
 * Writes several nutrition reports as RTF files: the vitamin table for 7.2, the water, manure and
 * methane table for 8.1, and wrappers for 7.1, 8.2 and 9.1. Each wrapper opens a StreamWriter on
 * the path from Report_Get_FullPath, then writes Report_Head, a body method's rows and
 * Report_Tail, closes the writer and calls Report_Set_Readoly on the file. The two bodies shown
 * get a CRtfCell array from their heading method and reuse it for every row: they set each cell's
 * text, set borders and alignment, build the row with RtfGenerate_One_Row and write it, then reset
 * the borders. Their values come from the model's dictionaries, with 0.0 for a missing key, and
 * their units and conversions depend on CPackage.DIET_SYSTEM. Each method catches its own
 * exceptions and shows them with MessageBox_OK_Error instead of rethrowing.
 */
using MathNet.Numerics.LinearAlgebra;
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Generates body content for Report 7.2 detailing vitamins in model.
        /// </summary>
        /// <param name="sw">Stream writer to write report.</param>
        /// <param name="cModel">Model containing nutrient data.</param>
        /// <returns>Integer result code.</returns>
        private int Report_07_2_Body(StreamWriter sw, CModel cModel)
        {
            // This value is returned unchanged whether the rows are all written or an exception is
            // caught, because nothing in the method assigns num again.
            int num = 69;
            try
            {
                // Converts per-kg concentrations to per-lb ones in imperial mode by dividing by
                // the lb-per-kg factor. With a factor of 2.2, a feed at 11000 IU/kg prints as
                // 11000 × (1/2.2) = 5000 IU/lb. Only the two concentration columns use this; the
                // per-day columns are printed as stored.
                double multiplier = (CPackage.DIET_SYSTEM == "METRIC") ? 1.0D : (1.0D / CPackage.dblConversion_Factor_kg_lb);
                // These six strings are scratch values for the current row; every row overwrites
                // all six before copying them into the cells.
                string cell_1_content = "";
                string cell_2_content = "";
                string cell_3_content = "";
                string cell_4_content = "";
                string cell_5_content = "";
                string cell_6_content = "";
                string str7 = "";
                // The heading method writes the table heading and returns the cell array that
                // every row below reuses. The array needs at least six entries; a shorter one
                // throws IndexOutOfRangeException, which the catch below turns into an error box.
                CRtfCell[] cells = Report_07_2_Body_Heading(sw);

                // Declare and explicitly initialize local variables
                double dblConc = 0.0D;
                // All five values are assigned again for every data row before they are formatted,
                // so a value from an earlier vitamin never carries into a later row.
                double dblReqConc = 0.0D;
                double dblIntake = 0.0D;
                double dblReq = 0.0D;
                double dblBal = 0.0D;

                // Vitamin A section headers
                cell_1_content = "Fat-soluble Vitamins";
                // The concentration unit label follows the same DIET_SYSTEM test as the
                // multiplier, so the label and the converted number stay in step.
                cell_2_content = (CPackage.DIET_SYSTEM == "METRIC") ? "IU/kg" : "IU/lb";
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "IU/kg" : "IU/lb";
                cell_4_content = "IU/d";
                cell_5_content = "IU/d";
                cell_6_content = "IU/d";
                // Column order is name, diet concentration, required concentration, daily intake,
                // daily requirement, daily balance.
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                // The cell array is shared state, so the bottom border set here for the group
                // header must be cleared after the row is built. Otherwise the following data rows
                // would be underlined too.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                // Bottom alignment lines up the unit labels under the header text. It is set back
                // to Top right after this row is written, so data rows stay top-aligned.
                CPackage.Rtf_Vertical_Allignment_Cells(cells, "Bottom");
                // Every row in this file passes the same second argument, 11, to the row
                // generator.
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);
                // Border and alignment are restored before the first vitamin row, because the next
                // RtfGenerate_One_Row call reads them from the same cells.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                CPackage.Rtf_Vertical_Allignment_Cells(cells, "Top");

                // Vitamin A data
                cell_1_content = "A";
                // ContainsKey guards every lookup, so a missing entry prints as zero instead of
                // throwing KeyNotFoundException and ending the report early. The multiplier
                // applies only to the two concentration lookups.
                dblConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitA") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_VitA"]) : 0.0D;
                // Required concentration per unit of intake; it is scaled by the same multiplier
                // so it is comparable with the diet concentration in the column beside it.
                dblReqConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitAReq_DMI") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_VitAReq_DMI"]) : 0.0D;
                // Daily amounts in IU/d do not depend on a mass unit, so they are read without
                // conversion in both systems.
                dblIntake = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitAIn") ? cModel.Tbl7_3_data_frame["Dt_VitAIn"] : 0.0D;
                dblReq = cModel.Tbl7_3_data_frame.ContainsKey("An_VitA_req") ? cModel.Tbl7_3_data_frame["An_VitA_req"] : 0.0D;
                dblBal = cModel.Tbl7_3_data_frame.ContainsKey("An_VitA_bal") ? cModel.Tbl7_3_data_frame["An_VitA_bal"] : 0.0D;
                // Concentrations are shown with one decimal and daily amounts with none. A stored
                // 4545.4545 IU/lb prints with one decimal and a daily balance of -123.6 with no
                // decimals, each through the CPackage formatter.
                cell_2_content = CPackage.ToString1Decimals(dblConc.ToString());
                cell_3_content = CPackage.ToString1Decimals(dblReqConc.ToString());
                cell_4_content = CPackage.ToStringNoDecimals(dblIntake.ToString());
                cell_5_content = CPackage.ToStringNoDecimals(dblReq.ToString());
                cell_6_content = CPackage.ToStringNoDecimals(dblBal.ToString());
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                // The row is built only after all six cells hold this vitamin's values, because
                // the generator reads the cells as they stand at the time of the call.
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);

                // Vitamin D section
                cell_1_content = "D";
                // Vitamin D uses the same five-key pattern as vitamin A, with the same multiplier
                // on the two concentration values.
                dblConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitD") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_VitD"]) : 0.0D;
                dblReqConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitDReq_DMI") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_VitDReq_DMI"]) : 0.0D;
                dblIntake = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitDIn") ? cModel.Tbl7_3_data_frame["Dt_VitDIn"] : 0.0D;
                dblReq = cModel.Tbl7_3_data_frame.ContainsKey("An_VitD_req") ? cModel.Tbl7_3_data_frame["An_VitD_req"] : 0.0D;
                dblBal = cModel.Tbl7_3_data_frame.ContainsKey("An_VitD_bal") ? cModel.Tbl7_3_data_frame["An_VitD_bal"] : 0.0D;
                cell_2_content = CPackage.ToString1Decimals(dblConc.ToString());
                cell_3_content = CPackage.ToString1Decimals(dblReqConc.ToString());
                cell_4_content = CPackage.ToStringNoDecimals(dblIntake.ToString());
                cell_5_content = CPackage.ToStringNoDecimals(dblReq.ToString());
                cell_6_content = CPackage.ToStringNoDecimals(dblBal.ToString());
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);

                // Vitamin E section
                cell_1_content = "E";
                // Vitamin E is the last fat-soluble row, so it is the one that gets the bottom
                // border closing that group.
                dblConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitE") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_VitE"]) : 0.0D;
                dblReqConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitEReq_DMI") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_VitEReq_DMI"]) : 0.0D;
                dblIntake = cModel.Tbl7_3_data_frame.ContainsKey("Dt_VitEIn") ? cModel.Tbl7_3_data_frame["Dt_VitEIn"] : 0.0D;
                dblReq = cModel.Tbl7_3_data_frame.ContainsKey("An_VitE_req") ? cModel.Tbl7_3_data_frame["An_VitE_req"] : 0.0D;
                dblBal = cModel.Tbl7_3_data_frame.ContainsKey("An_VitE_bal") ? cModel.Tbl7_3_data_frame["An_VitE_bal"] : 0.0D;
                cell_2_content = CPackage.ToString1Decimals(dblConc.ToString());
                cell_3_content = CPackage.ToString1Decimals(dblReqConc.ToString());
                cell_4_content = CPackage.ToStringNoDecimals(dblIntake.ToString());
                cell_5_content = CPackage.ToStringNoDecimals(dblReq.ToString());
                cell_6_content = CPackage.ToStringNoDecimals(dblBal.ToString());
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                // A bottom border on this data row separates the fat-soluble group from the "Other
                // Vitamins" header that follows.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);
                // Cleared here because the next row is a header that sets its own border.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);

                // Other Vitamins
                cell_1_content = "Other Vitamins";
                // These unit labels follow the diet system, matching the values in column 2 below,
                // which are multiplied by the per-lb multiplier in imperial mode.
                cell_2_content = (CPackage.DIET_SYSTEM == "METRIC") ? "mg/kg" : "mg/lb";
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "mg/kg" : "mg/lb";
                // Daily amounts stay in mg/d in both systems, matching the unconverted intake
                // values below.
                cell_4_content = "mg/d";
                cell_5_content = "mg/d";
                cell_6_content = "mg/d";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                CPackage.Rtf_Vertical_Allignment_Cells(cells, "Bottom");
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                CPackage.Rtf_Vertical_Allignment_Cells(cells, "Top");

                // Beta Carotene
                cell_1_content = "Beta Carotene";
                // For the other vitamins, only the diet concentration and the daily intake come
                // from the model. The requirement and balance columns get Constants.DOUBLE_NA, and
                // how that value is printed is up to the CPackage formatters.
                dblConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_B_Carotene") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_B_Carotene"]) : 0.0D;
                // DOUBLE_NA goes through the same ToString and formatter path as real numbers, so
                // the cell shows whatever the formatter produces for that value.
                dblReqConc = Constants.DOUBLE_NA;
                dblIntake = cModel.Tbl7_3_data_frame.ContainsKey("Dt_B_CaroteneIn") ? cModel.Tbl7_3_data_frame["Dt_B_CaroteneIn"] : 0.0D;
                dblReq = Constants.DOUBLE_NA;
                dblBal = Constants.DOUBLE_NA;
                // The other vitamins use two decimals for concentrations, where vitamins A, D and
                // E use one.
                cell_2_content = CPackage.ToString2Decimals(dblConc.ToString());
                cell_3_content = CPackage.ToString2Decimals(dblReqConc.ToString());
                cell_4_content = CPackage.ToStringNoDecimals(dblIntake.ToString());
                cell_5_content = CPackage.ToStringNoDecimals(dblReq.ToString());
                cell_6_content = CPackage.ToStringNoDecimals(dblBal.ToString());
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                // Setting no border before and after this row keeps the shared cells borderless
                // whatever the previous row left behind.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);

                // Biotin
                cell_1_content = "Biotin";
                // Biotin follows the beta carotene pattern: converted concentration, unconverted
                // intake, and DOUBLE_NA for the three requirement-related columns.
                dblConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_Biotin") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_Biotin"]) : 0.0D;
                dblReqConc = Constants.DOUBLE_NA;
                dblIntake = cModel.Tbl7_3_data_frame.ContainsKey("Dt_BiotinIn") ? cModel.Tbl7_3_data_frame["Dt_BiotinIn"] : 0.0D;
                dblReq = Constants.DOUBLE_NA;
                dblBal = Constants.DOUBLE_NA;
                cell_2_content = CPackage.ToString2Decimals(dblConc.ToString());
                cell_3_content = CPackage.ToString2Decimals(dblReqConc.ToString());
                cell_4_content = CPackage.ToStringNoDecimals(dblIntake.ToString());
                cell_5_content = CPackage.ToStringNoDecimals(dblReq.ToString());
                cell_6_content = CPackage.ToStringNoDecimals(dblBal.ToString());
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);

                // Choline
                cell_1_content = "Choline";
                // Choline uses the same lookups with its own keys; a missing key prints zero,
                // while the NA columns never read the model.
                dblConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_Choline") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_Choline"]) : 0.0D;
                dblReqConc = Constants.DOUBLE_NA;
                dblIntake = cModel.Tbl7_3_data_frame.ContainsKey("Dt_CholineIn") ? cModel.Tbl7_3_data_frame["Dt_CholineIn"] : 0.0D;
                dblReq = Constants.DOUBLE_NA;
                dblBal = Constants.DOUBLE_NA;
                cell_2_content = CPackage.ToString2Decimals(dblConc.ToString());
                cell_3_content = CPackage.ToString2Decimals(dblReqConc.ToString());
                cell_4_content = CPackage.ToStringNoDecimals(dblIntake.ToString());
                cell_5_content = CPackage.ToStringNoDecimals(dblReq.ToString());
                cell_6_content = CPackage.ToStringNoDecimals(dblBal.ToString());
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);

                // Niacin
                cell_1_content = "Niacin";
                // Niacin is the final row of the table, so its bottom border closes the table.
                dblConc = cModel.Tbl7_3_data_frame.ContainsKey("Dt_Niacin") ? (multiplier * cModel.Tbl7_3_data_frame["Dt_Niacin"]) : 0.0D;
                dblReqConc = Constants.DOUBLE_NA;
                dblIntake = cModel.Tbl7_3_data_frame.ContainsKey("Dt_NiacinIn") ? cModel.Tbl7_3_data_frame["Dt_NiacinIn"] : 0.0D;
                dblReq = Constants.DOUBLE_NA;
                dblBal = Constants.DOUBLE_NA;
                cell_2_content = CPackage.ToString2Decimals(dblConc.ToString());
                cell_3_content = CPackage.ToString2Decimals(dblReqConc.ToString());
                cell_4_content = CPackage.ToStringNoDecimals(dblIntake.ToString());
                cell_5_content = CPackage.ToStringNoDecimals(dblReq.ToString());
                cell_6_content = CPackage.ToStringNoDecimals(dblBal.ToString());
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                cells[3].strCellContent = cell_4_content;
                cells[4].strCellContent = cell_5_content;
                cells[5].strCellContent = cell_6_content;
                // The border is set after the cell values and before generation, which is the only
                // point where it affects this row's output.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                str7 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str7);
                // Left without a border so the shared cells are reset once the table is finished.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
            }
            catch (Exception exception)
            {
                // The message starts with the method name so the error box shows which report body
                // failed. Rows written before the exception stay in the stream, and control falls
                // through to return 69.
                string message = $"{"Error! Report_07_2_Body(): "} {exception.Message}";
                string caption = "Error";
                CPackage.MessageBox_OK_Error(message, caption);
            }

            return num;
        }

        /// <summary>
        /// Generates Report 7.1 and writes to file.
        /// </summary>
        /// <param name="cModel">Model containing nutrient data.</param>
        /// <returns>Integer result code.</returns>
        private int Report_07_1(CModel cModel)
        {
            // Stays 0 if anything throws before the body returns, for example when the file cannot
            // be opened; otherwise it takes the body's return value.
            int num = 0;
            try
            {
                string str;
                // A fixed file name; Report_Get_FullPath turns it into the full path that is
                // written.
                str = "Report_07_1.rtf";
                string strFilePath = Report_Get_FullPath(str);
                // StreamWriter(string) creates the file, or truncates an existing one, so each run
                // replaces the earlier output.
                StreamWriter sw = new StreamWriter(strFilePath);
                // Head, body and tail must be written in this order to produce one RTF document,
                // with the body's rows between the opening and closing parts.
                this.Report_Head(sw);
                num = this.Report_07_1_Body(sw, cModel);
                this.Report_Tail(sw);
                // Close flushes the buffered text to disk and releases the file before its
                // attributes are changed in the next step.
                sw.Close();
                // Runs only after a successful close, so a report that failed to open or write is
                // not marked.
                this.Report_Set_Readoly(strFilePath);
            }
            catch (Exception exception)
            {
                // Errors from opening the file, writing the head or tail, or closing are reported
                // here. Errors inside the body are already handled by the body's own catch.
                string message = $"{"Error! Report_07_1(): "} {exception.Message}";
                string caption = "Error";
                CPackage.MessageBox_OK_Error(message, caption);
            }

            return num;
        }

        /// <summary>
        /// Generates Report 7.2 and writes to file.
        /// </summary>
        /// <param name="cModel">Model containing nutrient data.</param>
        /// <returns>Integer result code.</returns>
        private int Report_07_2(CModel cModel)
        {
            // Report 7.2 follows the same open, head, body, tail, close and mark order as Report
            // 7.1, so a new report can copy the same steps.
            int num = 0;
            try
            {
                string str;
                str = "Report_07_2.rtf";
                string strFilePath = Report_Get_FullPath(str);
                StreamWriter sw = new StreamWriter(strFilePath);
                this.Report_Head(sw);
                // Report_07_2_Body handles its own exceptions, so this line returns normally and
                // the tail is still written after a failed body.
                num = this.Report_07_2_Body(sw, cModel);
                this.Report_Tail(sw);
                sw.Close();
                this.Report_Set_Readoly(strFilePath);
            }
            catch (Exception exception)
            {
                // The method name in the message tells this wrapper's failures apart from those
                // raised inside Report_07_2_Body.
                string message = $"{"Error! Report_07_2(): "} {exception.Message}";
                string caption = "Error";
                CPackage.MessageBox_OK_Error(message, caption);
            }

            return num;
        }

        /// <summary>
        /// Generates body content for Report 8.1 detailing nutrient production and requirements.
        /// </summary>
        /// <param name="sw">Stream writer to write report.</param>
        /// <param name="cModel">Model containing nutrient data.</param>
        /// <returns>Integer result code.</returns>
        private int Report_08_1_Body(StreamWriter sw, CModel cModel)
        {
            // Returned unchanged on both the success path and the catch path, like the 7.2 body's
            // value.
            int num = 65;
            try
            {
                string cell_1_content = "";
                string cell_2_content = "";
                string cell_3_content = "";
                string str5 = "";
                // This table uses only the first three cells: label, value and unit.
                CRtfCell[] cells = Report_08_1_Body_Heading(sw);
                cell_1_content = "Water Intake";
                // Daily water intake stored in kg/d, with 0.0 when the key is missing.
                double val = cModel.rpt081_data_frame.ContainsKey("An_WaIn") ? cModel.rpt081_data_frame["An_WaIn"] : 0.0D;
                // Here the per-day mass is multiplied by the lb-per-kg factor, the opposite
                // direction from the per-kg concentrations in Report 7.2. With a factor of 2.2,
                // 100 kg/d prints as 220.0 lb/d.
                val = (CPackage.DIET_SYSTEM == "METRIC") ? val : (val * CPackage.dblConversion_Factor_kg_lb);
                cell_2_content = CPackage.ToString1Decimals(val.ToString());
                // The unit string is computed once and copied into the third cell.
                string str6 = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                cell_3_content = str6;
                cell_3_content = str6;
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str5);
                cell_1_content = "Wet Manure Output";
                // Wet manure output gets the same kg/d to lb/d conversion and one-decimal format
                // as water intake.
                val = cModel.rpt081_data_frame.ContainsKey("Man_out") ? cModel.rpt081_data_frame["Man_out"] : 0.0D;
                val = (CPackage.DIET_SYSTEM == "METRIC") ? val : (val * CPackage.dblConversion_Factor_kg_lb);
                cell_2_content = CPackage.ToString1Decimals(val.ToString());
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str5);
                cell_1_content = "Manure Volatile Solids";
                val = cModel.rpt081_data_frame.ContainsKey("Man_VolSld") ? cModel.rpt081_data_frame["Man_VolSld"] : 0.0D;
                val = (CPackage.DIET_SYSTEM == "METRIC") ? val : (val * CPackage.dblConversion_Factor_kg_lb);
                // Volatile solids use two decimals, because they are smaller daily masses than
                // water and wet manure.
                cell_2_content = CPackage.ToString2Decimals(val.ToString());
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str5);
                cell_1_content = "Enteric Methane Production";
                // Methane in grams per day is printed as stored in both systems; only the volume
                // row below is converted.
                val = cModel.rpt081_data_frame.ContainsKey("CH4out_g") ? cModel.rpt081_data_frame["CH4out_g"] : 0.0D;
                cell_2_content = CPackage.ToStringNoDecimals(val.ToString());
                cell_3_content = "g/d";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                sw.WriteLine(str5);
                // The label repeats on purpose: this row gives the same methane output as a
                // volume, in L/d or converted to gal/d with the litre-to-gallon factor.
                cell_1_content = "Enteric Methane Production";
                val = cModel.rpt081_data_frame.ContainsKey("CH4out_L") ? cModel.rpt081_data_frame["CH4out_L"] : 0.0D;
                val = (CPackage.DIET_SYSTEM == "METRIC") ? val : (val * CPackage.dblConversion_Factor_L_gal);
                cell_2_content = CPackage.ToStringNoDecimals(val.ToString());
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "L/d" : "gal/d";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                // The bottom border closes the per-day block. It is cleared right after the row
                // string is built, which is safe because the string already holds the border.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                sw.WriteLine(str5);

                // The per-milk rows are always built, but each one is written only when
                // CboAnimal_Type equals "Lactating Cow" exactly, since == on strings is
                // case-sensitive. For other animal types the table ends at the methane volume row
                // above.
                cell_1_content = "Water Intake";
                val = cModel.rpt081_data_frame.ContainsKey("WaIn_Milk") ? cModel.rpt081_data_frame["WaIn_Milk"] : 0.0D;
                // Litres of water per kg of milk are converted to gallons per lb with a single
                // combined factor, not with the separate mass and volume factors.
                val = (CPackage.DIET_SYSTEM == "METRIC") ? val : (val * CPackage.dblConversion_Factor_L_PER_KG_TO_GAL_PER_LB);
                cell_2_content = CPackage.ToString1Decimals(val.ToString());
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "L H2O/kg Milk" : "Gal H2O/lb Milk";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    sw.WriteLine(str5);
                }
                cell_1_content = "Manure Water";
                // Manure water per unit of milk uses the same combined factor and the same
                // lactating-cow condition as the water intake row.
                val = cModel.rpt081_data_frame.ContainsKey("ManWa_Milk") ? cModel.rpt081_data_frame["ManWa_Milk"] : 0.0D;
                val = (CPackage.DIET_SYSTEM == "METRIC") ? val : (val * CPackage.dblConversion_Factor_L_PER_KG_TO_GAL_PER_LB);
                cell_2_content = CPackage.ToString1Decimals(val.ToString());
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "L H2O/kg Milk" : "Gal H2O/lb Milk";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    sw.WriteLine(str5);
                }

                cell_1_content = "Manure Volatile Solids";
                // No conversion is needed because kg per kg and lb per lb are the same ratio. A
                // value of 0.5 prints as 0.5 under either unit label.
                val = cModel.rpt081_data_frame.ContainsKey("VolSlds_Milk") ? cModel.rpt081_data_frame["VolSlds_Milk"] : 0.0D;
                cell_2_content = CPackage.ToString1Decimals(val.ToString());
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/kg Milk" : "lb/lb Milk";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    sw.WriteLine(str5);
                }
                cell_1_content = "Enteric Methane Production";
                // Grams of methane per kg of milk are printed with the same unit label in both
                // systems, and the value is not converted.
                val = cModel.rpt081_data_frame.ContainsKey("CH4g_Milk") ? cModel.rpt081_data_frame["CH4g_Milk"] : 0.0D;
                cell_2_content = CPackage.ToStringNoDecimals(val.ToString());
                cell_3_content = "g CH4/kg Milk";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    sw.WriteLine(str5);
                }
                cell_1_content = "Enteric Methane Production";
                val = cModel.rpt081_data_frame.ContainsKey("CH4L_Milk") ? cModel.rpt081_data_frame["CH4L_Milk"] : 0.0D;
                // Litres of methane per kg of milk are converted with the combined volume-per-mass
                // factor, like the water-per-milk rows.
                val = (CPackage.DIET_SYSTEM == "METRIC") ? val : (val * CPackage.dblConversion_Factor_L_PER_KG_TO_GAL_PER_LB);
                cell_2_content = CPackage.ToStringNoDecimals(val.ToString());
                cell_3_content = (CPackage.DIET_SYSTEM == "METRIC") ? "L CH4/kg Milk" : "Gal CH4/lb Milk";
                cells[0].strCellContent = cell_1_content;
                cells[1].strCellContent = cell_2_content;
                cells[2].strCellContent = cell_3_content;
                // This border closes the table for lactating cows; for other animal types this row
                // is built but never written.
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_BOTTOM);
                str5 = CPackage.RtfGenerate_One_Row(cells, 11);
                CPackage.RTf_Border(cells, Constants.RTF_BORDER_NONE);
                // The cells are reset before this check, so the shared array ends borderless
                // whether or not the row is written.
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    sw.WriteLine(str5);
                }
            }
            catch (Exception exception)
            {
                // Errors during the body are shown here, and the method still returns 65 to the
                // wrapper.
                string message = $"{"Error! Report_08_1_Body(): "} {exception.Message}";
                string caption = "Error";
                CPackage.MessageBox_OK_Error(message, caption);
            }

            return num;
        }

        /// <summary>
        /// Generates Report 8.1 and writes to file.
        /// </summary>
        /// <param name="cModel">Model containing nutrient data.</param>
        /// <returns>Integer result code.</returns>
        private int Report_08_1(CModel cModel)
        {
            // Report 8.1 follows the same wrapper steps, so the caller receives either 0 or the
            // 8.1 body's return value.
            int num = 0;
            try
            {
                string str;
                str = "Report_08_1.rtf";
                string strFilePath = Report_Get_FullPath(str);
                // Opening the writer is the first step that can fail on a bad or locked path; that
                // failure lands in the catch below with num still 0.
                StreamWriter sw = new StreamWriter(strFilePath);
                this.Report_Head(sw);
                num = this.Report_08_1_Body(sw, cModel);
                this.Report_Tail(sw);
                sw.Close();
                // Runs only after the writer is closed, so the file on disk is complete when it is
                // marked.
                this.Report_Set_Readoly(strFilePath);
            }
            catch (Exception exception)
            {
                string message = $"{"Error! Report_08_1(): "} {exception.Message}";
                string caption = "Error";
                CPackage.MessageBox_OK_Error(message, caption);
            }

            return num;
        }

        /// <summary>
        /// Generates Report 8.2 and writes to file.
        /// </summary>
        /// <param name="cModel">Model containing nutrient data.</param>
        /// <returns>Integer result code.</returns>
        private int Report_08_2(CModel cModel)
        {
            // Same steps as the other wrappers; the body method it calls determines what ends up
            // in the file and what value is returned.
            int num = 0;
            try
            {
                string str;
                str = "Report_08_2.rtf";
                string strFilePath = Report_Get_FullPath(str);
                StreamWriter sw = new StreamWriter(strFilePath);
                this.Report_Head(sw);
                // The 8.2 body receives the same writer and model as the other bodies, between the
                // head and the tail.
                num = this.Report_08_2_Body(sw, cModel);
                this.Report_Tail(sw);
                sw.Close();
                this.Report_Set_Readoly(strFilePath);
            }
            catch (Exception exception)
            {
                // The message names Report_08_2, which tells this wrapper apart from the others in
                // the error box.
                string message = $"{"Error! Report_08_2(): "} {exception.Message}";
                string caption = "Error";
                CPackage.MessageBox_OK_Error(message, caption);
            }

            return num;
        }

        /// <summary>
        /// Generates Report 9.1 and writes to file.
        /// </summary>
        /// <returns>Integer result code.</returns>
        private int Report_09_1()
        {
            // Unlike the other wrappers, this one takes no model, and its body receives only the
            // writer.
            int num = 0;
            try
            {
                string str;
                str = "Report_09_1.rtf";
                string strFilePath = Report_Get_FullPath(str);
                StreamWriter sw = new StreamWriter(strFilePath);
                this.Report_Head(sw);
                // The return value from Report_09_1_Body becomes this wrapper's result.
                num = this.Report_09_1_Body(sw);
                this.Report_Tail(sw);
                sw.Close();
                this.Report_Set_Readoly(strFilePath);
            }
            catch (Exception exception)
            {
                // Failures while opening, writing, closing or marking the 9.1 file are shown here,
                // and 0 is returned if they happen before the body returns.
                string message = $"{"Error! Report_09_1(): "} {exception.Message}";
                string caption = "Error";
                CPackage.MessageBox_OK_Error(message, caption);
            }

            return num;
        }
    }
}
