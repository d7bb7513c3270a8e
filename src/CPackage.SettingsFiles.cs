using MathNet.Numerics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace TelbeVan
{
    internal static partial class CPackage
    {
        //--------------------------------------------------------------
        // Dataset methods
        //--------------------------------------------------------------
        public static bool SaveDataTable_Infusion_xml()
        {
            // Writes the whole dataTable_Infusion set to the research folder under the startup
            // directory, creating or overwriting the file; with the default WriteXml mode only
            // data is written, not the schema.
            try
            {
                string strFullPath;

                //-------------------------------
                // Save Infusion     
                strFullPath = Application.StartupPath + @"\" + ResearchFolder + @"\" + InfusionFileNameWithoutExtension + InfusionFileNameExtension;
                dataTable_Infusion.WriteXml(strFullPath);
                return true;
            }
            catch (Exception e)
            {
                // A failure, such as a missing folder or a file held open elsewhere, is shown to
                // the user with the file name as caption and becomes a false return instead of
                // propagating.
                string strMsg = string.Format("{0} {1}", "Error! SaveDataTable_Infusion(): ", e.Message);
                string strFileWithoutPath = InfusionFileNameWithoutExtension + InfusionFileNameExtension;
                MessageBox_OK_Error(strMsg, strFileWithoutPath);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the feed-component set from scratch: drops every table, creates one table with
        /// four columns, then copies entries from ArrFdHeadings into it one row at a time.
        /// </summary>
        public static bool PopulateDataTable_FeedComponentNames()
        {
            try
            {
                string strFullPath;


                strFullPath = Application.StartupPath + @"\" + SimulationFolder + @"\" + FeedComponentNamesFileNameWithoutExtension + FeedComponentNamesFileNameExtension;


                // Removing the tables first discards any schema left by an earlier load, so the
                // four columns added below are the only ones in the new table.
                dataTable_FeedComponentNames.Tables.Clear();
                dataTable_FeedComponentNames.Clear();
                dataTable_FeedComponentNames.Tables.Add("FeedComponentNames");

                // Columns.Add with only a name creates string columns, so every value is stored as
                // text. PopulateDataTable_FeedComponentNames_OneRow looks these columns up by
                // exactly these names.
                dataTable_FeedComponentNames.Tables[0].Columns.Add("NO");
                dataTable_FeedComponentNames.Tables[0].Columns.Add("Name");
                dataTable_FeedComponentNames.Tables[0].Columns.Add("Label");
                dataTable_FeedComponentNames.Tables[0].Columns.Add("Unit");


                string strNO = "";
                string strName = "";
                string strLabel = "";
                string strUnit = "";
                // Copies exactly 87 entries, indices 0 through 86. If ArrFdHeadings has fewer, the
                // indexer throws; the catch then returns false and the rows already added stay in
                // the table.
                for (int i = 0; i <= (87-1) ; i++)
                {
                    // Each field goes through ToString, so a null reference in any field throws
                    // here and ends the loop through the catch.
                    strNO = ArrFdHeadings[i].Fld_No.ToString();
                    strName = ArrFdHeadings[i].Fld_Name.ToString();
                    strLabel = ArrFdHeadings[i].Fld_Label.ToString();
                    strUnit = ArrFdHeadings[i].Fld_Unit.ToString();
                    PopulateDataTable_FeedComponentNames_OneRow(strNO, strName, strLabel, strUnit);
                }
                return true;
            }
            catch (Exception e)
            {
                string strMsg = string.Format("{0} {1}", "Error! PopulateDataTable_FeedComponentNames(): ", e.Message);
                string strFileWithoutPath = "DataTable_FeedComponentNames.sys";
                MessageBox_OK_Error(strMsg, strFileWithoutPath);
                return false;
            }
        }
        /// <summary>
        /// Appends one row to the first table of dataTable_FeedComponentNames. The table must
        /// already have NO, Name, Label and Unit columns; otherwise the column lookup throws, a
        /// message is shown and false is returned.
        /// </summary>
        public static bool PopulateDataTable_FeedComponentNames_OneRow(string sNumber, string sName, string sLabel, string sUnit)
        {
            try
            {
                // NewRow only creates a row with the table's schema; the row joins the table at
                // Rows.Add below.
                DataRow drCur = dataTable_FeedComponentNames.Tables[0].NewRow();
                drCur["NO"] = sNumber;
                drCur["Name"] = sName;
                drCur["Label"] = sLabel;
                drCur["Unit"] = sUnit;
                dataTable_FeedComponentNames.Tables[0].Rows.Add(drCur);
                return true;
            }
            catch (Exception e)
            {
                string strMsg = string.Format("{0} {1}", "Error! InitDataTable_Infusion_OneRow(): ", e.Message);
                string strFileWithoutPath = "DataTable_Input.sys";
                MessageBox_OK_Error(strMsg, strFileWithoutPath);
                return false;
            }
        }
        /// <summary>
        /// Writes the current feed-component set to the same simulation-folder path that
        /// LoadDataTable_FeedComponentNames reads.
        /// </summary>
        public static bool SaveDataTable_FeedComponentNames()
        {
            try
            {
                string strFullPath;


                //-------------------------------
                // Save FeedComponentNames     
                strFullPath = Application.StartupPath + @"\" + SimulationFolder + @"\" + FeedComponentNamesFileNameWithoutExtension + FeedComponentNamesFileNameExtension;
                dataTable_FeedComponentNames.WriteXml(strFullPath);
                return true;
            }
            catch (Exception e)
            {
                string strMsg = string.Format("{0} {1}", "Error! SaveDataTable_FeedComponentNames(): ", e.Message);
                string strFileWithoutPath = "DataTable_FeedComponentNames.sys";
                MessageBox_OK_Error(strMsg, strFileWithoutPath);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the file exists and reads without error. A missing file returns
        /// false quietly and leaves the set unchanged; a read error shows a message and returns
        /// false.
        /// </summary>
        public static bool LoadDataTable_FeedComponentNames()
        {
            try
            {
                string strFullPath;


                // Load FeedComponentNames     
                strFullPath = Application.StartupPath + @"\" + SimulationFolder + @"\" + FeedComponentNamesFileNameWithoutExtension + FeedComponentNamesFileNameExtension;
                if ((System.IO.File.Exists(strFullPath)))
                {
                    // DataSet.Clear removes rows but keeps tables and columns. ReadXml then reads
                    // the file into that existing schema when there is one, or infers a schema
                    // when there is none.
                    dataTable_FeedComponentNames.Clear();
                    dataTable_FeedComponentNames.ReadXml(strFullPath);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                string strMsg = string.Format("{0} {1}", "Error! ReadDataTable_Infusion_xml(): ", e.Message);
                string strFileWithoutPath = "DataTable_Infusion.xml";
                MessageBox_OK_Error(strMsg, strFileWithoutPath);
                return false;
            }
        }


        //--------------------------------------------------------------
        // Setup (Text Editor) methods
        //--------------------------------------------------------------
        public static bool WriteSetupDotTxt(int intText_Editor_Index)
        {
            // Accepts only the three codes that ReadSetupDotTxt recognises. A value such as 0 or 4
            // shows an error and leaves Setup.txt untouched.
            if ((intText_Editor_Index < 1) || (intText_Editor_Index > 3))
            {
                MessageBox_OK_Error(string.Format("Error! in WriteSetupDotTxt(): Index is out of range {0}. Index must be a value between {1} and {2}. Can not switch the text editor", intText_Editor_Index, 1, 3), "Error");
                return false;
            }

            try
            {
                // This StreamWriter constructor overwrites rather than appends, so the file ends
                // up holding only the chosen code on its first line, the only line ReadSetupDotTxt
                // uses. If the setup folder is missing, the constructor throws and false is
                // returned.
                StreamWriter writer = new StreamWriter(Application.StartupPath + @"\setup\Setup.txt");
                string strIndex = Convert.ToString(intText_Editor_Index);
                writer.WriteLine(strIndex);
                writer.Close();
                return true;
            }
            catch (Exception Err)
            {
                string strMsg = string.Format("{0} {1}", "Error! WriteSetupDotTxt(): ", Err.Message); ;
                string strCaption = "Error";
                MessageBox_OK_Error(strMsg, strCaption);
                return false;
            }
        }
        /// <summary>
        /// Sets the four shared editor fields from the first character of setup\Setup.txt. Returns
        /// true whenever no exception occurs, even if the file is missing; on an exception the
        /// fields fall back to the code-1 values and false is returned.
        /// </summary>
        public static bool ReadSetupDotTxt()
        {
            bool sts = true;

            System.Type type;
            try
            {
                // The availability flag is recomputed before the file is read on every call,
                // because the handling of code 2 depends on it.
                MicrosoftWord_Installed_flg = false;
                // A null result from GetTypeFromProgID means no COM class is registered for Word.
                // That is the test for whether code 2 can be honoured. Mono, which has no COM,
                // throws NotImplementedException instead, which means the same.
                try { type = System.Type.GetTypeFromProgID("Word.Application"); } catch (NotImplementedException) { type = null; }
                if (type == null)
                {
                    MicrosoftWord_Installed_flg = false;
                }
                else
                {
                    MicrosoftWord_Installed_flg = true;
                }
                // The code-1 values are the defaults. They stay in place when Setup.txt is missing
                // or contains no lines.
                strRtfEditorName = "Wordpad";
                strRtfEditor = "wordpad.exe";
                strXlsEditorName = "N/A";
                strXlsEditor = "N/A";
                char cTextEdtiorCode = ' ';
                string strFullPath = Application.StartupPath + @"\setup\Setup.txt";
                if (System.IO.File.Exists(strFullPath))
                {
                    string[] lines = File.ReadAllLines(strFullPath);
                    // Only the first line is used; any later lines are read but skipped.
                    for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
                    {
                        string line = lines[lineIndex];
                        if (lineIndex == 0)
                        {
                            // The display name is first set to the raw line and is replaced only
                            // for codes 1, 2 or 3. For a first line such as "7abc", the name stays
                            // "7abc" while the executables keep their code-1 defaults. An empty
                            // first line leaves the name empty.
                            strRtfEditorName = line;
                            if (line.Length > 0)
                            {
                                // Only the first character is checked, so a line "2 extra text"
                                // selects code 2 just as "2" does.
                                cTextEdtiorCode = line[0];
                                if (cTextEdtiorCode == '1')
                                {
                                    strRtfEditorName = "Wordpad";
                                    strRtfEditor = "wordpad.exe";
                                    strXlsEditorName = "N/A";
                                    strXlsEditor = "N/A";
                                }
                                else if (cTextEdtiorCode == '2')
                                {
                                    // Code 2 is used only when the COM check above found a
                                    // registered class. Otherwise the user is warned and the
                                    // code-1 values are used, so a Setup.txt written on one
                                    // machine can lead to a different choice on another.
                                    if (MicrosoftWord_Installed_flg)
                                    {
                                        strRtfEditorName = "Word";
                                        strRtfEditor = "winword.exe";
                                        strXlsEditorName = "Excel";
                                        strXlsEditor = "Excel.exe";
                                    }
                                    else
                                    {
                                        MessageBox.Show("Warning! Microsft Word is not installed on your computer. The system wil use the Windows built-in WordPad for displaying reports. You may want to install FreeOffice package (TextMaker and PlanMaker) on your computer.");
                                        strRtfEditorName = "Wordpad";
                                        strRtfEditor = "wordpad.exe";
                                        strXlsEditorName = "N/A";
                                        strXlsEditor = "N/A";
                                    }
                                }
                                else if (cTextEdtiorCode == '3')
                                {
                                    // Code 3 is accepted without any installation check. A missing
                                    // program only shows up later, when the launch in RtfEditor or
                                    // XlsEditor fails.
                                    strRtfEditorName = "TextMaker";
                                    strRtfEditor = "TextMaker.exe";
                                    strXlsEditorName = "PlanMaker";
                                    strXlsEditor = "PlanMaker.exe";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, for example an unreadable Setup.txt, resets the fields to the
                // code-1 values so the launchers still have a program to start.
                sts = false;
                strRtfEditorName = "Wordpad";
                strRtfEditor = "wordpad.exe";
                strXlsEditorName = "N/A";
                strXlsEditor = "N/A";
                return sts;
            }

            return sts;
        }

        //--------------------------------------------------------------
        // Save Simulation methods
        //--------------------------------------------------------------

        public static bool SaveSimulation_Infusion(XmlTextWriter xmlWriter)
        {
            // The caller must have opened the writer and is responsible for the surrounding
            // document. This method adds one Infusions element with one Infusion child for each
            // row of the first table.
            try
            {
                // Rows.Count is read once. With zero rows the loop writes nothing, and an empty
                // Infusions element is still produced.
                int intCnt = dataTable_Infusion.Tables[0].Rows.Count;
                string sDisplay_Name = "";
                string sInternal_Name = "";
                string sValue = "";
                string sUnit = "";
                xmlWriter.WriteStartElement("Infusions");
                for (int i = 0; i < intCnt; i++)
                {
                    // Values are read by column position, not by name, so the column order of the
                    // first table must stay fixed. Column 0 is not read.
                    sInternal_Name = dataTable_Infusion.Tables[0].Rows[i].ItemArray[1].ToString();
                    sValue = dataTable_Infusion.Tables[0].Rows[i].ItemArray[2].ToString();
                    sDisplay_Name = dataTable_Infusion.Tables[0].Rows[i].ItemArray[3].ToString();
                    sUnit = dataTable_Infusion.Tables[0].Rows[i].ItemArray[3].ToString();
                    xmlWriter.WriteStartElement("Infusion");
                    xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                    xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                    xmlWriter.WriteElementString("Value", sValue);
                    xmlWriter.WriteElementString("Unit", sUnit);
                    // Each Infusion element is closed before the next row starts, so the entries
                    // are siblings rather than nested.
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();

                return true;
            }
            catch (Exception ee)
            {
                string strCaption = "Error";
                string strMsg = string.Format("{0} {1}", "Error! SaveSimulation_Infusion()", ee.Message);
                MessageBox_OK_Error(strMsg, strCaption);
                return false;
            }
        }

        /// <summary>
        /// Writes nine Equation_Flag elements in a fixed order inside one Equation_Flags element.
        /// Each has the same four children as an Infusion entry; the caller owns the writer and the
        /// enclosing document.
        /// </summary>
        public static bool SaveSimulation_Equation_Flags(XmlTextWriter xmlWriter)
        {

            try
            {
                xmlWriter.WriteStartElement("Equation_Flags");

                string sDisplay_Name = "";
                string sInternal_Name = "";
                string sValue = "";
                string sUnit = "";

                sDisplay_Name = "Flag for Milk Production";
                sInternal_Name = "Equation_Flag_mProd_eqn";
                // Convert.ToString records the flag's value at the moment of saving, so the flags
                // must be set before this runs. Unit is "None" for all nine flags.
                sValue = Convert.ToString(Equation_Flag_mProd_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Milk Protein";
                sInternal_Name = "Equation_Flag_mPrt_eqn";
                sValue = Convert.ToString(Equation_Flag_mPrt_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Milk Fat";
                sInternal_Name = "Equation_Flag_mFat_eqn";
                sValue = Convert.ToString(Equation_Flag_mFat_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Milk Lactose";
                sInternal_Name = "Equation_Flag_mLac_eqn";
                sValue = Convert.ToString(Equation_Flag_mLac_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Frame Gain";
                sInternal_Name = "Equation_Flag_FrmGain_eqn";
                sValue = Convert.ToString(Equation_Flag_FrmGain_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Body Reserve Gain";
                sInternal_Name = "Equation_Flag_RsrvGain_eqn";
                sValue = Convert.ToString(Equation_Flag_RsrvGain_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Microbial Nitrogen";
                sInternal_Name = "Equation_Flag_MiN_eqn";
                sValue = Convert.ToString(Equation_Flag_MiN_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Rumen Undegraded Protein";
                sInternal_Name = "Equation_Flag_RUP_eqn";
                sValue = Convert.ToString(Equation_Flag_RUP_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();

                sDisplay_Name = "Flag for Dry Matter Intake";
                sInternal_Name = "Equation_Flag_DMIn_eqn";
                sValue = Convert.ToString(Equation_Flag_DMIn_eqn);
                sUnit = "None";
                xmlWriter.WriteStartElement("Equation_Flag");
                xmlWriter.WriteElementString("Display_Name", sDisplay_Name);
                xmlWriter.WriteElementString("Internal_Name", sInternal_Name);
                xmlWriter.WriteElementString("Value", sValue);
                xmlWriter.WriteElementString("Unit", sUnit);
                xmlWriter.WriteEndElement();
                //--------------

                xmlWriter.WriteEndElement();

                return true;
            }
            catch (Exception ee)
            {
                string strCaption = "Error";
                string strMsg = string.Format("{0} {1}", "Error! SaveSimulation_Equation_Flags()", ee.Message);
                MessageBox_OK_Error(strMsg, strCaption);
                return false;
            }

        }
        
        //--- Tooltips ---
        public static bool SetToolip(object sender, List<ToolTip> List_Tooltips, string strForm_Name)
        {
            // Attaches a tooltip to the sender when it is one of the nine control types listed
            // below and Dictionary_Tooltips has text for "form name:control name". Returns false
            // without adding anything for any other type or a missing key, and true once the
            // tooltip is attached.
            System.Windows.Forms.Button myButton = null;
            System.Windows.Forms.CheckBox myCheckBox = null;
            System.Windows.Forms.ComboBox myComboBox = null;
            System.Windows.Forms.GroupBox myGroupBox = null;
            System.Windows.Forms.Label myLabel = null;
            System.Windows.Forms.RadioButton myRadioButton = null;
            System.Windows.Forms.RichTextBox myRichTextBox = null;
            System.Windows.Forms.TextBox myTextBox = null;
            System.Windows.Forms.DataGridView myDataGridView = null;


            //--- local variables
            string sSenderName = "";
            string sKey = "";
            // Both dispatch chains compare sender.GetType().Name with class names, so only these
            // exact classes match; a class derived from, say, TextBox has a different name and
            // returns false. There is no try block, so a null sender throws to the caller.
            string sMsg = "";
            //--- end local variables

            if (sender.GetType().Name == "Button")
            {
                myButton = (System.Windows.Forms.Button)(sender);
                sSenderName = myButton.Name.ToString();
            }
            else if (sender.GetType().Name == "CheckBox")
            {
                myCheckBox = (System.Windows.Forms.CheckBox)(sender);
                sSenderName = myCheckBox.Name.ToString();
            }
            else if (sender.GetType().Name == "ComboBox")
            {
                myComboBox = (System.Windows.Forms.ComboBox)(sender);
                sSenderName = myComboBox.Name.ToString();
            }
            else if (sender.GetType().Name == "GroupBox")
            {
                myGroupBox = (System.Windows.Forms.GroupBox)(sender);
                sSenderName = myGroupBox.Name.ToString();
            }
            else if (sender.GetType().Name == "Label")
            {
                myLabel = (System.Windows.Forms.Label)(sender);
                sSenderName = myLabel.Name.ToString();
            }
            else if (sender.GetType().Name == "RadioButton")
            {
                myRadioButton = (System.Windows.Forms.RadioButton)(sender);
                sSenderName = myRadioButton.Name.ToString();
            }
            else if (sender.GetType().Name == "RichTextBox")
            {
                myRichTextBox = (System.Windows.Forms.RichTextBox)(sender);
                sSenderName = myRichTextBox.Name.ToString();
            }
            else if (sender.GetType().Name == "TextBox")
            {
                myTextBox = (System.Windows.Forms.TextBox)(sender);
                sSenderName = myTextBox.Name.ToString();
            }
            else if (sender.GetType().Name == "DataGridView")
            {
                myDataGridView = (System.Windows.Forms.DataGridView)(sender);
                sSenderName = myDataGridView.Name.ToString();
            }
            else
            {
                // An unsupported control type exits here, before any ToolTip is created, so
                // List_Tooltips is unchanged.
                return false;
            }
            // The key is the form name, a colon, then the control's Name; for example form "FormA"
            // and control "button1" give "FormA:button1".
            sKey = strForm_Name + ":" + sSenderName;
            if (Dictionary_Tooltips.ContainsKey(sKey))
            {
                // The stored value goes through ToString, so the dictionary may hold any object
                // type; a null value would throw here and reach the caller.
                sMsg = Dictionary_Tooltips[sKey].ToString();
            }
            else
            {
                // A missing key is reported only to debug output, not to the user, and no tooltip
                // is added.
                System.Diagnostics.Debug.Print(string.Format("{0} {1}", "TOOLTIP MISSING in SetToolTip", sKey));
                return false;
            }

            //--- Add new tooltip
            ToolTip myToolTip = new ToolTip();
            // Each call creates a new ToolTip and keeps it in the caller's list, so two calls for
            // the same control add two ToolTips with the same text.
            List_Tooltips.Add(myToolTip);

            // Reads back the entry just added, which is the same object as myToolTip.
            ToolTip myCurToolTip = List_Tooltips[List_Tooltips.Count - 1];
            // ShowAlways lets the tip appear even when the form that owns the control is not
            // active.
            myCurToolTip.ShowAlways = true;
            myCurToolTip.ToolTipTitle = "Tooltip";
            myCurToolTip.UseFading = true;
            myCurToolTip.UseAnimation = true;
            myCurToolTip.IsBalloon = true;


            // The second chain repeats the first, so SetToolTip receives the typed reference set
            // there. Any sender that gets this far matched a branch in the first chain, so exactly
            // one branch runs here.
            if (sender.GetType().Name == "Button")
            {
                myCurToolTip.SetToolTip(myButton, sMsg);
            }
            else if (sender.GetType().Name == "CheckBox")
            {
                myCurToolTip.SetToolTip(myCheckBox, sMsg);
            }
            else if (sender.GetType().Name == "ComboBox")
            {
                myCurToolTip.SetToolTip(myComboBox, sMsg);
            }
            else if (sender.GetType().Name == "GroupBox")
            {
                myCurToolTip.SetToolTip(myGroupBox, sMsg);
            }
            else if (sender.GetType().Name == "Label")
            {
                myCurToolTip.SetToolTip(myLabel, sMsg);
            }
            else if (sender.GetType().Name == "RadioButton")
            {
                myCurToolTip.SetToolTip(myRadioButton, sMsg);
            }
            else if (sender.GetType().Name == "RichTextBox")
            {
                myCurToolTip.SetToolTip(myRichTextBox, sMsg);
            }
            else if (sender.GetType().Name == "TextBox")
            {
                myCurToolTip.SetToolTip(myTextBox, sMsg);
            }
            else if (sender.GetType().Name == "DataGridView")
            {
                myCurToolTip.SetToolTip(myDataGridView, sMsg);
            }
            return true;
        }
        /// <summary>
        /// Sizes a custom-drawn tooltip: measures the control's tooltip text with the same font and
        /// flags that DrawToolTip uses, then adds 10 pixels of width and 5 of height. The font and
        /// flags here and in DrawToolTip must stay identical, or the drawn text will not fit the
        /// box. The sender must be a ToolTip; otherwise the "as" cast gives null and the call
        /// throws.
        /// </summary>
        public static void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            TextFormatFlags flags =
            TextFormatFlags.HorizontalCenter | TextFormatFlags.NoClipping |
            TextFormatFlags.VerticalCenter | TextFormatFlags.LeftAndRightPadding;

            Font fnt = new Font("Arial", 20, FontStyle.Bold);
            // We need a Graphics object for the next call.
            using (Graphics g = e.AssociatedControl.CreateGraphics())
            {
                // Enlarge the measured size by a small margin
                Size s = Size.Add(
                TextRenderer.MeasureText(g, (sender as ToolTip).GetToolTip(e.AssociatedControl), fnt, Size.Empty, flags), new Size(10, 5));
                // Setting ToolTipSize replaces the size the ToolTip would otherwise use, so the
                // drawing bounds that follow come from this measurement.
                e.ToolTipSize = s;
            }
        }
        /// <summary>
        /// Forwards the Draw event to DrawToolTip, so the painting code can also be called without
        /// a sender.
        /// </summary>
        public static void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            DrawToolTip(e);
        }

        /// <summary>
        /// Paints three layers, each over the previous one: a diagonal gradient background, a
        /// light-gray copy of the text shifted one pixel right and down, then black text in the
        /// original bounds, which leaves the gray visible as a shadow. Swapping the two text calls
        /// would cover the black text with gray.
        /// </summary>
        public static void DrawToolTip(DrawToolTipEventArgs e)
        {
            // These flags will be used during the rendering process.
            TextFormatFlags flags =
            TextFormatFlags.HorizontalCenter | TextFormatFlags.NoClipping |
            TextFormatFlags.VerticalCenter | TextFormatFlags.LeftAndRightPadding;


            Font fnt = new Font("Arial", 20, FontStyle.Bold);

            // The 45-degree gradient runs diagonally across the tooltip bounds. The brush is
            // disposed as soon as the fill is done.
            using (LinearGradientBrush b = new LinearGradientBrush(e.Bounds, Color.GreenYellow, Color.MintCream, 45f))
            {
                e.Graphics.FillRectangle(b, e.Bounds);
            }

            //  Offset rectangle for the shadow text
            Rectangle rect = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y + 1), e.Bounds.Size);
            //  Shadow text in light gray
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, fnt, rect, Color.LightGray, flags);

            //  Normal text in black
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, fnt, e.Bounds, Color.Black, flags);
        }

        /// <summary>
        /// Opens a file in the report program chosen by ReadSetupDotTxt; until that method has run,
        /// strRtfEditor holds whatever value it had before. A failed launch, such as an executable
        /// that cannot be found, is shown to the user, and the method then returns normally.
        /// </summary>
        public static void RtfEditor(string strFullPath)
        {
            string strWordEditor = strRtfEditor;
            try
            {
                // The path is passed as a single quoted argument string, so paths containing
                // spaces reach the editor whole.
                System.Diagnostics.Process.Start(new ProcessStartInfo(strWordEditor) { WindowStyle = ProcessWindowStyle.Normal, Arguments = "\"" + strFullPath + "\"" });
                return;
            }
            catch (Exception e)
            {
                string strMsg = string.Format("{0} {1}", "Error! RtfEditor(): ", e.Message);
                string strCaption = "Error";
                MessageBox_OK_Error(strMsg, strCaption);
                return;
            }
        }
        /// <summary>
        /// Opens a spreadsheet in the program chosen by ReadSetupDotTxt. Returns false without
        /// launching when the report program is the code-1 one, which has no spreadsheet program,
        /// or when strXlsEditor is "N/A". Returns true only after Process.Start succeeds.
        /// </summary>
        public static bool XlsEditor(string strFullPath)
        {
            string strXlsEditor = CPackage.strXlsEditor;

            // The report-program check comes first, so with the code-1 settings the user sees the
            // message about switching programs rather than the one about installing.
            if (CPackage.strRtfEditor == "wordpad.exe")
            {
                string strMessage = "Warning! Your report viewer is WordPad and it does not have any companion program to view the generated Excel file. You must switch your report viewer to Microsoft Word to use its companion program, Excel, to view the generated Excel file. Or you can switch your report viewer to FreeOffice TextMaker to use its companion program, PlanMaker, to view the generated Excel file. You can download a free copy of TextMaker and PlanMaker from FreeOffice website at https://www.freeoffice.com";
                string strCaption = "Warning";
                MessageBox_OK_Exclamation(strMessage, strCaption);
                return false;
            }
            else if (strXlsEditor == "N/A")
            {
                string strMsg = "Warning! To view the generated Excel file, you must install either Microsoft Excel or FreeOffice PlanMaker on your computer and switch your report viewr to either Word or TextMaker. You can download a free copy of TextMaker and PlanMaker from FreeOffice website at https://www.freeoffice.com";
                string strCaption = "Warning";
                MessageBox_OK_Exclamation(strMsg, strCaption);
                return false;
            }
            try
            {
                Process.Start(new ProcessStartInfo(strXlsEditor) { WindowStyle = ProcessWindowStyle.Normal, Arguments = "\"" + strFullPath + "\"" });
                return true;
            }
            catch (Exception e)
            {
                string strMsg = string.Format("{0} {1}", "Error! XlsEditor(): ", e.Message);
                string strCaption = "Error";
                MessageBox_OK_Error(strMsg, strCaption);
                return false;
            }
        }
        /// <summary>
        /// Launches a fixed executable name regardless of the Setup.txt choice, so it works only
        /// where Process.Start can find that name.
        /// </summary>
        public static bool Report_Show_File_via_PlanMaker(string strFullPath)
        {
            string strXlsEditor = "PlanMaker.exe";
            try
            {
                Process.Start(new ProcessStartInfo(strXlsEditor) { WindowStyle = ProcessWindowStyle.Normal, Arguments = "\"" + strFullPath + "\"" });
                return true;
            }
            catch (Exception e)
            {
                string strMsg = string.Format("{0} {1}", "Error! Report_Show_File_via_PlanMaker(): ", e.Message);
                string strCaption = "Error";
                MessageBox_OK_Error(strMsg, strCaption);
                return false;
            }
        }
        /// <summary>
        /// Returns true, after warning the user, when the file exists but cannot be opened for
        /// exclusive use. Returns false for a missing file or one that opens.
        /// </summary>
        public static bool IsFileLocked(string strFullPath, bool flgXls = false)
        {
            FileInfo file = new FileInfo(strFullPath);
            string strFileName = Path.GetFileName(strFullPath);
            try
            {
                if (file.Exists == true)
                {
                    // FileShare.None asks for sole access, so any other open handle on the file,
                    // even a read-only one, makes Open throw IOException. The stream is closed at
                    // once and the file's contents are not changed.
                    using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        stream.Close();
                    }
                }
            }
            catch (IOException)
            {
                string sMsg;
                // flgXls picks which shared editor name appears in the message. The name is only a
                // guess at which program holds the file.
                sMsg = string.Format("Warning! The {0} file [{1}] is already open by other program, possibly by [{2}].{3}Please close it or save it with different name and try again.", (flgXls ? "spreadsheet" : "report"), strFileName, (flgXls ? strXlsEditorName : strRtfEditorName), Environment.NewLine);
                string strCaption = "Warning";
                MessageBox_OK_Exclamation(sMsg, strCaption);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Resets both the default and the current directory to the simulation folder under the
        /// startup path, so any directory chosen since then is forgotten.
        /// </summary>
        public static void InitDirecoryName()
        {
            strDefaultDirectoryName = Application.StartupPath + @"\" + SimulationFolder;
            strCurDirectoryName = strDefaultDirectoryName;
        }
        /// <summary>
        /// Returns plain text only; the formatting held in the control's Rtf property is not
        /// included.
        /// </summary>
        public static string StringFromRichTextBox(RichTextBox rtb)
        {
            return rtb.Text;
        }

        /// <summary>
        /// Builds one RTF table row inside a brace group: the row start with the font size, a
        /// definition for each cell not marked to skip, then those cells' contents in the same
        /// order, then the row end. If anything throws, for example a null entry in rtfCells, it
        /// shows a message and returns an empty string.
        /// </summary>
        public static string RtfGenerate_One_Row(CRtfCell[] rtfCells, int intFont_Size = 11)
        {
            string strRtfString = "";

            try
            {
                int intWidth_Sum = 0;
                string sBorder = "";
                // \fs takes half-points, so the default size 11 becomes \fs22. \trgaph0 leaves no
                // gap between cell text and cell edge. The opening brace keeps the font size
                // within this row.
                strRtfString = strRtfString + "{" + string.Format(@"\fs{0}\trowd \trgaph0 ", intFont_Size * 2) + Environment.NewLine;
                // The first pass writes cell definitions only. A skipped cell gets no definition
                // here and no content in the second pass, so definitions and contents stay paired
                // one to one.
                for (int x = 0; x <= rtfCells.Count() - 1; x++)
                {
                    if (rtfCells[x].flgSkip == false)
                    {
                        if (rtfCells[x].flgTopBorder)
                        {
                            strRtfString = strRtfString + @"\clbrdrt\brdrw15\brdrs" + Environment.NewLine;
                        }
                        if (rtfCells[x].flgLeftBorder)
                        {
                            strRtfString = strRtfString + @"\clbrdrl\brdrw15\brdrs" + Environment.NewLine;
                        }
                        if (rtfCells[x].flgBottomBorder == true)
                        {
                            strRtfString = strRtfString + @"\clbrdrb\brdrw15\brdrs" + Environment.NewLine;
                        }
                        if (rtfCells[x].flgRightBorder)
                        {
                            strRtfString = strRtfString + @"\clbrdrr\brdrw15\brdrs" + Environment.NewLine;
                        }
                        // \cellx gives the cell's right edge measured from the row's left, not its
                        // width, so widths are converted at 1440 twips per unit, truncated to int
                        // and summed. For widths 1.5 and 2.25 the edges are 2160, then 2160 + 3240
                        // = 5400.
                        intWidth_Sum += (int)(1440 * rtfCells[x].dblCellWidth);
                        // The text must be exactly Top, Center or Bottom, case included. Any other
                        // value, null too, falls back to top alignment.
                        if (rtfCells[x].strVerticalAllignment == "Top")
                        {
                            sBorder = "clvertalt";
                        }
                        else if (rtfCells[x].strVerticalAllignment == "Center")
                        {
                            sBorder = "clvertalc";
                        }
                        else if (rtfCells[x].strVerticalAllignment == "Bottom")
                        {
                            sBorder = "clvertalb";
                        }
                        else
                        {
                            sBorder = "clvertalt";
                        }
                        // The alignment word is written before \cellx because a cell's properties
                        // must come before the \cellx that closes its definition.
                        strRtfString = strRtfString + string.Format(@"\{0}\cellx{1}{2}", sBorder, intWidth_Sum.ToString(), Environment.NewLine);
                    }
                }
                string sAllignment = "";
                // The second pass writes contents. Each cell ends with \cell, and cells appear in
                // the same order as their definitions so that RTF readers match them up.
                for (int x = 0; x <= rtfCells.Count() - 1; x++)
                {
                    if (rtfCells[x].flgSkip == false)
                    {
                        // Horizontal alignment likewise needs exactly Left, Center or Right, and
                        // defaults to left.
                        if (rtfCells[x].strHorizontalAllignment == "Left")
                        {
                            sAllignment = "ql";
                        }
                        else if (rtfCells[x].strHorizontalAllignment == "Center")
                        {
                            sAllignment = "qc";
                        }
                        else if (rtfCells[x].strHorizontalAllignment == "Right")
                        {
                            sAllignment = "qr";
                        }
                        else
                        {
                            sAllignment = "ql";
                        }
                        if (rtfCells[x].flgBold)
                        {
                            // Bold text gets its own brace group, so the bold ends with this cell
                            // and does not carry into the next one.
                            string sTemp = @"{\b " + rtfCells[x].strCellContent + "}";
                            strRtfString = strRtfString + string.Format(@"\intbl\{0} {1}\cell{2}", sAllignment, sTemp, Environment.NewLine);
                        }
                        else
                        {
                            // Content is inserted unchanged, so a backslash or brace in it is read
                            // as RTF markup rather than as text.
                            strRtfString = strRtfString + string.Format(@"\intbl\{0} {1}\cell{2}", sAllignment, rtfCells[x].strCellContent, Environment.NewLine);
                        }
                    }
                }
                // \row ends the table row, and the closing brace ends the group opened at the
                // start.
                strRtfString = strRtfString + @"\row }" + Environment.NewLine;
            }
            catch (Exception ee)
            {
                string strMsg = string.Format("{0} {1}", "Error! RtfGenerate_One_Row(): ", ee.Message);
                string strCaption = "Error";
                MessageBox_OK_Error(strMsg, strCaption);
                return "";
            }
            return strRtfString;
        }

        /// <summary>
        /// Turns the given cells into an empty row with only top borders and renders it at the
        /// default size, giving a rule under the rows rendered before it. It changes the caller's
        /// cells in place: content is blanked and borders are reset, while flgSkip, widths,
        /// horizontal alignment and bold stay as they were, so skipped cells stay out of the row.
        /// </summary>
        public static string RTf_Table_Last_Blank_Row_Top_Border(CRtfCell[] rtfCells)
        {

            for (int x = 0; x <= rtfCells.Count() - 1; x++)
            {
                rtfCells[x].strCellContent = "";
                rtfCells[x].flgTopBorder = true;
                rtfCells[x].flgBottomBorder = false;
                rtfCells[x].flgLeftBorder = false;
                rtfCells[x].flgRightBorder = false;
                rtfCells[x].strVerticalAllignment = "Top";
            }
            return CPackage.RtfGenerate_One_Row(rtfCells);
        }

        /// <summary>
        /// Only sets flags on the caller's cells and writes no RTF, so call it before
        /// RtfGenerate_One_Row for the row it should style. Every code clears the left and right
        /// borders.
        /// </summary>
        public static void RTf_Border(CRtfCell[] rtfCells, int intBorder)
        {
            // all cells in this row will have borders per flgBorder
            // intBorder = 1: top border for column header
            // intBorder = 2: bottom border for the last row
            // intBorder = 3: top and bottom borders for the last row when there is only one row
            // intBorder = else: no borders
            for (int x = 0; x <= rtfCells.Count() - 1; x++)
            {
                // Code 3 aligns cells to the bottom; every other code aligns them to the top.
                if (intBorder == 3)
                {
                    rtfCells[x].flgTopBorder = true;
                    rtfCells[x].flgBottomBorder = true;
                    rtfCells[x].flgLeftBorder = false;
                    rtfCells[x].flgRightBorder = false;
                    rtfCells[x].strVerticalAllignment = "Bottom";
                }
                else if (intBorder == 2)
                {
                    rtfCells[x].flgTopBorder = false;
                    rtfCells[x].flgBottomBorder = true;
                    rtfCells[x].flgLeftBorder = false;
                    rtfCells[x].flgRightBorder = false;
                    rtfCells[x].strVerticalAllignment = "Top";
                }
                else if (intBorder == 1)
                {
                    rtfCells[x].flgTopBorder = true;
                    rtfCells[x].flgBottomBorder = false;
                    rtfCells[x].flgLeftBorder = false;
                    rtfCells[x].flgRightBorder = false;
                    rtfCells[x].strVerticalAllignment = "Top";
                }
                else
                {
                    // Any code other than 1, 2 or 3, such as 0, clears all four borders.
                    rtfCells[x].flgTopBorder = false;
                    rtfCells[x].flgBottomBorder = false;
                    rtfCells[x].flgLeftBorder = false;
                    rtfCells[x].flgRightBorder = false;
                    rtfCells[x].strVerticalAllignment = "Top";
                }
            }
        }
    }
}
