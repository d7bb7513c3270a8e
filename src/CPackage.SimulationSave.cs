/*
 * Estimates feed DE and RUP values from feed composition, writes single values back into the feed
 * library database, and saves the current simulation as an indented XML file. Esimate_Feed_DE maps
 * a category string to one of seven equations, applies the shared animal type and in-vitro NDF
 * setting, and returns either its estimate or the caller's DE. SaveSimulation is the save entry
 * point. It clears the protective attributes on the two template files or refuses a read-only user
 * file, normalizes the ration, then calls the section writers in a fixed order on one
 * XmlTextWriter under a Dairy root. Afterwards it marks the template files again. The section
 * writers read the class's shared static string fields and report exceptions through message boxes
 * instead of throwing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace TelbeVan
{
    internal static partial class CPackage
    {
        #region "Sub"

        #region "Evaluation Equations - DE, RUP, RDP"

        /// <summary>
        /// Returns a DE value for one feed. It fills zero in-vitro NDF and fat digestibility inputs
        /// with defaults, maps the category to an equation number from 1 to 7, and applies the
        /// animal-type overrides. It then evaluates that equation and keeps the estimate only when
        /// it is not negative; otherwise the DE passed in comes back unchanged. Composition inputs
        /// are percentages, since the equations subtract them from 100 and divide digestibilities
        /// by 100. Category and type strings must match exactly, case included.
        /// </summary>
        public static double Esimate_Feed_DE(string strFeed_Name, string strCategory, string strType, double Ash, double CP, double DE, double Fat, double dRUP, double FatDigest,
            double FatDig, double Lig, double NDF, double IVNDFD, double RUP, double RDP, double Starch, double StarchDig, double TFA)
        {
            // Zero is taken as no measured value. Forages get 48.3 and every other type gets 65.
            // IVNDFD is read only by the forage variant of equation 1, so the default matters
            // nowhere else.
            if (IVNDFD == 0)
            {
                IVNDFD = strType == "Forage" ? 48.3 : 65;
            }
            // Both fat digestibility variables are reset only when FatDig is zero. A non-zero
            // FatDig leaves FatDigest as the caller passed it. Equations 3 and 4 read FatDigest,
            // while equation 1 reads FatDig, so the two can differ when the caller passes
            // different values.
            if (FatDig == 0)
            {
                // Fatty acid supplements default to 73; fat supplements and all other categories
                // default to 68.
                if (strCategory == "Fatty Acid Supplement")
                {
                    FatDig = 73;
                    FatDigest = FatDig;
                }
                else if (strCategory == "Fat Supplement")
                {
                    FatDig = 68;
                    FatDigest = FatDig;
                }
                else
                {
                    FatDig = 68;
                    FatDigest = FatDig;
                }
            }
            // Equation selector: 1 is the whole-feed equation with an optional forage variant. 2
            // covers animal protein and calf liquid feed for animals other than a Young Calf. 3 is
            // fat supplement, 4 fatty acid supplement and 5 sugar/sugar alcohol. 6 covers
            // additives and vitamin/mineral feeds, which get zero energy, and 7 is calf liquid
            // feed for a Young Calf.
            int feed = 0;
            double EstimatedValue;

            // Categories are compared by exact string equality. The six categories set to 1 here
            // and any category not listed below all share equation 1.
            if (strCategory == "Energy Source")
            {
                feed = 1;                                                                                                      // Energy source TDN 1X
            }
            else if (strCategory == "Grain Crop Forage")
            {
                feed = 1;                                                                                                      // Grain Crops and By Products TDN 1X
            }
            else if (strCategory == "Grass/Legume Forage")
            {
                feed = 1;                                                                                                      // Forage TDN 1X
            }
            else if (strCategory == "Pasture")
            {
                feed = 1;
            }
            else if (strCategory == "By-Product/Other")
            {
                feed = 1;
            }
            else if (strCategory == "Plant Protein")
            {
                feed = 1;
            }
            else if (strCategory == "Animal Protein")
            {
                feed = 2;                                                                                                      // CP2
            }
            else if (strCategory == "Fat Supplement")
            {
                feed = 3;                                                                                                      // FAT2 (FT2)
            }
            else if (strCategory == "Fatty Acid Supplement")
            {
                feed = 4;                                                                                                      // FATT
            }
            else if (strCategory == "Sugar/Sugar Alcohol")
            {
                feed = 5;
            }
            else if (strCategory == "Additive")
            {
                feed = 6;
            }
            else if (strCategory == "Vitamin/Mineral")
            {
                feed = 6;
            }
            else if (strCategory == "Calf Liquid Feed")
            {
                feed = 7;                                                                                                      // Calf
            }
            else
            {
                // Unlisted or empty categories use equation 1 rather than failing. A null category
                // also lands here, because string == against a literal is simply false for null.
                feed = 1;
            }
            // CboAnimal_Type is shared state set elsewhere. For a Young Calf both digestibility
            // variables are forced to 81 after the defaults above, overriding defaulted and
            // caller-supplied values alike.
            if (CboAnimal_Type == "Young Calf")
            {
                FatDigest = 81;
                FatDig = 81;
            }
            // Calf liquid feed keeps equation 7 only for a Young Calf. For any other animal type
            // it is evaluated with the animal protein equation 2.
            if (strCategory == "Calf Liquid Feed" && CboAnimal_Type != "Young Calf")
            {
                feed = 2;
            }
            // Each case computes EstimatedValue with its own equation. Every case then applies the
            // same acceptance test, which is inclusive, so an estimate of exactly 0 also replaces
            // DE.
            switch (feed)
            {
                case 1:
                    {
                        // The whole-feed sum has several terms: an NDF term, digestible starch at
                        // 0.0423, and fatty acids at FatDig percent and 0.094. A remainder term
                        // uses 100 − TFA/1.06 − CP − Ash − NDF − Starch. Two CP terms split CP by
                        // RUP, with (100 − RUP)% of CP fully counted and RUP% counted at dRUP%.
                        // Then 0.318 is subtracted. The NDF term scales NDF minus lignin by one
                        // minus (Lig/NDF)^0.667. Example: NDF 40 and Lig 4 give 0.75 × 36 × (1 −
                        // 0.1^0.667 ≈ 0.215) × 0.042 ≈ 0.89.
                        EstimatedValue = 0.75 * (NDF - Lig) * (1 - Math.Pow((SafeDiv(Lig, (NDF))), 0.667)) * 0.042 + Starch * StarchDig / 100 * 0.0423 + TFA
                            * FatDig / 100 * 0.094 + (100 - TFA / 1.06 - CP - Ash - NDF - Starch) * 0.96 * 0.04 + (100 - RUP) / 100 * CP * 0.0565 +
                            RUP / 100 * (dRUP / 100) * CP * 0.0565 - 0.318;
                        // Forage
                        double EstimatedValue_Forage = (0.12 + 0.0061 * IVNDFD) * (NDF) * 0.042 + Starch * StarchDig / 100 * 0.0423 + TFA
                            * FatDig / 100 * 0.094 + (100 - TFA / 1.06 - CP - Ash - NDF - Starch) * 0.96 * 0.04 + (100 - RUP) / 100 * CP * 0.0565 +
                            RUP / 100 * (dRUP / 100) * CP * 0.0565 - 0.318;

                        // The forage variant replaces only the lignin-based NDF term, using (0.12
                        // + 0.0061 × IVNDFD) × NDF × 0.042. With the default IVNDFD of 48.3 and
                        // NDF 50, that is 0.415 × 50 × 0.042 ≈ 0.87. CboActivate_InVitro_NDF48
                        // chooses the variant. 'Do not use' or any unrecognized text keeps the
                        // lignin equation, and 'Use for forages' switches only feeds whose type is
                        // Forage. 'Use for all' switches every feed that reaches equation 1.
                        if (!(CboActivate_InVitro_NDF48 == "Do not use"))
                        {
                            if (CboActivate_InVitro_NDF48 == "Use for forages")
                            {
                                if (strType == "Forage")
                                {
                                    EstimatedValue = EstimatedValue_Forage;
                                }
                            }
                            else if (CboActivate_InVitro_NDF48 == "Use for all")
                            {
                                EstimatedValue = EstimatedValue_Forage;
                            }
                        }
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
                case 2:
                    {
                        // Animal protein counts fatty acids at a fixed 73% digestibility, CP split
                        // by RUP and dRUP at 0.056, and the remainder 100 − TFA/1.06 − CP − Ash at
                        // 0.96 × 0.04. Example: TFA 10, CP 60, RUP 40, dRUP 80 and Ash 15 give
                        // 0.686 + 55.2 × 0.056 (3.091) + 15.57 × 0.0384 (0.598) − 0.318 ≈ 4.06.
                        EstimatedValue = 0.73 * (TFA) * 0.094 + ((CP * ((100 - RUP) / 100) + CP * RUP / 100 * (dRUP / 100)) * 0.056) + 0.96 * (100 - TFA / 1.06 - CP - Ash) * 0.04 - 0.318;
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
                case 3:
                    {
                        // Fat supplement counts digestible fatty acids, using FatDigest, plus the
                        // non-fat, non-ash remainder at 0.96 × 0.043. Example: TFA 90, FatDigest
                        // 68 and Ash 5 give 5.753 + 10.09 × 0.04128 (0.417) − 0.318 ≈ 5.85.
                        EstimatedValue = TFA * FatDigest / 100 * 0.094 + (100 - TFA / 1.06 - Ash) * 0.96 * 0.043 - 0.318;
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
                // Fatty acid supplement counts only the digestible fatty acid term. FatDigest here
                // is 73 when FatDig came in as zero, 81 for a Young Calf, or the caller's value
                // otherwise.
                case 4:
                    {
                        // Example: TFA 85 and FatDigest 73 give 85 × 0.73 × 0.094 − 0.318 = 5.51.
                        EstimatedValue = TFA * FatDigest / 100 * 0.094 - 0.318;
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
                case 5:
                    {
                        // Sugar counts all non-ash matter at 0.041 × 0.96. Example: Ash 10 gives
                        // 90 × 0.03936 − 0.318 ≈ 3.22. Ash above about 91.9 makes the estimate
                        // negative, so the input DE is kept.
                        EstimatedValue = (100 - (Ash)) * 0.041 * 0.96 - 0.318;
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
                case 6:
                    {
                        // Additives and vitamin/mineral feeds contribute no energy. The zero
                        // passes the acceptance test, so the returned DE is always 0 for these
                        // categories, whatever DE was passed.
                        EstimatedValue = 0;
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
                case 7:
                    {
                        // Calf liquid feed weights fat, CP and the remaining non-ash matter by
                        // 9.4, 5.7 and 4, then scales the sum by 0.0095 with no 0.318 subtraction.
                        // This case reads Fat, not TFA. Example: Fat 20, CP 25 and Ash 7 give (188
                        // + 142.5 + 192) × 0.0095 ≈ 4.96.
                        EstimatedValue = (9.4 * Fat + 5.7 * CP + 4 * (100 - Ash - CP - Fat)) * 0.0095;
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
                default:
                    {
                        EstimatedValue = 0.75 * (NDF - Lig) * (1 -  Math.Pow((SafeDiv(Lig, (NDF))), 0.667)) * 0.042 + Starch * StarchDig / 100 * 0.0423 + TFA
                            * FatDig / 100 * 0.094 + (100 - TFA / 1.06 - CP - Ash - NDF - Starch) * 0.96 * 0.04 + (100 - RUP) / 100 * CP * 0.0565 +
                            RUP / 100 * (dRUP / 100) * CP * 0.0565 - 0.318;
                        if (EstimatedValue >= 0)                                                                               // If the estimated DE value is negative, use the original DE value.
                        {
                            DE = EstimatedValue;
                        }
                        break;
                    }
            }
            // DE now holds either the accepted estimate or the caller's original value.
            return DE;
        }

        /// <summary>
        /// Writes one numeric value into column Name of every row in StrDstTable whose Fd_Name
        /// equals StrFeed_Name. It opens and closes its own connection to the feed library file on
        /// each call, so calling it in a loop reconnects every time.
        /// </summary>
        public static void SQLUpdate_Field(string Name, double Value, string StrFeed_Name, string StrDstTable)
        {
            // Builds the Jet OLE DB connection string from the startup folder, a separator,
            // FeedLibraryFolder, a separator and FeedLibraryName, so the library is always looked
            // up relative to the executable.
            string strPath = String.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=",
                Application.StartupPath, @Path.DirectorySeparatorChar + FeedLibraryFolder + @Path.DirectorySeparatorChar + FeedLibraryName);                 // Path to the Feed Database file.
            string strSQL = "";

            try
            {
                // Both using blocks dispose the command and close the connection before the catch
                // runs, including when Open or ExecuteNonQuery throws.
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strPath))
                {
                    using (System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand())
                    {
                        cmd.Connection = conn;
                        // Opening can throw if the file or provider is unavailable; that exception
                        // goes to the catch below.
                        conn.Open();

                        // Table and column names are placed into the SQL text directly because
                        // parameters can carry only values. Name and StrDstTable must therefore be
                        // valid identifiers in the database, while the value and feed name use ?
                        // placeholders.
                        strSQL = String.Format("UPDATE {0} SET {1} = ? WHERE {2} = ?", StrDstTable, Name, "Fd_Name");
                        cmd.CommandText = strSQL;
                        // OleDb binds parameters by position, not by name, so the parameters must
                        // be added in the order of the ? marks: the value first, then the feed
                        // name.
                        cmd.Parameters.AddWithValue("@Value", Value);
                        // A null feed name is sent as an empty string, so it can match only rows
                        // whose Fd_Name is empty.
                        cmd.Parameters.AddWithValue("@Fd_Name", StrFeed_Name ?? "");
                        // The affected-row count is not read, so an update that matches no feed
                        // completes without any message.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                string message = String.Format("{0} {1}", "Error in function SQLUpdate_Field(): ", ex.Message);
                string caption = "Database Error";
                // The exception is not rethrown. The method returns normally, and the caller
                // cannot tell whether the row was updated.
                MessageBox_OK_Error(message, caption);
            }
        }

        #endregion

        #region "RUP Equation"
        /// <summary>
        /// Computes a RUP percentage from C7, C11, C12, C13, C14 and NPN. The RUP argument is
        /// overwritten before it is read, so its incoming value has no effect. Results below zero
        /// are returned as zero.
        /// </summary>
        public static double Esimate_Feed_RUP(string C7, string C8, double C9, double C11, double C12, double C13, double C14, double RUP, double NPN)
        {
            // RUP, %
            double FanRUP_Kpc = C7 == "Concentrate" ? 5.28 : 4.87;
            // NPN is subtracted from C11 before use; for example, C11 20 and NPN 5 leave 15.
            C11 = C11 - NPN;
            // The fraction is 0.064 × C11/100, plus Kpc × (C12/100)/(Kpc + C14), plus C13/100,
            // minus a fixed constant. Kpc is 5.28 when C7 is exactly 'Concentrate' and 4.87
            // otherwise. Example with Concentrate, C11 20, NPN 0, C12 40, C13 10 and C14 6: 0.0128
            // + 2.112/11.28 (0.1872) + 0.1 − 0.0254 ≈ 0.2747.
            RUP = 0.064 * (C11 / 100) + SafeDiv(FanRUP_Kpc * (C12 / 100), (FanRUP_Kpc + C14)) + C13 / 100 - 0.025368731563421825;
            // Converts the fraction to percent, so 0.2747 becomes 27.47.
            RUP = RUP * 100;
            // Negative results are clamped to 0, so callers never receive a negative RUP.
            RUP = RUP >= 0 ? RUP : 0;
            return RUP;

        }
        #endregion

        #region "Save Simulation Into File"

        /// <summary>
        /// Clears the given flags by ANDing with their complement and leaves all other flags
        /// untouched. Example: ReadOnly|Hidden with ReadOnly removed leaves Hidden; removing a flag
        /// that is not set changes nothing.
        /// </summary>
        private static FileAttributes RemoveAttribute(FileAttributes attributes, FileAttributes attributesToRemove)
        {
            return attributes & ~attributesToRemove;
        }

        // Save the simulation file
        public static bool SaveSimulation(string strSimulationFileName, bool flgDefaultDirectory = false)
        {
            // The result becomes false when a read-only user file blocks the save, or when an
            // exception reaches this method's catch. The section writers catch their own
            // exceptions, and their results are not read, so a failed section leaves this flag
            // true.
            bool blnFileOpenSuccessfully = true;
            try
            {
                // When flgDefaultDirectory is false, the path is the current directory, a
                // separator, the name and the extension. When it is true, strDefaultDirectoryName
                // is used as the complete path. In that case strSimulationFileName only decides
                // the template handling and the header comment.
                string strFileName = flgDefaultDirectory == false ? strCurDirectoryName + @Path.DirectorySeparatorChar +
                    strSimulationFileName + SimulationFileNameExtension : strDefaultDirectoryName; 

                // The two template names skip the read-only check. The attributes that a previous
                // save of them set are stripped first, so the writer below can overwrite the file.
                if (strSimulationFileName == SimulationFileName_Untitled)
                {
                    // Filename for the simulation template, 'Untitled,' is always changing; therefore, its attributes will be changed as new.
                    if (System.IO.File.Exists(strFileName))
                    {
                        // ReadOnly, Hidden and System are cleared one at a time, and other
                        // attributes such as Archive are kept. The result is applied in a single
                        // SetAttributes call.
                        FileAttributes attributes = System.IO.File.GetAttributes(strFileName);
                        attributes = RemoveAttribute(attributes, FileAttributes.ReadOnly);
                        attributes = RemoveAttribute(attributes, FileAttributes.Hidden);
                        attributes = RemoveAttribute(attributes, FileAttributes.System);
                        System.IO.File.SetAttributes(strFileName, attributes);
                    }
                }
                else if (strSimulationFileName == SimulationFileName_Default)
                {
                    // Filename for the simulation template, 'Default,' is always changing; therefore, its attributes will be changed as new.
                    if (System.IO.File.Exists(strFileName))
                    {
                        FileAttributes attributes = System.IO.File.GetAttributes(strFileName);
                        attributes = RemoveAttribute(attributes, FileAttributes.ReadOnly);
                        attributes = RemoveAttribute(attributes, FileAttributes.Hidden);
                        attributes = RemoveAttribute(attributes, FileAttributes.System);
                        System.IO.File.SetAttributes(strFileName, attributes);
                    }
                }
                else if (System.IO.File.Exists(strFileName))
                {
                    // Any other existing file marked read-only stops the save with a warning and
                    // returns false before the ration is normalized or anything is written. Files
                    // without the flag, and files that do not exist yet, fall through and are
                    // overwritten or created.
                    if (System.IO.File.GetAttributes(strFileName).HasFlag(FileAttributes.ReadOnly))
                    {
                        string message = (strSimulationFileName + SimulationFileNameExtension) +
                            Environment.NewLine + "This file is set to read-only and cannot be overwritten.";
                        string caption = "Warning";
                        MessageBox_OK_Exclamation(message, caption);

                        return false;
                    }
                }
                // Make sure that the ration values are 100%

                DataTable_Ration_SetTo100Pct();

                // Set the current date

                DateTime dateTimeNow = DateTime.Today;

                // Begin writing the simulation file in xml format:
                XmlTextWriter xmlWriter = new XmlTextWriter(strFileName, System.Text.Encoding.UTF8);
                // The writer opened just above creates or truncates the file at strFileName,
                // encoded as UTF-8. Indented formatting puts each element on its own line.
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.WriteStartDocument();
                // Header comments record the program names, versions, simulation name and save
                // date. DateTime.Today has a midnight time part, which ToString includes in the
                // current culture's format.
                xmlWriter.WriteComment("Program Short Name: " + ProgramShortName);
                xmlWriter.WriteComment("Program Long Name: " + ProgramLongName);
                xmlWriter.WriteComment("Program Long Version: " + ProgramLongVersion);
                xmlWriter.WriteComment("Program Version: " + ProgramVersion);
                xmlWriter.WriteComment("Simulation File Name: " + strSimulationFileName);
                xmlWriter.WriteComment("Created on " + dateTimeNow.ToString());
                // Dairy is the single root element. Each section writer must close every element
                // it opens, so that the WriteEndElement near the end closes this root.
                xmlWriter.WriteStartElement("Dairy");

                // Sections are written inside Dairy in this order: program settings, animal
                // description, production, feeds and ration tabs, then the ration data table,
                // GridFeeds_Con, equation flags and infusion. The two tab writers below catch
                // their own exceptions and return false, and none of these return values is read
                // here, so the save continues after a failed section.
                SaveSimulation_Program_Settings_Tab(xmlWriter);
                SaveSimulation_Animal_Description_Tab(xmlWriter);
                SaveSimulation_Production_Tab(xmlWriter);
                SaveSimulation_Feeds_Tab(xmlWriter);
                SaveSimulation_Ration_Tab(xmlWriter);

                SaveSimulation_DataTable_Ration(xmlWriter);
                SaveSimulation_GridFeeds_Con(xmlWriter);

                // Feed Equation Selection
                SaveSimulation_Equation_Flags(xmlWriter);

                // Save Infusions Properties
                SaveSimulation_Infusion(xmlWriter);

                // Save both Former-Production Tab: for Animal Productivity tab and Efficiency Equations
                PopulateDataTable_Input();
                // The populate call runs first so the save step works from current values. None of
                // these data table calls is passed xmlWriter.
                SaveDataTable_Input();

                SaveDataTable_Infusion_xml();

                SaveDataTable_Efficiency_xml();

                // Datatable and Save From Feeds Tab
                PopulateDataTable_FeedComponentNames();
                // Same populate-then-save order for the feed component names.
                SaveDataTable_FeedComponentNames();

                // Ends the Dairy root and the document. Close then releases the file before its
                // attributes are changed again below.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                xmlWriter.Close();

                // After the write, the Untitled template is marked read-only, hidden and system.
                // This is why the next save of it has to clear those flags first.
                if (strSimulationFileName == SimulationFileName_Untitled)
                {
                    if (System.IO.File.Exists(strFileName))
                    {
                        System.IO.File.SetAttributes(strFileName, System.IO.File.GetAttributes(strFileName)
                            | (FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System)); // Read-only, hidden, and system attributes
                    }
                }
                // The Default template gets read-only and system but stays visible; it too is
                // cleared at the start of its next save.
                if (strSimulationFileName == SimulationFileName_Default)
                {
                    if (System.IO.File.Exists(strFileName))
                    {
                        System.IO.File.SetAttributes(strFileName, System.IO.File.GetAttributes(strFileName) | (FileAttributes.ReadOnly | FileAttributes.System)); // Read-only and system attributes
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the attribute calls, the ration normalization or the writing
                // is shown here and turns the result to false.
                string message = String.Format("{0} {1}", "Error! SaveSimulation()", ex.Message);
                string caption = "Error";
                MessageBox_OK_Error(message, caption);
                blnFileOpenSuccessfully = false;
                return blnFileOpenSuccessfully;
            }
            return blnFileOpenSuccessfully;
        }

        // Save Program Settings
        public static bool SaveSimulation_Program_Settings_Tab(XmlTextWriter xmlWriter)
        {
            // Writes each setting as one Program_Settings element inside Program_Settings_Tab,
            // with Display_Name, Internal_Name, Value and Unit children. Unit is N/A for all of
            // them. Internal_Name repeats the shared field's name, and Value is the string that
            // field holds. On an exception it shows a message and returns false.
            try
            {
                xmlWriter.WriteStartElement("Program_Settings_Tab");

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Units");
                xmlWriter.WriteElementString("Internal_Name", "GrpUnits");
                // The group field and both radio fields are saved separately, so RdoMetric and
                // RdoEnglish each get their own entry beside GrpUnits.
                xmlWriter.WriteElementString("Value", (GrpUnits));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                            // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Metric");
                xmlWriter.WriteElementString("Internal_Name", "RdoMetric");
                xmlWriter.WriteElementString("Value", (RdoMetric));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "English");
                xmlWriter.WriteElementString("Internal_Name", "RdoEnglish");
                xmlWriter.WriteElementString("Value", (RdoEnglish));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Basis");
                xmlWriter.WriteElementString("Internal_Name", "GrpBasis");
                xmlWriter.WriteElementString("Value", (GrpBasis));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Dry Matter");
                xmlWriter.WriteElementString("Internal_Name", "RdoDry_Matter");
                xmlWriter.WriteElementString("Value", (RdoDry_Matter));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "As Fed");
                xmlWriter.WriteElementString("Internal_Name", "RdoAs_Fed");
                xmlWriter.WriteElementString("Value", (RdoAs_Fed));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                // TxtComments is free text. The writer escapes markup characters such as < and &
                // in element text.
                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Comments");
                xmlWriter.WriteElementString("Internal_Name", "TxtComments");
                xmlWriter.WriteElementString("Value", (TxtComments));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                // The header/footer group and its six position settings all share the Display_Name
                // 'Report Headers/Footers', so Internal_Name is what tells them apart.
                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Report Headers/Footers");
                xmlWriter.WriteElementString("Internal_Name", "GrpReport_Headers_Footers");
                xmlWriter.WriteElementString("Value", (GrpReport_Headers_Footers));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Report Headers/Footers");
                xmlWriter.WriteElementString("Internal_Name", "CboHeader_Left");
                xmlWriter.WriteElementString("Value", (CboHeader_Left));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Report Headers/Footers");
                xmlWriter.WriteElementString("Internal_Name", "CboHeader_Center");
                xmlWriter.WriteElementString("Value", (CboHeader_Center));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Report Headers/Footers");
                xmlWriter.WriteElementString("Internal_Name", "CboHeader_Right");
                xmlWriter.WriteElementString("Value", (CboHeader_Right));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Report Headers/Footers");
                xmlWriter.WriteElementString("Internal_Name", "CboFooter_Left");
                xmlWriter.WriteElementString("Value", (CboFooter_Left));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Report Headers/Footers");
                xmlWriter.WriteElementString("Internal_Name", "CboFooter_Center");
                xmlWriter.WriteElementString("Value", (CboFooter_Center));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Report Headers/Footers");
                xmlWriter.WriteElementString("Internal_Name", "CboFooter_Right");
                xmlWriter.WriteElementString("Value", (CboFooter_Right));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                // Likewise, the results group and its fourteen numbered selections, 01 to 14, all
                // share the Display_Name 'Ration Results'.
                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "GrpRation_Results");
                xmlWriter.WriteElementString("Value", (GrpRation_Results));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_01");
                xmlWriter.WriteElementString("Value", (CboRation_Results_01));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_02");
                xmlWriter.WriteElementString("Value", (CboRation_Results_02));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_03");
                xmlWriter.WriteElementString("Value", (CboRation_Results_03));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_04");
                xmlWriter.WriteElementString("Value", (CboRation_Results_04));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_05");
                xmlWriter.WriteElementString("Value", (CboRation_Results_05));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_06");
                xmlWriter.WriteElementString("Value", (CboRation_Results_06));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_07");
                xmlWriter.WriteElementString("Value", (CboRation_Results_07));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_08");
                xmlWriter.WriteElementString("Value", (CboRation_Results_08));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_09");
                xmlWriter.WriteElementString("Value", (CboRation_Results_09));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_10");
                xmlWriter.WriteElementString("Value", (CboRation_Results_10));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_11");
                xmlWriter.WriteElementString("Value", (CboRation_Results_11));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_12");
                xmlWriter.WriteElementString("Value", (CboRation_Results_12));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_13");
                xmlWriter.WriteElementString("Value", (CboRation_Results_13));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Ration Results");
                xmlWriter.WriteElementString("Internal_Name", "CboRation_Results_14");
                xmlWriter.WriteElementString("Value", (CboRation_Results_14));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                // This is the thirtieth and last setting written in this tab.
                xmlWriter.WriteStartElement("Program_Settings");
                xmlWriter.WriteElementString("Display_Name", "Use Default Results Based On Animal Type");
                xmlWriter.WriteElementString("Internal_Name", "ChkUse_Default_Results_Based_On_Animal_Type");
                xmlWriter.WriteElementString("Value", (ChkUse_Default_Results_Based_On_Animal_Type));
                xmlWriter.WriteElementString("Unit", "N/A");
                xmlWriter.WriteEndElement();                                        // ProgramSettings

                // Closes the tab element opened at the start, so the next section starts as a
                // sibling under Dairy.
                xmlWriter.WriteEndElement();                                            // Program_Settings_Tab

                return true;
            }
            catch (Exception ex)
            {
                string message = String.Format("{0} {1}", "Error! SaveSimulation_Program_Settings()", ex.Message);
                string caption = "Error";
                MessageBox_OK_Error(message, caption);
                return false;
            }
        }
        // Save Animal Description Tab
        public static bool SaveSimulation_Animal_Description_Tab(XmlTextWriter xmlWriter)
        {
            // Writes the animal description settings in the same four-child layout under
            // Animal_Description_Tab. Here Unit carries real units. Weight, temperature and
            // distance units are passed to GetProperUnit as a metric/English pair with RdoMetric,
            // others are fixed strings such as days or months, and unitless values get None. On an
            // exception it shows a message and returns false.
            try
            {
                xmlWriter.WriteStartElement("Animal_Description_Tab");

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Animal Type");
                xmlWriter.WriteElementString("Internal_Name", "CboAnimal_Type");
                xmlWriter.WriteElementString("Value", (CboAnimal_Type));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Animal Breed");
                xmlWriter.WriteElementString("Internal_Name", "CboAnimal_Breed");
                xmlWriter.WriteElementString("Value", (CboAnimal_Breed));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Mature Weight");
                xmlWriter.WriteElementString("Internal_Name", "TxtMature_Weight");
                xmlWriter.WriteElementString("Value", (TxtMature_Weight));
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg", "lb", RdoMetric));
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Compute Mature Weiglt from the Breed");
                xmlWriter.WriteElementString("Internal_Name", "ChkCompute_Mature_Weight");
                xmlWriter.WriteElementString("Value", (ChkCompute_Mature_Weight));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Age");
                xmlWriter.WriteElementString("Internal_Name", "TxtAge");
                xmlWriter.WriteElementString("Value", (TxtAge));
                // The age unit follows the animal type: weeks for a Young Calf and months for
                // every other type. This is the same type string that Esimate_Feed_DE checks.
                xmlWriter.WriteElementString("Unit", CboAnimal_Type == "Young Calf" ? "weeks" : "months");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Body Weight");
                xmlWriter.WriteElementString("Internal_Name", "TxtBody_Weight");
                xmlWriter.WriteElementString("Value", (TxtBody_Weight));
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg", "lb", RdoMetric));
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Condition Score");
                xmlWriter.WriteElementString("Internal_Name", "TxtCondition_Score");
                xmlWriter.WriteElementString("Value", (TxtCondition_Score));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Percent First Parity");
                xmlWriter.WriteElementString("Internal_Name", "TxtPct_First_Parity");
                xmlWriter.WriteElementString("Value", (TxtPct_First_Parity));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Days in Milk");
                xmlWriter.WriteElementString("Internal_Name", "TxtDays_in_Milk");
                xmlWriter.WriteElementString("Value", (TxtDays_in_Milk));
                xmlWriter.WriteElementString("Unit", "days");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Age At First Valving");
                xmlWriter.WriteElementString("Internal_Name", "TxtAge_At_First_Calving");
                xmlWriter.WriteElementString("Value", (TxtAge_At_First_Calving));
                xmlWriter.WriteElementString("Unit", "months");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Days Pregnant");
                xmlWriter.WriteElementString("Internal_Name", "TxtDays_Pregnant");
                xmlWriter.WriteElementString("Value", (TxtDays_Pregnant));
                xmlWriter.WriteElementString("Unit", "days");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Temperature");
                xmlWriter.WriteElementString("Internal_Name", "TxtTemperature");
                xmlWriter.WriteElementString("Value", (TxtTemperature));
                xmlWriter.WriteElementString("Unit", GetProperUnit("deg C", "deg F", RdoMetric));
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                // GrpGrazing and both radio values, RdoGrazing and RdoNoGrazing, are stored. The
                // first two share the Display_Name 'Grazing'.
                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Grazing");
                xmlWriter.WriteElementString("Internal_Name", "GrpGrazing");
                xmlWriter.WriteElementString("Value", (GrpGrazing));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Grazing");
                xmlWriter.WriteElementString("Internal_Name", "RdoGrazing");
                xmlWriter.WriteElementString("Value", (RdoGrazing));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "No Grazing");
                xmlWriter.WriteElementString("Internal_Name", "RdoNoGrazing");
                xmlWriter.WriteElementString("Value", (RdoNoGrazing));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Topography");
                xmlWriter.WriteElementString("Internal_Name", "CboTopography");
                xmlWriter.WriteElementString("Value", (CboTopography));
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "Distance Between Pasture and Milking");
                xmlWriter.WriteElementString("Internal_Name", "TxtDistance_Pasture_Milking_Center");
                xmlWriter.WriteElementString("Value", (TxtDistance_Pasture_Milking_Center));
                xmlWriter.WriteElementString("Unit", GetProperUnit("km", "mile", RdoMetric));
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                xmlWriter.WriteStartElement("Animal_Description");
                xmlWriter.WriteElementString("Display_Name", "One-Way Trips");
                xmlWriter.WriteElementString("Internal_Name", "TxtOne_Way_Trips");
                xmlWriter.WriteElementString("Value", (TxtOne_Way_Trips));
                // The unit string begins with a space and is written exactly as given.
                xmlWriter.WriteElementString("Unit", " /d");
                xmlWriter.WriteEndElement();                                        // AnimalDescription

                // Closes Animal_Description_Tab, so the production section that SaveSimulation
                // writes next sits beside it under Dairy.
                xmlWriter.WriteEndElement();                                            // Animal_Description_Tab

                return true;
            }
            catch (Exception ex)
            {
                string message = String.Format("{0} {1}", "Error! SaveSimulation_Animal_Description()", ex.Message);
                string caption = "Error";
                MessageBox_OK_Error(message, caption);
                return false;
            }
        }
        #endregion

        #endregion
    }
}
