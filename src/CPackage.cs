/*
 * Static helpers for shared program state: number formatting and rounding, default settings, breed
 * lookups and feed-library database access. Numbers are formatted to a fixed number of decimals
 * and then passed through ToStringSpecial, which swaps sentinel constants for blank, "N/A" or
 * "??"; the string overloads leave "N/A" text alone and parse everything else. The Init methods
 * write metric defaults into the class's static string fields and convert them to English units
 * when RdoMetric is "false". InitProduction reads the mature weight and first-parity share that
 * InitAnimalDescription stores, so that call must run first. Each SQL wrapper opens its own OLE DB
 * connection to the feed library file under the program folder and reports failures through a
 * message box instead of throwing.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using TelbeVan;
using System.IO;

namespace TelbeVan
{
    static partial class CPackage
    {
        #region Convert to Special String Special. If the number is a special number, then convert to something omre appropriate
        /// <summary>
        /// Multiplies by the shared pound-to-kilogram factor; ConvertToLb divides by the same
        /// factor, so the two undo each other up to floating-point rounding.
        /// </summary>
        public static double ConvertToKg(double dblLb)
        {
            return dblLb * dblConversion_Factor_lb_kg;
        }

        public static double ConvertToLb(double dblKg)
        {
            return dblKg / Convert.ToDouble(dblConversion_Factor_lb_kg);
        }

        /// <summary>
        ///     Convert to String as either a double or a string
        /// </summary>
        public static string ToString1Decimals(double dblVal)
        {
            string strVal;
            // Formats first, then lets ToStringSpecial replace the text when the raw value is a
            // sentinel constant; the pattern uses the current culture's decimal separator, and
            // 2.46 becomes "2.5".
            strVal = string.Format("{0:0.0}", dblVal);
            strVal = ToStringSpecial(dblVal, strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert to String as either a double or a string
        /// </summary>
        public static string ToString2Decimals(double dblVal)
        {
            string strVal;

            // The 0 placeholders keep trailing zeros, so 3.1 becomes "3.10" rather than "3.1".
            strVal = string.Format("{0:0.00}", dblVal);
            strVal = ToStringSpecial(dblVal, strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert to string as either a double or string with three decimal places
        /// </summary>
        public static string ToString3Decimals(double dblVal)
        {
            string strVal;
            // Same format-then-map order as the other widths, e.g. 0.5 becomes "0.500" unless 0.5
            // is itself a sentinel.
            strVal = string.Format("{0:0.000}", dblVal);
            strVal = ToStringSpecial(dblVal, strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert to string as either a double or string with four decimal places
        /// </summary>
        public static string ToString4Decimals(double dblVal)
        {
            string strVal;
            // Pads to four places, e.g. 2 becomes "2.0000"; a sentinel's formatted digits are
            // overwritten by ToStringSpecial before the text is returned.
            strVal = string.Format("{0:0.0000}", dblVal);
            strVal = ToStringSpecial(dblVal, strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert to string as either a double or string with five decimal places
        /// </summary>
        public static string ToString5Decimals(double dblVal)
        {
            string strVal;
            strVal = string.Format("{0:0.00000}", dblVal);
            strVal = ToStringSpecial(dblVal, strVal);

            return strVal;
        }

        public static string ToString6Decimals(double dblVal)
        {
            string strVal;
            // Six places keep values below one thousandth visible, e.g. 0.000123 becomes
            // "0.000123" where three places would print "0.000".
            strVal = string.Format("{0:0.000000}", dblVal);
            strVal = ToStringSpecial(dblVal, strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert between string and double while keeping it in the same format
        /// </summary>
        public static string ToString4Decimals(string strVal)
        {
            double dblVal;

            // A literal "N/A" is passed through without parsing; any other text goes through
            // ConvertToDouble and is reformatted, so "3.14159" becomes "3.1416".
            if (strVal != "N/A")
            {
                dblVal = ConvertToDouble(strVal);
                strVal = string.Format("{0:0.0000}", dblVal);
            }

            // Runs after reformatting so that a sentinel number is mapped back to blank, "N/A" or
            // "??"; this string overload checks only DOUBLE_BLANK, DOUBLE_NA and
            // DOUBLE_QUESTION_MARK, not the NA0, NA00 and NA000 variants.
            strVal = ToStringSpecial(strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert between string and double while keeping it in the same format
        /// </summary>
        public static string ToString5Decimals(string strVal)
        {
            double dblVal;

            if (strVal != "N/A")
            {
                dblVal = ConvertToDouble(strVal);
                strVal = string.Format("{0:0.00000}", dblVal);
            }

            strVal = ToStringSpecial(strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert between string and double while keeping it in the same format
        /// </summary>
        public static string ToString6Decimals(string strVal)
        {
            double dblVal;

            // Same pattern at six places, e.g. "0.5" becomes "0.500000" and "N/A" stays "N/A".
            if (strVal != "N/A")
            {
                dblVal = ConvertToDouble(strVal);
                strVal = string.Format("{0:0.000000}", dblVal);
            }

            strVal = ToStringSpecial(strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert between string and double while keeping it in the same format
        /// </summary>
        public static string ToString3Or6Decimals(string strVal)
        {
            if (strVal != "N/A")
            {
                // Leaves the choice of width to the double overload below, so "0.0004" becomes
                // "0.000400" while "0.25" becomes "0.250".
                strVal = CPackage.ToString3Or6Decimals(ConvertToDouble(strVal));
            }

            strVal = ToStringSpecial(strVal);

            return strVal;
        }


        // Convert a doouble to string using format 0.000 or 0.000000
        public static string ToString3Or6Decimals(double dblVal)
        {
            string strVal = "";

            // Convert to string as either a double or string with three decimal places
                strVal = string.Format("{0:0.000}", dblVal);

                // Only strictly positive values below 0.001 get six places, because three would
                // print them as "0.000"; 0.0004 gives "0.000400", while 0, negative values and
                // 0.001 itself keep three places.
                if (dblVal > 0.0 && dblVal < 0.001)
                {
                    strVal = string.Format("{0:0.000000}", dblVal);
                }

            strVal = ToStringSpecial(dblVal, strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert to string as either a double or string with three decimal places
        /// </summary>
        public static string ToString3Decimals(string strVal)
        {
            double dblVal;

            if (strVal != "N/A")
            {
                dblVal = ConvertToDouble(strVal);
                // For example "7" becomes "7.000" and "1.23456" becomes "1.235".
                strVal = string.Format("{0:0.000}", dblVal);
            }

            strVal = ToStringSpecial(strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert between string and double while keeping it in the same format
        /// </summary>
        public static string ToString2Decimals(string strVal)
        {
            double dblVal;

            if (strVal != "N/A")
            {
                dblVal = ConvertToDouble(strVal);
                strVal = string.Format("{0:0.00}", dblVal);
            }

            strVal = ToStringSpecial(strVal);

            return strVal;
        }

        /// <summary>
        ///     Convert between string and double while keeping it in the same format
        /// </summary>
        public static string ToString1Decimals(string strVal)
        {
            double dblVal;

            if (strVal != "N/A")
            {
                dblVal = ConvertToDouble(strVal);
                // For example "12.34" becomes "12.3"; "N/A" skips parsing and reaches
                // ToStringSpecial unchanged.
                strVal = string.Format("{0:0.0}", dblVal);
            }

            strVal = ToStringSpecial(strVal);

            return strVal;
        }

        public static string ToStringNoDecimals(string strVal)
        {
            double dblVal;

            if (strVal != "N/A")
            {
                dblVal = ConvertToDouble(strVal);
                // The "0" pattern rounds to a whole number and drops the decimal separator, e.g.
                // "12.6" becomes "13".
                strVal = string.Format("{0:0}", dblVal);
            }

            strVal = ToStringSpecial(strVal);

            return strVal;
        }

        /// <summary>
        /// Parses the text and compares the number with the sentinel constants by exact equality;
        /// text whose value matches none is returned as given, including its original formatting.
        /// </summary>
        public static string ToStringSpecial(string str)
        {
            double dblVal;

            dblVal = ConvertToDouble(str);
            if (dblVal == Constants.DOUBLE_BLANK)
            {
                str = "";
            }

            else if (dblVal == Constants.DOUBLE_NA)
            {
                str = "N/A";
            }
            else if (dblVal == Constants.DOUBLE_QUESTION_MARK)
            {
                str = "??";
            }

            return str;
        }

        /// <summary>
        /// Compares the raw double, not the formatted text, with each sentinel by exact equality
        /// and overrides strVal on a match; NA0, NA00 and NA000 all map to "N/A", as DOUBLE_NA
        /// does. A value matching none returns the caller's formatted text.
        /// </summary>
        public static string ToStringSpecial(double dblVal, string strVal)
        {
            if (dblVal == Constants.DOUBLE_BLANK)
            {
                strVal = "";
            }

            if (dblVal == Constants.DOUBLE_NA)
            {
                strVal = "N/A";
            }

            if (dblVal == Constants.DOUBLE_NA0)
            {
                strVal = "N/A";                
            }

            if (dblVal == Constants.DOUBLE_NA00)
            {
                strVal = "N/A";
            }

            if (dblVal == Constants.DOUBLE_NA000)
            {
                strVal = "N/A";
            }

            if (dblVal == Constants.DOUBLE_QUESTION_MARK)
            {
                strVal = "??";
            }

            return strVal;
        }

        public static double RoundTo3Decimals(double dblVal)
        {
            // Math.Round with a digit count rounds half to even by default, e.g. 2.34567 gives
            // 2.346; the result is still a binary double, so it may not be exactly the printed
            // decimal.
            dblVal = System.Math.Round(dblVal, 3);
            return dblVal;
        }

        public static double RoundTo6Decimals(double dblVal)
        {
            dblVal = System.Math.Round(dblVal, 6);
            return dblVal;
        }

        public static double ConvertToDouble1Decimals(string strVal)
        {
            // Rounds the parsed number itself rather than its text, e.g. "2.36" gives 2.4.
            return System.Math.Round(ConvertToDouble(strVal), 1);
        }

        public static double ConvertToDouble3Decimals(string strVal)
        {
            return System.Math.Round(ConvertToDouble(strVal), 3);
        }

        public static double ConvertToDouble6Decimals(string strVal)
        {
            return System.Math.Round(ConvertToDouble(strVal), 6);
        }

        // Round a value to either a 3-decimal place or 6-decimal place based upon its value.
        public static double ConvertToDouble3Or6Decimals(string strVal)
        {
            double dblVal = CPackage.ConvertToDouble(strVal);
                        
            // Anything below 0.001 keeps six places so that small values do not round to zero:
            // "0.00045678" gives 0.000457, while "1.23456" gives 1.235. The test has no lower
            // bound, so zero and negative values also take the six-place branch.
            if (dblVal < 0.001)
            {
                dblVal = System.Math.Round(dblVal, 6);
            }
            else
            {
                dblVal = System.Math.Round(dblVal, 3);
            }

            return dblVal;
        }


        public static string RoundTo3Decimals(string strVal)
        {
            double dblVal;

            dblVal = ConvertToDouble(strVal);
            dblVal = System.Math.Round(dblVal, 3);
            // Convert.ToString uses the current culture and general formatting, so trailing zeros
            // are dropped: "2.5" stays "2.5" rather than becoming "2.500", and "1.23456" becomes
            // "1.235".
            strVal = Convert.ToString(dblVal);
            return strVal;
        }
        #endregion



        #region Initialize the Simulation file names
        public static void InitSimulationFileName()
        {
            // Resets the shared SimulationFileName to the SimulationFileName_Untitled value held
            // elsewhere in the class.
            SimulationFileName = SimulationFileName_Untitled;
        }
        #endregion

        #region Initialize paths for the Feed Library and the help files
        public static void InitPaths()
        {
            // Both paths are rooted at the executable's folder and joined with backslashes, so
            // they depend on the folder layout next to the program and not on the current working
            // directory.
            StrStdLibPath = String.Format("{0}\\{1}\\{2}", Application.StartupPath, FeedLibraryFolder, FeedLibraryName);

            StrHelpNamespace = String.Format("{0}\\{1}\\{2}",
                                             Application.StartupPath,
                                             HtmlFolder,
                                             HtmlName);
        }
        #endregion
        

        #region Initialize default program settings
        public static void InitProgramSettings(string StrAnimal_Type)
        {
            // Settings are stored as the strings "true" and "false", not as bools; other methods
            // compare against these exact lowercase strings, so writing "True" here would not
            // match.
            RdoMetric = "true";
            RdoEnglish = "false";
            RdoDry_Matter = "true";
            RdoAs_Fed = "false";

            //
            // Output tab
            //
            TxtComments = "You can enter a short comment about the current simulation in this field.";

            // --- Optional Header Information ----------------------------------------
            CboHeader_Left = "Simulation File Name";
            // Header and footer slots hold the display text of a choice, with "Blank" for an empty
            // slot.
            CboHeader_Center = "Blank";
            CboHeader_Right = "Date";

            // --- Optional Footer Information ----------------------------------------
            CboFooter_Left = "Blank";
            CboFooter_Center = "Blank";
            CboFooter_Right = "Page Number";

            // --- Ration Result Variables to Display (14 Total)

            ChkUse_Default_Results_Based_On_Animal_Type = "true";
            CboAnimal_Type = StrAnimal_Type;
            // InitRationResults returns early unless ChkUse_Default_Results_Based_On_Animal_Type
            // is exactly "true", which is why that flag is set just before this call.
            InitRationResults(CboAnimal_Type);
        } //InitProgramSettings

        public static void InitRationResults(string StrAnimal_Type)
        {
            // Keeps the current fourteen result selections whenever the flag is anything other
            // than exactly "true".
            if (ChkUse_Default_Results_Based_On_Animal_Type != "true")
                return;

            CboAnimal_Type = StrAnimal_Type;
            
            // Maps the animal type's display text to a column of DataTable_Sidebar_Defaults; any
            // unrecognised type falls back to the lactating cow column.
            string strCol = "";
            // get correct column name
            if (CboAnimal_Type == "Lactating Cow")
            {
                strCol = "LACTATING_COW";
            }
            else if (CboAnimal_Type == "Dry Cow")
            {
                strCol = "DRY_COW";
            }
            else if (CboAnimal_Type == "Replacement Heifer")
            {
                strCol = "REPLACEMENT_HEIFER";
            }
            else if (CboAnimal_Type == "Young Calf")
            {
                strCol = "YOUNG_CLAF";
            }
            else
            {
                //Invalid animal type, default to lactating cow
                strCol = "LACTATING_COW";
            }

            // Row i of the defaults table fills result slot i+1 from the chosen column, so the
            // table needs at least fourteen rows and that column. A missing row index throws
            // IndexOutOfRangeException, and a missing column name throws ArgumentException.
            CboRation_Results_01 = DataTable_Sidebar_Defaults.Rows[0][strCol].ToString();
            CboRation_Results_02 = DataTable_Sidebar_Defaults.Rows[1][strCol].ToString();
            CboRation_Results_03 = DataTable_Sidebar_Defaults.Rows[2][strCol].ToString();
            CboRation_Results_04 = DataTable_Sidebar_Defaults.Rows[3][strCol].ToString();
            CboRation_Results_05 = DataTable_Sidebar_Defaults.Rows[4][strCol].ToString();
            CboRation_Results_06 = DataTable_Sidebar_Defaults.Rows[5][strCol].ToString();
            CboRation_Results_07 = DataTable_Sidebar_Defaults.Rows[6][strCol].ToString();
            CboRation_Results_08 = DataTable_Sidebar_Defaults.Rows[7][strCol].ToString();
            CboRation_Results_09 = DataTable_Sidebar_Defaults.Rows[8][strCol].ToString();
            CboRation_Results_10 = DataTable_Sidebar_Defaults.Rows[9][strCol].ToString();
            CboRation_Results_11 = DataTable_Sidebar_Defaults.Rows[10][strCol].ToString();
            CboRation_Results_12 = DataTable_Sidebar_Defaults.Rows[11][strCol].ToString();
            CboRation_Results_13 = DataTable_Sidebar_Defaults.Rows[12][strCol].ToString();
            CboRation_Results_14 = DataTable_Sidebar_Defaults.Rows[13][strCol].ToString();

        } //InitRationResults

        public static void InitAnimalDescription(string StrAnimal_Type)
        {
            // Breed defaults and values for mature weight
            CboAnimal_Breed = "Holstein";
            ChkCompute_Mature_Weight = "true";
            // Breed2Mature_Weight already converts to English units when RdoMetric is not "true",
            // so TxtMature_Weight holds the display unit; InitProduction later reads it to derive
            // calf birth weight.
            TxtMature_Weight = CPackage.Breed2Mature_Weight(CboAnimal_Breed);
            CboAnimal_Type = StrAnimal_Type;

            // InitAnimalDescriptionRest is public and can also be called on its own, in which case
            // breed and mature weight keep their current values.
            InitAnimalDescriptionRest(StrAnimal_Type);
        }

        public static void InitAnimalDescriptionRest(string StrAnimal_Type)
        {
            // Each block writes the metric defaults for one of the four animal types, with "N/A"
            // in fields that type leaves unset. CboAnimal_Type_Index follows the same 0 to 3 order
            // as the type checks in InitRationResults. A type matching none of the four leaves
            // these fields as they were.
            if (StrAnimal_Type == "Lactating Cow")
            {
                CboAnimal_Type_Index = 0;
            	TxtAge = "54";
                UnitAge = "months";
                TxtBody_Weight = "700";
                UnitBody_Weight = "kg";
                TxtCondition_Score = "3.0";
                TxtPct_First_Parity = "33";
                TxtDays_in_Milk = "150";
                UnitDays_in_Milk = "days";
                TxtAge_At_First_Calving = "24";
                UnitAge_At_First_Calving = "months";
                TxtDays_Pregnant = "50";
                UnitDays_Pregnant = "days";
                TxtTemperature = "22";
                UnitTemperature = "deg C";
                RdoGrazing = "false";
                RdoNoGrazing = "true";
                CboTopography = "Mild";
                TxtDistance_Pasture_Milking_Center = "N/A";
                UnitDistance_Pasture_Milking_Center = "km";
                TxtOne_Way_Trips = "N/A";
                UnitOne_Way_Trips = "/d";
            }
            if (StrAnimal_Type == "Dry Cow")
            {
                CboAnimal_Type_Index = 1;
            	TxtAge = "58";
                UnitAge = "months";
                TxtBody_Weight = "700";
                UnitBody_Weight = "kg";
                TxtCondition_Score = "3.0";
                TxtPct_First_Parity = "33";
                TxtDays_in_Milk = "N/A";
                UnitDays_in_Milk = "days";
                TxtAge_At_First_Calving = "24";
                UnitAge_At_First_Calving = "months";
                TxtDays_Pregnant = "220";
                UnitDays_Pregnant = "days";
                TxtTemperature = "22";
                UnitTemperature = "deg C";
                RdoGrazing = "false";
                RdoNoGrazing = "true";
                CboTopography = "Mild";
                TxtDistance_Pasture_Milking_Center = "N/A";
                UnitDistance_Pasture_Milking_Center = "km";
                TxtOne_Way_Trips = "N/A";
                UnitOne_Way_Trips = "/d";
            }
            if (StrAnimal_Type == "Replacement Heifer")
            {
            	CboAnimal_Type_Index = 2;
                TxtAge = "18";
                UnitAge = "months";
                TxtBody_Weight = "420";
                UnitBody_Weight = "kg";
                TxtCondition_Score = "3.0";
                TxtPct_First_Parity = "N/A";
                TxtDays_in_Milk = "N/A";
                UnitDays_in_Milk = "days";
                TxtAge_At_First_Calving = "24";
                UnitAge_At_First_Calving = "months";
                TxtDays_Pregnant = "90";
                UnitDays_Pregnant = "days";
                TxtTemperature = "N/A";
                UnitTemperature = "deg C";
                RdoGrazing = "false";
                RdoNoGrazing = "true";
                CboTopography = "Mild";
                TxtDistance_Pasture_Milking_Center = "N/A";
                UnitDistance_Pasture_Milking_Center = "km";
                TxtOne_Way_Trips = "N/A";
                UnitOne_Way_Trips = "/d";
            }
            if (StrAnimal_Type == "Young Calf")
            {
            	CboAnimal_Type_Index = 3;
                TxtAge = "4";
                UnitAge = "weeks";
                TxtBody_Weight = "60";
                UnitBody_Weight = "kg";
                TxtCondition_Score = "N/A";
                TxtPct_First_Parity = "N/A";
                TxtDays_in_Milk = "N/A";
                UnitDays_in_Milk = "days";
                TxtAge_At_First_Calving = "N/A";
                UnitAge_At_First_Calving = "months";
                TxtDays_Pregnant = "N/A";
                UnitDays_Pregnant = "days";
                TxtTemperature = "20";
                UnitTemperature = "deg C";
                RdoGrazing = "false";
                RdoNoGrazing = "true";
                CboTopography = "Mild";
                TxtDistance_Pasture_Milking_Center = "N/A";
                UnitDistance_Pasture_Milking_Center = "km";
                TxtOne_Way_Trips = "N/A";
                UnitOne_Way_Trips = "/d";
            }

            // The defaults above are metric. Each value is converted together with its unit label
            // so that text and unit stay in step. The three conversion blocks run whichever type
            // matched, and only when RdoMetric is exactly "false".
            if (RdoMetric == "false")
            {
                TxtBody_Weight = Convert_StrVal(TxtBody_Weight, UnitBody_Weight, "true", "false");
                UnitBody_Weight = GetProperUnit(UnitBody_Weight, "false");
            }

            if (RdoMetric == "false")
            {
                TxtTemperature = Convert_StrVal(TxtTemperature, UnitTemperature, "true", "false");
                UnitTemperature = GetProperUnit(UnitTemperature, "false");
            }

            if (RdoMetric == "false")
            {
                TxtDistance_Pasture_Milking_Center = Convert_StrVal(TxtDistance_Pasture_Milking_Center, UnitDistance_Pasture_Milking_Center, "true", "false");
                UnitDistance_Pasture_Milking_Center = GetProperUnit(UnitDistance_Pasture_Milking_Center, "false");
            }
        }//InitAnimalDescriptionRest

        /// <summary>
        /// Calf birth weight is derived from the shared TxtMature_Weight, TxtPct_First_Parity and
        /// CboAnimal_Type fields, so InitAnimalDescription must have set them before this runs.
        /// </summary>
        public static void InitProduction(string StrAnimal_Type, string StrMature_Weight, string StrBreed)
            {
            if (StrAnimal_Type == "Lactating Cow")
            {
                TxtCalf_Birth_Weight = "43";
                UnitCalf_Birth_Weight = "kg";
                ChkCompute_Calf_Birth_Weight = "true";
                ChkCompute_Milk_Components = "true";
                TxtGrowth_Rate = "0.10";
                UnitGrowth_Rate = "kg/d";
                TxtBody_Reserve_Replenishment_Rate = "0.00";
                UnitBody_Reserve_Replenishment_Rate = "kg/d";
                TxtMilk_Production = "35";
                UnitMilk_Production = "kg";
                TxtTimes_Milked_per_Day = "2.0";
                UnitTimes_Milked_per_Day = "times";
                TxtMilk_Fat = "3.5";
                UnitMilk_Fat = "%";
                TxtMilk_Protein = "3.10";
                UnitMilk_Protein = "%";

                RdoCrude_Protein = "false";
                RdoTrue_Protein = "true";
                TxtMilk_Lactose = "4.80";
                UnitMilk_Lactose = "%";
                TxtRolling_Herd_Average = "396";
                UnitRolling_Herd_Average = "kg/305 d";
                RdoCrude_Protein2 = "false";
                RdoTrue_Protein2 = "true";
            }
            if (StrAnimal_Type == "Dry Cow")
            {
                TxtCalf_Birth_Weight = "43";
                UnitCalf_Birth_Weight = "kg";
                ChkCompute_Calf_Birth_Weight = "true";
                ChkCompute_Milk_Components = "false";
                TxtGrowth_Rate = "0.10";
                UnitGrowth_Rate = "kg/d";
                TxtBody_Reserve_Replenishment_Rate = "0.00";
                UnitBody_Reserve_Replenishment_Rate = "kg/d";
                TxtMilk_Production = "N/A";
                UnitMilk_Production = "kg";
                TxtTimes_Milked_per_Day = "N/A";
                UnitTimes_Milked_per_Day = "times";
                TxtMilk_Fat = "N/A";
                UnitMilk_Fat = "%";
                TxtMilk_Protein = "N/A";
                UnitMilk_Protein = "%";
                RdoCrude_Protein = "false";
                RdoTrue_Protein = "true";
                TxtMilk_Lactose = "N/A";
                UnitMilk_Lactose = "%";
                TxtRolling_Herd_Average = "N/A";
                UnitRolling_Herd_Average = "kg/305 d";
                RdoCrude_Protein2 = "false";
                RdoTrue_Protein2 = "true";
            }
            if (StrAnimal_Type == "Replacement Heifer")
            {
                TxtCalf_Birth_Weight = "43";
                UnitCalf_Birth_Weight = "kg";
                ChkCompute_Calf_Birth_Weight = "true";
                ChkCompute_Milk_Components = "false";
                TxtGrowth_Rate = "0.60";
                UnitGrowth_Rate = "kg/d";
                TxtBody_Reserve_Replenishment_Rate = "N/A";
                UnitBody_Reserve_Replenishment_Rate = "kg/d";
                TxtMilk_Production = "N/A";
                UnitMilk_Production = "kg";
                TxtTimes_Milked_per_Day = "N/A";
                UnitTimes_Milked_per_Day = "times";
                TxtMilk_Fat = "N/A";
                UnitMilk_Fat = "%";
                TxtMilk_Protein = "N/A";
                UnitMilk_Protein = "%";
                RdoCrude_Protein = "false";
                RdoTrue_Protein = "true";
                TxtMilk_Lactose = "N/A";
                UnitMilk_Lactose = "%";
                TxtRolling_Herd_Average = "N/A";
                UnitRolling_Herd_Average = "kg/305 d";
                RdoCrude_Protein2 = "false";
                RdoTrue_Protein2 = "true";
            }
            if (StrAnimal_Type == "Young Calf")
            {
                TxtCalf_Birth_Weight = "N/A";
                UnitCalf_Birth_Weight = "kg";
                ChkCompute_Calf_Birth_Weight = "true";
                ChkCompute_Milk_Components = "false";
                TxtGrowth_Rate = "0.60";
                UnitGrowth_Rate = "kg/d";
                TxtBody_Reserve_Replenishment_Rate = "N/A";
                UnitBody_Reserve_Replenishment_Rate = "kg/d";
                TxtMilk_Production = "N/A";
                UnitMilk_Production = "kg";
                TxtTimes_Milked_per_Day = "N/A";
                UnitTimes_Milked_per_Day = "times";
                TxtMilk_Fat = "N/A";
                UnitMilk_Fat = "%";
                TxtMilk_Protein = "N/A";
                UnitMilk_Protein = "%";
                RdoCrude_Protein = "false";
                RdoTrue_Protein = "true";
                TxtMilk_Lactose = "N/A";
                UnitMilk_Lactose = "%";
                TxtRolling_Herd_Average = "N/A";
                UnitRolling_Herd_Average = "kg/305 d";
                RdoCrude_Protein2 = "false";
                RdoTrue_Protein2 = "true";
            }

            // convert from metric when English units are selected : TxtCalf_Birth_Weight, TxtGrowth_Rate, TxtBody_Reserve_Replenishment_Rate, TxtMilk_Production, TxtRolling_Herd_Average
            if (RdoMetric == "false")
            {
                // The value and its unit label are converted as a pair; converting the value
                // without GetProperUnit would leave an English number shown under a metric label.
                TxtCalf_Birth_Weight = Convert_StrVal(TxtCalf_Birth_Weight, UnitCalf_Birth_Weight, "true", "false");
                UnitCalf_Birth_Weight = GetProperUnit(UnitCalf_Birth_Weight, "false");
            }
            if (RdoMetric == "false")
            {
                TxtGrowth_Rate = Convert_StrVal(TxtGrowth_Rate, UnitGrowth_Rate, "true", "false");
                UnitGrowth_Rate = GetProperUnit(UnitGrowth_Rate, "false");
            }
            if (RdoMetric == "false")
            {
                TxtBody_Reserve_Replenishment_Rate = Convert_StrVal(TxtBody_Reserve_Replenishment_Rate, UnitBody_Reserve_Replenishment_Rate, "true", "false");
                UnitBody_Reserve_Replenishment_Rate = GetProperUnit(UnitBody_Reserve_Replenishment_Rate, "false");
            }
            if (RdoMetric == "false")
            {
                TxtMilk_Production = Convert_StrVal(TxtMilk_Production, UnitMilk_Production, "true", "false");
                UnitMilk_Production = GetProperUnit(UnitMilk_Production, "false");
            }
            if (RdoMetric == "false")
            {
                TxtRolling_Herd_Average = Convert_StrVal(TxtRolling_Herd_Average, UnitRolling_Herd_Average, "true", "false");
                UnitRolling_Herd_Average = GetProperUnit(UnitRolling_Herd_Average, "false");
            }

            // calculate calf birth weight based on mature weight
            if (ChkCompute_Calf_Birth_Weight == "true")
            {
                // The four type blocks all set ChkCompute_Calf_Birth_Weight to "true", so for
                // those types this replaces the converted default. The formula is a constant
                // fraction of TxtMature_Weight, so the result comes out in whatever unit that
                // field holds.
                TxtCalf_Birth_Weight = Mature_Weight2Calf_Birth_Weight(CboAnimal_Type, TxtMature_Weight, TxtPct_First_Parity);
            }

        }//InitProduction

        /// <summary>
        /// Calf birth weight is a fixed fraction of mature weight: 6.3% for a cow's calf and 5.8%
        /// for a heifer's. With a mature weight of 700, a cow gives 44.1 and a heifer 40.6; any
        /// unlisted type uses the cow figure.
        /// </summary>
        public static string Mature_Weight2Calf_Birth_Weight(string CboAnimal_Type_Text, string TxtMature_Weight_Text, string TxtPct_Heifers_Text)
        {
            double dblMature_Weight = ConvertToDouble(TxtMature_Weight_Text);
            double dblCalfBW_Cow = 0.063  * dblMature_Weight;
            double dblCalfBW_Heifer = 0.058 * dblMature_Weight;

            double dblCalf_Birth_Weight = dblCalfBW_Cow;
            string strCalf_Birth_Weight;

            if (CboAnimal_Type_Text == "Replacement Heifer")
            {
                dblCalf_Birth_Weight = dblCalfBW_Heifer;
            }
            else if (CboAnimal_Type_Text == "Lactating Cow")
            {
                dblCalf_Birth_Weight = dblCalfBW_Cow;
            }
            else if (CboAnimal_Type_Text == "Dry Cow")
            {
                // Dry cows blend the two figures by the percentage of first-parity animals. With
                // 33 and 700: 0.33 × 40.6 + 0.67 × 44.1 = 13.398 + 29.547 = 42.945, returned as
                // "42.945".
                double dblHeifers = ConvertToDouble(TxtPct_Heifers_Text);
                double dblCows = 100.0 - dblHeifers;
                dblCalf_Birth_Weight = (dblHeifers / 100.0) * dblCalfBW_Heifer + (dblCows / 100.0) * dblCalfBW_Cow;
            }
            else
            {
                dblCalf_Birth_Weight = dblCalfBW_Cow;
            }

            strCalf_Birth_Weight = ToString3Decimals(dblCalf_Birth_Weight);

            // This check reads the shared CboAnimal_Type field rather than the CboAnimal_Type_Text
            // parameter, so "Young Calf" in the field yields "N/A" whatever type was passed in.
            if (CboAnimal_Type == "Young Calf")
            {
                strCalf_Birth_Weight = "N/A";
            }

            return strCalf_Birth_Weight;
        }

            // Convert a Boolean string as true or false to be a Boolean value true or false
        public static bool Str2Boolean(string Str)
            {
            // Only the exact lowercase string "true" gives true; "True", null and everything else
            // give false.
            if (Str == "true" || Str == "true")
            {
                return true;
            }

            return false;
        }// str2boolean

        // Check to see if the value of a String is not applicable to be N/A
        public static bool IsNotApp(string Str)
        {
            // Matches only the exact text "N/A"; blank text and "??" are not treated as not
            // applicable.
            if (Str == "N/A")
            {
                return true;
            }

            // if it is not N/A, then return false.

            return false;
        }//IsNotApp

        public static string Breed2Mature_Weight(string StrBreed)
        {
            // Unknown breeds keep the 700 default, the same value as Holstein and Brown Swiss.
            string strMature_Weight = "700";
            
            if (StrBreed == "Ayrshire")
            {
                strMature_Weight = "600";
            }
            else if (StrBreed == "Brown Swiss")
            {
                strMature_Weight = "700";
            }
            else if (StrBreed == "Guernsey")
            {
                strMature_Weight = "600";
            }
            else if (StrBreed == "Holstein")
            {
                strMature_Weight = "700";
            }
            else if (StrBreed == "Jersey")
            {
                strMature_Weight = "520";
            }
            else if (StrBreed == "Milking Shorthorn")
            {
                strMature_Weight = "600";
            }

            // The test is RdoMetric != "true", so any value other than exactly "true", null
            // included, converts the kilogram figure; InitAnimalDescriptionRest and InitProduction
            // instead convert only when RdoMetric is exactly "false".
            if (RdoMetric != "true")
            {
                strMature_Weight = Convert_StrVal(strMature_Weight, "kg", "true", "false");
            }

            return strMature_Weight;            
        }//Breed2MatureWeight


        public static string Breed2Milk_Fat(string StrBreed)
        {
            // An unlisted breed returns a single space rather than an empty string or "N/A"; the
            // breeds are tested with separate ifs, but each string can match at most one.
            string strMilk_Fat = " ";

            if (StrBreed == "Ayrshire")
            {
                strMilk_Fat = "4.00";
            }
            if (StrBreed == "Brown Swiss")
            {
                strMilk_Fat = "4.10";
            }
            if (StrBreed == "Guernsey")
            {
                strMilk_Fat = "4.50";
            }
            if (StrBreed == "Holstein")
            {
                strMilk_Fat = "3.80";
            }
            if (StrBreed == "Jersey")
            {
                strMilk_Fat = "4.80";
            }
            if (StrBreed == "Milking Shorthorn")
            {
                strMilk_Fat = "3.80";
            }

            return strMilk_Fat;
        } //Breed2Milk_Fat

        public static string Breed2Milk_True_Protein(string StrBreed)
        {
            // Same lookup shape as Breed2Milk_Fat: an unlisted breed returns a single space.
            string strMilk_True_Protein = " ";

            if (StrBreed == "Ayrshire")
            {
                strMilk_True_Protein = "3.20";
            }
            if (StrBreed == "Brown Swiss")
            {
                strMilk_True_Protein = "3.40";
            }
            if (StrBreed == "Guernsey")
            {
                strMilk_True_Protein = "3.40";
            }
            if (StrBreed == "Holstein")
            {
                strMilk_True_Protein = "3.10";
            }
            if (StrBreed == "Jersey")
            {
                strMilk_True_Protein = "3.70";
            }
            if (StrBreed == "Milking Shorthorn")
            {
                strMilk_True_Protein = "3.12";
            }

            return strMilk_True_Protein;
        }//Breed2Milk_True_Protein

        public static string Breed2Milk_Lactose(string StrBreed)
        {
            // Every listed breed maps to 4.85, so the only difference in the result is listed
            // versus unlisted, where the latter returns a single space.
            string strMilk_Lactose = " ";

            if (StrBreed == "Ayrshire")
            {
                strMilk_Lactose = "4.85";
            }
            if (StrBreed == "Brown Swiss")
            {
                strMilk_Lactose = "4.85";
            }
            if (StrBreed == "Guernsey")
            {
                strMilk_Lactose = "4.85";
            }
            if (StrBreed == "Holstein")
            {
                strMilk_Lactose = "4.85";
            }
            if (StrBreed == "Jersey")
            {
                strMilk_Lactose = "4.85";
            }
            if (StrBreed == "Milking Shorthorn")
            {
                strMilk_Lactose = "4.85";
            }

            return strMilk_Lactose;
        }//Breed2Milk_Lactose
        #endregion                  


        #region Sql wrappers
        public static void DeleteAllFeedsInFeedList()
        {
            string strDstTable = "FeedList";            
            // Points the Jet 4.0 OLE DB provider at the feed library file under the program
            // folder; every SQL wrapper here rebuilds this same connection string.
            string strConnector = String.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath,
                                                Path.DirectorySeparatorChar.ToString() + FeedLibraryFolder + Path.DirectorySeparatorChar.ToString() + FeedLibraryName);
            string strSql; 
            string strMessage;
            string strTitle; 
            
            // DELETE * is the form Jet SQL accepts; with no WHERE clause, every row of FeedList is
            // removed.
            strSql = String.Format("DELETE * FROM {0}", strDstTable);

            using (OleDbConnection objConn = new OleDbConnection(strConnector))
            {
                OleDbCommand objCmd = new OleDbCommand(strSql, objConn);

                // A failure is shown in a message box and swallowed, so the caller cannot tell
                // that the delete did not happen; the using block closes the connection in both
                // cases.
                try
                {
                    objConn.Open();
                    objCmd.ExecuteNonQuery();
                }
                catch (Exception ee)
                {
                    strMessage = String.Format("{0} {1}", "Error! Feed Library Access database: ", ee.Message);
                    strTitle = "Database Error";
                    MessageBox_OK_Error(strMessage, strTitle);
                }
            }
        } //DeleteAllFeedsInFeedList()

        public static void SQLDelete(string StrFeed_Name, string StrDstTable)
        {
            string strConnector = String.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath,
                                                Path.DirectorySeparatorChar.ToString() + FeedLibraryFolder + Path.DirectorySeparatorChar.ToString() + FeedLibraryName);
            string strSql;
            string strMessage;
            string strTitle;

            // Only the feed name is a parameter; the table name is formatted straight into the SQL
            // text, so it must be an existing table name that needs no quoting.
            strSql = String.Format("DELETE * FROM {0} WHERE {1} = ?", StrDstTable, "Fd_Name");

            using (OleDbConnection objConn = new OleDbConnection(strConnector))
            {
                OleDbCommand objCmd = new OleDbCommand(strSql, objConn);
                // OLE DB binds "?" placeholders by position, so "@Fd_Name" serves only as a label;
                // a null feed name is sent as an empty string and so matches rows whose Fd_Name is
                // empty.
                objCmd.Parameters.AddWithValue("@Fd_Name", StrFeed_Name ?? "");

                try
                {
                    objConn.Open();
                    objCmd.ExecuteNonQuery();
                }
                catch (Exception ee)
                {
                    strMessage = String.Format("{0} {1}", "Error in function SQLDElete(): ", ee.Message);
                    strTitle = "Database Error";
                    MessageBox_OK_Error(strMessage, strTitle);
                }
            }
        } //SQLDelete    

        /// <summary>
        /// Shows the categories instead of returning them: each row read opens its own message box,
        /// and the method returns nothing.
        /// </summary>
        public static void GetFd_Categories()
        {
            string strFd_Categories = "";
            
            string strDstTable = "Category";
            string strSortOrder = "Fd_Category";
            string strConnector = String.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath,
                                                Path.DirectorySeparatorChar.ToString() + FeedLibraryFolder + Path.DirectorySeparatorChar.ToString() + FeedLibraryName);
            string strSql;
            string strMessage;
            
            
            // Rows arrive sorted by Fd_Category, so the boxes appear in that order.
            strSql = String.Format("SELECT * FROM {0} ORDER BY {1}", strDstTable, strSortOrder);
            
            using (OleDbConnection objConn = new OleDbConnection(strConnector))
            {
                OleDbCommand objCmd = new OleDbCommand(strSql, objConn);

                try
                {
                    objConn.Open();                
                    using (OleDbDataReader objDataReader = objCmd.ExecuteReader())
                    {
                        while (objDataReader.Read())
                        {
                            // The lowercase "fd_Category" lookup finds a Fd_Category column
                            // because the reader's name lookup falls back to a case-insensitive
                            // match; "]" is appended to each name, and strFd_Categories serves as
                            // the box title.
                            strMessage = String.Format("{0}]", objDataReader["fd_Category"].ToString());
                            strFd_Categories = "Reading Categories from Database";
                            MessageBox_OK_Exclamation(strMessage, strFd_Categories);
                        }
                    }
                }
                catch (Exception ee)
                {
                    strMessage = String.Format("{0} {1}", "Error in function GetFd_Categories(): ", ee.Message);
                    strFd_Categories = "Database Error";
                    MessageBox_OK_Error(strMessage, strFd_Categories);
                }
            }


        } //GetFd_Categories
        

        // Check for each MessageBox style used

        public static DialogResult MessageBox_YesNoCancel_Warning(string StrMessage, string StrTitle)
        {
            // Returns the button the user picked, so callers branch on DialogResult.Yes, No or
            // Cancel.
            return MessageBox.Show(StrMessage, StrTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        }

        public static DialogResult MessageBox_YesNo_Warning(string StrMessage, string StrTitle)
        {
            return MessageBox.Show(StrMessage, StrTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
        }

        public static DialogResult MessageBox_YesNo_Question(string StrMessage, string StrTitle)
        {
            return MessageBox.Show(StrMessage, StrTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Blocks until dismissed; the SQL wrappers use it to report errors instead of throwing.
        /// </summary>
        public static void MessageBox_OK_Error(string StrMessage, string StrTitle)
        {
            MessageBox.Show(StrMessage, StrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MessageBox_OK_Exclamation(string StrMessage, string StrTitle)
        {
            MessageBox.Show(StrMessage, StrTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Returns 0 when no row of StrDstTable has this Fd_Name, 1 when the last matching row is
        /// unlocked, and 2 when it is locked. The value 2 is also what remains if opening the
        /// connection or running the query throws.
        /// </summary>
        public static int SQLDoesFeedExistsandLocked(string StrFd_Name, string StrDstTable)
        {
            int ii = 2;

            string strConnector = String.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath,
                                    Path.DirectorySeparatorChar.ToString() + FeedLibraryFolder + Path.DirectorySeparatorChar.ToString() + FeedLibraryName);

            string strSql = String.Format("SELECT * FROM {0} WHERE  {1} = ?", StrDstTable, "Fd_Name");

            using (OleDbConnection objConn = new OleDbConnection(strConnector))
            {
                OleDbCommand objCmd = new OleDbCommand(strSql, objConn);
                objCmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");

                try
                {
                    objConn.Open();
                    using (OleDbDataReader objDataReader = objCmd.ExecuteReader())
                    {
                        // Reset to 0 only after the query has executed, so a failure before this
                        // point keeps the starting value of 2 and is never reported as not found.
                        ii = 0;

                        while (objDataReader.Read())
                        {
                            // Only the text "1" counts as locked; with several matching rows the
                            // last one read decides, so a locked row followed by an unlocked one
                            // returns 1.
                            if (objDataReader["fd_Locked"].ToString() == "1")
                            {
                                ii = 2;
                            }
                            else
                            {
                                ii = 1;
                            }
                        }
                    }

                }
                catch (Exception ee)
                {
                    string strMessage = String.Format("{0} {1}", "Error in function SQLDoesFeedExistsandLocked(): ", ee.Message);
                    string strTitle = "Database Error";
                    MessageBox_OK_Error(strMessage, strTitle);
                }
            }

            return ii;
        }


        public static void SQLUpdate(string StrFd_Name, string StrDstTable, string StrSrcTable)
        {
            // Delete runs first so that, when it succeeds, no earlier row with this name remains
            // when SQLInsert is called. No transaction wraps the pair: a failed delete only shows
            // a message box, and the insert still runs.
            SQLDelete(StrFd_Name, StrDstTable);
            SQLInsert(StrFd_Name, StrDstTable, StrSrcTable);
        }
        #endregion
    }
}
