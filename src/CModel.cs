/*
 * Gathers animal, environment, milk and ration inputs that CPackage holds as strings, grids and
 * tables, converts them to metric numbers and integer option codes, and passes them in one
 * positional call to MIBENIX2020. MIBENIX2020_Run is the entry point. Unless the research module
 * is on, it first resets the equation flags and the infusion table. It then builds the infusion
 * dictionary, the per-feed percentage list, the amino acid map and the efficiency targets before
 * making the call. Verifications walks the ration table and shows per-nutrient ration results one
 * dialog at a time. The class also exposes many public string-keyed tables and small list and
 * grid-cell helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics.LinearAlgebra;
using static TelbeVan.CPackage;


namespace TelbeVan
{
   // Main source file for MIBENIX 2020 Nutrient Requirements for Dairy Cattle Computations
   public partial class CModel
   {
      // Standard Constructor & Destructor
      public CModel() { }
      ~CModel() { }
      
      #region "Public Properties"
      // Supportive Tables
      public IDictionary<string, Double> an_data_frame = new Dictionary<string, Double>();
      /// <summary>
      /// This table and Tbl1_1_data_frame_str are the only ones holding string values; every other
      /// table maps a name to a double.
      /// </summary>
      public IDictionary<string, string> ans_data_frame = new Dictionary<string, string>();
      public IDictionary<string, Double> dmi_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> dt_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> dig_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> enrg_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> micr_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> abs_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> inf_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> mp_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> main_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> gest_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> mlk_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> bod_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> MV_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> excr_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> eff_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> imb_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> oth_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl1_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, string> Tbl1_1_data_frame_str = new Dictionary<string, string>();
      public IDictionary<string, Double> Tbl1_2_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl1_3_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl2_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl2_2_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl3_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl4_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl4_2_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl4_3_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl5_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl6_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl6_2_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl6_3_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl6_4_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl6_5_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl7_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl7_2_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl7_3_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl8_1_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> Tbl8_2_data_frame = new Dictionary<string, Double>();

      // Reporting Tables
      public IDictionary<string, Double> rpt_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt02_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt041_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt042_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt043_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt044_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt061_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt062_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt063_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt071_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt081_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> rpt082_data_frame = new Dictionary<string, Double>();
      public IDictionary<string, Double> sb_data_frame = new Dictionary<string, Double>();
      #endregion


      #region "Utility  C# functions"

      // Emulate IF function in Excel
      public double ifelse(bool bCondition, double dblThis, double dblThat)
      {
         // Both value arguments are evaluated before the call, unlike the C# conditional operator,
         // so an expensive or throwing expression in the branch not taken still runs. For example,
         // ifelse(x > 0, 1 / x, 0) with x = 0 still computes 1 / 0, which is positive infinity for
         // doubles, and then returns 0.
         if (bCondition)
         {
            return dblThis;
         }
         return dblThat;
      }

      // Using MathNet.Numerics
      private void MathNetDotNumeric()
      {
         // Build a dense matrix and vector
         int intFeedRows = DataTable_Ration.Rows.Count;
         int intNumFeedCols = 87;
         var gridMatrix = MathNet.Numerics.LinearAlgebra.Matrix<double>.Build.Dense(intFeedRows, intNumFeedCols);
         var gridVector = MathNet.Numerics.LinearAlgebra.Vector<double>.Build.Dense(intFeedRows);

         int intVectorNum = 33;
         var gridVector1 = MathNet.Numerics.LinearAlgebra.Vector<double>.Build.Dense(intVectorNum);
         gridVector1.Sum();
         double dblX = 5.0;
         gridVector1.Add(dblX);
         gridVector1.Multiply(dblX);
         gridMatrix.Column(1).Multiply(dblX);
      }

      // Utility routine
      public double ListSum(List<double> lst)
      {
         // Starts from 0.0, so an empty list sums to 0. A null list throws when Count is read. For
         // example, {1.5, 2, -0.5} accumulates 1.5, then 3.5, then 3.0.
         Double dblValue = 0.0;
         for (int i = 0; i < lst.Count; i++)
         {
            dblValue = dblValue + lst[i];
         }
         return dblValue;
      }

      // Utility routine
      private void ListMessageBox(List<double> lst)
      {
         // Each double is formatted with its default ToString, so the decimal separator follows
         // the current culture, and a comma separator can be ambiguous where the culture also uses
         // a comma for decimals.
         MessageBox.Show(String.Join(",", lst));
      }



      // Utility routine
      double ObjToDbl(DataGridView f, int i, int j)
      {
         // Reads the cell at row i, column j, turns it into text and parses it with
         // CPackage.ConvertToDouble. The cell Value must be non-null, because ToString is called
         // on it directly.
         return CPackage.ConvertToDouble(f.Rows[i].Cells[j].Value.ToString());
      }

      // Utility routine
      string ObjToStr(DataGridView f, int i, int j)
      {
         // Same precondition as ObjToDbl: a null cell Value throws NullReferenceException instead
         // of returning an empty string.
         return f.Rows[i].Cells[j].Value.ToString();
      }
      #endregion



      #region Equations/Calculations

      // Check values in Ration table
      public void Verifications()
      {
         try
         {
            // Each cast is an unboxing cast, so every row must hold exactly an int in column 0, a
            // string in column 1 and doubles in columns 2 to 6. A DBNull or a differently typed
            // boxed value throws InvalidCastException, which the catch below reports and which
            // ends the whole check.
            for (int i = 0; i < DataTable_Ration.Rows.Count; i++)
            {
               int intNo = (int)(DataTable_Ration.Rows[i][0]);
               string strFd_Name = (string)(DataTable_Ration.Rows[i][1]);
               double dblFd_Dm = (double)(DataTable_Ration.Rows[i][2]);
               double dblFd_Amount_DM = (double)(DataTable_Ration.Rows[i][3]);
               double dblFd_Percent_DM = (double)(DataTable_Ration.Rows[i][4]);
               double dblFd_Amount_AF = (double)(DataTable_Ration.Rows[i][5]);
               double dblFd_Percent_AF = (double)(DataTable_Ration.Rows[i][6]);
            }
            string inAnimalGroup = "All Feed Types";
            string inComponent = "All Feed Categories";
            double Xdbl = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CP, inAnimalGroup, "All Feed Categories");
            Xdbl = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DCRUP, inAnimalGroup, inComponent);
            Xdbl = CPackage.CalcNutAmountInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CP, inAnimalGroup, inComponent);
            Xdbl = CPackage.CalcNutAmountInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DCRUP, inAnimalGroup, inComponent);
            Double TotalAmt = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CATEGORY, "All Feed Types", "All Feed Categories");
            Double CalfAmt = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CATEGORY, "All Feed Types", "Calf Liquid Feed");
            Xdbl = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DM, "All Feed Types", "All Feed Categories");
            Xdbl = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DM, "Forage", "All Feed Categories");
            Xdbl = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DM, "Concentrate", "All Feed Categories");
            string inFdType = "All Feed Types";
            string inFdCategory = "All Feed Categories";
            double dblConcentration = 0.0, dblAmount = 0.0;
            string strName = "", strUnit = "", StrUnit_Amount = "";
            // Walks feed heading indices 9 through 86 inclusive, 78 headings in all, casting each
            // index to Headings_Index. For each it computes the concentration and amount across
            // all feed types and categories.
            for (int i = 9; i <= 86; i++)
            {
               strName = CPackage.ArrFdHeadings[i].Fld_Name.ToString();
               strUnit = CPackage.ArrFdHeadings[i].Fld_Unit.ToString();
               // Maps the heading's concentration unit to the matching unit for an amount, always
               // in the metric system, for display in the dialog.
               StrUnit_Amount = CPackage.GetFdUnit_Amount(strUnit, MySystem.METRIC);
               dblConcentration = CPackage.CalcNutConcentrationInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, (Headings_Index)i, inFdType, inFdCategory);
               dblAmount = CPackage.CalcNutAmountInRation(CPackage.DataTable_Ration, CPackage.GridFeeds_Con, (Headings_Index)i, inFdType, inFdCategory);
               // The format string shows both numbers with three decimals. For example, a
               // concentration of 16.5 prints as 16.500 next to its unit.
               DialogResult diaResult = CPackage.MessageBox_YesNo_Question(string.Format("Debugging! {0}  = {1:0.000} ({2}) and amount = {3:0.000} ({4})) ", strName, dblConcentration, strUnit, dblAmount, StrUnit_Amount), "Components");
               // Any answer other than Yes, including closing the dialog, stops the walk, so the
               // user can leave early instead of confirming all 78 headings.
               if(diaResult != System.Windows.Forms.DialogResult.Yes)
                  break;
            }
         }
         catch (Exception ex)
         {
            // Every exception in this method is shown in an OK error box and not rethrown, so
            // callers cannot tell whether verification succeeded.
            string strMsg = string.Format("{0} {1}", "Error in CModel  Verifications(): ", ex.Message);
            string strTitle = "Error";
            CPackage.MessageBox_OK_Error(strMsg, strTitle);
         }
      } // Verifications


      // Run Animal Intake Model
      public void MIBENIX2020_Run(bool flgPrintReport = false)
      {
         try
         {
            // Flags and infusion values are reset to their defaults on every run only while the
            // research module is off. With it on, values the user set there carry into this run.
            if (!flgResearchModuleOn)
            {
               InitEquation_Flags();
               InitDataTable_Infusion();
            }

            // Extract and convert input values 
            double age_first_calving = CPackage.ConvertToDouble(CPackage.TxtAge_AtFirstConception);
            // Young Calf ages are read as weeks and converted at 7 days each; every other animal
            // type is read in months at 30.4 days each. For example, an age of 6 gives 42 days for
            // a young calf and 182.4 days otherwise.
            double age_days = (CPackage.CboAnimal_Type == "Young Calf") ? 7 * CPackage.ConvertToDouble(CPackage.TxtAge) : 30.4 * CPackage.ConvertToDouble(CPackage.TxtAge);
            double condition_score = CPackage.ConvertToDouble(CPackage.TxtCondition_Score);
            string animal_breed = CPackage.CboAnimal_Breed;
            // ConvertToMetric_StrVal is asked for the named metric unit, so the model always
            // receives kg, kg/d or km regardless of the units the form shows.
            double bw = CPackage.ConvertToMetric_StrVal(CPackage.TxtBody_Weight, "kg");
            double bw_gain = CPackage.ConvertToMetric_StrVal(CPackage.TxtGrowth_Rate, "kg/d");
            double bw_max = CPackage.ConvertToMetric_StrVal(CPackage.TxtMature_Weight, "kg");
            double dim_trg = CPackage.ConvertToDouble(CPackage.TxtDIM_AtConception);
            double eqn_dmi = CPackage.Equation_Flag_DMIn_eqn;
            double dpreg = CPackage.ConvertToDouble(CPackage.TxtDays_Pregnant);
            double days_gestation = CPackage.ConvertToDouble(CPackage.TxtGestationLength);
            double dim = CPackage.ConvertToDouble(CPackage.TxtDays_in_Milk);
            // Turns the percentage of first-parity animals into an average parity between 1 and 2.
            // For example, 30 percent gives 2 - 0.30 = 1.7, and 100 percent gives 1.
            double parity = 2 - (CPackage.ConvertToDouble(CPackage.TxtPct_First_Parity) / 100);
            // Young calves and replacement heifers have not calved, so parity is forced to 0
            // whatever the percentage field holds.
            if ((CPackage.CboAnimal_Type == "Young Calf") || (CPackage.CboAnimal_Type == "Replacement Heifer"))
            { parity = 0; }
            string model_stage = CPackage.CboAnimal_Type;
            double n_milkings_per_d = 0; //0, 1, 2 or 3 (0 if N/A)
            double h_d = CPackage.ConvertToMetric_StrVal(CPackage.TxtDistance_Pasture_Milking_Center, "km");     // retrieve distances in km
            // Converts the km distance to metres. For example, 0.5 km becomes 500.
            h_d = h_d * 1000;
            // RdoGrazing must be exactly the string "true" with this casing; any other text, such
            // as "True", is treated as not grazing and zeroes the distance.
            h_d = CPackage.RdoGrazing == "true" ? h_d : 0;
            // A grazing animal is given one walking trip and a housed animal none, so the walking
            // terms depend only on the grazing switch.
            double n_walk_trips = CPackage.RdoGrazing == "true" ? 1 : 0;
            // When temperature is "N/A", 24 degrees C is used instead of a converted value.
            double airtemp_max = (CPackage.TxtTemperature == "N/A") ? 24 : CPackage.ConvertToMetric_StrVal(CPackage.TxtTemperature, "degree C");
            double h_v = 0;    // height of change each way
            // Maps the topography category to a vertical distance in the same metres as h_d. An
            // unrecognised category leaves it at 0.
            if (CPackage.CboTopography == "None")
               h_v = 0;
            if (CPackage.CboTopography == "Mild")
               h_v = 50;
            if (CPackage.CboTopography == "Moderate")
               h_v = 200;
            if (CPackage.CboTopography == "Severe")
               h_v = 500;
            // Vertical distance, like horizontal distance and one-way trips below, only counts for
            // grazing animals. For example, Moderate topography gives 200 when grazing and 0 when
            // housed.
            h_v = CPackage.RdoGrazing == "true" ? h_v : 0;
            double n_milkdel_trips = CPackage.ConvertToDouble(CPackage.TxtOne_Way_Trips);
            n_milkdel_trips = CPackage.RdoGrazing == "true" ? n_milkdel_trips : 0;
            double mpr = CPackage.ConvertToMetric_StrVal(CPackage.TxtRolling_Herd_Average, "kg");
            // When the inputs are not already on a true-protein basis, the rolling herd protein is
            // scaled by the crude-to-true conversion constant. The same scaling is applied to
            // mprot further down, so both protein inputs reach the model on the same basis.
            if (CPackage.RdoTrue_Protein != "true")
               mpr *= Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;
            double bwbirth = CPackage.ConvertToMetric_StrVal(CPackage.TxtCalf_Birth_Weight, "kg");
            double MilkDMIn = CPackage.ConvertToMetric_StrVal(CPackage.TxtTotal_Intake, "kg");
            MilkDMIn = CPackage.DIET_TOTAL_AMT_DM_METRIC;
            double mfat = CPackage.ConvertToDouble(CPackage.TxtMilk_Fat);
            double mlac = CPackage.ConvertToDouble(CPackage.TxtMilk_Lactose);
            double mprod = CPackage.ConvertToMetric_StrVal(CPackage.TxtMilk_Production, "kg");
            double mprot = CPackage.ConvertToDouble(CPackage.TxtMilk_Protein);
            if (CPackage.RdoTrue_Protein != "true")
               mprot *= Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;
            double Xovg = 217;
            // This local is passed to the model in place of CPackage.GridFeeds_Con. Because it is
            // a local variable, it hides the static member of the same name for the rest of this
            // method.
            DataGridView GridFeeds_Con = CPackage.CopyDataGridView(CPackage.GridFeeds_Con);


            // Setup Infusion Table
            IDictionary<string, Double> inf = new Dictionary<string, Double>();
            // Builds the infusion dictionary from the first table of the infusion data set, using
            // column 1 as the key and column 2, parsed to a double, as the value.
            for (int row = 0; row < CPackage.dataTable_Infusion.Tables[0].Rows.Count; row++)
            {
               string strKey = CPackage.dataTable_Infusion.Tables[0].Rows[row].ItemArray[1].ToString();
               double dblInfValue = CPackage.ConvertToDouble(CPackage.dataTable_Infusion.Tables[0].Rows[row].ItemArray[2].ToString());
               // If a key repeats, the first row wins and later rows are ignored, so a duplicate
               // cannot raise an ArgumentException here.
               if (!inf.ContainsKey(strKey))
                  inf.Add(strKey, dblInfValue);
            }


            // Check for InVitro NDF/48h use
            int eqn_nonfiber_infdgd = 0;
            // Encodes the in-vitro NDF option as 0 (not used), 1 (forages) or 2 (all feeds). Any
            // other text leaves the code at 0.
            if (CPackage.CboActivate_InVitro_NDF48 == "Do not use")
            {
               eqn_nonfiber_infdgd = 0;
            }
            else if (CPackage.CboActivate_InVitro_NDF48 == "Use for forages")
            {
               eqn_nonfiber_infdgd = 1;     // This will enable the approach for forages
            }
            else if (CPackage.CboActivate_InVitro_NDF48 == "Use for all")
            {
               eqn_nonfiber_infdgd = 2;     // All feeds
            }

            // Each yes/no combo box becomes 1 only for the exact text "Yes" and 0 for anything
            // else.
            int eqn_monensin = (CPackage.CboMonensin == "Yes") ? 1 : 0;
            int eqn_meDisc = (CPackage.CboDiscount_ME == "Yes") ? 1 : 0;
            int eqn_mr = (CPackage.CboMilk_Replacer == "Yes") ? 1 : 0;
            double vfa_conversion = 14; // TypicalTMR is conservative (high-forage diets). Can be 13.9-14.7    
            List<double> feed_code = new List<double>();
            double dblValue = 0;
            // Collects one value per ration row, in row order, so that feed_code lines up by
            // position with the ration rows. The value taken is column 4, which Verifications
            // reads as the DM percentage.
            for (int row = 0; row < CPackage.DataTable_Ration.Rows.Count; row++)
            {
               int intNo = (int)(DataTable_Ration.Rows[row][0]);
               string strName = (string)(DataTable_Ration.Rows[row][1]);
               double dblFd_Dm = (double)(DataTable_Ration.Rows[row][2]);
               double dblFd_Amount_DM = (double)(DataTable_Ration.Rows[row][3]);
               dblValue = (double)(DataTable_Ration.Rows[row][4]);
               double dblFd_Amount_AF = (double)(DataTable_Ration.Rows[row][5]);
               double dblFd_Percent_AF = (double)(DataTable_Ration.Rows[row][6]);
               feed_code.Add(dblValue);
            }


            // Select all model options here            
            int neqn_mprot = CPackage.Equation_Flag_mPrt_eqn;        // microbial-protein-supply-model. I recommend neqn_mprot = 1 as default.
            // Every one of the ten amino acids is set to 1. Because Add is used on a new
            // dictionary, listing a name twice here would throw before the model runs.
            IDictionary<string, Double> meThis = new Dictionary<string, Double>();           // zero starter ME in diet
            meThis.Add("Arg", 1);
            meThis.Add("His", 1);
            meThis.Add("Ile", 1);
            meThis.Add("Leu", 1);
            meThis.Add("Lys", 1);
            meThis.Add("Met", 1);
            meThis.Add("Phe", 1);
            meThis.Add("Thr", 1);
            meThis.Add("Trp", 1);
            meThis.Add("Val", 1);
            // The integer equation flags are copied straight from CPackage, so they reflect
            // defaults whenever InitEquation_Flags ran above and user settings otherwise.
            int neqn_dmi = CPackage.Equation_Flag_DMIn_eqn;          // model for calculating DMI. I recommend 2 as default.
            int neqn_frmgain = CPackage.Equation_Flag_FrmGain_eqn;   // YOUNG CALF  model for calculating rate of HEALTH empty body weight change (offset by replenishing or losing body reserves). Can only be used for young calves up to 10 weeks.
            int neqn_mfat = CPackage.Equation_Flag_mFat_eqn;         // model used to calculate actual efficiency of use for ME for fat synthesis for milk. I recommend XNS as default to calculate the kl. it is calling the Ks and Kf.
            int neqn_min = CPackage.Equation_Flag_MiN_eqn;           // model used for estimating the efficiency of use of absorbed volatile fatty acids and long-chain fatty acids and body reserves for milk synthesis. I recommend 1 as default.
            int neqn_mlac = CPackage.Equation_Flag_mLac_eqn;         // YOUNG CALF model for estimating milk production for the first 3 weeks from intestinal growth. After 3 weeks, LGD + LIV should set to zero.
            int neqn_mprod = CPackage.Equation_Flag_mProd_eqn;       // model to use for estimating milk production where milk production in early lactation is at a maximum.  I recommend 0 as default. XU 2019
            int neqn_rsrvgain = CPackage.Equation_Flag_RsrvGain_eqn; // MATURE  cow model for calculating the change in body lipid during the dry period. This will simulate the body lipid using several straightforward algorithms. It will go down linearly during first 80-90 days of lactation and increase nonlinearly for the non-lactating period.
            int neqn_rup = CPackage.Equation_Flag_RUP_eqn;           // which RUP balance approach to use. used to define the feed RUP as FROM THE LABORATORY or absorbedRUP. I recommend 1 as default.
            // This reads the same growth-rate field as bw_gain, so the target gain and the current
            // gain passed to the model are equal.
            double bw_gain_target = CPackage.ConvertToMetric_StrVal(CPackage.TxtGrowth_Rate, "kg/d");           // For spreadsheet until form edits allow it
            double reserves_fat_dy = CPackage.ConvertToMetric_StrVal(CPackage.TxtBody_Reserve_Replenishment_Rate, "kg/d");   // body reserve replenishment rate

            // Target efficiencies of absorbed amino acid to net protein, from the efficiency table
            // (Edit Efficiency; its defaults when the research module is off); each key must match
            // the name the model looks up, and Arg has no entry.
            IDictionary<string, Double> Arg_Met_Lys_thr = new Dictionary<string, Double>();
            // Each value comes from GetValueDataTable_Efficiency by its key, and Add would throw
            // on a repeated key, so each target appears exactly once.
            Arg_Met_Lys_thr.Add("Trg_AbsHis_NPHis", CPackage.GetValueDataTable_Efficiency("Trg_AbsHis_NPHis"));  // this is final/overall apparent intestinal digestibility
            Arg_Met_Lys_thr.Add("Trg_AbsIle_NPIle", CPackage.GetValueDataTable_Efficiency("Trg_AbsIle_NPIle"));  // this is 99% * overall apparent intestinal digestibility
            Arg_Met_Lys_thr.Add("Trg_AbsLeu_NPLeu", CPackage.GetValueDataTable_Efficiency("Trg_AbsLeu_NPLeu"));
            Arg_Met_Lys_thr.Add("Trg_AbsLys_NPLys", CPackage.GetValueDataTable_Efficiency("Trg_AbsLys_NPLys"));
            Arg_Met_Lys_thr.Add("Trg_AbsMet_NPMet", CPackage.GetValueDataTable_Efficiency("Trg_AbsMet_NPMet"));
            Arg_Met_Lys_thr.Add("Trg_AbsPhe_NPPhe", CPackage.GetValueDataTable_Efficiency("Trg_AbsPhe_NPPhe"));
            Arg_Met_Lys_thr.Add("Trg_AbsThr_NPThr", CPackage.GetValueDataTable_Efficiency("Trg_AbsThr_NPThr"));
            Arg_Met_Lys_thr.Add("Trg_AbsTrp_NPTrp", CPackage.GetValueDataTable_Efficiency("Trg_AbsTrp_NPTrp"));
            Arg_Met_Lys_thr.Add("Trg_AbsVal_NPVal", CPackage.GetValueDataTable_Efficiency("Trg_AbsVal_NPVal"));
            Arg_Met_Lys_thr.Add("Trg_MP_NP", CPackage.GetValueDataTable_Efficiency("Trg_MP_NP"));


            // Arguments are positional and many share the double type, so the order here must
            // match the MIBENIX2020 parameter list exactly.
            MIBENIX2020(flgPrintReport, age_first_calving, age_days, condition_score, animal_breed, bw, bw_gain, bw_max, dim_trg, eqn_dmi, dpreg, days_gestation,
                    dim, parity, model_stage, n_milkings_per_d, h_d, n_walk_trips, airtemp_max, h_v, n_milkdel_trips, mpr, bwbirth, MilkDMIn,
                    mfat, mlac, mprod, mprot, Xovg, GridFeeds_Con, inf, eqn_nonfiber_infdgd, vfa_conversion, feed_code, neqn_mprot, meThis, neqn_dmi,
                    neqn_frmgain, neqn_mfat, neqn_min, neqn_mlac, neqn_mprod, neqn_rsrvgain, neqn_rup, bw_gain_target, reserves_fat_dy,
                    eqn_monensin, eqn_meDisc, eqn_mr, Arg_Met_Lys_thr);
         }
         catch (Exception ex)
         {
            string strMsg = string.Format("{0} {1}", "Error in CModel  Computations(): ", ex.Message);
            string strTitle = "Error";
            CPackage.MessageBox_OK_Error(strMsg, strTitle);
         }
      } // MIBENIX2020_Run

      #endregion 

   } // MIBENIX Class

} // namespace
