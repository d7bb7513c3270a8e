/*
 * Restores user-entered feeds from another Jet database into the program's own feed library, then
 * declares the shared static state that the rest of the class reads and writes. The restore reads
 * each source row whose Fd_Locked is not 1 into an off-screen grid row. It asks
 * SQLDoesFeedExistsandLocked about the feed name and hands the row to the insert or update helper.
 * Each helper opens its own connection to the program's library and binds every heading as a
 * positional parameter. The reader and both helpers walk the same ArrFdHeadings array, so grid
 * cells, SQL text and parameters all follow its order. Several static initializers below depend on
 * fields declared above them, so their textual order matters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;

namespace TelbeVan
{
    static partial class CPackage
    {
        // Restores the user-entered feeds of another feed library into the program's feed library
        public static bool SQLRestoreFeedLibrary(string strFullPathSrc)
        {
            // The outer try covers grid setup and returns false on any error that escapes it;
            // errors while opening or reading the source are caught by the inner try below and
            // never reach here.
            try
            {
                // The grid is never shown; it serves only as a row buffer indexed in heading
                // order, so the columns InitGridFeedsHeadings creates must cover every cell index
                // used here and in both helpers.
                DataGridView gridFeeds = new DataGridView();
                InitGridFeedsHeadings(gridFeeds);

                // Only successful helper calls are counted; a helper that fails shows its own
                // error and returns false, and the loop moves on to the next feed.
                int intFeedsUpdated = 0;
                int intFeedsInserted = 0;

                // The source path is appended unquoted to a Jet 4.0 OLE DB connection string.
                string strConnection = string.Format("{0}{1}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", strFullPathSrc);
                // Rows whose Fd_Locked equals 1 are excluded; under SQL comparison rules a row
                // whose Fd_Locked is NULL also fails the <> test and is skipped. The same Library
                // table name serves as source here and destination in the helpers.
                string strQuery = string.Format("SELECT * FROM {0} WHERE {1} <> {2}", strAccess_Library_Table_Name, "Fd_Locked", 1);

                using (OleDbConnection connection = new OleDbConnection(strConnection))
                {
                    OleDbCommand command = new OleDbCommand(strQuery, connection);
                    try
                    {
                        // Open and ExecuteReader run inside the inner try, so a missing or
                        // unreadable source file is reported as a database error rather than
                        // leaving through the outer catch.
                        connection.Open();
                        using (OleDbDataReader reader = command.ExecuteReader())
                        {
                            int intRowIndex = 0;
                            DataGridViewRow row = null;
                            while (reader.Read())
                            {
                                // Each source record gets a new grid row, fetched again through
                                // the index that Add returns.
                                intRowIndex = gridFeeds.Rows.Add();
                                row = gridFeeds.Rows[intRowIndex];

                                string strFieldName = "";
                                // Only the first 87 headings are copied, by field name rather than
                                // position, so source column order does not matter, but each of
                                // those names must exist in the source table or the reader throws.
                                // A NULL field becomes an empty string through ToString, which the
                                // helpers later replace with 0 or X.
                                for (int i = 0; i < 87; i++)
                                {
                                    strFieldName = ArrFdHeadings[i].Fld_Name.ToString();
                                    row.Cells[i].Value = reader[strFieldName].ToString();
                                }

                                // Cell 3, filled from the fourth heading, supplies the key for the
                                // existence check and for the update's WHERE clause.
                                string strFd_Name = row.Cells[3].Value.ToString();
                                string strDstTable = strAccess_Library_Table_Name;
                                // A result of 0 leads to an insert and 1 to an update; any other
                                // result leaves the destination untouched for this feed and counts
                                // nothing.
                                int intExists = SQLDoesFeedExistsandLocked(strFd_Name, strDstTable);
                                if (intExists == 0)
                                {
                                    if (SQLRestoreFeedLibrary_Insert(strFd_Name, strDstTable, row))
                                    {
                                        intFeedsInserted++;
                                    }
                                }
                                else if (intExists == 1 && SQLRestoreFeedLibrary_Update(strFd_Name, strDstTable, row))
                                {
                                    intFeedsUpdated++;
                                }
                            }
                        }

                        // The summary appears only when the whole source was read. For example, 4
                        // new feeds and 2 matched ones give inserted = 4 and updated = 2 if every
                        // helper call succeeded.
                        MessageBox.Show(string.Format("Results of the restore operation: " + Environment.NewLine +
                            "    Number of new user-entered feeds inserted = {0}." + Environment.NewLine +
                            "    Number of existing user-entered feeds updated = {1}." + Environment.NewLine + Environment.NewLine +
                            "Note that the restore operation restores only user-entered feeds and ignores built-in system feeds, which remain the same between versions and therefore do not need to be restored.",
                            intFeedsInserted, intFeedsUpdated));
                    }
                    catch (Exception ex)
                    {
                        // A read error ends the loop early with no summary. Feeds already written
                        // stay in the destination, because no transaction spans the loop.
                        string strMessage = string.Format("{0} {1}", "Error in function SQLRestoreFeedLibrary(): ", ex.Message);
                        string strCaption = "Database Error";
                        MessageBox_OK_Error(strMessage, strCaption);
                    }
                }
                // Reached both after success and after a caught read error, so true means only
                // that setup did not fail.
                return true;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("{0} {1}", "Error! SQLRestoreFeedLibrary(): ", ex.Message);
                string strCaption = "Error";
                MessageBox_OK_Error(strMessage, strCaption);
                return false;
            }
        }

        /// <summary>
        /// Adds one new feed to the program's library from a filled grid row, writing every heading
        /// column in ArrFdHeadings order.
        /// </summary>
        public static bool SQLRestoreFeedLibrary_Insert(string strFd_Name, string strDstTable, DataGridViewRow row)
        {
            try
            {
                string strTable = strDstTable;
                string strField = "";
                string strFields = "";
                string strPlaceholder = "";
                string strPlaceholders = "";

                // The destination is the program's own library: the startup folder, then
                // FeedLibraryFolder, then FeedLibraryName, joined with the platform separator.
                string strConnection = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath,
                    Path.DirectorySeparatorChar.ToString() + FeedLibraryFolder + Path.DirectorySeparatorChar.ToString() + FeedLibraryName);

                using (OleDbConnection connection = new OleDbConnection(strConnection))
                {
                    connection.Open();

                    strFields = "";
                    // Column names are bracketed so that names with spaces or reserved words still
                    // parse. For example, headings A, B and C give [A], [B], [C].
                    for (int i = 0; i < ArrFdHeadings_Size; i++)
                    {
                        strField = "[" + ArrFdHeadings[i].Fld_Name.ToString() + "]";
                        if (i > 0)
                        {
                            strField = ", " + strField;
                        }
                        strFields += strField;
                    }

                    OleDbCommand command = new OleDbCommand();
                    command.Connection = connection;

                    strPlaceholders = "";
                    // Each cell value goes through ToString, so every cell up to
                    // ArrFdHeadings_Size must hold a non-null value; a null cell throws and is
                    // reported by the catch below.
                    for (int i = 0; i < ArrFdHeadings_Size; i++)
                    {
                        string strValue = row.Cells[i].Value.ToString();
                        // Empty int or double fields become 0, and empty fields of any other type
                        // become X, so no empty string is sent. The value is still bound as a
                        // string and left for the provider to convert.
                        if (ArrFdHeadings[i].Fld_Type == "int" || ArrFdHeadings[i].Fld_Type == "double")
                        {
                            if (strValue.Length < 1)
                            {
                                strValue = "0";
                            }
                        }
                        else
                        {
                            if (strValue.Length < 1)
                            {
                                strValue = "X";
                            }
                        }
                        // OLE DB binds ? markers by position, not by name, so the @p names are
                        // labels only, and parameters must be added in the same order as the
                        // column list built above.
                        command.Parameters.AddWithValue("@p" + i.ToString(), strValue);

                        strPlaceholder = "?";
                        if (i > 0)
                        {
                            strPlaceholder = ", " + strPlaceholder;
                        }
                        strPlaceholders += strPlaceholder;
                    }

                    // With three headings the text reads INSERT INTO Library ([A], [B], [C])
                    // VALUES (?, ?, ?), with three bound values.
                    string strQuery = string.Format("INSERT INTO {0} ({1}) VALUES ({2}) ", strTable, strFields, strPlaceholders);
                    // Debug.WriteLine is compiled only into builds that define DEBUG.
                    System.Diagnostics.Debug.WriteLine(strQuery);
                    command.CommandText = strQuery;
                    command.ExecuteNonQuery();
                }
                // Any failure in ExecuteNonQuery, such as a value the provider cannot convert to
                // its column type, lands in the catch below, which shows a message and returns
                // false.
                return true;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("{0} {1}", "Error! SQLRestoreFeedLibrary_Insert(): ", ex.Message);
                string strCaption = "Error";
                MessageBox_OK_Error(strMessage, strCaption);
                return false;
            }
        }

        /// <summary>
        /// Overwrites every heading column of the library row whose Fd_Name matches, using the same
        /// empty-value defaults as the insert helper. If no row matches, nothing changes and true
        /// is still returned, since the affected-row count is not checked.
        /// </summary>
        public static bool SQLRestoreFeedLibrary_Update(string strFd_Name, string strDstTable, DataGridViewRow row)
        {
            try
            {
                string strTable = strDstTable;
                string strSet = "";
                string strField = "";

                string strConnection = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath,
                    Path.DirectorySeparatorChar.ToString() + FeedLibraryFolder + Path.DirectorySeparatorChar.ToString() + FeedLibraryName);

                using (OleDbConnection connection = new OleDbConnection(strConnection))
                {
                    connection.Open();

                    OleDbCommand command = new OleDbCommand();
                    command.Connection = connection;

                    // Unlike in the insert helper, field names in SET are not bracketed, so each
                    // heading name must be a plain identifier the provider accepts.
                    for (int i = 0; i < ArrFdHeadings_Size; i++)
                    {
                        strField = ArrFdHeadings[i].Fld_Name.ToString();
                        string strValue = row.Cells[i].Value.ToString();
                        if (ArrFdHeadings[i].Fld_Type == "int" || ArrFdHeadings[i].Fld_Type == "double")
                        {
                            if (strValue.Length < 1)
                            {
                                strValue = "0";
                            }
                        }
                        else
                        {
                            if (strValue.Length < 1)
                            {
                                strValue = "X";
                            }
                        }
                        command.Parameters.AddWithValue("@p" + i.ToString(), strValue);

                        // Commas go only between entries; with headings A and B the list becomes A
                        // = ?, B = ?.
                        strSet = strSet + strField + " = ?";
                        if (i + 1 < ArrFdHeadings_Size)
                        {
                            strSet += ", ";
                        }
                    }

                    // The name is bound last because its ? comes after every SET marker; adding it
                    // earlier would shift each value onto the wrong column. For example, two
                    // headings give UPDATE Library SET A = ?, B = ? WHERE Fd_Name = ? ; with three
                    // parameters.
                    command.Parameters.AddWithValue("@Fd_Name", strFd_Name);
                    command.CommandText = string.Format("UPDATE {0} SET {1} WHERE {2} = ? ;", strTable, strSet, "Fd_Name");
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("{0} {1}", "Error! SQLRestoreFeedLibrary_Update(): ", ex.Message);
                string strCaption = "Error";
                MessageBox_OK_Error(strMessage, strCaption);
                return false;
            }
        }

        // I. GLOBAL VARIABLES THAT ARE SAVED FOR EACH USER
        //  Miscellaneous
        public static string xlsPath = "";

        // Font Size
        public static int intDefault_Font_Size = 9;

        public static int intFeed_Name_Left_Count = 28;

        public static string RtbSimulationCommentes = "";

        // Re-Entry flag is used to prevent program from execution of standard library actions 
        // when system is still processing the new library
        public static System.Boolean process_started = false;

        // Convert MP supplied to System Mp after the diet list is built
        public static bool flgConvertSystem = true;

        // Variable used to save data to default directory
        public static bool flgOtheDirectoriesAllowed = true;
        public static string strCurDirectoryName = "";
        public static string strDefaultDirectoryName = "";

        // Flags
        public static bool flgResearchModuleOn = false;

        public static string strRtfEditorName = "Wordpad";
        public static string strRtfEditor = "wordpad.exe";

        public static string strXlsEditorName = "Excel";
        public static string strXlsEditor = "Excel.exe";

        public static bool MicrosoftWord_Installed_flg = false;

        public static bool Uninque_Report_Name_flg = true;

        // Equation flags
        public static int Equation_Flag_mFat_eqn = 1;
        /// <summary>
        /// The equation flags are plain integers, and the defaults here use only 0 and 1.
        /// </summary>
        public static int Equation_Flag_mLac_eqn = 0;
        public static int Equation_Flag_mProd_eqn = 1;
        public static int Equation_Flag_mPrt_eqn = 1;
        public static int Equation_Flag_DMIn_eqn = 0;
        public static int Equation_Flag_FrmGain_eqn = 0;
        public static int Equation_Flag_RsrvGain_eqn = 0;
        public static int Equation_Flag_MiN_eqn = 1;
        public static int Equation_Flag_RUP_eqn = 1;

        /// <summary>
        /// Despite the dataTable_ prefix, each of these holds a DataSet, created empty when the
        /// class initializes.
        /// </summary>
        public static DataSet dataTable_Infusion = new DataSet();
        public static DataSet dataTable_Efficiency = new DataSet();
        public static DataSet dataTable_Input = new DataSet();
        public static DataSet dataTable_FeedComponentNames = new DataSet();
        public static DataSet dataTable_Setup = new DataSet();

        // III. Global Variables - Are Recreated Each Time the Session Starts


        // Determines the starup mode of the program
        public static bool boolStartup = true;

        // Program Versions
        public static string strSpecies = "Dairy";
        public static string strLanguage = "English";
        public static string ProgramShortName = "MIDELIO Dairy 8";
        public static string ProgramLongName = "Nutrient Requirements of Dairy Cattle";
        public static string ProgramVersion = "V8 R2023.02.07";
        public static string ProgramLongVersion = "Eight revised edition";

        // Editing Modes
        public static Module ProgramModuleEnum = Module.INPUTS;
        public static ActiveTab ProgramActiveTabEnum = ActiveTab.PROGRAM_SETTINGS;
        public static Module PreviousProgramModuleEnum = Module.UNKNOWN;
        public static ActiveTab PreviousProgramActiveTabEnum = ActiveTab.UNKNOWN;


        // Program Paths
        public static string StrStdLibPath = "";
        public static string StrHelpNamespace = "";
        /// <summary>
        /// The insert and update helpers above build the destination library path from these two
        /// fields under the startup folder, for example &lt;startup&gt;\lib\EvtaDex.mdb on Windows.
        /// </summary>
        public static string FeedLibraryFolder = "lib";
        public static string FeedLibraryName = "EvtaDex.mdb";
        public static string HtmlFolder = "html";
        public static string HtmlName = "default.html";
        public static string OutputFolder = "output";
        public static string XlsFolder = "xls";
        public static string SimulationFolder = "simulations";
        /// <summary>
        /// This and the other extension fields include their leading dot, so a name and its
        /// extension join directly.
        /// </summary>
        public static string SimulationFileNameExtension = ".nd8";
        public static string SimulationFileName_Default = "LastOne Simulation";
        public static string SimulationFileName_Untitled = "Untitled Simulation";
        public static string SimulationFileName_Batch = "Batch Simulation";
        /// <summary>
        /// This and the Rdo and Chk fields below store on/off settings as the text "true" or
        /// "false" rather than bool, so they must be compared or parsed as strings.
        /// </summary>
        public static string SimulationBatch_Mode = "false";
        public static string ResearchFolder = "research";

        // Parameter Files
        public static string InfusionFileNameWithoutExtension = "DataTable_Infusion";
        /// <summary>
        /// Name and extension are kept apart; joined they give DataTable_Infusion.xml, while the
        /// input and feed-component tables use .sys.
        /// </summary>
        public static string InfusionFileNameExtension = ".xml";

        public static string EfficiencyFileNameWithoutExtension = "DataTable_Efficiency";
        public static string EfficiencyFileNameExtension = ".xml";

        public static string InputFileNameWithoutExtension = "DataTable_Input";
        public static string InputFileNameExtension = ".sys";

        public static string FeedComponentNamesFileNameWithoutExtension = "DataTable_FeedComponentNames";
        public static string FeedComponentNamesFileNameExtension = ".sys";

        // Debug Files
        public static string DebugFileNameWithoutExtension = "debug";
        public static string DebugFileNameExtension = ".rtf";
        /// <summary>
        /// Debug output starts on; the debug name and extension above join to debug.rtf.
        /// </summary>
        public static bool boolDebugOn = true;

        /// <summary>
        /// This initializer reads SimulationFileName_Untitled, declared above, so it starts as
        /// Untitled Simulation; if it came before that field in the file it would read null.
        /// </summary>
        public static string SimulationFileName = SimulationFileName_Untitled; // Name of simulation file, for Save

        public static string TxtAge_AtFirstConception = " 491";
        public static string TxtDIM_AtConception = "70";
        public static string TxtGestationLength = "280";

        /// <summary>
        /// Each Rdo pair starts with one "true" and one "false". They are separate fields, so
        /// nothing here keeps them opposite; code that changes one must change its partner.
        /// </summary>
        public static string RdoMetric = "true";
        public static string RdoEnglish = "false";

        public static string RdoDry_Matter = "true";
        public static string RdoAs_Fed = "false";

        public static string TxtComments = "";

        public static string CboHeader_Left = "Blank";
        public static string CboHeader_Center = "Long Date";
        public static string CboHeader_Right = "Blank";
        public static string CboFooter_Left = "Blank";
        public static string CboFooter_Center = "Page Number";
        public static string CboFooter_Right = "Blank";

        public static string ChkUse_Default_Results_Based_On_Animal_Type = "true";

        public static string CboRation_Results_01 = "MP Supplied";
        public static string CboRation_Results_02 = "MP Supllied/ME Supplied";
        public static string CboRation_Results_03 = "Diet NEL";
        public static string CboRation_Results_04 = "Energy Allowable Milk Production (Historical)";
        public static string CboRation_Results_05 = "Predicted Milk Protein";
        public static string CboRation_Results_06 = "NEL Balance";
        public static string CboRation_Results_07 = "NP balance";
        public static string CboRation_Results_08 = "Diet MP";
        public static string CboRation_Results_09 = "Diet RDP";
        public static string CboRation_Results_10 = "Diet RUP";
        public static string CboRation_Results_11 = "Absorbed Met";
        public static string CboRation_Results_12 = "Diet NDF";
        public static string CboRation_Results_13 = "Diet ForNDF";
        public static string CboRation_Results_14 = "Diet Starch";

        public static string GrpUnits = "Units";
        public static string GrpBasis = "Basis";
        public static string GrpReport_Headers_Footers = "Report Headers/Footers";
        public static string GrpRation_Results = "Ration Results";


        /// <summary>
        /// Each combo setting keeps its text and its _Index in separate fields that are not linked,
        /// so the two must be updated together.
        /// </summary>
        public static string CboAnimal_Type = "Lactating Cow";
        public static int CboAnimal_Type_Index = 0;

        public static string CboAnimal_Breed = "Holstein";
        public static int CboAnimal_Breed_Index = 0;

        public static string TxtMature_Weight = "650";
        public static string UnitMature_Weight = "kg";
        public static string ChkCompute_Mature_Weight = "true";

        public static string TxtAge = "54";
        public static string UnitAge = "months";

        public static string TxtBody_Weight = "650";
        public static string UnitBody_Weight = "kg";

        public static string TxtCondition_Score = "3.0";

        public static string TxtPct_First_Parity = "33";

        public static string TxtDays_in_Milk = "150";
        public static string UnitDays_in_Milk = "days";

        public static string TxtAge_At_First_Calving = "24";
        public static string UnitAge_At_First_Calving = "months";

        public static string TxtDays_Pregnant = "50";
        public static string UnitDays_Pregnant = "days";

        public static string TxtTemperature = "22";
        public static string UnitTemperature = "deg C";

        public static string RdoGrazing = "true";
        public static string RdoNoGrazing = "false";
        public static string CboTopography = "Mild";
        public static string TxtDistance_Pasture_Milking_Center = "0";
        public static string UnitDistance_Pasture_Milking_Center = "km";
        public static string TxtOne_Way_Trips = "0";
        public static string UnitOne_Way_Trips = "/d";

        public static string GrpGrazing = "Grazing";

        public static string TxtCalf_Birth_Weight = "43";
        public static string UnitCalf_Birth_Weight = "kg";
        public static string ChkCompute_Calf_Birth_Weight = "true";

        public static string ChkCompute_Milk_Components = "true";

        public static string TxtGrowth_Rate = "0.10";
        public static string UnitGrowth_Rate = "kg/d";
        public static string TxtBody_Reserve_Replenishment_Rate = "0.00";
        public static string UnitBody_Reserve_Replenishment_Rate = "kg/d";

        public static string TxtMilk_Production = "35";
        public static string UnitMilk_Production = "kg/d";
        public static string TxtTimes_Milked_per_Day = "1.0";
        public static string UnitTimes_Milked_per_Day = "times";
        public static string TxtMilk_Fat = "3.5";
        public static string UnitMilk_Fat = "%";
        public static string TxtMilk_Protein = "3";
        public static string UnitMilk_Protein = "%";
        public static string RdoCrude_Protein = "false";
        public static string RdoTrue_Protein = "true";

        public static string TxtMilk_Lactose = "4.80";
        public static string UnitMilk_Lactose = "%";

        public static string TxtRolling_Herd_Average = "396";
        public static string UnitRolling_Herd_Average = "kg/305 d";
        public static string RdoCrude_Protein2 = "false";
        public static string RdoTrue_Protein2 = "true";

        public static string GrpMilk_Components = "Milk Components";
        public static string GrpRolling_Herd_Average = "Milk Protein: Rolling Herd Average (RHA)";


        public static string CboActivate_InVitro_NDF48 = "Do not use";
        public static int CboActivate_InVitro_NDF48_Index = 0;

        /// <summary>
        /// For this and the next two settings, index 1 is paired with the text NO.
        /// </summary>
        public static string CboMonensin = "NO";
        public static int CboMonensin_Index = 1;

        public static string CboDiscount_ME = "NO";
        public static int CboDiscount_ME_Index = 1;

        public static string CboMilk_Replacer = "NO";
        public static int CboMilk_Replacer_Index = 1;

        public static bool flg_CellValidating_Pause = false;
        public static bool flgLstFd_Names_SelectedIndexChanged_Enable = false;

        public static string LblRation_Tab_Title = "Ration List (Dry Matter Basis)";

        /// <summary>
        /// The dbl fields start at 0 and the matching Txt fields at "0", so the numeric and display
        /// forms agree until one of them changes.
        /// </summary>
        public static double dblDiet_DM = 0;

        public static string LblTotal_Intake = "Total Intake";
        public static string TxtTotal_Intake = "0";
        public static double dblTotal_Intake = 0;
        public static string UnitTotal_Intake = "kg/day";

        public static string LblTotal_Intake_NonLiquid = "Total Intake NotLIquid";
        public static string TxtTotal_Intake_NonLiquid = "0";
        public static double dblTotal_Intake_NonLiquid = 0;
        public static string UnitTotal_Intake_NonLiquid = "kg/day";

        public static string LblEstimated_Intake_Animal = "Estimated Intake Based on Animal";
        public static string TxtEstimated_Intake_Animal = "0";
        public static string UnitEstimated_Intake_Animal = "kg/day";
        public static double dblEstimated_Intake_Animal = 0;

        public static string LblEstimated_Intake_Diet = "Estimated Intake Based on Animal/Fiber";
        public static string TxtEstimated_Intake_Diet = "0";
        public static string UnitEstimated_Intake_Diet = "kg/day";
        public static double dblEstimated_Intake_Diet = 0;

        /// <summary>
        /// Library is both the source and the destination table in the restore above.
        /// </summary>
        public static string strAccess_Library_Table_Name = "Library";
        public static string strAccess_FeedList_Table_Name = "FeedList";
        public static string strAccess_Headings_Table_Name = "Headings";

        public static string UnitFeed_Price = "Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";


        public static string DIET_BASIS = "DRY MATTER";  // DRY MATTER  or AS FED
        public static string DIET_SYSTEM = "METRIC";     // METRIC or ENGLISH
        public static double DIET_TOTAL_AMT_DM_METRIC = 0;
        public static string DIET_TOTAL_AMT_DM_METRIC_UNIT = "kg";
        public static double DIET_TOTAL_DM_PCT = 100;
        public static string DIET_TOTAL_DM_PCT_UNIT = "%";

        // Conversion Factors
        public static double dblConversion_Factor_L_gal = 0.264172;
        /// <summary>
        /// Reciprocal of the factor above. Example: 1 / 0.264172 ≈ 3.785.
        /// </summary>
        public static double dblConversion_Factor_gal_L = (1 / dblConversion_Factor_L_gal);

        public static double dblConversion_Factor_L_PER_KG_TO_GAL_PER_LB = 0.119826; // Milk Replacer in Metric to English
        /// <summary>
        /// Reciprocal of the factor above: 1 / 0.119826 ≈ 8.345.
        /// </summary>
        public static double dblConversion_Factor_GAL_PER_LB_TO_L_PER_KG = (1 / dblConversion_Factor_L_PER_KG_TO_GAL_PER_LB); // Milk Replacer in English to Metric

        /// <summary>
        /// The kg_lb factor on the next line is the reciprocal: 1 / 0.45359237 ≈ 2.2046.
        /// </summary>
        public static double dblConversion_Factor_lb_kg = 0.45359237;
        public static double dblConversion_Factor_kg_lb = (1 / dblConversion_Factor_lb_kg);

        /// <summary>
        /// Defined as 1 / 1.60934 ≈ 0.6214, so the reciprocal on the next line gives back 1.60934
        /// up to rounding.
        /// </summary>
        public static double dblConversion_Factor_km_mile = (1 / 1.60934);
        public static double dblConversion_Factor_mile_km = (1 / dblConversion_Factor_km_mile);

        /// <summary>
        /// The ft_m factor on the next line is 1 / 3.28084 ≈ 0.3048.
        /// </summary>
        public static double dblConversion_Factor_m_ft = 3.28084;
        public static double dblConversion_Factor_ft_m = (1 / dblConversion_Factor_m_ft);

        // Currency Conversions
        // X2Y --> X to Y
        public static double dblConversion_Factor_Currency_kg2Currency_lb = dblConversion_Factor_lb_kg;
        /// <summary>
        /// A price scales with its weight unit. For example, 2.00 per kg times 0.45359237 gives
        /// about 0.907 per lb, and the same factor takes a price per 100 kg to one per 100 lb.
        /// </summary>
        public static double dblConversion_Factor_Currency_100kg2Currency_100lb = dblConversion_Factor_lb_kg;

        /// <summary>
        /// For example, 100 per metric ton times 0.907185 gives about 90.72 per English ton.
        /// </summary>
        public static double dblConversion_Factor_Currency_Metrc_ton2Currency_English_ton = 0.907185;
        /// <summary>
        /// The reverse direction uses the kg_lb reciprocal, about 2.2046, so 1.00 per lb becomes
        /// about 2.20 per kg.
        /// </summary>
        public static double dblConversion_Factor_Currency_lb2Currency_kg = dblConversion_Factor_kg_lb;
        public static double dblConversion_Factor_Currency_100lb2Currency_100kg = dblConversion_Factor_kg_lb;

        /// <summary>
        /// This is approximately 1 / 0.907185, the reciprocal of the metric-to-English ton factor.
        /// It is written as a literal rather than derived, unlike the weight factors above.
        /// </summary>
        public static double dblConversion_Factor_Currency_English_ton2Currency_Metrc_ton = 1.1023109950010197;
        public static double dblConversion_Factor_Same_Same = 1.0;

        public static bool ProgramIsXClicked = true;

        public static bool ProgramMetricSystem = true;


        //----------------------------------
        // B. NUTRIENT HEADINGS
        public static int ArrFdHeadings_Size = (int)Headings_Index.ArrFdHeadings_Size;
        /// <summary>
        /// The array length comes from an enum member cast to int, and it is the loop bound in both
        /// restore helpers. Static initializers run in textual order, so ArrFdHeadings_Size is
        /// already set when this array is sized.
        /// </summary>
        public static CFdHeading[] ArrFdHeadings = new CFdHeading[ArrFdHeadings_Size];

        public static int ArrFdCategories_Size = Constants.FD_CATEGORY_COUNT;
        public static CFdCategory[] ArrFdCategories = new CFdCategory[ArrFdCategories_Size];

        // Initialize the Headings Data and Build Data Table
        public static DataTable DataTable_Ration = GetDataTable_Ration();
        /// <summary>
        /// Static initializers in this file run in textual order, so each sidebar table is created
        /// before the boo1 and boo2 initializers below pass it to SQLReadSidebar_Defaults and
        /// SQLReadSidebar. Those bool fields hold the calls' results, and moving one above its
        /// table would pass null.
        /// </summary>
        public static DataTable DataTable_Sidebar_Defaults = GetDataTable_Sidebar_Defaults();

        //Fill with the Defaults
        public static bool boo1 = SQLReadSidebar_Defaults(DataTable_Sidebar_Defaults);

        // Initialize the Headings Data and Build Data Table

        public static DataTable DataTable_Sidebar = GetDataTable_Sidebar();

        //Fill with the Defaults
        public static bool boo2 = SQLReadSidebar(DataTable_Sidebar);


        public static DataGridView GridFeeds_Con = null;

        // Tooltips resources
        public static IDictionary<string, string> Dictionary_Tooltips = null;
    }
}
