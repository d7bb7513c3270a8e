/*
 * Builds two string-only DataSets from shared static program state: a numbered summary of the
 * user's animal, management and milk inputs, and a default infusion table. It also provides
 * helpers that pad text, kill processes by name, compute milk and intake figures, copy a grid, and
 * derive per-feed nutrient amounts and feed costs. The feed helpers read a quantity grid and a
 * nutrient grid at the same row index, so both grids must list feeds in the same order. Static
 * flags such as RdoMetric, RdoDry_Matter and RdoAs_Fed hold radio states as text, and only the
 * exact string "true" counts as set. The table and grid methods catch their own exceptions, show a
 * message box, and return false or zero.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using static System.Double;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra.Solvers;
using MathNet.Numerics.LinearAlgebra.Factorization;
using MathNet.Numerics.LinearAlgebra.Double.Solvers;
using System.Diagnostics;
using System.Threading;

namespace TelbeVan
{
  static partial class CPackage
  {

    //*******************************************************************************************************

    public static bool PopulateDataTable_Input_User()
    {
      // The table is rebuilt from scratch on every call, so calling it again replaces the previous
      // rows instead of appending to them.
      try
      {
        string strInput_FileName =
          Application.StartupPath
          + Path.DirectorySeparatorChar
          + SimulationFolder
          + Path.DirectorySeparatorChar
          + "DataTable_Input_User.sys";

        //============================================
        //Clear data first.
        dataTable_Input.Tables.Clear();//Also clear table which is compiled at loading.
        dataTable_Input.Clear();//Also clear table which is compiled at loading.

        //============================================
        dataTable_Input.Tables.Add("Input");
        // Once the old tables are removed, the new Input table is index 0. Its four columns are
        // added without a type, so they hold strings, and every number below is turned into text
        // before it is stored.
        dataTable_Input.Tables[0].Columns.Add("No");
        dataTable_Input.Tables[0].Columns.Add("Name");
        dataTable_Input.Tables[0].Columns.Add("Value");
        dataTable_Input.Tables[0].Columns.Add("Unit");
        //============================================
        int i_NO;
        string strName;
        double dblValue;
        string strValue;
        string strUnit;
        string strTip;
        // Any value of RdoMetric other than exactly "true" selects imperial unit labels. Only the
        // labels change; the numbers are written as they were typed and are not converted.
        bool bIsMetric = (RdoMetric == "true");

        //================================
        string str_dateTime = DateTime.Now.ToString("dddd, dd MMMM yyyy hh:mm:ss tt");

        //============================================
        i_NO = 0; strName = ""; dblValue = 0.0; strValue = ""; strUnit = ""; strTip = "";
        // i_NO is incremented before each row, so numbering starts at 1 and has no gaps. Rows that
        // are added only for some animal types shift every later number. For a lactating cow, Days
        // Pregnant is row 12 and Grazing is row 13; for a young calf, row 12 is Temperature and
        // Grazing is again row 13.
        i_NO++; strName = "Simulation File Name"; strValue = SimulationFileName; strUnit = ""; PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, strValue, strUnit);
        i_NO++; strName = "Excel File Creation Date and Time"; strValue = str_dateTime; strUnit = ""; PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, strValue, strUnit);
        i_NO++; strName = "Animal Type"; strValue = CboAnimal_Type; strUnit = ""; PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, strValue, strUnit);
        i_NO++; strName = "Animal Breed"; strValue = CboAnimal_Breed; strUnit = ""; PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, strValue, strUnit);
        //MatureWt
        i_NO++; strName = "Mature Weight"; dblValue = ConvertToDouble(TxtMature_Weight);
        strUnit = bIsMetric ? "kg" : "lb";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Age
        i_NO++; strName = "Age"; dblValue = ConvertToDouble(TxtAge);
        strUnit = "months";
        // Calf age is labelled in weeks, while every other animal type uses months.
        if (CboAnimal_Type == "Young Calf") strUnit = "Weeks";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Body Weight
        i_NO++; strName = "Body Weight"; dblValue = ConvertToDouble(TxtBody_Weight);
        strUnit = bIsMetric ? "kg" : "lb";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Condition Scores
        i_NO++; strName = "Condition Score"; dblValue = ConvertToDouble(TxtCondition_Score);
        strUnit = "(1 - 5)";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Percent First Parity
        i_NO++; strName = "Percent First Parity"; if (CboAnimal_Type == "Young Calf") strName = "Percent Hefiers";
        // Only the row name changes for calves; the value still comes from the same first-parity
        // text field.
        dblValue = ConvertToDouble(TxtPct_First_Parity);
        strUnit = "(1 - 100)";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Days_in_Milk
        i_NO++; strName = "Days in Milk"; dblValue = ConvertToDouble(TxtDays_in_Milk);
        strUnit = "days";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Age_At_First_Calving
        i_NO++; strName = "Age at First Calving"; dblValue = ConvertToDouble(TxtAge_At_First_Calving);
        strUnit = "months";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //=========
        if (CboAnimal_Type == "Lactating Cow")
        {
          i_NO++; strName = "Days Pregnant"; dblValue = ConvertToDouble(TxtDays_Pregnant);
          strUnit = "days";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        }
        if (CboAnimal_Type == "Young Calf")
        {
          i_NO++; strName = "Temperature"; dblValue = ConvertToDouble(TxtTemperature);
          strUnit = (bIsMetric ? "C" : "F") + " (Applies only to calves)";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        }
        //=========
        //Grazing
        i_NO++; strName = "Grazing";
        // The grazing radio state is stored as 1 or 0, and the Unit column carries the readable
        // Yes or No.
        dblValue = RdoGrazing == "true" ? 1 : 0;
        strUnit = dblValue == 0 ? "No" : "Yes";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Topography
        if (RdoGrazing == "true")
        {
          // The topography and walking rows appear only when grazing is selected, so non-grazing
          // summaries are three rows shorter.
          i_NO++; strName = "Topography";
          dblValue = 0.0; strUnit = "";
          // Topography text maps to 0 through 3. Any text that matches none of the four options
          // leaves 0 with an empty unit.
          if (CboTopography == "None") { dblValue = 0.0; strUnit = "None"; }
          if (CboTopography == "Mild") { dblValue = 1.0; strUnit = "Mild"; }
          if (CboTopography == "Moderate") { dblValue = 2.0; strUnit = "Moderate"; }
          if (CboTopography == "Severe") { dblValue = 3.0; strUnit = "Severe"; }
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

          //TxtDistance_Pasture_Milking_Center
          i_NO++; strName = "Distance Between Pasture and Milking"; dblValue = ConvertToDouble(TxtDistance_Pasture_Milking_Center);
          strUnit = bIsMetric ? "km" : "mile";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

          //TxtOne_Way_Trips			
          i_NO++; strName = "On-Way Trips"; dblValue = ConvertToDouble(TxtOne_Way_Trips);
          strUnit = "times/day";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        }

        //============================================
        //Calf_Birth_Weight
        i_NO++; strName = "Calf Birth Weight"; dblValue = ConvertToDouble(TxtCalf_Birth_Weight);
        strUnit = bIsMetric ? "kg" : "lb";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //Growth Rate
        i_NO += 1; strName = "Growth Rate (Frame Gain)"; dblValue = ConvertToDouble(TxtGrowth_Rate);
        strUnit = bIsMetric ? "kg/day" : "lb/day";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        //BodyReserveRate
        i_NO += 1; strName = "Body Reserve Replenishment Rate"; dblValue = ConvertToDouble(TxtBody_Reserve_Replenishment_Rate);
        strUnit = bIsMetric ? "kg/day" : "lb/day";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

        //=========
        if (CboAnimal_Type == "Lactating Cow")
        {
          //Milk_Production
          i_NO += 1; strName = "Milk Production"; dblValue = ConvertToDouble(TxtMilk_Production);
          strUnit = bIsMetric ? "kg" : "lb";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

          //TxtTimes_Milked_per_Day
          i_NO += 1; strName = "Times Milked per Day"; dblValue = ConvertToDouble(TxtTimes_Milked_per_Day);
          strUnit = "times";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

          //Milk_Fat
          i_NO += 1; strName = "Milk fat"; dblValue = ConvertToDouble(TxtMilk_Fat);
          strUnit = "%";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

          //Milk_Protein
          i_NO++; strName = (RdoTrue_Protein == "true") ? "Milk True Protein" : "Milk Crude Protein";
          dblValue = ConvertToDouble(TxtMilk_Protein);
          strUnit = "%";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

          //Milk_Lactose
          i_NO++; strName = "Milk Lacrose"; dblValue = ConvertToDouble(TxtMilk_Lactose);
          strUnit = "%";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

          //Rolling_Herd_Average
          i_NO++; strName = RdoTrue_Protein2 == "true" ? "Milk True Protein: Roling Herd Average (RHA)" : "Milk Crude Protein: Roling Herd Average(RHA)";
          dblValue = ConvertToDouble(TxtRolling_Herd_Average);
          strUnit = bIsMetric ? "kg" : "lb";
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        }


        //=========
        if (CboAnimal_Type == "Young Calf")
        {
          //Discount this much ME for solid feeds for the undeveloped rumen of young calves
          i_NO += 1; strName = "Discount ME of solid feeds for undeveloped rumen?";
          // Matching is exact and case-sensitive: only "NO" and "Yes" are recognised. Any other
          // text, such as "No", leaves 0 with an empty unit. The same holds for the milk replacer
          // row below.
          dblValue = 0.0; strUnit = ""; if (CboDiscount_ME == "NO") { dblValue = 0.0; strUnit = "No"; } else if (CboDiscount_ME == "Yes") { dblValue = 1.0; strUnit = "Yes"; }
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
          //
          //Milk_Replacer
          i_NO += 1; strName = "Does milk replacer contain plant protein sources?";
          dblValue = 0.0; strUnit = ""; if (CboMilk_Replacer == "NO") { dblValue = 0.0; strUnit = "No"; } else if (CboMilk_Replacer == "Yes") { dblValue = 1.0; strUnit = "Yes"; }
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
        }
        else//Cows
        {
          //In vitroDM digest
          i_NO += 1; strName = "Use in vitro NDF digest to estimate energy";
          // The three in vitro NDF options map to 0, 1 and 2, and the unit column holds the
          // option's wording.
          dblValue = 0.0; strUnit = ""; if (CboActivate_InVitro_NDF48 == "Do not use") { dblValue = 0.0; strUnit = "Do not use"; } else if (CboActivate_InVitro_NDF48 == "Use for forages") { dblValue = 1.0; strUnit = "Use for forages"; } else if (CboActivate_InVitro_NDF48 == "Use for all") { dblValue = 2.0; strUnit = "Use for all feeds"; }
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);
          //Use_monensin
          i_NO += 1; strName = "Feeding Monensin at 250 to 450 mg/day?";
          // Monensin is stored through an int, so the Value column receives "0" or "1".
          int n_Tmp = 0; strUnit = ""; if (CboMonensin == "NO") { n_Tmp = 0; strUnit = "No"; } else if (CboMonensin == "Yes") { n_Tmp = 1; strUnit = "Yes"; }
          PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, n_Tmp.ToString(), strUnit);
        }


        //================================
        //[Total_Intake]
        i_NO++; strName = "Dry Matter Intake"; dblValue = ConvertToDouble3Decimals(TxtTotal_Intake);
        // The intake row reports the diet's total dry matter, which is held in kilograms.
        dblValue = DIET_TOTAL_AMT_DM_METRIC;
        // For imperial output, the kilogram total is divided by the lb-to-kg factor to give
        // pounds. CalcNutAmountInFeed100PctDM_Metric multiplies by the same factor to go the other
        // way.
        if (!bIsMetric) dblValue /= dblConversion_Factor_lb_kg;
        strUnit = bIsMetric ? "kg" : "lb";
        PopulateDataTable_Input_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strUnit);

        //
        return true;
      }
      catch (Exception ex)
      {
        // Rows added before the failure stay in the table, and the caller receives false.
        string sMsg = string.Format("{0} {1}", "Error! PopulateDataTable_User_Input(): ", ex.Message);
        string sCaption = "DataTable_Input.sys"; MessageBox_OK_Error(sMsg, sCaption);
        return false;
      }
    }


    /// <summary>
    /// Fits text into exactly nWidth characters. Longer text is cut, and shorter text is padded: 0
    /// centres it, -1 left-justifies it, and any other value right-justifies it.
    /// </summary>
    public static string Format_String(string str, int nWidth, int nJustified)
    {
      // 0,1,-1 -- center,right,left
      string strResult = str;
      if (strResult.Length > nWidth)
      {
        // Truncation keeps the leftmost characters, so "Dry Matter" at width 5 becomes "Dry M".
        strResult = str.Substring(0, nWidth);
      }

      //======================
      if (nJustified == 0 && strResult.Length < nWidth)
      {
        // Padding is split with the extra space on the right. For "abc" at width 8, nSpace = 5/2 =
        // 2 and nRemaining = 3, which gives "  abc   ".
        int nSpace = (nWidth - strResult.Length) / 2;
        int nRemaining = nWidth - strResult.Length - nSpace;
        strResult = new string(' ', nSpace) + strResult + new string(' ', nRemaining);
        // The centred string already has exactly nWidth characters, so switching to left alignment
        // lets the format below pass it through unchanged.
        nJustified = -1;
      }
      //======================
      //"{0,-10}"	"Hello  "	string
      //"{0,10}"	"     Hello"	string
      string strFormat = "{0,-10}";
      if (nJustified == -1)
      {
        strFormat = "{0,-" + nWidth.ToString() + "}";//-->Left justified
      }
      else
      {
        strFormat = "{0," + nWidth.ToString() + "}";//-->Right justified
      }
      // Composite-format alignment only pads and never truncates, which is why the length is
      // capped first.
      strResult = string.Format(strFormat, strResult);
      return strResult;
    }

    /// <summary>
    /// Formats a number with a fixed count of decimals, padded to nWidth. -1 left-aligns it; every
    /// other value, including 0, right-aligns it. A number wider than nWidth is not cut, so the
    /// column can overflow.
    /// </summary>
    public static string Format_Double(double dbl, int nWidth, int nDecimals, int nJustified)
    {
      // The custom format is built from zeros. For example, nWidth 8, nDecimals 2 and right
      // alignment give "{0,8:0.00}", and 3.14159 becomes "    3.14". The current culture decides
      // the decimal separator.
      string strDecimals = new string('0', nDecimals);

      string strFormat = "{0,10:0.00}";
      if (nJustified == -1)
      {
        strFormat = "{0,-" + nWidth.ToString() + ":0." + strDecimals + "}";//-->Left justified
      }
      else
      {
        strFormat = "{0," + nWidth.ToString() + ":0." + strDecimals + "}";//-->Right justified
      }
      return string.Format(strFormat, dbl);
    }

    public static string Format_Dashes(int nWidth)
    {
      return new string('-', nWidth);
    }
    public static string Format_Spaces(int nWidth)
    {
      return new string(' ', nWidth);
    }

    /// <summary>
    /// Ends every running process whose name matches strRtfEditor, as Process.GetProcessesByName
    /// matches it. Returns true when no exception occurs, including when no process matches.
    /// </summary>
    public static bool Process_Kill_All(string strRtfEditor)
    {
      try
      {
        System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName(strRtfEditor);
        foreach (System.Diagnostics.Process proc in procs)
        {
          // An exception from one Kill leaves the loop, so processes later in the array are not
          // killed; the message is shown and false is returned.
          proc.Kill();
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.Message); return false;
      }
      return true;
    }

    /// <summary>
    /// Energy-corrected milk as a weighted sum of total milk, fat yield and true protein yield, in
    /// the same mass unit as dblMilk_Production. When the true-protein option is not checked, a
    /// crude protein percentage is first converted to true protein.
    /// </summary>
    public static double Calc_Energy_Corected_Milk(double dblMilk_Production, double dblMilk_Fat_Pct, double dblMilk_Protein_Pct, bool RdoTrue_Protein_Checked)
    {
      //Convert from crude protein to true protein
      if (!RdoTrue_Protein_Checked) dblMilk_Protein_Pct *= Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;
      double dblMilk_Fat = dblMilk_Production * (dblMilk_Fat_Pct / 100);
      double dblMilk_Protein = dblMilk_Production * (dblMilk_Protein_Pct / 100);

      // Example with true protein: 30 milk at 4% fat and 3.2% protein gives fat 1.2 and protein
      // 0.96, so ECM = 9.81 + 15.54 + 7.344 = 32.694.
      return (0.327 * dblMilk_Production) + (12.95 * dblMilk_Fat) + (7.65 * dblMilk_Protein);
    }

    /// <summary>
    /// This and Calc_Milk_Crude_Protein_Pct apply the same constant in opposite directions, so
    /// converting a value to true protein and back returns the starting percentage.
    /// </summary>
    public static double Calc_Milk_True_Protein_Pct(string TxtMilk_Crude_Protein_Pct)
    {
      return ConvertToDouble(TxtMilk_Crude_Protein_Pct) * Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;
    }
    public static double Calc_Milk_Crude_Protein_Pct(string TxtMilk_True_Protein_Pct)
    {
      return ConvertToDouble(TxtMilk_True_Protein_Pct) / Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;
    }

    /// <summary>
    /// Fat yield in the unit of the production text: 30 at 4% gives 1.2.
    /// </summary>
    public static double Calc_Milk_Fat_Amt(string TxtMilk_Production, string TxtMilk_Fat_Pct)
    {
      double dblMilk_Production = ConvertToDouble(TxtMilk_Production);
      double dblMilk_Fat_Pct = ConvertToDouble(TxtMilk_Fat_Pct);
      return dblMilk_Production * (dblMilk_Fat_Pct / 100);
    }

    /// <summary>
    /// Returns the true protein yield. A crude percentage is converted first, exactly as in
    /// Calc_Energy_Corected_Milk, so both methods agree on protein mass.
    /// </summary>
    public static double Calc_Milk_True_Protein_Amt(string TxtMilk_Production, string TxtMilk_Protein_Pct, bool RdoTrue_Protein_Checked)
    {
      double dblMilk_Production = ConvertToDouble(TxtMilk_Production);
      double dblMilk_Protein_Pct = ConvertToDouble(TxtMilk_Protein_Pct);
      //Convert from crude protein to true protein
      if (!RdoTrue_Protein_Checked) dblMilk_Protein_Pct *= Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;

      //Amount=Production x Fraction
      return dblMilk_Production * (dblMilk_Protein_Pct / 100);
    }

    public static double Calc_MP_Allow_Milk()
    {
      double dblMP_Allow_Milk = 0.0;

      //---------------------------------------------
      return dblMP_Allow_Milk;
    }

    /// <summary>
    /// Intake as a percentage of body weight; both texts must use the same mass unit. For example,
    /// 24 over 650 gives about 3.69.
    /// </summary>
    public static double Calc_DMI_As_Pct_Body_Weight(string TxtTotal_Intake, string TxtBody_Weight)
    {
      double dblDMI_As_Pct_Body_Weight = 0.0;
      //---------------------------------------------
      double dblTotal_Intake = ConvertToDouble(TxtTotal_Intake);
      double dblBody_Weight = ConvertToDouble(TxtBody_Weight);

      // A zero or negative body weight returns 0 instead of dividing.
      if (dblBody_Weight > 0)
      {
        dblDMI_As_Pct_Body_Weight = 100.0 * (dblTotal_Intake / dblBody_Weight);
      }
      //---------------------------------------------
      return dblDMI_As_Pct_Body_Weight;
    }



    /// <summary>
    /// Create a Copy of the DataGridView
    /// </summary>
    public static DataGridView CopyDataGridView(DataGridView dgv_org)
    {
      // The copy is a new, detached grid built from column clones and row clones of the original.
      DataGridView dgv_copy = new DataGridView();
      try
      {
        if (dgv_copy.Columns.Count == 0)
        {
          foreach (DataGridViewColumn dgvc in dgv_org.Columns)
          {
            dgv_copy.Columns.Add(dgvc.Clone() as DataGridViewColumn);
          }
        }

        DataGridViewRow row = new DataGridViewRow();
        for (int iItem = 0; iItem < dgv_org.Rows.Count; iItem++)
        {
          // Each row is cloned for its structure, and the cell values are then assigned by
          // position. The copy's cells therefore line up with the original's column order.
          row = (DataGridViewRow)dgv_org.Rows[iItem].Clone();
          int intColumnIndex = 0;
          foreach (DataGridViewCell cell in dgv_org.Rows[iItem].Cells)
          {
            row.Cells[intColumnIndex].Value = cell.Value;
            intColumnIndex++;
          }
          dgv_copy.Rows.Add(row);
        }
        // Row adding is turned off only after the rows are copied, so the copy shows no blank
        // entry row.
        dgv_copy.AllowUserToAddRows = false;
        dgv_copy.Refresh();
      }
      catch (Exception ex)
      {
        // On failure the message is shown and the partly filled copy is still returned.
        string sMsg = string.Format("{0} {1}", "Error!  CopyDataGridView: ", ex.Message);
        string sCaption = "Error"; MessageBox_OK_Error(sMsg, sCaption);
      }
      return dgv_copy;
    }

    /// <summary>
    /// Returns a feed's nutrient value scaled by its digestibility and then by a further
    /// coefficient, both read as percentages from the same nutrient-grid row. IndexToIndex decides
    /// which columns they come from.
    /// </summary>
    public static double CalcNutConcentrationInFeedPctDM_Metric(DataGridView dgvQTY, DataGridView dgvNUT, Headings_Index NutIndex, int ithFeed)
    {
      //Return Nutrient concentration in a specific feed as one proportion of dry matter: % basis

      double dblValue = 0.0;
      try
      {
        // Only heading indices 9 through 86 inclusive are nutrient columns here; any other index
        // returns 0.
        if (((int)NutIndex < 9 || (int)NutIndex > 86)) return 0.0;
        // The last row of the quantity grid is never read, so a feed index equal to Rows.Count - 1
        // returns 0.
        if (ithFeed < 0 || ithFeed >= dgvQTY.Rows.Count - 1) return 0.0;

        dblValue = ConvertToDouble(dgvNUT.Rows[ithFeed].Cells[(int)NutIndex].Value.ToString());

        bool bIsPct = IsPct(ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString());
        Headings_Index DigestIndex = IndexToIndex(NutIndex);
        // When IndexToIndex finds no linked digestibility column, 100 is used, which leaves the
        // value unscaled.
        double dblDigest = (DigestIndex != Headings_Index.FD_UNKNOWN) ? ConvertToDouble(dgvNUT.Rows[ithFeed].Cells[(int)DigestIndex].Value.ToString()) : 100;

        // The coefficient column is found by mapping the digestibility index once more. A missing
        // link again falls back to 100.
        Headings_Index CoefficientIndex = IndexToIndex(DigestIndex);
        double dblCoefficient = (CoefficientIndex != Headings_Index.FD_UNKNOWN) ? ConvertToDouble(dgvNUT.Rows[ithFeed].Cells[(int)CoefficientIndex].Value.ToString()) : 100;

        // Example: a value of 40 with digestibility 80 and coefficient 90 gives 40 × 0.8 × 0.9 =
        // 28.8.
        dblValue = (dblValue * dblDigest / 100 * (dblCoefficient / 100));
      }
      catch (Exception ex)
      {
        // A null cell value makes ToString throw and ends up here, so one empty cell turns the
        // result into 0 after a message box.
        string sMsg = string.Format("{0} {1}", "Error! CalcNutConcentrationInFeedPCtDM. This function now returns zero: ", ex.Message);
        string sCaption = "Calculation Error"; MessageBox_OK_Error(sMsg, sCaption);
        return 0.0;
      }
      return dblValue;
    }

    /// <summary>
    /// Converts the scaled concentration into a nutrient mass in kilograms of the feed actually
    /// eaten. It multiplies the concentration by the feed's dry-matter amount from column 2 of the
    /// quantity grid.
    /// </summary>
    public static double CalcNutAmountInFeed100PctDM_Metric(DataGridView dgvQTY, DataGridView dgvNUT, Headings_Index NutIndex, int ithFeed)
    {
      //Return Nutrient conc in a specific feed as one prortioion of dry matter: % basis
      double dblValue = 0.0;
      try
      {
        if (((int)NutIndex < 9 || (int)NutIndex > 86)) return 0.0;
        if (ithFeed < 0 || ithFeed >= dgvQTY.Rows.Count - 1) return 0.0;

        // The concentration helper catches its own errors and returns 0, so a failure there still
        // lets this method finish, with a zero amount.
        double dblPCt = CalcNutConcentrationInFeedPctDM_Metric(dgvQTY, dgvNUT, NutIndex, ithFeed);
        // Percent-based headings are divided by 100 to become fractions. Other units are used as
        // given.
        double dblFactor = IsPct(ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString()) ? 100 : 1;

        double dblFeed = ConvertToDouble(dgvQTY.Rows[ithFeed].Cells[2].Value.ToString());
        double dblDM = ConvertToDouble(dgvNUT.Rows[ithFeed].Cells[6].Value.ToString());

        // When the quantities are not on a dry-matter basis, the as-fed amount is reduced by the
        // feed's DM percentage in column 6 of the nutrient grid.
        if (RdoDry_Matter != "true") dblFeed *= dblDM / 100;
        // Imperial quantities are multiplied by the lb-to-kg factor, which keeps the result
        // metric.
        if (RdoMetric != "true") dblFeed *= dblConversion_Factor_lb_kg;

        // Example, metric, as-fed: 10 fed at 50% DM gives 5 kg DM; at 28.8% concentration that is
        // 28.8 / 100 × 5 = 1.44 kg.
        dblValue = dblPCt / dblFactor * dblFeed;
      }
      catch (Exception ex)
      {
        string sMsg = string.Format("{0} {1}", "Error! CalcNutAmountInFeed100PctDM_Metric(). This function now returns zero: ", ex.Message);
        string sCaption = "Calculation Error"; MessageBox_OK_Error(sMsg, sCaption);
        return 0.0;
      }
      return dblValue;
    }

    /// <summary>
    /// Daily cost of one feed. The price in column 4 of the quantity grid is read as a price per
    /// 1000 kg or per 2000 lb.
    /// </summary>
    public static double CalcFdCost_Per_Day(DataGridView dgvQTY, DataGridView dgvNUT, int ithFeed)
    {
      double dblValue = 0.0;
      try
      {
        if (ithFeed < 0 || ithFeed >= dgvQTY.Rows.Count - 1) return 0.0;

        double dblCost_Tmp = ConvertToDouble(dgvQTY.Rows[ithFeed].Cells[4].Value.ToString());
        double dblFeed_Tmp = ConvertToDouble(dgvQTY.Rows[ithFeed].Cells[2].Value.ToString());
        double dblDM_Tmp = ConvertToDouble(dgvNUT.Rows[ithFeed].Cells[6].Value.ToString());
        // Under RdoAs_Fed the entered quantity is already as fed. Otherwise it is a dry-matter
        // amount and is scaled back to as-fed by 100 / DM%.
        double dblKg_Tmp = RdoAs_Fed == "true" ? dblFeed_Tmp : SafeDiv(100 * dblFeed_Tmp, dblDM_Tmp);

        double dblMetricFactor = (RdoMetric == "true") ? 1000.0 : 2000.0;//1000 kg; 2000 pound;
        // Example: 5 kg DM at 50% DM is 10 kg as fed; at 300 per 1000 kg that costs 10 × 300 /
        // 1000 = 3.0 per day.
        dblValue = dblKg_Tmp * dblCost_Tmp / dblMetricFactor;
      }
      catch (Exception ex)
      {
        string sMsg = string.Format("{0} {1}", "Error! CalcFdCost_Per_Day(). This function now returns zero: ", ex.Message);
        string sCaption = "Calculation Error"; MessageBox_OK_Error(sMsg, sCaption);
        return 0.0;
      }
      return dblValue;
    }

    /// <summary>
    /// Totals CalcFdCost_Per_Day's formula over every feed row except the last grid row.
    /// </summary>
    public static double CalcDtCost_Per_Day(DataGridView dgvQTY, DataGridView dgvNUT)
    {
      double dblValue = 0.0;
      try
      {
        for (int ithFeed = 0; ithFeed < dgvQTY.Rows.Count - 1; ithFeed++)
        {
          double dblCost_Tmp = ConvertToDouble(dgvQTY.Rows[ithFeed].Cells[4].Value.ToString());
          double dblFeed_Tmp = ConvertToDouble(dgvQTY.Rows[ithFeed].Cells[2].Value.ToString());
          double dblDM_Tmp = ConvertToDouble(dgvNUT.Rows[ithFeed].Cells[6].Value.ToString());
          double dblKg_Tmp = RdoAs_Fed == "true" ? dblFeed_Tmp : SafeDiv(100 * dblFeed_Tmp, dblDM_Tmp);

          double dblMetricFactor = (RdoMetric == "true") ? 1000.0 : 2000.0;//1000 kg; 2000 pound;
          double dblTemp = dblKg_Tmp * dblCost_Tmp / dblMetricFactor;
          dblValue = dblValue + dblTemp;
        }
      }
      catch (Exception ex)
      {
        // A failure on any row discards the running total and returns 0, not the partial sum.
        string sMsg = string.Format("{0} {1}", "Error! CalcDtCost_Per_Day(). This function now returns zero: ", ex.Message);
        string sCaption = "Calculation Error"; MessageBox_OK_Error(sMsg, sCaption);
        return 0.0;
      }
      return dblValue;
    }


    /// <summary>
    /// Sums the digestible amount of one nutrient over the feeds whose type and category match the
    /// filters, in kilograms as produced by CalcNutAmountInFeed100PctDM_Metric.
    /// </summary>
    public static double CalcDigestibleNutAmountInRation(DataGridView dgvQTY, DataGridView dgvNUT, Headings_Index NutIndex, Headings_Index DigestibilityIndex, string strFilter_FD_TYPE, string strFilter_FD_CATEGORY)
    {
      //Return Nutrient consumption in a specified portion of a ration (lb or kg)
      double dblValue = 0.0;

      try
      {
        // FD_DM is let through even when it falls outside the 9 to 86 nutrient range. The
        // digestibility index gets no such exception.
        if (((int)NutIndex < 9 || (int)NutIndex > 86))
        {
          if (NutIndex != Headings_Index.FD_DM) return 0.0;
        }
        if (((int)DigestibilityIndex < 9 || (int)DigestibilityIndex > 86)) return 0.0;

        double dblDigestible = 0.0;
        for (int ithFeed = 0; ithFeed < dgvNUT.Rows.Count; ithFeed++)
        {
          // Filters are substring matches on the type text in column 5 and the category text in
          // column 4. Any filter containing "All" matches every feed, and an empty filter also
          // matches every feed, because every string contains "".
          if ((dgvNUT.Rows[ithFeed].Cells[5].Value.ToString().Contains(strFilter_FD_TYPE) || strFilter_FD_TYPE.Contains("All")))
          {
            if ((dgvNUT.Rows[ithFeed].Cells[4].Value.ToString().Contains(strFilter_FD_CATEGORY)) || strFilter_FD_CATEGORY.Contains("All"))
            {
              // Rows that the amount helper rejects, such as the quantity grid's last row, add
              // zero to the sum.
              double dblAmount = CalcNutAmountInFeed100PctDM_Metric(dgvQTY, dgvNUT, NutIndex, ithFeed);
              double dblDigest_Pct = ConvertToDouble(dgvNUT.Rows[ithFeed].Cells[(int)DigestibilityIndex].Value.ToString());
              // Example: 1.44 kg of nutrient at 85% digestibility adds 1.224 kg.
              double dblThisDigest = dblAmount * dblDigest_Pct / 100;
              dblDigestible += dblThisDigest;
            }
          }
        }
        dblValue = dblDigestible;
      }
      catch (Exception ex)
      {
        string sMsg = string.Format("{0} {1}", "Error! CalcDigestibleNutAmountInRation(). This function now returns zero: ", ex.Message);
        string sCaption = "Calculation Error"; MessageBox_OK_Error(sMsg, sCaption);
        return 0.0;
      }
      return dblValue;
    }

    /// <summary>
    /// Resets the shared equation-selection flags to their starting values; each call overwrites
    /// any earlier choice.
    /// </summary>
    public static bool InitEquation_Flags()
    {
      Equation_Flag_mProd_eqn = 1;
      Equation_Flag_mPrt_eqn = 1;
      Equation_Flag_mFat_eqn = 1;
      Equation_Flag_mLac_eqn = 0;
      Equation_Flag_FrmGain_eqn = 0;
      Equation_Flag_RsrvGain_eqn = 0;
      Equation_Flag_MiN_eqn = 1;
      Equation_Flag_RUP_eqn = 1;

      return true;
    }

    /// <summary>
    /// Rebuilds the infusion table with 32 rows. Every amount starts at 0, and the location row
    /// starts at 3.
    /// </summary>
    public static bool InitDataTable_Infusion()
    {
      try
      {
        string strInput_FileName =
          Application.StartupPath
          + Path.DirectorySeparatorChar
          + ResearchFolder
          + Path.DirectorySeparatorChar
          + InfusionFileNameWithoutExtension
          + InfusionFileNameExtension;

        //============================================
        //Clear data first.
        dataTable_Infusion.Tables.Clear();//Also clear table which is compiled at loading.
        dataTable_Infusion.Clear();//Also clear table which is compiled at loading.

        //============================================
        dataTable_Infusion.Tables.Add("Infusion");
        // The four untyped columns hold strings, as in the input table. This method must run
        // before InitDataTable_Infusion_OneRow, which writes into Tables[0].
        dataTable_Infusion.Tables[0].Columns.Add("NO");
        dataTable_Infusion.Tables[0].Columns.Add("Name");
        dataTable_Infusion.Tables[0].Columns.Add("Value");
        dataTable_Infusion.Tables[0].Columns.Add("Tip");
        //============================================
        int i_NO;
        string strName;
        double dblValue;
        string strTip;


        //============================================
        i_NO = 0; strName = ""; dblValue = 0.0;  strTip = "";
        // Row numbers are fixed here rather than counted, and the Name text identifies each
        // parameter. The Tip column holds the readable label and unit.
        i_NO = 1; strName = "Inf_Acet_g"; dblValue = 0.0; strTip = "Acetate (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 2; strName = "Inf_ADF_g"; dblValue = 0.0; strTip = "Acid Detergent Fiber (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 3; strName = "Inf_Arg_g"; dblValue = 0.0; strTip = "Arginine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 4; strName = "Inf_Ash_g"; dblValue = 0.0; strTip = "Ash (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 5; strName = "Inf_Butr_g"; dblValue = 0.0; strTip = "Butyrate (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 6; strName = "Inf_CP_g"; dblValue = 0.0; strTip = "Crude Protein (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 7; strName = "Inf_CPARum_CP"; dblValue = 0.0; strTip = "CP A fraction, in situ (% of CP)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 8; strName = "Inf_CPBRum_CP"; dblValue = 0.0; strTip = "CP B fraction, in situ (% of CP)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 9; strName = "Inf_CPCRum_CP"; dblValue = 0.0; strTip = "CP C  fraction, in situ (% of CP)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 10; strName = "Inf_dcFA"; dblValue = 0.0; strTip = "Fatty Acid Digestibility (% of FA)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 11; strName = "Inf_dcRUP"; dblValue = 0.0; strTip = "RUP Digestibility (% of RUP)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 12; strName = "Inf_DM_g"; dblValue = 0.0; strTip = "Dry Matter (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 13; strName = "Inf_EE_g"; dblValue = 0.0; strTip = "Ether Extract (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 14; strName = "Inf_FA_g"; dblValue = 0.0; strTip = "Total Fatty Acids (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 15; strName = "Inf_Glc_g"; dblValue = 0.0; strTip = "Glucose (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 16; strName = "Inf_His_g"; dblValue = 0.0; strTip = "Histidine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 17; strName = "Inf_Ile_g"; dblValue = 0.0; strTip = "Isoleucine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 18; strName = "Inf_KdCPB"; dblValue = 0.0; strTip = "Kd of CP B fraction, in situ (%/h)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 19; strName = "Inf_Leu_g"; dblValue = 0.0; strTip = "Leucine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 20; strName = "Inf_Lys_g"; dblValue = 0.0; strTip = "Lysine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 21; strName = "Inf_Met_g"; dblValue = 0.0; strTip = "Methionine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 22; strName = "Inf_NDF_g"; dblValue = 0.0; strTip = "NDF (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 23; strName = "Inf_NPNCP_g"; dblValue = 0.0; strTip = "None-Protein Nitrogen (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 24; strName = "Inf_Phe_g"; dblValue = 0.0; strTip = "Phenylalanine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 25; strName = "Inf_Prop_g"; dblValue = 0.0; strTip = "Propionate (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 26; strName = "Inf_St_g"; dblValue = 0.0; strTip = "Starch (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 27; strName = "Inf_Thr_g"; dblValue = 0.0; strTip = "Threonine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 28; strName = "Inf_Trp_g"; dblValue = 0.0; strTip = "Tryptophan (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 29; strName = "Inf_ttdcSt"; dblValue = 0.0; strTip = "Starch Digestibility (% of Starch)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 30; strName = "Inf_Val_g"; dblValue = 0.0; strTip = "Valine (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        i_NO = 31; strName = "Inf_VFA_g"; dblValue = 0.0; strTip = "Volatile Fatty Acids (g)";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        // The location row carries a default of 3 instead of zero.
        i_NO = 32; strName = "Inf_Location"; dblValue = 3.0; strTip = "Infusion Site";
        InitDataTable_Infusion_OneRow(i_NO.ToString(), strName, dblValue.ToString(), strTip);

        return true;
      }
      catch (Exception ex)
      {
        string sMsg = string.Format("{0} {1}", "Error! InitDataTable_Infusion(): ", ex.Message);
        string sCaption = "DataTable_Input.sys"; MessageBox_OK_Error(sMsg, sCaption);
        return false;
      }
    }
    /// <summary>
    /// Appends one row to the first infusion table. If that table does not exist, the indexer
    /// throws, a message is shown, and false is returned.
    /// </summary>
    public static bool InitDataTable_Infusion_OneRow(string sNumber, string sName, string sValue, string sTip)
    {
      try
      {
        DataRow drNew = dataTable_Infusion.Tables[0].NewRow();
        drNew["NO"] = sNumber;
        drNew["Name"] = sName;
        drNew["Value"] = sValue;
        drNew["Tip"] = sTip;
        // The row is added only after all four fields are set, so a failed assignment leaves no
        // partial row in the table.
        dataTable_Infusion.Tables[0].Rows.Add(drNew);
        return true;
      }
      catch (Exception ex)
      {
        string sMsg = string.Format("{0} {1}", "Error! InitDataTable_Infusion_OneRow(): ", ex.Message);
        string sCaption = "DataTable_Input.sys"; MessageBox_OK_Error(sMsg, sCaption);
        return false;
      }
    }

  }
}
