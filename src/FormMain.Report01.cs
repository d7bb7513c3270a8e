/*
 * Writes the body of Report 1 as RTF text into a caller-supplied StreamWriter, as part of the main
 * form. Report_01_Body takes one three-cell row (item, value, unit) from Report_01_Body_Heading
 * and reuses it for every item. For each item it fills the cells from form controls, shared
 * CPackage settings or the CModel result dictionaries, renders the row with
 * CPackage.RtfGenerate_One_Row, and writes it unless the animal type hides that item. The tables
 * come in order: 1.1 physiological inputs, a page break, 1.2 entered and predicted performance,
 * and then 1.3 predicted production unless the animal is a dry cow. Exceptions are caught and
 * shown in a message box, so they do not reach the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The caller owns sw: this method only calls WriteLine and Report_Table_Ends on it and
        /// never flushes or closes it. cModel must already hold model results in Tbl1_2_data_frame
        /// and Tbl1_3_data_frame. A key missing from either dictionary prints as zero instead of
        /// throwing. Row visibility mostly depends on the shared string CPackage.CboAnimal_Type,
        /// compared exactly against "Young Calf", "Dry Cow", "Replacement Heifer" and "Lactating
        /// Cow".
        /// </summary>
        private int Report_01_Body(StreamWriter sw, CModel cModel)
        {
            // Holds the method's result. It is set before any writing starts, so the caller gets
            // the same value whether the method ends normally, returns early for a dry cow, or
            // stops in the catch block.
            int return_value = 0;
            try
            {
                // A per-row visibility flag. It is reassigned before each conditional row, and the
                // row text is written only when it is false. Rows that never test it are always
                // written.
                bool boolSkip = false;
                // Counts every row the method processes, including rows that are generated but
                // skipped. Its value is neither written nor returned.
                int no_row = 0;

                return_value = 58;

                string strCell_1 = "";
                string strCell_2 = "";
                string strCell_3 = "";
                string strRTF = "";

                // One cell array is shared by the whole report. Each row overwrites all three
                // strCellContent values, so no text carries over from one row to the next. Border
                // settings do carry over, which is why each bordered row resets them after
                // rendering.
                CRtfCell[] cellArray = Report_01_Body_Heading();

                // ****************
                // Title
                strRTF = CPackage.RtfFormatReport_Name("Report 1. Animal Inputs", 13);
                // The title, blank line and table name are written directly as single RTF strings
                // and do not use the cell array.
                sw.WriteLine(strRTF);
                no_row++;

                // Blank Line
                strRTF = CPackage.RtfFormatBlank_Line();
                sw.WriteLine(strRTF);
                no_row++;

                // 1.1 Physiolocial State/Management
                strRTF = CPackage.RtfFormatTable_Name("1.1 Physiological State/Management", 12);
                sw.WriteLine(strRTF);
                no_row++;

                // heading
                strCell_1 = "Item";
                strCell_2 = "Value";
                strCell_3 = "Unit";
                // Every table row follows the same steps: set the three cells, render them with
                // font size 11, then write the result. Cell 0 is the item label, cell 1 the
                // formatted value and cell 2 the unit.
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                // The top-and-bottom border is applied only to render the heading row. The reset
                // on the next step after rendering keeps the data rows below it without borders,
                // because the border state stays on the shared cells.
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_TOP_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strRTF);
                no_row++;

                // Animal Type
                strCell_1 = LblAnimal_Type.Text;
                // This cell shows the form's combo box text. The skip tests further down read
                // CPackage.CboAnimal_Type instead, so what is displayed and which rows appear come
                // from two different sources.
                strCell_2 = CboAnimal_Type.Text;
                strCell_3 = "";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;

                // Breed
                strCell_1 = "Breed";
                strCell_2 = CboAnimal_Breed.Text;
                strCell_3 = "";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;

                // body weight
                strCell_1 = LblBody_Weight.Text;
                // Text-box values go through CPackage formatting helpers that take the raw text
                // and control how many decimals are shown. Body and mature weight show none, age
                // shows one, and condition score shows two.
                strCell_2 = CPackage.ToStringNoDecimals(TxtBody_Weight.Text);
                strCell_3 = UnitBody_Weight.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;

                // Mature body weight
                strCell_1 = LblMature_Weight.Text;
                strCell_2 = CPackage.ToStringNoDecimals(TxtMature_Weight.Text);
                strCell_3 = UnitMature_Weight.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;

                // Age
                strCell_1 = LblAge.Text;
                strCell_2 = CPackage.ToString1Decimals(TxtAge.Text);
                strCell_3 = UnitAge.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;

                // Body condition score
                strCell_1 = LblCondition_Score.Text;
                // From here on, the cow-specific inputs (condition score, first-parity percentage,
                // days in milk, age at first calving, days pregnant) are rendered for every animal
                // but written only when the type is not "Young Calf".
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ToString2Decimals(TxtCondition_Score.Text);
                strCell_3 = UnitCondition_Score.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Percentage of birth in first lactation
                strCell_1 = LblPct_First_Parity.Text;
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ToStringNoDecimals(TxtPct_First_Parity.Text);
                strCell_3 = UnitPct_First_Parity.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Days in milk
                strCell_1 = LblDays_in_Milk.Text;
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ToStringNoDecimals(TxtDays_in_Milk.Text);
                strCell_3 = UnitDays_in_Milk.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Age at first calving
                strCell_1 = LblAge_At_First_Calving.Text;
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ToStringNoDecimals(TxtAge_At_First_Calving.Text);
                strCell_3 = UnitAge_At_First_Calving.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Days pregnant
                strCell_1 = LblDays_Pregnant.Text;
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ToStringNoDecimals(TxtDays_Pregnant.Text);
                strCell_3 = UnitDays_Pregnant.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Calf birth weight
                strCell_1 = "Estimated calf birth weigh";
                // Calf birth weight has its own visibility rule, applied after rendering. It is
                // written only for "Dry Cow" or "Replacement Heifer".
                strCell_2 = CPackage.ToString1Decimals(TxtCalf_Birth_Weight.Text);
                strCell_3 = UnitCalf_Birth_Weight.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                // Example: for "Lactating Cow" neither comparison matches, so the OR is false,
                // boolSkip becomes true and the row is dropped. For "Dry Cow" boolSkip is false
                // and the row is written.
                boolSkip = !(CPackage.CboAnimal_Type == "Dry Cow" || CPackage.CboAnimal_Type == "Replacement Heifer");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Environment temperature
                strCell_1 = LblTemperature.Text;
                // Environment temperature has no skip test, so it is written for every animal
                // type.
                strCell_2 = CPackage.ToStringNoDecimals(TxtTemperature.Text);
                strCell_3 = UnitTemperature.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;

                // Discount ME
                strCell_1 = "Discount ME";
                // This test is the reverse of the cow-specific rows: Discount ME and the milk
                // replacer row are written only when the type is exactly "Young Calf". Their
                // values come from CPackage.ComboBoxGetText instead of the control's Text
                // property.
                boolSkip = !(CPackage.CboAnimal_Type == "Young Calf");
                strCell_2 = CPackage.ComboBoxGetText(CboDiscount_ME);
                strCell_3 = " ";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Plant Protein Milk Replacer
                strCell_1 = "Plant Protein Milk Replacer";
                boolSkip = !(CPackage.CboAnimal_Type == "Young Calf");
                strCell_2 = CPackage.ComboBoxGetText(CboMilk_Replacer);
                strCell_3 = " ";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                // The bottom border closes the calf-only block visually. It is reset right after
                // rendering so the NDF row below is drawn without it.
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // In vitro NDF digest
                strCell_1 = "In vitro NDF digest";
                // In vitro NDF, monensin and the grazing block all return to the non-calf rule:
                // they are hidden only for "Young Calf".
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ComboBoxGetText(CboActivate_InVitro_NDF48);
                strCell_3 = " ";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Feeding Monensin
                strCell_1 = "Feeding Monensin";
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ComboBoxGetText(CboMonensin);
                strCell_3 = " ";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Grazing
                strCell_1 = "Grazing";
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                // The radio button's state is printed as the literal strings "Yes" or "No". The
                // following topography, distance and trip rows do not depend on it and are written
                // for any non-calf type.
                strCell_2 = RdoGrazing.Checked ? "Yes" : "No";
                strCell_3 = "";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Topography
                strCell_1 = "  " + LblTopography.Text;
                // The two leading spaces indent this row as a sub-item of Grazing. This row has
                // its unit column filled with the word "Topography" instead of a measurement unit.
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CboTopography.Text;
                strCell_3 = "Topography";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Distance (Pasture to Parlor)
                strCell_1 = "  Distance (Pasture to Parlor)";
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                // Both branches parse the same text box and reformat it to three decimals, so the
                // number itself is never converted. Only the unit label follows the metric radio
                // button: "km" when metric, otherwise "mile".
                if (RdoMetric.Checked)
                {
                    double dblDistance = CPackage.ConvertToDouble(TxtDistance_Pasture_Milking_Center.Text);
                    strCell_2 = CPackage.ToString3Decimals(dblDistance.ToString());
                    strCell_3 = "km";
                }
                else
                {
                    double dblDistance = CPackage.ConvertToDouble(TxtDistance_Pasture_Milking_Center.Text);
                    strCell_2 = CPackage.ToString3Decimals(dblDistance.ToString());
                    strCell_3 = "mile";
                }
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // One-Way Trips
                strCell_1 = "  " + LblOne_Way_Trips.Text;
                boolSkip = CPackage.CboAnimal_Type == "Young Calf";
                strCell_2 = CPackage.ToStringNoDecimals(TxtOne_Way_Trips.Text);
                strCell_3 = "times/day";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                // The bottom border on the trips row closes the 1.1 table. It is rendered with the
                // border and then reset before the table is ended.
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Ends the 1.1 table in the RTF stream before the page break. The break and the
                // next table name are written as plain RTF outside any table.
                Report_Table_Ends(sw);

                // 2nd page
                strRTF = @"\page";
                // The RTF \page control word starts a new page, so table 1.2 always begins on the
                // second page.
                sw.WriteLine(strRTF);
                no_row++;

                // 1.2 Entered Performance
                strRTF = CPackage.RtfFormatTable_Name("1.2 Entered Performance", 12);
                sw.WriteLine(strRTF);
                no_row++;
                // The table is ended right after the 1.2 name is written, so the heading row below
                // begins a fresh table under the name.
                Report_Table_Ends(sw);

                // heading
                strCell_1 = "Item";
                strCell_2 = "Value";
                strCell_3 = "Unit";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_TOP_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strRTF);
                no_row++;

                // Milk Production
                strCell_1 = LblMilk_Production.Text;
                // Milk production shows one decimal. This row and the six milk rows after it are
                // written only for "Lactating Cow".
                strCell_2 = CPackage.ToString1Decimals(TxtMilk_Production.Text);
                strCell_3 = UnitMilk_Production.Text;
                double dblMilk_Production = CPackage.ConvertToDouble(TxtMilk_Production.Text);
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk fat
                strCell_1 = "  " + LblMilk_Fat.Text;
                strCell_2 = CPackage.ToString2Decimals(TxtMilk_Fat.Text);
                strCell_3 = UnitMilk_Fat.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk true protein/crude protein
                if (RdoTrue_Protein.Checked)
                {
                    // The label follows the true/crude protein radio button. The value is read
                    // from the same protein text box in both cases.
                    strCell_1 = "  Milk True Protein";
                }
                else
                {
                    strCell_1 = "  Milk Crude Protein";
                }
                strCell_2 = CPackage.ToString2Decimals(TxtMilk_Protein.Text);
                strCell_3 = UnitMilk_Protein.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk Lactose
                strCell_1 = "  " + LblMilk_Lactose.Text;
                strCell_2 = CPackage.ToString2Decimals(TxtMilk_Lactose.Text);
                strCell_3 = UnitMilk_Lactose.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk Fat Prod
                strCell_1 = "  " + LblMilk_Fat.Text;
                // Fat yield is milk production times fat percent divided by 100. Example: 40 with
                // 3.8 gives 40 × 0.038 = 1.52, printed as "1.52". The label reuses the fat label
                // from the row above, and the value is computed even when the row is skipped.
                double dblFatYield = CPackage.ConvertToDouble(TxtMilk_Production.Text) * (CPackage.ConvertToDouble(TxtMilk_Fat.Text) / 100);
                strCell_2 = CPackage.ToString2Decimals(dblFatYield.ToString());
                // No unit conversion happens here. The yield is in the same mass unit as the
                // entered milk production, and only the label changes with RdoMetric.
                strCell_3 = RdoMetric.Checked ? "kg/d" : "lb/d";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk True Protein Prod
                if (RdoTrue_Protein.Checked)
                {
                    strCell_1 = "  Milk True Protein";
                }
                else
                {
                    strCell_1 = "  Milk Crude Protein";
                }
                // Protein yield uses the same calculation with the protein percent. Example: 40 ×
                // (3.2 / 100) = 1.28.
                double dblProteinYield = CPackage.ConvertToDouble(TxtMilk_Production.Text) * (CPackage.ConvertToDouble(TxtMilk_Protein.Text) / 100);
                strCell_2 = CPackage.ToString2Decimals(dblProteinYield.ToString());
                strCell_3 = RdoMetric.Checked ? "kg/d" : "lb/d";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk Lactose Prod
                strCell_1 = "  " + LblMilk_Lactose.Text;
                // Lactose yield likewise: 40 × (4.8 / 100) = 1.92.
                double dblLactoseYield = CPackage.ConvertToDouble(TxtMilk_Production.Text) * (CPackage.ConvertToDouble(TxtMilk_Lactose.Text) / 100);
                strCell_2 = CPackage.ToString2Decimals(dblLactoseYield.ToString());
                strCell_3 = RdoMetric.Checked ? "kg/d" : "lb/d";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // RHA True Protein
                if (RdoTrue_Protein.Checked)
                {
                    // The rolling herd average label follows the same true/crude protein choice
                    // and is shown with no decimals, using the unit label from the form.
                    strCell_1 = "Milk True Protein RHA";
                }
                else
                {
                    strCell_1 = "Milk Crude Protein RHA";
                }
                strCell_2 = CPackage.ToStringNoDecimals(TxtRolling_Herd_Average.Text);
                strCell_3 = UnitRolling_Herd_Average.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Predicted values
                double dblValue = 0.0;
                // Model outputs are taken as kg/d. When CPackage.DIET_SYSTEM is exactly "METRIC"
                // they pass through unchanged with factor 1.0; any other value multiplies them by
                // CPackage.dblConversion_Factor_kg_lb and labels them "lb/d". Some rows below use
                // this label, while others choose their label from RdoMetric.
                double dblConv = CPackage.DIET_SYSTEM == "METRIC" ? 1.0 : CPackage.dblConversion_Factor_kg_lb;
                string strMeasurement = CPackage.DIET_SYSTEM == "METRIC" ? "kg/d" : "lb/d";

                // Milk, Energy/Protein Corrected
                strCell_1 = "Milk, Energy/Protein Corrected (ECM)";
                // The flag is set twice for this row. The assignment made after rendering is the
                // one that decides, and both assignments give the same result: written only for
                // "Lactating Cow".
                boolSkip = true;
                if (CPackage.CboAnimal_Type == "Lactating Cow") { boolSkip = false; }
                // Looking up the key before indexing means a missing result prints as 0.0 instead
                // of throwing KeyNotFoundException. The same pattern is used for every model value
                // below.
                dblValue = cModel.Tbl1_2_data_frame.ContainsKey("Trg_MilkProd_EPcor") ? cModel.Tbl1_2_data_frame["Trg_MilkProd_EPcor"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString1Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                // The converted ECM value is kept for the ECM/DMI ratio further down, which is
                // computed for every type but written only for lactating cows.
                double dblECM = dblValue;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Intake
                string strBasisLabel = CPackage.RdoAs_Fed == "true" ? "(As Fed)" : "(Dry Matter)";
                // The basis label depends on an exact string comparison with lowercase "true". Any
                // other value of CPackage.RdoAs_Fed, including "True", selects "(Dry Matter)".
                strCell_1 = "Intake " + strBasisLabel;
                boolSkip = false;
                // The displayed intake is the user's total taken from CPackage.TxtTotal_Intake,
                // not the model's value. The row is written for every animal type.
                dblValue = CPackage.ConvertToDouble(CPackage.TxtTotal_Intake);
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                // The model's dry matter intake is read here but not printed in this row. It is
                // converted with dblConv and later used as the divisor for percent of body weight
                // and for ECM/DMI.
                double dblDMIn = cModel.Tbl1_3_data_frame.ContainsKey("An_DMIn") ? cModel.Tbl1_3_data_frame["An_DMIn"] : 0.0;
                dblDMIn *= dblConv;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Young calves get an extra indented row for user-entered non-liquid intake. For
                // other types this block is skipped entirely, including its row count.
                if (CPackage.CboAnimal_Type == "Young Calf")
                {
                    strCell_1 = "  User-entered Non-Liquid Intake " + strBasisLabel;
                    boolSkip = false;
                    dblValue = CPackage.ConvertToDouble(CPackage.TxtTotal_Intake_NonLiquid);
                    strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                    strCell_3 = strMeasurement;
                    cellArray[0].strCellContent = strCell_1;
                    cellArray[1].strCellContent = strCell_2;
                    cellArray[2].strCellContent = strCell_3;
                    strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                    if (!boolSkip)
                    {
                        sw.WriteLine(strRTF);
                    }
                    no_row++;
                }

                // Each known animal type picks its own label for the estimated intake and reads
                // CPackage.TxtEstimated_Intake_Animal. For a type matching none of the four, the
                // label, value and skip flag left over from the previous row are used for this
                // row.
                if (CPackage.CboAnimal_Type == "Young Calf")
                {
                    strCell_1 = "  Estimated Non-Liquid Intake " + strBasisLabel;
                    dblValue = CPackage.ConvertToDouble(CPackage.TxtEstimated_Intake_Animal);
                    boolSkip = false;
                }
                else if (CPackage.CboAnimal_Type == "Replacement Heifer")
                {
                    strCell_1 = "  Estimated Intake Based on Animal " + strBasisLabel;
                    dblValue = CPackage.ConvertToDouble(CPackage.TxtEstimated_Intake_Animal);
                    boolSkip = false;
                }
                else if (CPackage.CboAnimal_Type == "Dry Cow")
                {
                    strCell_1 = "  Estimated Intake " + strBasisLabel;
                    dblValue = CPackage.ConvertToDouble(CPackage.TxtEstimated_Intake_Animal);
                    boolSkip = false;
                }
                else if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    strCell_1 = "  Estimated Intake Based on Animal " + strBasisLabel;
                    dblValue = CPackage.ConvertToDouble(CPackage.TxtEstimated_Intake_Animal);
                    boolSkip = false;
                }
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Estimated Intake Based on Animal/Fiber
                if (CPackage.CboAnimal_Type == "Young Calf")
                {
                    // The animal/fiber estimate exists only for heifers and lactating cows and
                    // reads CPackage.TxtEstimated_Intake_Diet. For calves and dry cows the flag is
                    // set so the empty row is rendered but never written.
                    strCell_1 = "";
                    dblValue = 0.0;
                    boolSkip = true;
                }
                else if (CPackage.CboAnimal_Type == "Replacement Heifer")
                {
                    strCell_1 = "  Estimated Intake Based on Animal/Fiber " + strBasisLabel;
                    dblValue = CPackage.ConvertToDouble(CPackage.TxtEstimated_Intake_Diet);
                    boolSkip = false;
                }
                else if (CPackage.CboAnimal_Type == "Dry Cow")
                {
                    strCell_1 = "";
                    dblValue = 0.0;
                    boolSkip = true;
                }
                else if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    strCell_1 = "  Estimated Intake Based on Animal/Fiber " + strBasisLabel;
                    dblValue = CPackage.ConvertToDouble(CPackage.TxtEstimated_Intake_Diet);
                    // For lactating cows this row depends on days in milk. Example: 45 days gives
                    // 45 > 60 false, so boolSkip is true and the row is hidden; 61 days shows it.
                    boolSkip = !(CPackage.ConvertToInteger(CPackage.TxtDays_in_Milk) > 60);
                }
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // DMIn as % of BW
                strCell_1 = "Dry Matter Intake as Percent of Body Weight";
                boolSkip = false;
                double bw = CPackage.ConvertToDouble(CPackage.TxtBody_Weight);
                // Percent of body weight is 100 × model DMI / body weight, and a body weight of
                // zero or below gives 0 instead of dividing. Example: 25 and 650 give 3.846…,
                // printed as "3.85". The row is written for every type.
                dblValue = (bw > 0) ? 100.0 * dblDMIn / bw : 0.0;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = "% BW";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;


                // ECM/DMI
                strCell_1 = "ECM/DMI";
                boolSkip = true;
                if (CPackage.CboAnimal_Type == "Lactating Cow") { boolSkip = false; }
                // Both ECM and DMI were multiplied by the same dblConv, so their ratio does not
                // depend on the diet system. Example: 38 / 25 gives 1.52. The unit label still
                // follows RdoMetric.
                dblValue = CPackage.SafeDiv(dblECM, dblDMIn);
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = RdoMetric.Checked ? "kg/kg" : "lb/lb";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Growth and Fetus
                strCell_1 = "Frame Gain";
                // The gain rows pass the double straight to the ToString2Decimals overload, while
                // earlier rows pass dblValue.ToString().
                dblValue = cModel.Tbl1_2_data_frame.ContainsKey("Trg_FrmGain") ? cModel.Tbl1_2_data_frame["Trg_FrmGain"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue);
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                // Frame gain and body reserves gain have no skip test, so they are written for
                // every animal type that reaches this point.
                sw.WriteLine(strRTF);
                no_row++;

                strCell_1 = "Body Reserves Gain";
                dblValue = cModel.Tbl1_2_data_frame.ContainsKey("Trg_RsrvGain") ? cModel.Tbl1_2_data_frame["Trg_RsrvGain"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue);
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                sw.WriteLine(strRTF);
                no_row++;

                strCell_1 = "Gravid Uterine Gain";
                dblValue = cModel.Tbl1_2_data_frame.ContainsKey("GrUter_BWgain") ? cModel.Tbl1_2_data_frame["GrUter_BWgain"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue);
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                // Gravid uterine gain is omitted only for "Young Calf". It is the only row in this
                // table that tests the type inline instead of using boolSkip.
                if (CPackage.CboAnimal_Type != "Young Calf")
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                strCell_1 = "Total Body Gain";
                dblValue = cModel.Tbl1_2_data_frame.ContainsKey("An_BodConcgain") ? cModel.Tbl1_2_data_frame["An_BodConcgain"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue);
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                // Total body gain carries the bottom border that closes table 1.2. The border is
                // reset after rendering so the shared cells are clean for table 1.3.
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strRTF);
                no_row++;

                // End of Report_01 Table
                Report_Table_Ends(sw);

                // Blank Line
                strRTF = @"\par";
                // The RTF \par control word adds an empty paragraph between tables.
                sw.WriteLine(strRTF);
                no_row++;

                // Dry cows predicted requirements
                if (CPackage.CboAnimal_Type == "Dry Cow") { return return_value; }

                // 1.3 Predicted Production Variables
                Report_Table_Ends(sw);
                // Only reached when the type is not "Dry Cow", because dry cows return just before
                // this. Their report therefore ends after table 1.2 without a 1.3 section.
                strRTF = CPackage.RtfFormatTable_Name("1.3 Predicted Production Variables", 12);
                sw.WriteLine(strRTF);
                no_row++;

                // heading
                strCell_1 = "Item";
                strCell_2 = "Value";
                strCell_3 = "Unit";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_TOP_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strRTF);
                no_row++;

                // Milk production predicted from ME and MP
                strCell_1 = "Milk, NEL Allowable";
                // NEL- and MP-allowable milk come from Tbl1_3_data_frame, are converted with
                // dblConv and are written only for "Lactating Cow".
                boolSkip = true;
                if (CPackage.CboAnimal_Type == "Lactating Cow") { boolSkip = false; }
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("Mlk_Prod_NEalow") ? cModel.Tbl1_3_data_frame["Mlk_Prod_NEalow"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                strCell_1 = "Milk, MP Allowable";
                boolSkip = true;
                if (CPackage.CboAnimal_Type == "Lactating Cow") { boolSkip = false; }
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("Mlk_Prod_MPalow") ? cModel.Tbl1_3_data_frame["Mlk_Prod_MPalow"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // CPMDairy_Body_Gain_MPalowTrg
                strCell_1 = "MP Allow Growth (Frame and Reserves)";
                // MP-allowable growth is hidden for lactating cows and heifers. Since dry cows
                // have already returned, it appears here only for young calves or a type matching
                // none of the named ones.
                boolSkip = CPackage.CboAnimal_Type == "Lactating Cow" || CPackage.CboAnimal_Type == "Replacement Heifer";
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("Body_Gain_MPalowTrg") ? cModel.Tbl1_3_data_frame["Body_Gain_MPalowTrg"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // CPMDairy_GrUter_BWgain
                strCell_1 = "Gravid Uterus Gain";
                // Shown only for a replacement heifer whose CPackage.TxtGestationLength parses
                // above zero. Example: a heifer with gestation length 0 has the AND false,
                // boolSkip true, and the row is skipped.
                boolSkip = !(CPackage.CboAnimal_Type == "Replacement Heifer" && CPackage.ConvertToDouble(CPackage.TxtGestationLength) > 0);
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("GrUter_BWgain") ? cModel.Tbl1_3_data_frame["GrUter_BWgain"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                strCell_1 = "Energy Allow Growth (Frame and Reserves)";
                // Energy-allowable growth is hidden only for lactating cows, so it appears for
                // young calves and heifers. Its bottom border closes the growth block, followed by
                // the nutrient-predicted milk rows.
                boolSkip = CPackage.CboAnimal_Type == "Lactating Cow";
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("Body_Gain_NEalow") ? cModel.Tbl1_3_data_frame["Body_Gain_NEalow"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = strMeasurement;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_NONE);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Nutrient Predicted Milk Production
                strCell_1 = "Milk Production, Nutrient Predicted";
                // Nutrient-predicted milk is converted with dblConv like the other model values.
                // It takes its unit label from the form's milk production unit instead of
                // strMeasurement.
                boolSkip = !(CPackage.CboAnimal_Type == "Lactating Cow");
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("Mlk_Prod") ? cModel.Tbl1_3_data_frame["Mlk_Prod"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString1Decimals(dblValue.ToString());
                strCell_3 = UnitMilk_Production.Text;
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk TP
                strCell_1 = "Milk True Protein, Nutrient Predicted"; ;
                // Milk true protein and fat yields from the model are written only for "Lactating
                // Cow", with units labelled by RdoMetric as kg/day or lb/day.
                boolSkip = true;
                if (CPackage.CboAnimal_Type == "Lactating Cow") { boolSkip = false; }
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("Mlk_NP") ? cModel.Tbl1_3_data_frame["Mlk_NP"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = RdoMetric.Checked ? "kg/day" : "lb/day";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;

                // Milk Fat
                strCell_1 = "Milk Fat, Nutrient Predicted";
                boolSkip = true;
                if (CPackage.CboAnimal_Type == "Lactating Cow") { boolSkip = false; }
                dblValue = cModel.Tbl1_3_data_frame.ContainsKey("Mlk_Fat") ? cModel.Tbl1_3_data_frame["Mlk_Fat"] : 0.0;
                dblValue *= dblConv;
                strCell_2 = CPackage.ToString2Decimals(dblValue.ToString());
                strCell_3 = RdoMetric.Checked ? "kg/day" : "lb/day";
                cellArray[0].strCellContent = strCell_1;
                cellArray[1].strCellContent = strCell_2;
                cellArray[2].strCellContent = strCell_3;
                // The last row of table 1.3 is rendered with a bottom border to close the table.
                CPackage.RTf_Border(cellArray, Constants.RTF_BORDER_BOTTOM);
                strRTF = CPackage.RtfGenerate_One_Row(cellArray, 11);
                if (!boolSkip)
                {
                    sw.WriteLine(strRTF);
                }
                no_row++;
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining rows and is shown as an error message box.
                // Rows already written stay in sw, so the output may contain a partial report.
                string strMessage = string.Format("{0} {1}",
                "Error! Report_01_Body(): ", ex.Message);
                string strTitle = "Error";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
            }
            // Returns the value set at the start on every path, including after a caught
            // exception, so the caller cannot tell from the result whether the report finished.
            return return_value;
        }


    }
}
