/*
 * Rebuilds dataTable_Input as a single Input table of numbered name, value and unit rows, taken
 * from the form values held in CPackage: animal traits, environment, intake targets and equation
 * flags. PopulateDataTable_Input first removes all tables, then adds four columns, then appends up
 * to 47 rows in a fixed order, one through each PopulateDataTable_Input_OneRow call. Numeric
 * values are converted with ConvertToMetric_StrVal or ConvertToDouble and stored as text. Nothing
 * is written to disk here; SaveDataTable_Input writes the result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;


namespace TelbeVan
{
	// Populate datatable


    static partial class CPackage
    {


		/// <summary>
		/// Appends one row to the first table of dataTable_Input, so PopulateDataTable_Input must
		/// already have created that table and its columns. On failure it shows a message box and
		/// returns false. The callers below ignore that result, so a failed row does not stop the
		/// build.
		/// </summary>
		public static bool PopulateDataTable_Input_OneRow(string sNumber, string sName, string sValue, string sUnit)     
		{

			try 
			{
				// NO; Name; Value; Unit

				DataRow dr = dataTable_Input.Tables[0].NewRow();		// Add a row in the table; return DataRow
				dr["NO"] = sNumber;
				dr["Name"] = sName;
				dr["Value"] = sValue;
				dr["Unit"] = sUnit;
				dataTable_Input.Tables[0].Rows.Add(dr);

				return true;

			}

			catch (Exception e)
			{
				string sMsg = "Error! PopulateDataTable_OneRow():  " + e.Message;
				string sProcName = "DataTable_Input.sys";
				MessageBox_OK_Error(sMsg, sProcName);
				return false;
			}



		}



		/// <summary>
		/// Adds the row to dataTable_Input's first table in the same way as the four-argument
		/// overload.
		/// </summary>
		public static bool PopulateDataTable_Input_OneRow(DataTable dt, string sNumber, string sName, string sValue, string sUnit)
		{

			try
			{
				// NO; Name; Value; Unit

				DataRow dr = dataTable_Input.Tables[0].NewRow();		// Add a row in the table; return DataRow
				dr["NO"] = sNumber;
				dr["Name"] = sName;
				dr["Value"] = sValue;
				dr["Unit"] = sUnit;
				dataTable_Input.Tables[0].Rows.Add(dr);

				return true;

			}

			catch (Exception e)
			{
				string sMsg = "Error! PopulateDataTable_OneRow():  " + e.Message;
				string sProcName = "DataTable_Input.sys";
				MessageBox_OK_Error(sMsg, sProcName);
				return false;
			}



		}


		// Build the input Data Table from the current inputs
		public static bool PopulateDataTable_Input()
		{

			try
			{
				string sFileName = Application.StartupPath +
									 Path.DirectorySeparatorChar +
								 SimulationFolder +
									 Path.DirectorySeparatorChar +
									 InputFileNameWithoutExtension +
									 InputFileNameExtension;

				// Removing all tables and then clearing rebuilds the schema from scratch on each
				// call, so repeated calls never pile up rows or duplicate tables.
				dataTable_Input.Tables.Clear();
				dataTable_Input.Clear();

                // =======> STEP 1: Create Columns for a Data Table

                dataTable_Input.Tables.Add("Input");
				// The columns are created without a type, so they default to string, which is why
				// every value is passed in as text.
				dataTable_Input.Tables[0].Columns.Add("No");
				dataTable_Input.Tables[0].Columns.Add("Name");
				dataTable_Input.Tables[0].Columns.Add("Value");
				dataTable_Input.Tables[0].Columns.Add("Unit");


				// =======> STEP 2: Populate Rows for a Data Table


				int iNo = 0;
				string sName = "";
				double dValue = 0;
				string sValue = "";
				string sUnit = "";


				// =======> 1 An_305RHA_MlkTP
				iNo = 1;
				sName = "An_305RHA_MlkTP";
				dValue = ConvertToMetric_StrVal(TxtRolling_Herd_Average, "kg");
				// Unless the true-protein option is "true", the herd average is multiplied by the
				// crude-to-true protein conversion factor; row 32 applies the same rule.
				if (RdoTrue_Protein != "true")           // MIDELIO 2021 uses MILK TRUE PROTEIN
				{
					// Convert from Crude True Protein
					dValue *= Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;
				}
				sUnit = "kg";
				// double.ToString() uses the current culture, so the decimal separator in the
				// stored values follows the machine's settings.
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);


				// =======> 2 An_AgeCalv1st
				iNo = 2;
				sName = "An_AgeCalv1st";

				// Example: an input of 24 gives 30.4 * 24 = 729.6, stored with unit d.
				dValue = 30.4 * ConvertToDouble(TxtAge_At_First_Calving);
				sUnit = "d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);


				// =======> 3 An_AgeConcept1st
				iNo = 3;
				sName = "An_AgeConcept1st";

				dValue = ConvertToDouble(TxtAge_AtFirstConception);
				sUnit = "d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 4 An_AgeDay
				iNo = 4;
				sName = "An_AgeDay";

				// A Young Calf uses a factor of 7 instead of 30.4: an input of 4 gives 28 for a
				// calf and 121.6 for any other type.
				dValue = (CboAnimal_Type == "Young Calf") ? 7 * ConvertToDouble(TxtAge) : 30.4 * ConvertToDouble(TxtAge);
				sUnit = "d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 5 An_AgeDryFdStart
				iNo = 5;
				sName = "An_AgeDryFdStart";

				dValue = 14;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);






				// =======> 6 An_BCS

				iNo = 6;
				sName = "An_BCS";

				dValue = ConvertToDouble(TxtCondition_Score);
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);





				// =======> 7 An_Breed

				iNo = 7;
				sName = "An_Breed";
				sValue = CboAnimal_Breed;
				sUnit = "N/A";
				// The breed text is stored as selected, with no conversion.
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, sValue, sUnit);


				// =======> 8 An_BW
				iNo = 8;
				sName = "An_BW";

				// Weights are converted to kg before they are stored.
				dValue = ConvertToMetric_StrVal(TxtBody_Weight, "kg");
				sUnit = "kg";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);


				// =======> 9 An_BW_Mature
				iNo = 9;
				sName = "An_BW_Mature";

				dValue = ConvertToMetric_StrVal(TxtMature_Weight, "kg");
				sUnit = "kg";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 10 An_BWgain
				iNo = 10;
				sName = "An_BWgain";

				// Stores growth plus reserve replenishment as one total, e.g. 0.5 and 0.2 give
				// 0.7; rows 28 and 33 store the two parts separately.
				dValue = ConvertToMetric_StrVal(TxtGrowth_Rate, "kg/d") +
                         ConvertToMetric_StrVal(TxtBody_Reserve_Replenishment_Rate, "kg/d"); ;
				sUnit = "kg";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 11 An_DIMConcept
				iNo = 11;
				sName = "An_DIMConcept";

				dValue = ConvertToDouble(TxtDIM_AtConception);
				sUnit = "d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 12 An_GestDay
				iNo = 12;
				sName = "An_GestDay";

				dValue = ConvertToDouble(TxtDays_Pregnant);
				sUnit = "d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 13 An_GestLength
				iNo = 13;
				sName = "An_GestLength";

				dValue = ConvertToDouble(TxtGestationLength);
				sUnit = "d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 14 An_LactDay
				iNo = 14;
				sName = "An_LactDay";

				dValue = ConvertToDouble(TxtDays_in_Milk);
				sUnit = "d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);


				// =======> 15 An_Parity_rl
				iNo = 15;
				sName = "An_Parity_rl";

				// Example: 40 percent first parity gives 2 - 40/100 = 1.6. Young calves and
				// replacement heifers always get 0, whatever the input.
				dValue = 2 - ConvertToDouble(TxtPct_First_Parity) / 100;
				if (CboAnimal_Type=="Young Calf" || CboAnimal_Type == "Replacement Heifer")
					dValue = 0;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);






				// =======> 16 An_StatePhys

				iNo = 16;
				sName = "An_StatePhys";
				sValue = CboAnimal_Type;
				sUnit = "N/A";
				// The two form labels are shortened to Heifer and Calf; any other animal type
				// passes through unchanged.
				if (CboAnimal_Type == "Replacement Heifer")
				{
					sValue = "Heifer";
				}
				if (CboAnimal_Type == "Young Calf")
				{
					sValue = "Calf";
				}
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, sValue, sUnit);







				// =======> 17 DietID

				iNo = 17;
				sName = "DietID";

				dValue = 0;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 18 Env_DistParlor
				iNo = 18;
				sName = "Env_DistParlor";
				// The metric distance from the km conversion is multiplied by 1000, e.g. 1.5 gives
				// 1500 m. Without grazing it is forced to 0.
				dValue = ConvertToMetric_StrVal(TxtDistance_Pasture_Milking_Center , "km");
				dValue *= 1000;			// convert to meters.
				dValue = (RdoGrazing == "true") ? dValue : 0;
				sUnit = "m";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);





				// =======> 19 Env_Grazing
				iNo = 19;
				sName = "Env_Grazing";
				dValue = 1;
				// 1 when grazing is "true", otherwise 0.
				dValue = (RdoGrazing == "true") ? dValue : 0;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 20 Env_TempCurr
				iNo = 20;
				sName = "Env_TempCurr";

				dValue = ConvertToMetric_StrVal(TxtTemperature, "degree C");
				// A temperature of "N/A" is replaced by 24; any other input keeps its converted
				// value.
				dValue = (TxtTemperature == "N/A") ? 24 : dValue;
				
				sUnit = "C";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);






				// =======> 21 Env_TopoParlor
				iNo = 21;
				sName = "Env_TopoParlor";
				dValue = 0;
				// The topography levels map to 0, 50, 200 and 500 m. An unmatched label leaves 0,
				// and the value is 0 whenever grazing is off.
				if (CboTopography == "None") dValue = 0;
				if (CboTopography == "Mild") dValue = 50;
				if (CboTopography == "Moderate") dValue = 200;
				if (CboTopography == "Severe") dValue = 500;
				dValue = (RdoGrazing == "true") ? dValue : 0;
				sUnit = "m";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 22 Env_TripsParlor
				iNo = 22;
				sName = "Env_TripsParlor";
				dValue = ConvertToDouble(TxtOne_Way_Trips);
				// The trip count is also zeroed when grazing is off.
				dValue = (RdoGrazing == "true") ? dValue : 0;
				sUnit = "times/d";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 23 f

				iNo = 23;
				sName = "f";
				// Rows 23, 24 and 26 hold only the placeholder text "Read it separately", not a
				// value.
				sValue = "Read it separately";
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, sValue, sUnit);

				// =======> 24 Fd_DMInp

				iNo = 24;
				sName = "Fd_DMInp";
				sValue = "Read it separately";
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, sValue, sUnit);


				// =======> 25 Fet_BWbrth
				iNo = 25;
				sName = "Fet_BWbrth";
				dValue = ConvertToMetric_StrVal(TxtCalf_Birth_Weight, "kg");
				sUnit = "kg";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);





				// =======> 26 i

				iNo = 26;
				sName = "i";
				sValue = "Read it separately";
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, sValue, sUnit);







				// =======> 27 Trg_Dt_DMIn

				iNo = 27;
				sName = "Trg_Dt_DMIn";
				dValue = ConvertToMetric_StrVal(TxtTotal_Intake, "kg");
                dValue = DIET_TOTAL_AMT_DM_METRIC;
				sUnit = "kg";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 28 Trg_FrmGain
				iNo = 28;
				sName = "Trg_FrmGain";

				dValue = ConvertToMetric_StrVal(TxtGrowth_Rate, "kg/d");
				sUnit = "kg";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);







				// =======> 29 Trg_MilkFatp

				iNo = 29;
				sName = "Trg_MilkFatp";

				dValue = ConvertToDouble(TxtMilk_Fat);
				sUnit = "%";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 30 Trg_MilkLacp

				iNo = 30;
				sName = "Trg_MilkLacp";

				dValue = ConvertToDouble(TxtMilk_Lactose);
				sUnit = "%";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);






				// =======> 31 Trg_MilkProd

				iNo = 31;
				sName = "Trg_MilkProd";

				dValue = ConvertToMetric_StrVal(TxtMilk_Production, "kg");
				sUnit = "kg";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);






				// =======> 32 Trg_MilkTPp

				iNo = 32;
				sName = "Trg_MilkTPp";

				dValue = ConvertToDouble(TxtMilk_Protein);
				if (RdoTrue_Protein != "true")           // MIDELIO 2021 uses MILK TRUE PROTEIN
				{
					// Convert from Crude True Protein
					dValue *= Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;
				}
				sUnit = "%";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);






				// =======> 33 Trg_RsrvGain

				iNo = 33;
				sName = "Trg_RsrvGain";

				dValue = ConvertToMetric_StrVal(TxtBody_Reserve_Replenishment_Rate, "kg/d");
				sUnit = "kg" ;
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);





				// =======> 34 Use_DNDF_IV

				iNo = 34;
				sName = "Use_DNDF_IV";

				dValue = 0;
				// The three choices map to 0, 1 and 2; any other label yields 0.
				if (CboActivate_InVitro_NDF48 == "Do not use") dValue = 0;
				if (CboActivate_InVitro_NDF48 == "Use for forages") dValue = 1;
				if (CboActivate_InVitro_NDF48 == "Use for all") dValue = 2;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);





				// =======> 35 DMIn_eqn

				iNo = 35;
				sName = "DMIn_eqn";

				// Rows 35 to 43 copy the equation selection flags as they are, with no conversion.
				dValue = Equation_Flag_DMIn_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



				// =======> 36 FrmGain_eqn

				iNo = 36;
				sName = "FrmGain_eqn";

				dValue = Equation_Flag_FrmGain_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);






				// =======> 37 mFat_eqn

				iNo = 37;
				sName = "mFat_eqn";

				dValue = Equation_Flag_mFat_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);


				// =======> 38 MiN_eqn

				iNo = 38;
				sName = "MiN_eqn";

				dValue = Equation_Flag_MiN_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 39 mLac_eqn

				iNo = 39;
				sName = "mLac_eqn";

				dValue = Equation_Flag_mLac_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);





				// =======> 40 mProd_eqn

				iNo = 40;
				sName = "mProd_eqn";

				dValue = Equation_Flag_mProd_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 41 mPrt_eqn

				iNo = 41;
				sName = "mPrt_eqn";

				dValue = Equation_Flag_mPrt_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




				// =======> 42 RsrvGain_eqn

				iNo = 42;
				sName = "RsrvGain_eqn";

				dValue = Equation_Flag_RsrvGain_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);





				// =======> 43 RUP_eqn

				iNo = 43;
				sName = "RUP_eqn";

				dValue = Equation_Flag_RUP_eqn;
				sUnit = "N/A";
				PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




                // =======> 44 Monensin_eqn

                iNo = 44;
                sName = "Monensin_eqn";
                dValue = 0;
                // Rows 44 to 46 turn a Yes/NO choice into 1 or 0. The match is case-sensitive, so
                // only the exact text "Yes" gives 1.
                if (CboMonensin == "NO") dValue = 0;
                if (CboMonensin == "Yes") dValue = 1;
                sUnit = "N/A";
                PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);


                // =======> 45 Discount_ME_eqn

                iNo = 45;
                sName = "Discount_ME_eqn";
                dValue = 0;
                if (CboDiscount_ME == "NO") dValue = 0;
                if (CboDiscount_ME == "Yes") dValue = 1;
                sUnit = "N/A";
                PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);


                // =======> 46 Milk_Replacer

                iNo = 46;
                sName = "Milk_Replacer_eqn";
                dValue = 0;
                if (CboMilk_Replacer == "NO") dValue = 0;
                if (CboMilk_Replacer == "Yes") dValue = 1;
                sUnit = "N/A";
                PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);



                // =======> 47 Trg_Dt_DMIn_NonLiquid

                iNo = 47;
                sName = "Trg_Dt_DMIn_NonLiquid";
                dValue = ConvertToMetric_StrVal(TxtTotal_Intake_NonLiquid, "kg");
                // Only a Young Calf gets a non-liquid intake; every other animal type stores 0.
                dValue = (CboAnimal_Type=="Young Calf" ) ? dValue : 0;
                sUnit = "kg";
                PopulateDataTable_Input_OneRow(iNo.ToString(), sName, dValue.ToString(), sUnit);




                // Returns true even if a single row failed, because each row's error is handled
                // inside PopulateDataTable_Input_OneRow.
                return true;
			}

			catch (Exception e)
			{
				// Reached when the column setup or a conversion throws. Rows added before the
				// failure stay in the table.
				string sMsg = "Error! PopulateDataTable_Input():  " + e.Message;
				string sProcName = "DataTable_Input.sys";
				MessageBox_OK_Error(sMsg, sProcName);
				return false;
			}



		}




	}

}
