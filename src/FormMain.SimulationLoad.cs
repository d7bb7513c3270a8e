/*
 * Loads a saved dairy simulation into the shared CPackage state and the main form, and runs the
 * model and the selected reports. LoadSimulation first checks the plain-text header lines, then
 * walks the same file with a forward-only XmlTextReader section by section. The two table sections
 * are parsed here by LoadSimulation_DataTable_Ration and LoadSimulation_GridFeeds_Con, which also
 * write .sys copies of what they read. When boolAction is true, the tabs are refreshed from
 * CPackage afterwards. The report, conversion and ration-copy helpers below read the same CPackage
 * fields, so they give sensible results only after a simulation has been loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs the model once with the current diet without producing reports, after the same two
        /// guards that report generation uses.
        /// </summary>
        private void BtnDebug_Click(object sender, EventArgs e)
        {
            // An empty feed list or a non-positive total intake stops the run before any model
            // code is reached.
            if (LstFeeds.Items.Count < 1)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because there is no feeds in the diet.", "Warning");
                return;
            }

            if (CPackage.ConvertToDouble(CPackage.TxtTotal_Intake) <= 0)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because the total intake is less than or equal to zero.", "Warning");
                return;
            }

            // Frequency-used values are computed before the model is built, matching the order in
            // BtnGenerate_Selected_Reports_Click.
            Report_Calculate_Frequency_Used_Values();

            CModel MIBENIXModel = new CModel();
            // Passes true here, where report generation passes false.
            MIBENIXModel.MIBENIX2020_Run(true);
        }

        /// <summary>
        /// Checks run in order: not numeric stops here, negative stops here, and only a
        /// non-negative number is stored in CPackage.
        /// </summary>
        private void TxtTimes_Milked_per_Day_Validating(object sender, CancelEventArgs e)
        {
            string STitle = "Times Milked per Day";
            // The numeric check comes first so that the negative check only ever sees text that
            // parsed as a number.
            bool bln = IsTextBox_Numeric_Validating(sender, e, STitle);
            if (!bln)
            {
                return;
            }

            bln = IsTextBox_Negative_Validating(sender, e, STitle);
            if (bln)
            {
                return;
            }

            // The returned text becomes the stored value; the 1 is passed on to
            // IsTextBox_Text_Validating unchanged.
            CPackage.TxtTimes_Milked_per_Day = IsTextBox_Text_Validating(sender, e, 1);
        }

        /// <summary>
        /// Shows the authors dialog modally; the using block disposes the form once the dialog
        /// closes.
        /// </summary>
        private void AuthorsToollStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormAboutAuthors FormAboutAuthors_Dialog = new FormAboutAuthors())
            {
                FormAboutAuthors_Dialog.ShowDialog();
            }
        }

        private bool LoadSimulation(string strSimulationFileName, bool boolAction)
        {
            // The flag is cleared for the whole load and set back to true however the load ends.
            CPackage.flgConvertSystem = false;

            try
            {
                string strDirectoryName = CPackage.strCurDirectoryName;
                // For example, name "Herd1" gives strCurDirectoryName, a separator, "Herd1" and
                // then SimulationFileNameExtension; a missing file returns false with no message.
                string strSimulationPath = strDirectoryName + Path.DirectorySeparatorChar + strSimulationFileName + CPackage.SimulationFileNameExtension;
                if (!File.Exists(strSimulationPath))
                {
                    return false;
                }

                // Each header holder starts as a single space, so a file with fewer than five
                // lines fails the "Dairy" checks below instead of leaving nulls.
                String strInput = " ";
                String strLine_01 = " ";
                String strLine_02 = " ";
                String strLine_03 = " ";
                String strLine_04 = " ";
                using (StreamReader streamReader = new StreamReader(strSimulationPath))
                {
                    int intIndex = 0;
                    string strLine;

                    // Reads at most eight lines (indexes 0 to 7); only indexes 1 to 4 are kept and
                    // the first line is skipped.
                    while ((strLine = streamReader.ReadLine()) != null && intIndex <= 7)
                    {
                        switch (intIndex)
                        {
                            case 1:
                                strLine_01 = strLine;
                                break;
                            case 2:
                                strLine_02 = strLine;
                                break;
                            case 3:
                                strLine_03 = strLine;
                                break;
                            case 4:
                                strLine_04 = strLine;
                                break;
                        }
                        intIndex++;
                    }
                    streamReader.Close();
                }

                if (strLine_01.IndexOf("Dairy") < 0 ||
                    strLine_02.IndexOf("Dairy Cattle") < 0 ||
                    strLine_03.IndexOf("Eight") < 0)
                {
                    MessageBox.Show("Error! Not a valid Dairy simulation file. Loading operation is terminated.");
                    return false;
                }

                int intStart = 25;
                int intEnd = 35;
                DateTime dtXmlFile = DateTime.ParseExact(strLine_04.Substring(intStart, intEnd - intStart), "yyyy.MM.dd", CultureInfo.InvariantCulture);
                // Files stamped after this fixed reference date are expected to carry
                // Equation_Flags and Infusions sections; older files are loaded without them.
                DateTime dtRefDate = DateTime.ParseExact("2021.02.06", "yyyy.MM.dd", CultureInfo.InvariantCulture);

                // A second reader reopens the same file as XML; with XmlResolver set to null, no
                // external resources such as DTDs are fetched.
                XmlTextReader textReader = new XmlTextReader(strSimulationPath);
                textReader.XmlResolver = null;

                string strElementName;
                string strSubElementName;

                //Series of XmlMoveToElement();
                strElementName = "Dairy";
                // Because XmlTextReader only moves forward, each section must appear in the file
                // after the one before it, in exactly this order.
                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                strElementName = "Program_Settings_Tab";
                strSubElementName = "Program_Settings";

                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                // Reads the section's sub-elements up to its end tag and passes boolAction
                // through, so the reader is positioned past the section either way.
                if (!CPackage.XmlReadToEndElement(textReader, strElementName, strSubElementName, boolAction))
                {
                    return false;
                }

                // Settings are pushed to the form right after their section is read, before the
                // next section is touched.
                if (boolAction)
                {
                    InitProgramSettings();
                }

                strElementName = "Animal_Description_Tab";
                strSubElementName = "Animal_Description";

                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                if (!CPackage.XmlReadToEndElement(textReader, strElementName, strSubElementName, boolAction))
                {
                    return false;
                }

                if (boolAction)
                {
                    InitAnimalDescription();
                }

                strElementName = "Production_Tab";
                strSubElementName = "Production";

                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                if (!CPackage.XmlReadToEndElement(textReader, strElementName, strSubElementName, boolAction))
                {
                    return false;
                }

                if (boolAction)
                {
                    InitProducation();
                }

                //Feeds_Tab
                strElementName = "Feeds_Tab";
                strSubElementName = "Feeds";
                // These three options are preset to NO before the Feeds section is read, so they
                // stay NO unless reading that section sets them.
                CPackage.CboMonensin = "NO";
                CPackage.CboDiscount_ME = "NO";
                CPackage.CboMilk_Replacer = "NO";

                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                if (!CPackage.XmlReadToEndElement(textReader, strElementName, strSubElementName, boolAction))
                {
                    return false;
                }

                //Ration_Tab
                strElementName = "Ration_Tab";
                strSubElementName = "Ration";

                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                if (!CPackage.XmlReadToEndElement(textReader, strElementName, strSubElementName, boolAction))
                {
                    return false;
                }

                //DataTable_Ration
                strElementName = "DataTable_Ration";

                // The ration table section follows the Ration tab section and is parsed by its own
                // method rather than XmlReadToEndElement.
                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                // The reader must be on the DataTable_Ration start tag here, as the parser checks
                // the current node before reading on.
                if (!LoadSimulation_DataTable_Ration(textReader, strElementName, boolAction))
                {
                    return false;
                }

                //GridFeeds_Con
                strElementName = "GridFeeds_Con";

                if (!CPackage.XmlMoveToElement(textReader, strElementName))
                {
                    return false;
                }

                // The feed grid comes after the ration table; its rows are expected to line up by
                // index with the ration rows.
                if (!LoadSimulation_GridFeeds_Con(textReader, strElementName, boolAction))
                {
                    return false;
                }

                // Flags are reset to defaults first, so older files and runs without the research
                // module end up with the same default flags.
                CPackage.InitEquation_Flags();

                if (dtXmlFile > dtRefDate)
                {
                    strElementName = "Equation_Flags";
                    strSubElementName = "Equation_Flag";

                    if (!CPackage.XmlMoveToElement(textReader, strElementName))
                    {
                        return false;
                    }

                    // Loaded flags are kept only while the research module is on; otherwise they
                    // are reset again right after being read.
                    if (!CPackage.XmlReadToEndElement(textReader, strElementName, strSubElementName, boolAction))
                    {
                        return false;
                    }

                    if (!CPackage.flgResearchModuleOn)
                    {
                        CPackage.InitEquation_Flags();
                    }
                }

                // The infusion table follows the same pattern: defaults first, file values only
                // for newer files, kept only with the research module on.
                CPackage.InitDataTable_Infusion();

                if (dtXmlFile > dtRefDate)
                {
                    //Infusion
                    strElementName = "Infusions";
                    strSubElementName = "Infusion";

                    if (!CPackage.XmlMoveToElement(textReader, strElementName))
                    {
                        return false;
                    }

                    if (!CPackage.XmlReadToEndElement(textReader, strElementName, strSubElementName, boolAction))
                    {
                        return false;
                    }

                    if (!CPackage.flgResearchModuleOn)
                    {
                        CPackage.InitDataTable_Infusion();
                    }

                }

                // The tabs are refreshed only after every section has been read, so each refresh
                // sees the complete loaded state.
                if (boolAction)
                {
                    Feeds_Tab_Invoked();
                    InitFeedsTab_Invoked();
                    InitRationTab_Invoked();
                    InitReportsTab_Invoked();
                    Animal_Description_Tab_Invoked();
                    Program_Settings_Tab_Invoked();
                    Production_Tab_Invoked();
                }

                // The reader is released only on this success path, before file attributes are
                // changed.
                if (textReader != null)
                {
                    textReader.Dispose();
                    textReader.Close();
                }

                // The untitled and default simulations are marked read-only and system; only the
                // untitled one is also hidden. The new flags are ORed with the existing
                // attributes, so no attribute is removed.
                if (strSimulationFileName == CPackage.SimulationFileName_Untitled)
                {
                    if (File.Exists(strSimulationPath))
                    {
                        // Make a file read-only and hidden.
                        File.SetAttributes(strSimulationPath, File.GetAttributes(strSimulationPath) | FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);
                    }
                }

                if (strSimulationFileName == CPackage.SimulationFileName_Default)
                {
                    if (File.Exists(strSimulationPath))
                    {
                        // Make a file read-only and NOT hidden.
                        File.SetAttributes(strSimulationPath, File.GetAttributes(strSimulationPath) | FileAttributes.ReadOnly | FileAttributes.System);
                    }
                }

                CPackage.flgConvertSystem = true;
                return true;
            }
            catch (Exception e)
            {
                // The exception text is shown after a fixed prefix naming this method, and the
                // load reports failure.
                string strMessage = string.Format("{0} {1}", "Error! LoadSimulation()", e.Message);
                string strTitle = "Error";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
                CPackage.flgConvertSystem = true;
                return false;
            }
            finally
            {
                CPackage.flgConvertSystem = true;
            }
        }

        /// <summary>
        /// Parses Row/Col elements into CPackage.DataTable_Ration, then writes the table to
        /// DataTable_Ration.sys in SimulationFolder under the startup path. The table is cleared
        /// and filled only when boolAction is true, but the .sys file is written in both cases.
        /// Returns false after showing a message if anything throws.
        /// </summary>
        private bool LoadSimulation_DataTable_Ration(XmlTextReader xmlReader, string strElementName, bool boolAction)
        {
            // Clearing happens outside the try, so the table is emptied even if parsing later
            // fails.
            if (boolAction)
            {
                CPackage.DataTable_Ration_Clear();
            }

            try
            {
                const string strSubElementName = "Row";
                const string strRowElementName = "Col";

                string strVal = "";
                DataRow dsNewDataRow = null;
                int intID = 0;

                // If the reader is not on this element's start tag, or the element is empty,
                // nothing is read, yet the file is still written and true is returned.
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.Name == strElementName)
                    {
                        if (!xmlReader.IsEmptyElement)
                        {
                            // The outer loop stops at this element's end tag; without that match
                            // the reader would run on to the end of the file.
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.EndElement)
                                {
                                    if (xmlReader.Name == strElementName)
                                    {
                                        break;
                                    }
                                }

                                if (xmlReader.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlReader.Name == strSubElementName)
                                    {
                                        // A new row is built for every Row element, but it is
                                        // added to the table only at the Row end tag and only when
                                        // boolAction is true.
                                        dsNewDataRow = CPackage.DataTable_Ration.NewRow();
                                        intID++;

                                        while (xmlReader.Read())
                                        {
                                            if (xmlReader.NodeType == XmlNodeType.EndElement)
                                            {
                                                if (xmlReader.Name == strSubElementName)
                                                {
                                                    // Adding the row at its end tag means a Row that is
                                                    // cut off by the end of the file is never added.
                                                    if (boolAction)
                                                    {
                                                        CPackage.DataTable_Ration.Rows.Add(dsNewDataRow);
                                                    }
                                                    break;
                                                }
                                            }

                                            if (xmlReader.NodeType == XmlNodeType.Element)
                                            {
                                                if (xmlReader.Name == strRowElementName)
                                                {
                                                    // Inside a Col, the last text node read is held in
                                                    // strVal and assigned when the closing tag of the
                                                    // field element is met. An empty field element
                                                    // leaves strVal empty, as its opening tag clears it.
                                                    while (xmlReader.Read())
                                                    {
                                                        if (xmlReader.NodeType == XmlNodeType.EndElement)
                                                        {
                                                            if (xmlReader.Name == strRowElementName)
                                                            {
                                                                break;
                                                            }
                                                        }

                                                        if (xmlReader.NodeType == XmlNodeType.Element)
                                                        {
                                                            strVal = "";
                                                        }

                                                        if (xmlReader.NodeType == XmlNodeType.Text)
                                                        {
                                                            strVal = xmlReader.Value;
                                                        }

                                                        // End tags of Unit elements are skipped, so a unit
                                                        // does not overwrite any column.
                                                        if (xmlReader.NodeType == XmlNodeType.EndElement)
                                                        {
                                                            if (xmlReader.Name == "Unit")
                                                            {
                                                                continue;
                                                            }
                                                        }

                                                        // Each field is stored at its own end tag by column
                                                        // index: NO to 0, Fd_Name to 1, Fd_Dm to 2, DM
                                                        // amount and percent to 3 and 4, as-fed amount and
                                                        // percent to 5 and 6, price to 7.
                                                        if (xmlReader.NodeType == XmlNodeType.EndElement)
                                                        {
                                                            if (xmlReader.Name == "NO")
                                                            {
                                                                // For example, <NO>3</NO> stores integer 3 in column
                                                                // 0 once the closing NO tag is reached.
                                                                dsNewDataRow[0] = CPackage.ConvertToInteger(strVal);
                                                            }
                                                            else if (xmlReader.Name == "Fd_Name")
                                                            {
                                                                dsNewDataRow[1] = strVal;
                                                            }
                                                            else if (xmlReader.Name == "Fd_Dm")
                                                            {
                                                                // Amounts and percents are converted with six
                                                                // decimals, while the price below uses one.
                                                                dsNewDataRow[2] = CPackage.ConvertToDouble6Decimals(strVal);
                                                            }
                                                            else if (xmlReader.Name == "Fd_Amount_DM")
                                                            {
                                                                dsNewDataRow[3] = CPackage.ConvertToDouble6Decimals(strVal);
                                                            }
                                                            else if (xmlReader.Name == "Fd_Percent_DM")
                                                            {
                                                                dsNewDataRow[4] = CPackage.ConvertToDouble6Decimals(strVal);
                                                            }
                                                            else if (xmlReader.Name == "Fd_Amount_AF")
                                                            {
                                                                dsNewDataRow[5] = CPackage.ConvertToDouble6Decimals(strVal);
                                                            }
                                                            else if (xmlReader.Name == "Fd_Percent_AF")
                                                            {
                                                                dsNewDataRow[6] = CPackage.ConvertToDouble6Decimals(strVal);
                                                            }
                                                            else if (xmlReader.Name == "Fd_Price")
                                                            {
                                                                dsNewDataRow[7] = CPackage.ConvertToDouble1Decimals(strVal);
                                                            }
                                                            else
                                                            {
                                                                // Any other end tag is ignored, so unknown fields in
                                                                // a Col do not cause an error.
                                                                continue;
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // For example, element "DataTable_Ration" gives the path startup folder,
                // SimulationFolder, then DataTable_Ration.sys.
                string strFullPath = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + strElementName + ".sys";
                // Setting TableName to the element name makes WriteXml use it as the row element
                // name in the written file.
                CPackage.DataTable_Ration.TableName = strElementName;
                CPackage.DataTable_Ration.WriteXml(strFullPath);

                return true;
            }
            catch (Exception e)
            {
                string strMessage = string.Format("{0} {1}", "Error! LoadSimulation_DataTable_Ration()", e.Message);
                string strTitle = "Error";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
                return false;
            }
        }

        /// <summary>
        /// Parses Row/Col elements into rows of CPackage.GridFeeds_Con, with each Col giving one
        /// cell by field name. The grid is then copied to a DataTable and written both as
        /// GridFeeds_Con.sys and, through SaveDataTable_Feeds_Sys, as DataTable_Feeds.sys. With
        /// boolAction false, no grid rows are added, but the files are still written from whatever
        /// the grid already holds.
        /// </summary>
        private bool LoadSimulation_GridFeeds_Con(XmlTextReader xmlReader, string strElementName, bool boolAction)
        {
            try
            {
                const string strSubElementName = "Row";
                const string strRowElementName = "Col";

                string strVal = "";
                int intRowIndex = 0;
                DataGridViewRow dsNewRow = null;
                int intCellIndex = 0;
                string strFIELDName = "";
                string strFIELDValue = "";

                // The grid headings are set up before any row is added, so that field names can be
                // mapped to cell indexes.
                if (boolAction)
                {
                    CPackage.InitGridFeedsHeadings(CPackage.GridFeeds_Con);
                }

                // Same precondition as the ration parser: the reader must be on this element's
                // start tag, or nothing is read.
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.Name == strElementName)
                    {
                        if (!xmlReader.IsEmptyElement)
                        {
                            while (xmlReader.Read())
                            {
                                if (xmlReader.NodeType == XmlNodeType.EndElement)
                                {
                                    if (xmlReader.Name == strElementName)
                                    {
                                        break;
                                    }
                                }

                                if (xmlReader.NodeType == XmlNodeType.Element)
                                {
                                    // Every start tag clears strVal, so an empty field element
                                    // leaves an empty value rather than the previous text.
                                    strVal = "";
                                    if (xmlReader.Name == strSubElementName)
                                    {
                                        if (boolAction)
                                        {
                                            // Rows.Add() returns the new row's index, which is
                                            // then used to get the row whose cells are filled by
                                            // the Col elements that follow.
                                            intRowIndex = CPackage.GridFeeds_Con.Rows.Add();
                                            dsNewRow = CPackage.GridFeeds_Con.Rows[intRowIndex];
                                        }
                                    }
                                }
                                else if (xmlReader.NodeType == XmlNodeType.Text)
                                {
                                    // The latest text node is kept until the end tag of the field
                                    // that encloses it.
                                    strVal = xmlReader.Value;
                                }
                                else if (xmlReader.NodeType == XmlNodeType.EndElement)
                                {
                                    // Fld_Name and Fld_Value are held across Col elements and are
                                    // not cleared, so a Col that lacks one of them reuses the
                                    // value from the previous Col.
                                    if (xmlReader.Name == "Fld_Name")
                                    {
                                        strFIELDName = strVal;
                                    }
                                    else if (xmlReader.Name == "Fld_Value")
                                    {
                                        strFIELDValue = strVal;
                                    }
                                    else if (xmlReader.Name == "Fld_Unit")
                                    {
                                        // Units are read but not stored anywhere.
                                        continue;
                                    }
                                    else if (xmlReader.Name == strRowElementName)
                                    {
                                        // At each Col end tag, the held name picks the cell and
                                        // the held value is stored as a string.
                                        if (boolAction)
                                        {
                                            // A name that Headings_Fld_NameToFld_Index cannot map
                                            // gives a negative index, and that field is dropped.
                                            intCellIndex = CPackage.Headings_Fld_NameToFld_Index(strFIELDName);
                                            if (intCellIndex >= 0)
                                            {
                                                dsNewRow.Cells[intCellIndex].Value = strFIELDValue;
                                                intCellIndex++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }

                string strFullPath = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + strElementName + ".sys";
                // The grid is written out whether or not rows were added during this call.
                DataTable dtGridFeeds_Con = CPackage.GetDataTableFromDGV(CPackage.GridFeeds_Con);
                DataSet dsGridFeeds_Con = new DataSet(strElementName);

                dsGridFeeds_Con.Tables.Add(dtGridFeeds_Con);
                dsGridFeeds_Con.WriteXml(strFullPath);
                // The same data set is also written in the flat DataTable_Feeds format; its result
                // is not checked here.
                SaveDataTable_Feeds_Sys(dsGridFeeds_Con);

                //Recreate feed list while loading
                if (boolAction)
                {
                    // The feed list is rebuilt only after the grid has been filled from the file.
                    CPackage.SQLRecreateFeedList_();
                }

                return true;
            }
            catch (Exception e)
            {
                // The grid parser reports failures in a message box and returns false, which
                // LoadSimulation turns into a failed load.
                string strMessage = string.Format("{0} {1}", "Error! LoadSimulation_DataTable_Ration()", e.Message);
                string strTitle = "Error";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds LstFeeds from the feed names in column 1 of DataTable_Ration and shows the
        /// first feed's components.
        /// </summary>
        private void Feeds_Tab_Invoked()
        {
            // With no ration rows, the list is cleared, SelectedValue is set to -1 and the
            // component column is reset without a feed name.
            if (CPackage.DataTable_Ration.Rows.Count == 0)
            {
                LstFeeds.Items.Clear();
                int intNONE = -1;
                LstFeeds.SelectedValue = intNONE;
                InitGridFeed_Components_2ndCol();
                return;
            }

            LstFeeds.Items.Clear();

            // List items follow ration row order, so item i names the feed in ration row i.
            for (int i = 0; i < CPackage.DataTable_Ration.Rows.Count; i++)
            {
                LstFeeds.Items.Add(CPackage.DataTable_Ration.Rows[i][1].ToString());
            }
            int intFirst = 0;
            // SelectedValue is set to 0, and the components of item 0 are shown directly below.
            LstFeeds.SelectedValue = intFirst;

            string strFirst = LstFeeds.Items[intFirst].ToString();
            InitGridFeed_Components_2ndCol(strFirst);

            // After the list is rebuilt, SyncDataTable_Ration is called.
            SyncDataTable_Ration();
        }

        /// <summary>
        /// Each header and footer combo handler copies the combo's text into the CPackage field of
        /// the same name, where the rest of the program reads it.
        /// </summary>
        private void CboHeader_Left_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboHeader_Left = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboHeader_Center_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboHeader_Center = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboHeader_Right_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboHeader_Right = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboFooter_Left_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboFooter_Left = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboFooter_Center_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboFooter_Center = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboFooter_Right_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboFooter_Right = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        /// <summary>
        /// The fourteen ration results handlers follow the same pattern, one CPackage field per
        /// combo.
        /// </summary>
        private void CboRation_Results_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_01 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_02 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_03 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_04_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_04 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_05_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_05 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_06_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_06 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_07_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_07 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_08_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_08 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_09_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_09 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_10_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_10 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_11_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_11 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_12_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_12 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_13_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_13 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        private void CboRation_Results_14_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboRation_Results_14 = CPackage.ComboBoxGetText((ComboBox)sender);
        }

        /// <summary>
        /// Leaving the first-parity percent box reruns the calf birth weight check-box logic, so
        /// that logic sees the edited percent.
        /// </summary>
        private void TxtPct_First_Parity_Leave(object sender, EventArgs e)
        {
            MyChkCompute_Calf_Birth_Weight_CheckedChanged();
        }

        /// <summary>
        /// Generates the checked reports from one model run, after the same feed list and total
        /// intake guards as the debug button.
        /// </summary>
        private void BtnGenerate_Selected_Reports_Click(object sender, EventArgs e)
        {
            if (LstFeeds.Items.Count < 1)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because there is no feeds in the diet.", "Warning");
                return;
            }

            if (CPackage.ConvertToDouble(CPackage.TxtTotal_Intake) <= 0)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because the total intake is less than or equal to zero.", "Warning");
                return;
            }

            // flag ends up true if any of the eleven report check boxes, 00 included, is checked.
            bool flag = false;

            if (Chk_01_Report.Checked)
            {
                flag = true;
            }

            if (Chk_02_Report.Checked)
            {
                flag = true;
            }

            if (Chk_03_Report.Checked)
            {
                flag = true;
            }

            if (Chk_04_Report.Checked)
            {
                flag = true;
            }

            if (Chk_05_Report.Checked)
            {
                flag = true;
            }

            if (Chk_06_Report.Checked)
            {
                flag = true;
            }

            if (Chk_07_Report.Checked)
            {
                flag = true;
            }

            if (Chk_08_Report.Checked)
            {
                flag = true;
            }

            if (Chk_09_Report.Checked)
            {
                flag = true;
            }

            if (Chk_00_Report.Checked)
            {
                flag = true;
            }

            // With nothing checked, an error message is shown and the model is not run.
            if (!flag)
            {
                CPackage.MessageBox_OK_Error("Error! No report is selected. Please select one or more reports and try again.", "Error");
                return;
            }

            Report_Calculate_Frequency_Used_Values();

            CModel MIBENIX2020 = new CModel();
            // One model instance serves all reports; Report_03 and Report_09 are called without
            // it.
            MIBENIX2020.MIBENIX2020_Run(false);

            // Chk_00_Report acts as a select-all: when it is checked, every report below runs no
            // matter what its own box says.
            if (Chk_00_Report.Checked || Chk_01_Report.Checked)
            {
                Report_01(MIBENIX2020);
            }

            if (Chk_00_Report.Checked || Chk_02_Report.Checked)
            {
                Report_02(MIBENIX2020);
            }

            if (Chk_00_Report.Checked || Chk_03_Report.Checked)
            {
                Report_03();
            }

            if (Chk_00_Report.Checked || Chk_04_Report.Checked)
            {
                Report_04(MIBENIX2020);
            }

            if (Chk_00_Report.Checked || Chk_05_Report.Checked)
            {
                Report_05(MIBENIX2020);
            }

            if (Chk_00_Report.Checked || Chk_06_Report.Checked)
            {
                Report_06(MIBENIX2020);
            }

            if (Chk_00_Report.Checked || Chk_07_Report.Checked)
            {
                Report_07(MIBENIX2020);
            }

            if (Chk_00_Report.Checked || Chk_08_Report.Checked)
            {
                // Report 8 is skipped for the "Young Calf" animal type, even when it is checked.
                if (CPackage.CboAnimal_Type != "Young Calf")
                {
                    Report_08(MIBENIX2020);
                }
            }

            if (Chk_00_Report.Checked || Chk_09_Report.Checked)
            {
                Report_09();
            }

            // Reports() is called once, after all the selected reports have been produced.
            Reports();

        }

        /// <summary>
        /// Builds the output path for FileName under OutputFolder in the startup folder.
        /// </summary>
        private string Report_Get_FullPath(string FileName)
        {
            String strFullPath = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.OutputFolder + Path.DirectorySeparatorChar + FileName;

            // An existing file has its ReadOnly, Hidden and System bits cleared, and its other
            // attributes kept, so the report can overwrite it.
            if (File.Exists(strFullPath))
            {
                //Make a file writeable: 
                File.SetAttributes(strFullPath, File.GetAttributes(strFullPath) & ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System));
            }

            return strFullPath;
        }

        /// <summary>
        /// Returns a diet total in a requested unit system and basis, with "CURRENT" meaning the
        /// diet's own DIET_SYSTEM or DIET_BASIS. The unit is returned through strUnit; an unknown
        /// strItem gives 0 and an empty unit.
        /// </summary>
        private double Report_Diet_Total(string strItem, out string strUnit, string strSystem = "CURRENT", string strBasis = "CURRENT")
        {
            double Sub_Value = 0;
            strUnit = "";

            //Metric to English
            double dblConvTo = 1;
            // The kg-to-lb factor applies when ENGLISH is asked for, or when CURRENT is asked for
            // and the diet is in ENGLISH; any other system keeps a factor of 1.
            if (strSystem == "ENGLISH")
            {
                dblConvTo = CPackage.dblConversion_Factor_kg_lb;
            }
            else if (strSystem == "CURRENT" && CPackage.DIET_SYSTEM == "ENGLISH")
            {
                dblConvTo = CPackage.dblConversion_Factor_kg_lb;
            }

            //Convert to As fed (AF) or CURRENT = As fed (AF)
            double dblConvAF = 1;
            // The as-fed factor is 1 divided by DIET_TOTAL_DM_PCT. For example, if that field held
            // 0.5, the DM total would be doubled.
            if (strBasis == "AS FED")
            {
                dblConvAF = CPackage.SafeDiv(1, CPackage.DIET_TOTAL_DM_PCT);
            }
            else if (strBasis == "CURRENT" && CPackage.DIET_BASIS == "AS FED")
            {
                dblConvAF = CPackage.SafeDiv(1, CPackage.DIET_TOTAL_DM_PCT);
            }

            // Worked example: a DM total of 20, system METRIC and basis AS FED with
            // DIET_TOTAL_DM_PCT of 0.5 give 20 × 1 × 2 = 40 with unit "kg".
            double dblConv = dblConvTo * dblConvAF;

            // The unit follows the system only; the as-fed basis changes the number but not the
            // unit label.
            if (strItem == "DIET_TOTAL_AMT")
            {
                Sub_Value = dblConv * CPackage.DIET_TOTAL_AMT_DM_METRIC;
                if (strSystem == "ENGLISH")
                {
                    strUnit = "lb";
                }
                else if (strSystem == "METRIC")
                {
                    strUnit = "kg";
                }
                else if (strSystem == "CURRENT")
                {
                    if (CPackage.DIET_SYSTEM == "ENGLISH")
                    {
                        strUnit = "lb";
                    }
                    else
                    {
                        strUnit = "kg";
                    }
                }
            }

            // The percentage is returned unconverted with its stored unit, whatever system or
            // basis is passed.
            if (strItem == "DIET_TOTAL_PCT")
            {
                Sub_Value = CPackage.DIET_TOTAL_DM_PCT;
                strUnit = CPackage.DIET_TOTAL_DM_PCT_UNIT;
            }

            return Sub_Value;
        }

        /// <summary>
        /// Gives the heading label for nutrient indexes 10 to 86; any other index returns an empty
        /// string.
        /// </summary>
        private string Report_Short_Label(Headings_Index NutIndex)
        {
            String strText = "";
            if ((int)NutIndex > 9 && (int)NutIndex <= 86)
            {
                strText = CPackage.ArrFdHeadings[(int)NutIndex].Fld_Label.ToString();
                // Two headings get shorter fixed labels in place of their stored ones.
                switch ((int)NutIndex)
                {
                    case (int)Headings_Index.FD_DCRUP:
                        strText = "Dig. RUP";
                        break;
                    case (int)Headings_Index.FD_FA:
                        strText = "Total FA";
                        break;
                    default:
                        strText = CPackage.ArrFdHeadings[(int)NutIndex].Fld_Label.ToString();
                        break;
                }
            }
            return strText;
        }

        /// <summary>
        /// Recomputes the ration's DM amount, as-fed amount, percent and price columns from the
        /// amounts entered in DataGridView_Ration. Row i of DataTable_Ration, GridFeeds_Con and
        /// DataGridView_Ration must be the same feed, and the two grids must have at least as many
        /// rows as the table. Errors are shown in a message box, and the table may be left partly
        /// updated.
        /// </summary>
        private void Copy_DataGridView_Tation_To_DataTable_Ration()
        {
            try
            {
                double dblVal_DM = 0;//Dry matter
                double dblVal_AF = 0;
                double dblVal_P_DM = 0;
                double dblVal_New_DM = 0;
                double dblVal_New_AF = 0;
                double dblVal_Total_Amount_DM = 0;
                double dblVal_Total_Amount_AF = 0;
                double dblVal_Percent_DM = 0;
                double dblVal_Percent_AF = 0;
                double dblPrice = 0;

                //Получить значения DM Amounts and As-fed Amounts colums from DataGridView_Ration
                for (int i = 0; i < CPackage.DataTable_Ration.Rows.Count; i++)
                {
                    //First, get % DM %
                    dblVal_P_DM = CPackage.ConvertToDouble(CPackage.GridFeeds_Con.Rows[i].Cells[(int)Headings_Index.FD_DM].Value.ToString());

                    //Second, get amount of DataGridView_Ration in the  first column - Dry Matter or As-fed columns
                    dblVal_New_DM = CPackage.ConvertToDouble(DataGridView_Ration.Rows[i].Cells[2].Value.ToString());

                    //Calculate the other column
                    if (CPackage.RdoDry_Matter == "true")
                    {
                        // In dry-matter mode, the entered amount is DM and as-fed is DM × 100 /
                        // DM%; for example, 10 at 40% DM gives 25 as fed.
                        dblVal_New_AF = dblVal_New_DM * CPackage.SafeDiv(100, dblVal_P_DM);
                    }
                    else
                    {
                        // In as-fed mode, the entered amount is as-fed and DM = AF × DM% / 100;
                        // for example, 25 at 40% DM gives 10 DM.
                        dblVal_New_AF = dblVal_New_DM;
                        dblVal_New_DM = dblVal_New_AF * (dblVal_P_DM / 100.0);
                    }

                    String F = CPackage.GridFeeds_Con.Rows[i].Cells[(int)Headings_Index.FD_NAME].Value.ToString();

                    // DM goes to column 3 and as-fed to column 5, matching the layout used by the
                    // ration loader.
                    CPackage.DataTable_Ration.Rows[i][3] = dblVal_New_DM;
                    CPackage.DataTable_Ration.Rows[i][5] = dblVal_New_AF;

                    // The price is read from grid cell 4 and stored in column 7.
                    dblPrice = CPackage.ConvertToDouble(DataGridView_Ration.Rows[i].Cells[4].Value.ToString());
                    CPackage.DataTable_Ration.Rows[i][7] = dblPrice;

                    // The totals are built in this first pass because the percentages in the
                    // second pass need them.
                    dblVal_Total_Amount_DM = dblVal_Total_Amount_DM + dblVal_New_DM;
                    dblVal_Total_Amount_AF = dblVal_Total_Amount_AF + dblVal_New_AF;
                }

                //Обновить значения колонок Total Amount
                for (int i = 0; i < CPackage.DataTable_Ration.Rows.Count; i++)
                {
                    dblVal_New_DM = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[i][3].ToString());
                    dblVal_New_AF = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[i][5].ToString());

                    // Each feed's share of the total; for example, DM amounts of 10 and 30 give
                    // 25% and 75%.
                    dblVal_Percent_DM = 100.0 * CPackage.SafeDiv(dblVal_New_DM, dblVal_Total_Amount_DM);
                    dblVal_Percent_AF = 100.0 * CPackage.SafeDiv(dblVal_New_AF, dblVal_Total_Amount_AF);
                    CPackage.DataTable_Ration.Rows[i][4] = dblVal_Percent_DM;
                    CPackage.DataTable_Ration.Rows[i][6] = dblVal_Percent_AF;
                }

                // DataTable_Ration_SetTo100Pct runs after the percents are written.
                CPackage.DataTable_Ration_SetTo100Pct();
            }
            catch (Exception e)
            {
                string strMessage = string.Format("{0} {1}", "Error! Copy_DataGridView_Tation_To_DataTable_Ration().", e.Message);
                string strTitle = "Error! Function DataTable_Ration_Calc_OtherTwoColumns_RdoDry_Matter() in FormMain";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
            }
        }

        /// <summary>
        /// Stores the new setting first, so the energy estimates that follow read it.
        /// </summary>
        private void CboActivate_InVitro_NDF48_SelectedIndexChanged(object sender, EventArgs e)
        {
            CPackage.CboActivate_InVitro_NDF48 = CPackage.ComboBoxGetText((ComboBox)sender);
            // The recompute for every listed feed is handed to frmWaitForm and shown modally; the
            // handler does not continue until that dialog closes.
            using (frmWaitForm fm = new frmWaitForm(MyCboActivate_InVitro_NDF48_SelectedIndexChanged))
            {
                fm.ShowDialog(this);
            }
            // The selected feed's view is then refreshed so it shows the re-estimated values.
            MyLstFeeds_SelectedIndexChanged();
        }

        /// <summary>
        /// Calls SQLEstimate_Feed_Energy once for each feed name in LstFeeds, in list order, always
        /// with the "FeedList" name; an empty list makes no calls.
        /// </summary>
        private void MyCboActivate_InVitro_NDF48_SelectedIndexChanged()
        {
            int intSize = LstFeeds.Items.Count;
            int Loop_Start = 0;
            int Loop_End = intSize - 1;
            String strFeedList = "FeedList";
            for (int j = Loop_Start; j <= Loop_End; j++)
            {
                CPackage.SQLEstimate_Feed_Energy(LstFeeds.Items[j].ToString(), strFeedList);
            }
        }

        /// <summary>
        /// Writes the first table of dS as flat XML to DataTable_Feeds.sys, one Table element per
        /// row, with one child element per heading. Returns false after showing a message if
        /// writing fails.
        /// </summary>
        private bool SaveDataTable_Feeds_Sys(DataSet dS)
        {
            string strFullPath = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + "DataTable_Feeds.sys";

            try
            {
                // The XML declaration and elements are written by hand rather than through
                // DataSet.WriteXml, so element names come from ArrFdHeadings.
                using (StreamWriter sw = new StreamWriter(strFullPath))
                {
                    string strLine = @"<?xml version=""1.0"" standalone=""yes""?>";
                    sw.WriteLine(strLine);

                    strLine = @"<DataTable_Feeds>";
                    sw.WriteLine(strLine);

                    // The number of rows written is the smaller of the ration row count and the
                    // data set's row count; for example, 3 ration rows and 5 grid rows give 3.
                    for (int i = 0; i < CPackage.DataTable_Ration.Rows.Count && i < dS.Tables[0].Rows.Count; i++)
                    {
                        strLine = @"<Table>";
                        sw.WriteLine(strLine);

                        // Exactly 87 columns are written per row, so both the table and
                        // ArrFdHeadings need at least 87 entries, or an index exception ends up in
                        // the catch.
                        for (int j = 0; j < 87; j++)
                        {
                            // SecurityElement.Escape replaces <, >, &, quotes and apostrophes, so
                            // feed values cannot break the XML.
                            strLine = string.Format("<{0}>{1}</{0}>", CPackage.ArrFdHeadings[j].Fld_Name.ToString(), System.Security.SecurityElement.Escape(dS.Tables[0].Rows[i][j].ToString()));
                            sw.WriteLine(strLine);
                        }

                        strLine = @"</Table>";
                        sw.WriteLine(strLine);
                    }
                    strLine = @"</DataTable_Feeds>";
                    sw.WriteLine(strLine);
                    sw.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                string strMessage = string.Format("{0} {1} {2}", "Error! SaveDataTable_Feeds_Sys(): Can not save ", strFullPath, e.Message);
                string strTitle = "xml error";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
                return false;
            }
        }

        /// <summary>
        /// Does nothing; report check boxes are read only when reports are generated.
        /// </summary>
        private void Chk_01_Report_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
