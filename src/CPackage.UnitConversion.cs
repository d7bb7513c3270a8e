/*
 * Converts feed and animal values between metric and English units, picks the matching unit labels
 * and scaling factors, and reads single feeds from the feed-library Access database to estimate
 * missing composition values. The unit helpers compare exact, case-sensitive unit strings, and
 * those that depend on the shared RdoMetric setting treat only the exact string "true" as metric.
 * The GetFd* helpers work in two pairs, GetFdUnit_Con with GetFdFactor_Con for concentrations and
 * GetFdUnit_Amount with GetFdFactor_Amount for daily amounts, so a unit added to one method of a
 * pair must be added to the other. The SQL methods each open their own OleDb connection, find a
 * feed by name, take column names from ArrFdHeadings and hand the values to estimator methods,
 * with SQLEstimate_Feed_Energy running the RUP step before the DE step. Where a try block is
 * present, an error is shown through MessageBox_OK_Error and the method returns a default value
 * instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TelbeVan
{
    internal static partial class CPackage
    {
        /// <summary>
        /// Maps a nutrient heading to the heading of the nutrient its unit is expressed relative
        /// to, by reading that heading's Fld_Unit. For example, a heading whose unit is "% CP" maps
        /// to FD_CP and one in "% NDF" maps to FD_NDF. Units that are relative to dry matter, as
        /// fed, or not a percentage at all give FD_UNKNOWN.
        /// </summary>
        public static Headings_Index IndexToIndex(Headings_Index NutIndex)
        {
            // Returned both for units not matched below and when the lookup throws.
            Headings_Index myDefault = Headings_Index.FD_UNKNOWN;

            try
            {
                string MyUnit = "% DM";
                // Only indexes up to FD_NUT_END are looked up in ArrFdHeadings; any later index is
                // treated as "% DM" and so ends up as FD_UNKNOWN.
                if(NutIndex <= Headings_Index.FD_NUT_END)
                    MyUnit = ArrFdHeadings[(int)NutIndex].Fld_Unit;
                else
                    MyUnit = "% DM";


                // The comparisons are exact and case-sensitive, so a unit such as "% cp" or one
                // with extra spaces matches nothing and falls through to the default.
                if (MyUnit == "% CP")
                    return Headings_Index.FD_CP;

                if (MyUnit == "% FA")
                    return Headings_Index.FD_FA;

                // "% Fat" is a second spelling for the same base nutrient as "% FA", and both
                // return FD_FA.
                if (MyUnit == "% Fat")
                    return Headings_Index.FD_FA;

                if (MyUnit == "% NDF")
                    return Headings_Index.FD_NDF;

                if (MyUnit == "% P")
                    return Headings_Index.FD_P;

                if (MyUnit == "% RUP")
                    return Headings_Index.FD_RUP_BASE;

                if (MyUnit == "% Starch")
                    return Headings_Index.FD_ST;

                // This run of units names no base nutrient. Listing them changes nothing, because
                // an unlisted unit also returns FD_UNKNOWN.
                if (MyUnit == "%")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "% AsFed")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "% DM")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "%/h")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "g/g")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "IU/kg")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "Mcal/kg")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "mg/kg")
                    return Headings_Index.FD_UNKNOWN;

                if (MyUnit == "N/A")
                    return Headings_Index.FD_UNKNOWN;
            }
            catch(Exception ex)
            {
                // Reached if ArrFdHeadings cannot be read at NutIndex, for example because the
                // index is negative. The user is shown the message and the caller still gets
                // FD_UNKNOWN.
                string StrMsg   = String.Format("{0} {1}", "Error in " + " CPackage.Headings_Index IndexToIndex (Headings_Index NutIndex): ", ex.Message);
                string StrTitle = "Error";
                CPackage.MessageBox_OK_Error(StrMsg, StrTitle);
                return myDefault;
            }
     
            // Reached for any unit string not listed above.
            return myDefault;
        }

        /// <summary>
        /// Returns milk net energy per unit of milk from percentage inputs, each divided by 100
        /// before it is weighted. Crude protein is used when it is positive, otherwise true protein
        /// is used, and with neither a fat-only formula applies. For example, fat 4, crude protein
        /// 3.3 and lactose 0 (so 4.8) give 9.29*0.04 + 5.50*0.033 + 3.95*0.048 = 0.3716 + 0.1815 +
        /// 0.1896 = 0.7427.
        /// </summary>
        public static double CalcMilk_NEL_Con(double dblMilk_Fat, double dblMilk_TrueProtein, double dblMilk_CrudeProtein, double dblMilk_Lactose)
        {
            double ReMy1_1_MIBENIX2001_NEL_Con = 0.0;

            // A zero or negative lactose value counts as missing and takes 4.8. The default is
            // applied before the protein branches, so it affects both protein formulas.
            if (dblMilk_Lactose <= 0.0)
                dblMilk_Lactose = 4.8;
           
            // Crude protein is checked first, so when both protein values are positive the true
            // protein value is ignored.
            if (dblMilk_CrudeProtein > 0.0)
            {
                ReMy1_1_MIBENIX2001_NEL_Con = (9.29 * (dblMilk_Fat / 100.0)) + (5.50 * (dblMilk_CrudeProtein / 100.0)) + (3.95 * (dblMilk_Lactose / 100.0));
                return ReMy1_1_MIBENIX2001_NEL_Con;
            }
            
            // True protein has its own weight of 5.85, in place of the 5.50 used for crude
            // protein.
            if (dblMilk_TrueProtein > 0.0)
            {
                ReMy1_1_MIBENIX2001_NEL_Con = (9.29 * (dblMilk_Fat / 100.0)) + (5.85 * (dblMilk_TrueProtein / 100.0)) + (3.95 * (dblMilk_Lactose / 100.0));
                return ReMy1_1_MIBENIX2001_NEL_Con;
                        }

            // This test holds on every path that reaches it. With fat 4 the result is 9.69*0.04 +
            // 0.36 = 0.7476, and lactose is not used. If a protein value is NaN, every comparison
            // is false and the method returns 0.0 from the final line.
            if (dblMilk_CrudeProtein <= 0.0 & dblMilk_TrueProtein <= 0.0)
            {
                ReMy1_1_MIBENIX2001_NEL_Con = (9.69 * (dblMilk_Fat / 100.0)) + 0.36;
                return ReMy1_1_MIBENIX2001_NEL_Con;
            }

            return ReMy1_1_MIBENIX2001_NEL_Con;
        }

        /// <summary>
        /// Formats with 0 to 3 decimal places using the current culture's decimal separator. For
        /// example, 3.14159 with 2 gives "3.14". The count is a double compared for exact equality,
        /// so values such as 1.5, 4 or -1 match no branch and the result is an empty string.
        /// </summary>
        public static string String_Format_Decimals(double dblVal, double intDecimals)
        {
        string MyReturnString = "";

            if (intDecimals == 0)
                MyReturnString = String.Format("{0:0}", dblVal);

            if (intDecimals == 1)
                MyReturnString = String.Format("{0:0.0}", dblVal);

            if (intDecimals == 2)
                MyReturnString = string.Format("{0:0.00}", dblVal);

            if (intDecimals == 3)
                MyReturnString = String.Format("{0:0.000}", dblVal);

        return MyReturnString;
        }

        /// <summary>
        /// Sums the quantity column of every ration row whose feed category contains "Calf Liquid
        /// Feed". The method reads MyDMP, the value in column 6 of dgvNUT, but the sum uses only
        /// the quantity.
        /// </summary>
        public static double Calc_Liquid_Feeds_InRation(DataGridView dgvQTY, DataGridView dgvNUT)
        {
            double MyQTY;
            double MyFeed_DM = 0.0;
            const string myStr = "Calf Liquid Feed";
            // The loop stops one row short of dgvQTY's row count, so its last row is never read.
            // The same indexes are used in dgvNUT, so both grids must list the feeds in the same
            // order with at least as many rows. An empty grid gives -1, the loop does not run and
            // the result is 0.
            int Total_Rows = dgvQTY.Rows.Count - 1;

            try
            {
                for (int Iter = 0; Iter < Total_Rows; Iter++)
                {
                    // This is a substring test, so any category that contains the text counts. A
                    // null cell Value throws here and ends in the catch block.
                    if (dgvNUT.Rows[Iter].Cells[(int)(Headings_Index.FD_CATEGORY)].Value.ToString().Contains(myStr))
                    {
                        // Column 2 of the quantity grid holds the amount that is summed.
                        MyQTY = CPackage.ConvertToDouble(dgvQTY.Rows[Iter].Cells[2].Value.ToString());
                        double MyDMP = CPackage.ConvertToDouble(dgvNUT.Rows[Iter].Cells[6].Value.ToString());

                        // For example, liquid rows with 4 and 2.5 in column 2 give 6.5.
                        MyFeed_DM = MyFeed_DM + MyQTY;
                    }
                }
            }//try
            catch (Exception ex)
            {
                // A failure on any row throws away the partial sum and returns 0.0 after the
                // message box.
                string myStrMsg = String.Format("{0} {1}", "Error! CalcNutConcentrationInRation. This function now returns zero: ", ex.Message);
                string myStrTitle = "Calculation Error";
                CPackage.MessageBox_OK_Error(myStrMsg, myStrTitle);
                return 0.0;
            }

            return MyFeed_DM;
        }

        /// <summary>
        /// The complement of Calc_Liquid_Feeds_InRation: it uses the same rows, columns and
        /// category test but sums the rows whose category does not contain "Calf Liquid Feed". When
        /// neither throws, the two results add up to the total quantity of the rows read.
        /// </summary>
        public static double Calc_NonLiquid_Feeds_InRation(DataGridView dgvQTY, DataGridView dgvNUT)
        {
            double MyQTY;
            double MyFeed_DM = 0.0;
            const string myStr = "Calf Liquid Feed";
            int Total_Rows = dgvQTY.Rows.Count - 1;

            try
            {
                for (int Iter = 0; Iter < Total_Rows; Iter++)
                {
                    // The category test is negated, so a category of "" counts as non-liquid,
                    // while a null cell Value still throws.
                    if (!(dgvNUT.Rows[Iter].Cells[(int)(Headings_Index.FD_CATEGORY)].Value.ToString().Contains(myStr)))
                    {
                        MyQTY = CPackage.ConvertToDouble(dgvQTY.Rows[Iter].Cells[2].Value.ToString());
                        double MyDMP = CPackage.ConvertToDouble(dgvNUT.Rows[Iter].Cells[6].Value.ToString());

                        MyFeed_DM = MyFeed_DM + MyQTY;
                    }
                }//next
            }//try
            catch (Exception ex)
            {
                string myStrMsg = String.Format("{0} {1}", "Error! Calc_NonLiquid_Feeds_InRation. This function now returns zero: ", ex.Message);
                string myStrTitle = "Calculation Error";
                CPackage.MessageBox_OK_Error(myStrMsg, myStrTitle);
                return 0.0;
            }

            return MyFeed_DM;
        }

        /// <summary>
        /// Converts a displayed value from the current unit setting into its metric value and
        /// returns it as a number. When RdoMetric is already "true", Convert_StrVal returns the
        /// string unchanged and only the parse happens.
        /// </summary>
        public static double ConvertToMetric_StrVal(string strVal, string strUnit)
        {
            // The current setting is the source system and "true" is the target, so the conversion
            // always runs toward metric.
            string strOldRdoMetric = CPackage.RdoMetric;
            string strNewRdoMetric = "true";

            strVal = CPackage.Convert_StrVal(strVal, strUnit, strOldRdoMetric, strNewRdoMetric);
            return CPackage.ConvertToDouble(strVal);
        }

        /// <summary>
        /// Scales a value by dblConversion_Factor_lb_kg unless RdoMetric is exactly "true". Every
        /// other setting, including an empty one, is treated as English.
        /// </summary>
        public static double ConvertToMetric_IfNeeded(double dblVal)
        {
            double return_val = dblVal;

            if (RdoMetric == "true")
                return_val = dblVal;
            else
                return_val = dblVal * CPackage.dblConversion_Factor_lb_kg;

            return return_val;
        }

        /// <summary>
        /// Converts a value held as a string from the old unit setting to the new one, using
        /// strUnit to pick the conversion. Units outside the known groups, such as percentages,
        /// come back unchanged. The conversion's direction depends only on newRboMetric, and
        /// oldRboMetric is used only to detect that no change is needed.
        /// </summary>
        public static string Convert_StrVal(string strVal, string strUnit, string oldRboMetric, string newRboMetric)
        {
            double dblVal = 0.0;
            double dblConversion_Factor = 1.0;

            
            // When the setting does not change, the value passes through without being parsed or
            // reformatted.
            if (oldRboMetric == newRboMetric)
                return strVal;
            
            // "N/A" marks a missing value and is returned as-is before any attempt to parse it.
            if (strVal == "N/A")
                return strVal;

            //****************************
            if (strUnit == "kg" || strUnit == "lb" || strUnit == "kg/d" || strUnit == "lb/d" || strUnit == "kg/day" || strUnit == "lb/day" || strUnit == "kg/305 d" || strUnit == "lb/305 d")
            {
                // The group for mass and mass-per-time units, including per-day and per-305-day
                // totals. The direction factor applies to all of them alike, since the time part
                // of the unit does not change.
                if (newRboMetric == "true")
                    dblConversion_Factor = CPackage.dblConversion_Factor_lb_kg;
                else 
                    dblConversion_Factor = CPackage.dblConversion_Factor_kg_lb;


                dblVal = CPackage.ConvertToDouble(strVal) * dblConversion_Factor;

                return ToString3Decimals(dblVal);
                }


            //****************************
            if (strUnit == "m" || strUnit == "ft")
            {
                // Lengths in metres or feet use their own pair of factors, chosen by the target
                // setting in the same way as the mass group.
                if (newRboMetric == "true")
                    dblConversion_Factor = CPackage.dblConversion_Factor_ft_m;
                else
                    dblConversion_Factor = CPackage.dblConversion_Factor_m_ft;


                dblVal = CPackage.ConvertToDouble(strVal) * dblConversion_Factor;

                return ToString3Decimals(dblVal); ;
            }

            //****************************
            if (strUnit == "km" || strUnit == "mile")
            {
                // Distances in km or miles use the mile and km factors, chosen by the target
                // setting in the same way.
                if (newRboMetric == "true")
                    dblConversion_Factor = CPackage.dblConversion_Factor_mile_km;
                else
                    dblConversion_Factor = CPackage.dblConversion_Factor_km_mile;


                dblVal = CPackage.ConvertToDouble(strVal) * dblConversion_Factor;

                return ToString3Decimals(dblVal); ;
            }

            //****************************
            if (strUnit == "degree C" || strUnit == "degree F" || strUnit == "deg C" || strUnit == "deg F")
            {
                // Temperature needs an offset as well as a scale, so it is calculated here instead
                // of using a single factor. For example, 212 to metric gives (212-32)*5/9 = 100,
                // and 100 to English gives 100*9/5+32 = 212.
                dblVal = CPackage.ConvertToDouble(strVal);

                if (newRboMetric == "true")
                    dblVal = (dblVal - 32) * 5 / 9;
                else
                    dblVal = dblVal * 9 / 5 + 32;

                return ToString3Decimals(dblVal); ;
            }

            //****************************
            if (strUnit == "IU/kg" || strUnit == "IU/lb" || strUnit == "Mcal/kg" || strUnit == "Mcal/lb" || strUnit == "mg/kg" || strUnit == "mg/lb")
            {
                // A quantity per unit of mass changes in the opposite direction to the mass
                // itself, so the mass factor for the same direction is inverted. For example, an
                // amount per lb becomes an amount per kg by dividing by the lb-to-kg factor.
                if (newRboMetric == "true")
                    dblConversion_Factor = 1.0 / CPackage.dblConversion_Factor_lb_kg;  //this is not a typo
                else
                    dblConversion_Factor = 1.0 / CPackage.dblConversion_Factor_kg_lb; //this is not a typo


                dblVal = CPackage.ConvertToDouble(strVal) * dblConversion_Factor;

                return ToString3Decimals(dblVal); ;
            }


            // Reached for any unit not in the groups above, so the text is returned exactly as
            // given.
            return strVal; ;
        }

        /// <summary>
        /// Returns the metric or English spelling of a unit by matching it to a fixed pair and then
        /// choosing by newCboMetric. A unit that matches no pair, such as "% DM", is returned
        /// unchanged for either system. "degree" and "deg" are kept as separate pairs, so the
        /// spelling style of the input is kept in the output.
        /// </summary>
        public static string GetProperUnit(string strUnit, string newCboMetric)
        {
            string strUnit_Metric = strUnit;
            string strUnit_English = strUnit;

            // Either member of a pair selects the whole pair, so "IU/lb" with "true" gives
            // "IU/kg".
            if (strUnit == "IU/kg" || strUnit == "IU/lb")
            {
                strUnit_Metric = "IU/kg";
                strUnit_English = "IU/lb";
            }
            else if (strUnit == "Mcal/kg" || strUnit == "Mcal/lb")
            {
                strUnit_Metric = "Mcal/kg";
                strUnit_English = "Mcal/lb";
            }
            else if (strUnit == "mg/kg" || strUnit == "mg/lb")
            {
                strUnit_Metric = "mg/kg";
                strUnit_English = "mg/lb";
            }
            else if (strUnit == "kg" || strUnit == "lb")
            {
                strUnit_Metric = "kg";
                strUnit_English = "lb";
            }
            else if (strUnit == "kg/d" || strUnit == "lb/d")
            {
                strUnit_Metric = "kg/d";
                strUnit_English = "lb/d";
            }
            else if (strUnit == "kg/day" || strUnit == "lb/day")
            {
                strUnit_Metric = "kg/day";
                strUnit_English = "lb/day";
            }
            else if (strUnit == "kg/305 d" || strUnit == "lb/305 d")
            {
                strUnit_Metric = "kg/305 d";
                strUnit_English = "lb/305 d";
            }
            else if (strUnit == "m" || strUnit == "ft")
            {
                strUnit_Metric = "m";
                strUnit_English = "ft";
            }
            else if (strUnit == "km" || strUnit == "mile")
            {
                strUnit_Metric = "km";
                strUnit_English = "mile";
            }
            else if (strUnit == "degree C" || strUnit == "degree F")
            {
                strUnit_Metric = "degree C";
                strUnit_English = "degree F";
            }
            else if (strUnit == "deg C" || strUnit == "deg F")
            {
                strUnit_Metric = "deg C";
                strUnit_English = "deg F";
            }
            

            // Only the exact string "true" selects metric.
            if (newCboMetric == "true")
                return strUnit_Metric;
            else
                return strUnit_English;
        }

        /// <summary>
        /// Chooses between two unit labels that the caller supplies, using the same "true"-only
        /// test for metric.
        /// </summary>
        public static string GetProperUnit(string strUnit_Metric, string strUnit_English, string CurrentCboMetric)
        {
            if (CurrentCboMetric == "true")
                return strUnit_Metric;
            else
                return strUnit_English;
         }
    
        
        /// <summary>
        /// Returns the label a concentration unit takes in the target system, and GetFdFactor_Con
        /// returns the factor that goes with it. Metric labels come back unchanged. In English,
        /// only "IU/kg", "mcal/kg" and "Mcal/kg" become per-lb, while "mg/kg" and all percentage
        /// units stay as they are.
        /// </summary>
        public static string GetFdUnit_Con(string strUnit_Con, MySystem toSystem)
        {
            string myReturn_Unit = strUnit_Con;

            // CURRENT is resolved from RdoMetric first, so the later METRIC and ENGLISH branches
            // never see it.
            if (toSystem == MySystem.CURRENT)
            {
                if (CPackage.RdoMetric == "true") //Metric
                    toSystem = MySystem.METRIC;
                else //English
                    toSystem = MySystem.ENGLISH;
            }
            //************************************
            if(toSystem == MySystem.METRIC)
                myReturn_Unit = strUnit_Con;
            
            //************************************
            if (toSystem == MySystem.ENGLISH)
            {
                // Unlisted units keep the input label, because myReturn_Unit starts as
                // strUnit_Con. Most of these branches map a unit to itself.
                if (strUnit_Con == "%")
                    myReturn_Unit = "%";


                if (strUnit_Con == "% AsFed")
                    myReturn_Unit = "% AsFed";


                if (strUnit_Con == "% CP")
                    myReturn_Unit = "% CP";

                if (strUnit_Con == "% DM")
                    myReturn_Unit = "% DM";


                if (strUnit_Con == "% FA")
                    myReturn_Unit = "% FA";


                if (strUnit_Con == "% NDF")
                    myReturn_Unit = "% NDF";


                if (strUnit_Con == "% P")
                    myReturn_Unit = "% P";


                if (strUnit_Con == "% RUP")
                    myReturn_Unit = "% RUP";


                if (strUnit_Con == "%/h")
                    myReturn_Unit = "%/h";


                if (strUnit_Con == "g/g")
                    myReturn_Unit = "g/g";


                // The match is case-sensitive, so "mcal/kg" and "Mcal/kg" need separate entries,
                // and each keeps its own case in the output.
                if (strUnit_Con == "IU/kg")
                    myReturn_Unit = "IU/lb";


                if (strUnit_Con == "mcal/kg")
                    myReturn_Unit = "mcal/lb";


                if (strUnit_Con == "Mcal/kg")
                    myReturn_Unit = "Mcal/lb";


                // "mg/kg" stays per kg in English, and GetFdFactor_Con returns 1.0 for it to
                // match.
                if (strUnit_Con == "mg/kg")
                    myReturn_Unit = "mg/kg";
            }//toSystem == CPackage.MySystem.ENGLISH
            
            return myReturn_Unit;
        }

        /// <summary>
        /// Returns the multiplier for a concentration value that goes with the label from
        /// GetFdUnit_Con. It is 1.0 in metric and for all units except the three per-kg energy and
        /// IU units in English, which use dblConversion_Factor_lb_kg. Any unlisted unit gives 1.0.
        /// </summary>
        public static double GetFdFactor_Con(string strUnit_Con, MySystem toSystem)
        {
            double myReturn_Val = 1.0;

            if (toSystem == MySystem.CURRENT)
            {
                if (CPackage.RdoMetric == "true") //Metric
                    toSystem = MySystem.METRIC;
                else //English
                    toSystem = MySystem.ENGLISH;
            }
            //************************************
            if (toSystem == MySystem.METRIC)
                myReturn_Val = 1.0;

            //************************************
            if (toSystem == MySystem.ENGLISH)
            {
                // The percentage and ratio units have no mass in them, so their factor is 1.0
                // whatever the system.
                if (strUnit_Con == "%")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "% AsFed")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "% CP")
                    myReturn_Val = 1.0;

                if (strUnit_Con == "% DM")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "% FA")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "% NDF")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "% P")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "% RUP")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "%/h")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "g/g")
                    myReturn_Val = 1.0;


                // These three units change from per kg to per lb in GetFdUnit_Con, so each gets
                // the mass factor. Keeping both methods in step is what keeps the label and the
                // number consistent.
                if (strUnit_Con == "IU/kg")
                    myReturn_Val = CPackage.dblConversion_Factor_lb_kg;


                if (strUnit_Con == "mcal/kg")
                    myReturn_Val = CPackage.dblConversion_Factor_lb_kg;


                if (strUnit_Con == "Mcal/kg")
                    myReturn_Val = CPackage.dblConversion_Factor_lb_kg;


                // Factor 1.0 because GetFdUnit_Con keeps "mg/kg" in English.
                if (strUnit_Con == "mg/kg")
                    myReturn_Val = 1.0;
            }//toSystem == CPackage.MySystem.ENGLISH

            return myReturn_Val;
        }
        /// <summary>
        /// Returns the multiplier for a daily amount that goes with the label from
        /// GetFdUnit_Amount. Percentage units become daily masses, so in English they take
        /// dblConversion_Factor_kg_lb. Per-kg units become per-day amounts that contain no mass, so
        /// they stay at 1.0. Metric and unlisted units also give 1.0.
        /// </summary>
        public static double GetFdFactor_Amount(string strUnit_Con, MySystem toSystem)
        {
            double myReturn_Val = 1.0;

            if (toSystem == MySystem.CURRENT)
            {
                if (CPackage.RdoMetric == "true") //Metric
                    toSystem = MySystem.METRIC;
                else //English
                    toSystem = MySystem.ENGLISH;
            }
            //************************************
            if (toSystem == MySystem.METRIC)
                myReturn_Val = 1.0;

            //************************************
            if (toSystem == MySystem.ENGLISH)
            {
                // A percentage of feed becomes kg/d in metric and lb/d in English, so its English
                // factor is kg to lb.
                if (strUnit_Con == "%")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;


                if (strUnit_Con == "% AsFed")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;


                if (strUnit_Con == "% CP")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;

                if (strUnit_Con == "% DM")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;


                if (strUnit_Con == "% FA")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;


                if (strUnit_Con == "% NDF")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;


                if (strUnit_Con == "% P")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;


                if (strUnit_Con == "% RUP")
                    myReturn_Val = CPackage.dblConversion_Factor_kg_lb;


                if (strUnit_Con == "%/h")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "g/g")
                    myReturn_Val = 1.0;


                // A per-kg concentration multiplied by kg/d of intake gives a per-day amount such
                // as "IU/d", which has no mass left in it, so no mass factor is needed.
                if (strUnit_Con == "IU/kg")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "mcal/kg")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "Mcal/kg")
                    myReturn_Val = 1.0;


                if (strUnit_Con == "mg/kg")
                    myReturn_Val = 1.0;
            }//toSystem == CPackage.MySystem.ENGLISH

            return myReturn_Val;
        }
        /// <summary>
        /// Returns the daily-amount unit that a concentration unit leads to: percentage units
        /// become "kg/d" or "lb/d", per-kg units become per-day amounts in both systems, and "%/h"
        /// and "g/g" keep their own label. Unlike GetFdUnit_Con, a unit not listed here gives
        /// "UNKNOWN" instead of being passed through.
        /// </summary>
        public static string GetFdUnit_Amount(string strUnit_Con, MySystem toSystem)
         {
            // Stays "UNKNOWN" for any unit not matched below in the resolved system.
            string myReturn_Unit = "UNKNOWN";

            if (toSystem == MySystem.CURRENT)
            {
                if (CPackage.RdoMetric == "true") //Metric
                    toSystem = MySystem.METRIC;
                else //English
                    toSystem = MySystem.ENGLISH;
            }
            //************************************
            if (toSystem == MySystem.METRIC)
            {
                // In metric every percentage form gives "kg/d", whatever it is relative to.
                if (strUnit_Con == "%")
                    myReturn_Unit = "kg/d";


                if (strUnit_Con == "% AsFed")
                    myReturn_Unit = "kg/d";


                if (strUnit_Con == "% CP")
                    myReturn_Unit = "kg/d";

                if (strUnit_Con == "% DM")
                    myReturn_Unit = "kg/d";


                if (strUnit_Con == "% FA")
                    myReturn_Unit = "kg/d";


                if (strUnit_Con == "% NDF")
                    myReturn_Unit = "kg/d";


                if (strUnit_Con == "% P")
                    myReturn_Unit = "kg/d";


                if (strUnit_Con == "% RUP")
                    myReturn_Unit = "kg/d";


                if (strUnit_Con == "%/h")
                    myReturn_Unit = "%/h";


                if (strUnit_Con == "g/g")
                    myReturn_Unit = "g/g";


                // Per-kg units lose the mass when multiplied by daily intake, so they give the
                // same per-day label in both systems.
                if (strUnit_Con == "IU/kg")
                    myReturn_Unit = "IU/d";


                if (strUnit_Con == "mcal/kg")
                    myReturn_Unit = "mcal/d";


                if (strUnit_Con == "Mcal/kg")
                    myReturn_Unit = "Mcal/d";


                if (strUnit_Con == "mg/kg")
                    myReturn_Unit = "mg/d";
            }//toSystem == CPackage.MySystem.METRIC

            //************************************
            if (toSystem == MySystem.ENGLISH)
            {
                // In English the percentage forms give "lb/d", which matches the kg-to-lb factor
                // from GetFdFactor_Amount.
                if (strUnit_Con == "%")
                    myReturn_Unit = "lb/d";


                if (strUnit_Con == "% AsFed")
                    myReturn_Unit = "lb/d";


                if (strUnit_Con == "% CP")
                    myReturn_Unit = "lb/d";

                if (strUnit_Con == "% DM")
                    myReturn_Unit = "lb/d";


                if (strUnit_Con == "% FA")
                    myReturn_Unit = "lb/d";


                if (strUnit_Con == "% NDF")
                    myReturn_Unit = "lb/d";


                if (strUnit_Con == "% P")
                    myReturn_Unit = "lb/d";


                if (strUnit_Con == "% RUP")
                    myReturn_Unit = "lb/d";


                if (strUnit_Con == "%/h")
                    myReturn_Unit = "%/h";


                if (strUnit_Con == "g/g")
                    myReturn_Unit = "g/g";


                if (strUnit_Con == "IU/kg")
                    myReturn_Unit = "IU/d";


                if (strUnit_Con == "mcal/kg")
                    myReturn_Unit = "mcal/d";


                if (strUnit_Con == "Mcal/kg")
                    myReturn_Unit = "Mcal/d";


                if (strUnit_Con == "mg/kg")
                    myReturn_Unit = "mg/d";
            }//toSystem == CPackage.MySystem.ENGLISH

            return myReturn_Unit;

        }

        /// <summary>
        /// Reports whether a concentration unit is treated as a percentage.
        /// </summary>
        public static bool IsPct(string strUnit_Con)
        {
            // Starting at true means any unit not among the four per-kg units below is reported as
            // a percentage, including "%/h", "g/g", empty and unknown strings.
            bool is_pct = true;
            if (strUnit_Con == "%")
                is_pct = true;


            if (strUnit_Con == "% AsFed")
                is_pct = true;


            if (strUnit_Con == "% CP")
                is_pct = true;

            if (strUnit_Con == "% DM")
                    is_pct = true;


            if (strUnit_Con == "% FA")
                is_pct = true;


            if (strUnit_Con == "% NDF")
                is_pct = true;


            if (strUnit_Con == "% P")
                is_pct = true;


            if (strUnit_Con == "% RUP")
                is_pct = true;


            if (strUnit_Con == "%/h")
                is_pct = true;


            if (strUnit_Con == "g/g")
                is_pct = true;


            // Only these four exact strings return false, and the branches before them leave the
            // value unchanged.
            if (strUnit_Con == "IU/kg")
                is_pct = false;


            if (strUnit_Con == "mcal/kg")
                is_pct = false;


            if (strUnit_Con == "Mcal/kg")
                is_pct = false;


            if (strUnit_Con == "mg/kg")
                is_pct = false;

            return is_pct;
        }
        /// <summary>
        /// Looks up a feed's category by exact name in the "Library" table of the feed-library
        /// Access file. The method gives "Unknown" when no row matches or the query fails before
        /// reading a row.
        /// </summary>
        public static string Fd_Name_to_Fd_Category(string strFd_Name)
        {
            {
                // Kept if no row matches or the read fails first.
                string Fd_Category = "Unknown";

                string StrtblName = "Library";

                // The database file is found under the application's startup folder through the
                // FeedLibraryFolder and FeedLibraryName values, and is opened with the Jet 4.0 OLE
                // DB provider.
                string strConnection = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, Path.DirectorySeparatorChar + FeedLibraryFolder + Path.DirectorySeparatorChar + FeedLibraryName);

                // OLE DB binds "?" placeholders by position, so the name given when the parameter
                // is added has no effect on binding.
                string strSqlCommand = String.Format("SELECT * FROM {0} WHERE Fd_Name = ?", StrtblName);

                using (OleDbConnection myConnection = new OleDbConnection(strConnection))
                {
                    OleDbCommand myCommand = new OleDbCommand(strSqlCommand, myConnection);
                    // A null feed name is sent as "", so it matches only rows whose name is an
                    // empty string.
                    myCommand.Parameters.AddWithValue("@Fd_Name", strFd_Name ?? "");

                    try
                    {
                        myConnection.Open();

                        using (OleDbDataReader myReader = myCommand.ExecuteReader())
                        {
                            // If several rows share the name, each overwrites the last, and the
                            // category from the last row read is returned.
                            while (myReader.Read())
                            {
                                Fd_Category = myReader["Fd_Category"].ToString();
                            }
                        }
                    }//try
                    catch (Exception ex)
                    {
                        // The connection is still disposed by the using block, and the method
                        // returns whatever category was set before the failure.
                        string StrMsg = String.Format("{0} {1}", "Error! Feed Library Access database: ", ex.Message);
                        string StrTitle = "Database Error";
                        MessageBox_OK_Error(StrMsg, StrTitle);
                    }
                }//using

                
                return Fd_Category;
            }
        }
        /// <summary>
        /// Reads a feed's FD_DNDF48_NDF value from the named table and, when it is zero or
        /// negative, replaces it with a fixed value chosen by the feed's FD_TYPE column.
        /// </summary>
        public static double SQLExtrcat_and_Esimate_Feed_FD_DNDF48_NDF(string StrFd_Name, string StrDstTable)
        {
            // This stays 1.0 when no row is read, which is above zero, so neither replacement
            // below applies in that case.
            double FD_DNDF48_NDF = 1.0;
            string strCategory = "";
            string strConnection = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, Path.DirectorySeparatorChar + FeedLibraryFolder + Path.DirectorySeparatorChar + FeedLibraryName);


            // The table name is formatted straight into the SQL text, so StrDstTable must be a
            // valid table name from the caller. Only the feed name is passed as a parameter.
            string strSqlCommand = String.Format("SELECT * FROM {0} WHERE  {1} = ?", StrDstTable, "Fd_Name");
            try
            {
                using (OleDbConnection myConnection = new OleDbConnection(strConnection))
                {
                    OleDbCommand myCommand = new OleDbCommand(strSqlCommand, myConnection);
                    // A null feed name becomes "", in the same way as in the other lookups.
                    myCommand.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                    myConnection.Open();
                    using (OleDbDataReader myReader = myCommand.ExecuteReader())
                    {
                        // Column names come from ArrFdHeadings, and the loop also stops after
                        // ArrFdHeadings_Size rows. When names repeat, the last row read supplies
                        // the values.
                        for (int Iter = 0; myReader.Read() && Iter < CPackage.ArrFdHeadings_Size; ++Iter)
                        {
                            FD_DNDF48_NDF = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_DNDF48_NDF].Fld_Name.ToString()].ToString());
                            strCategory = myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_TYPE].Fld_Name.ToString()].ToString();
                        }
                    }
                };
            }//try
            catch (Exception ex)
            {
                string StrMsg = String.Format("{0} {1}", "Error in function SQLExtrcat_and_Esimate_Feed_FD_DNDF48_NDF() reading Access database FeedList:", ex.Message);
                string StrTitle = "Error";
                CPackage.MessageBox_OK_Error(StrMsg, StrTitle);
            }

            // The replacement depends on the FD_TYPE text being exactly "Forage" or "Concentrate".
            // Any other type, or an empty one after a failed read, keeps the zero or negative
            // value.
            if (FD_DNDF48_NDF <= 0 && strCategory == "Forage")
                FD_DNDF48_NDF = 48.3;

            if (FD_DNDF48_NDF <= 0 && strCategory == "Concentrate")
                FD_DNDF48_NDF = 65.0;

            return FD_DNDF48_NDF;
        }
        /// <summary>
        /// Estimates RUP and then DE for one feed and passes each, rounded by RoundTo3Decimals, to
        /// SQLUpdate_Field under that feed's name and table.
        /// </summary>
        public static void SQLEstimate_Feed_Energy(string StrFd_Name, string StrDstTable)
        {
            // RUP is estimated and stored first because the DE step reads FD_RUP_BASE from the
            // same table. Swapping the two steps would base DE on the RUP value from before this
            // update.
            double Fd_RUP = SQLExtrcat_and_Esimate_Feed_RUP(StrFd_Name, StrDstTable);
            CPackage.SQLUpdate_Field(CPackage.ArrFdHeadings[(int)Headings_Index.FD_RUP_BASE].Fld_Name.ToString(), CPackage.RoundTo3Decimals(Fd_RUP), StrFd_Name, StrDstTable);

            // This read runs after the RUP update, so Fd_RUP and the Fd_RDP derived from it
            // reflect the new estimate.
            double Fd_DE = SQLExtrcat_and_Esimate_Feed_DE(StrFd_Name, StrDstTable);
            CPackage.SQLUpdate_Field(CPackage.ArrFdHeadings[(int)Headings_Index.FD_DE_BASE].Fld_Name.ToString(), CPackage.RoundTo3Decimals(Fd_DE), StrFd_Name, StrDstTable);
        }
        /// <summary>
        /// Reads the composition columns of one feed by name from the named table and returns the
        /// result of Esimate_Feed_DE for them, with the stored DE_BASE passed in as one of the
        /// inputs.
        /// </summary>
        public static double SQLExtrcat_and_Esimate_Feed_DE(string StrFd_Name, string StrDstTable)
        {
            string strName = "";
            string strCategory = "";
            string strForageType = "";
            // Each numeric input starts at 1.0. That value goes to the estimator whenever no row
            // is read or the read throws before reaching that field.
            double Fd_Ash = 1.0;
            double Fd_CP = 1.0;
            double Fd_DE = 1.0;
            double Fd_Fat = 1.0;
            double Fd_dRUP = 1.0;
            double Fd_FatDigest = 1.0;
            double Fd_FatDig = 1.0;
            double Fd_Lig = 1.0;
            double Fd_aNDFom = 1.0;
            double Fd_DNDF48 = 1.0;
            double Fd_RUP = 1.0;
            double Fd_RDP = 1.0;
            double Fd_Starch = 1.0;
            double Fd_StarchDig = 1.0;
            double Fd_TFA = 1.0;

            string strConnection = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, Path.DirectorySeparatorChar + FeedLibraryFolder + Path.DirectorySeparatorChar + FeedLibraryName);
            string strSqlCommand = String.Format("SELECT * FROM {0} WHERE  {1} = ?", StrDstTable, "Fd_Name");
            try
            {
                using (OleDbConnection myConnection = new OleDbConnection(strConnection))
                {
                    OleDbCommand myCommand = new OleDbCommand(strSqlCommand, myConnection);
                    myCommand.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                    myConnection.Open();
                    using (OleDbDataReader myReader = myCommand.ExecuteReader())
                    {
                        for (int Iter = 0; myReader.Read() && Iter < CPackage.ArrFdHeadings_Size; ++Iter)
                        {
                            // Each column is parsed through ConvertToDouble, and the column name
                            // comes from ArrFdHeadings at that heading's index.
                            Fd_Ash = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_ASH].Fld_Name.ToString()].ToString());
                            Fd_CP = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_CP].Fld_Name.ToString()].ToString());
                            Fd_DE = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_DE_BASE].Fld_Name.ToString()].ToString());
                            Fd_Fat = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_FA].Fld_Name.ToString()].ToString());
                            Fd_dRUP = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_DCRUP].Fld_Name.ToString()].ToString());
                            Fd_FatDigest = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_DCFA].Fld_Name.ToString()].ToString());
                            // Fd_FatDigest and Fd_FatDig both come from the FD_DCFA column, so the
                            // two estimator arguments carry the same value.
                            Fd_FatDig = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_DCFA].Fld_Name.ToString()].ToString());
                            Fd_Lig = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_LG].Fld_Name.ToString()].ToString());
                            Fd_aNDFom = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_NDF].Fld_Name.ToString()].ToString());
                            Fd_DNDF48 = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_DNDF48_NDF].Fld_Name.ToString()].ToString());
                            Fd_RUP = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_RUP_BASE].Fld_Name.ToString()].ToString());
                            Fd_Starch = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_ST].Fld_Name.ToString()].ToString());
                            Fd_StarchDig = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_DCST].Fld_Name.ToString()].ToString());
                            // Fd_TFA reads the same FD_FA column as Fd_Fat, so both arguments are
                            // equal.
                            Fd_TFA = CPackage.ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_FA].Fld_Name.ToString()].ToString());

                            // Derived from the RUP column, not read from the table. For example, a
                            // RUP of 35 gives 100 - 35 = 65.
                            Fd_RDP = 100.0 - Fd_RUP;

                            // The category and the type come from two separate columns,
                            // FD_CATEGORY and FD_TYPE, and are passed to the estimator as
                            // different arguments.
                            strName = myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_NAME].Fld_Name.ToString()].ToString();
                            strCategory = myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_CATEGORY].Fld_Name.ToString()].ToString();
                            strForageType = myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_TYPE].Fld_Name.ToString()].ToString();
                        }
                    }
                };
            }//try
            catch (Exception ex)
            {
                string StrMsg = String.Format("{0} {1}", "Error in function SQLEstimate_Feed_Enery() reading Access database FeedList:", ex.Message);
                string StrTitle = "Error";
                CPackage.MessageBox_OK_Error(StrMsg, StrTitle);
            }
            // The estimator runs even after a failed read. In that case, or when no row matched,
            // it gets 1.0 for each number, including Fd_RDP, which is only derived inside the
            // loop, and empty strings for name, category and type.
            Fd_DE = Esimate_Feed_DE(strName, strCategory, strForageType, Fd_Ash, Fd_CP, Fd_DE, Fd_Fat, Fd_dRUP, Fd_FatDigest, Fd_FatDig, Fd_Lig, Fd_aNDFom, Fd_DNDF48, Fd_RUP, Fd_RDP, Fd_Starch, Fd_StarchDig, Fd_TFA);

            return Fd_DE;
        }
        /// <summary>
        /// Reads the protein columns of one feed by name and returns the result of
        /// Esimate_Feed_RUP, with the stored RUP_BASE passed in as one of the inputs.
        /// </summary>
        public static double SQLExtrcat_and_Esimate_Feed_RUP(string StrFd_Name, string StrDstTable)
        {
            string strForageType = "";
            string strCategory = "";
            double FdRUP = 1.0;
            double Fd_CP = 1.0;
            double Fd_CPA = 1.0;
            // Fd_NPN starts at 0.0, while the other numbers start at 1.0, so a missing row sends
            // no NPN to the estimator.
            double Fd_NPN = 0.0;

            double Fd_CPB = 1.0;
            double Fd_CPC = 1.0;
            double Fd_KdRUP = 1.0;
            string strConnection = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, Path.DirectorySeparatorChar + FeedLibraryFolder + Path.DirectorySeparatorChar + FeedLibraryName);
            string strSqlCommand = String.Format("SELECT * FROM {0} WHERE  {1} = ?", StrDstTable, "Fd_Name");
            try
            {
                using (OleDbConnection myConnection = new OleDbConnection(strConnection))
                {
                    OleDbCommand myCommand = new OleDbCommand(strSqlCommand, myConnection);
                    myCommand.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                    myConnection.Open();
                    using (OleDbDataReader myReader = myCommand.ExecuteReader())
                    {
                        // As in the other lookups, the last row read supplies the values when
                        // several rows share the feed name.
                        for (int Iter = 0; myReader.Read() && Iter < CPackage.ArrFdHeadings_Size; ++Iter)
                        {
                            strForageType = myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_TYPE].Fld_Name.ToString()].ToString();
                            strCategory = myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_CATEGORY].Fld_Name.ToString()].ToString();
                            Fd_CP = ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_CP].Fld_Name.ToString()].ToString());
                            Fd_NPN = ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_NPN_CP].Fld_Name.ToString()].ToString());
                            Fd_CPA = ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_CPARU].Fld_Name.ToString()].ToString());
                            Fd_CPB = ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_CPBRU].Fld_Name.ToString()].ToString());
                            Fd_CPC = ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_CPCRU].Fld_Name.ToString()].ToString());
                            Fd_KdRUP = ConvertToDouble(myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_KDRUP].Fld_Name.ToString()].ToString());
                            FdRUP = ConvertToDouble((myReader[CPackage.ArrFdHeadings[(int)Headings_Index.FD_RUP_BASE].Fld_Name.ToString()].ToString()));
                        }
                    }
                };
            }//try
            catch (Exception ex)
            {
                string StrMsg = String.Format("{0} {1}", "Error in function SQLEstimate_Feed_Enery() reading Access database FeedList:", ex.Message);
                string StrTitle = "Error";
                CPackage.MessageBox_OK_Error(StrMsg, StrTitle);
            }

            // This runs even when the read failed or no row matched. Most inputs then keep their
            // 1.0 starting values, Fd_NPN stays 0.0 and the type strings stay empty.
            FdRUP = Esimate_Feed_RUP(strForageType, strCategory, Fd_CP, Fd_CPA, Fd_CPB, Fd_CPC, Fd_KdRUP, FdRUP, Fd_NPN);
            // The result is the estimate, not the stored column value. SQLEstimate_Feed_Energy
            // rounds it and writes it back.
            return FdRUP;

        }
    }
}
