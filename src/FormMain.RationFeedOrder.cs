/*
 * Lets the user reorder feeds in the LstFeeds list box while keeping the shared
 * CPackage.DataTable_Ration rows in the same order, loads saved ration-result sidebar choices per
 * animal type from XML, and exports four XML-backed tables to a workbook through Excel COM
 * interop. The up and down buttons validate the selection, Swap_Feeds exchanges two list entries,
 * and SyncDataTable_Ration then walks the list positions, finding each feed's row by name with
 * SearchDataTable_Ration and moving it into place with SwapDataTable_Ration. For export,
 * ConvertManyXml2Xls reads the table files through CreateDataTableFromXml and DataSet, and
 * ExportDataTableToExcel writes each one to its own sheet through Table2Sheet. Most methods catch
 * exceptions and report them in a message box instead of passing them on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using _Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.Data;
using System.Xml.Linq;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        #region "Form Main"
        /// <summary>
        /// Asks for confirmation, picks the sidebar file from CPackage.CboAnimal_Type, reads
        /// setup/&lt;name&gt;.XML and copies each matching child element's text into the
        /// CboRation_Results_01 to _14 fields. For example "Dry Cow" gives
        /// StartupPath\setup\Sidebar_Dry_Cow.XML, and any type not listed gives
        /// Sidebar_Unknown.XML. A field whose element is absent keeps its current value.
        /// </summary>
        private void BtnLoadRationResults_Click(object sender, EventArgs e)
        {
            string Mytitle = "";
            string MyFileName = "";
            string MyFilePath = "";
            try
            {
                Mytitle = "Loading Ration Results Sidebar";
                if (CPackage.MessageBox_YesNo_Question("Do you really want to load ration results sidebar? (Yes/No)", Mytitle) == System.Windows.Forms.DialogResult.No)
                {
                    return;//Exit Function
                }

                // The comparisons are exact and case-sensitive, so a differently cased type text
                // falls through to the Sidebar_Unknown file.
                if (CPackage.CboAnimal_Type == "Dry Cow")
                {
                    MyFileName = "Sidebar_Dry_Cow";
                }
                else if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    MyFileName = "Sidebar_Lactating_Cow";
                }
                else if (CPackage.CboAnimal_Type == "Replacement Heifer")
                {
                    MyFileName = "Sidebar_Replacement_Heifer";
                }
                else if (CPackage.CboAnimal_Type == "Young Calf")
                {
                    MyFileName = "Sidebar_Young_Calf";
                }
                else
                {
                    MyFileName = "Sidebar_Unknown";
                }

                MyFilePath = Application.StartupPath + Path.DirectorySeparatorChar +
                             "setup" + Path.DirectorySeparatorChar +
                             MyFileName + ".XML";
                // When the file is missing the user is told and the method returns before any
                // field is changed.
                if (File.Exists(MyFilePath) == false)
                {
                    Mytitle = "Loading Ration Results Sidebar";
                    CPackage.MessageBox_OK_Error(String.Format("The ration results sidebar for this animal type [{0}] is not saved to be loaded. Can not find file {1}.", CPackage.CboAnimal_Type, MyFilePath), Mytitle);
                    return;//Exit Function
                }

                // XElement.Load throws on malformed XML; the catch below reports it and no field
                // is changed.
                XElement serializedXml = XElement.Load(MyFilePath);
                var ObjProperties = new Dictionary<string, string>();
                // Only direct children of the root are read. Dictionary.Add throws on a repeated
                // element name, which aborts the load in the catch before any field is assigned.
                foreach (XElement setting in serializedXml.Elements())
                {
                    ObjProperties.Add(setting.Name.LocalName, setting.Value);
                }
                // An element that is present but empty sets the field to an empty string rather
                // than keeping the old value.
                CPackage.CboRation_Results_01 = ObjProperties.ContainsKey("CboRation_Results_01") ? ObjProperties["CboRation_Results_01"] : CPackage.CboRation_Results_01;
                CPackage.CboRation_Results_02 = ObjProperties.ContainsKey("CboRation_Results_02") ? ObjProperties["CboRation_Results_02"] : CPackage.CboRation_Results_02;
                CPackage.CboRation_Results_03 = ObjProperties.ContainsKey("CboRation_Results_03") ? ObjProperties["CboRation_Results_03"] : CPackage.CboRation_Results_03;
                CPackage.CboRation_Results_04 = ObjProperties.ContainsKey("CboRation_Results_04") ? ObjProperties["CboRation_Results_04"] : CPackage.CboRation_Results_04;
                CPackage.CboRation_Results_05 = ObjProperties.ContainsKey("CboRation_Results_05") ? ObjProperties["CboRation_Results_05"] : CPackage.CboRation_Results_05;
                CPackage.CboRation_Results_06 = ObjProperties.ContainsKey("CboRation_Results_06") ? ObjProperties["CboRation_Results_06"] : CPackage.CboRation_Results_06;
                CPackage.CboRation_Results_07 = ObjProperties.ContainsKey("CboRation_Results_07") ? ObjProperties["CboRation_Results_07"] : CPackage.CboRation_Results_07;
                CPackage.CboRation_Results_08 = ObjProperties.ContainsKey("CboRation_Results_08") ? ObjProperties["CboRation_Results_08"] : CPackage.CboRation_Results_08;
                CPackage.CboRation_Results_09 = ObjProperties.ContainsKey("CboRation_Results_09") ? ObjProperties["CboRation_Results_09"] : CPackage.CboRation_Results_09;
                CPackage.CboRation_Results_10 = ObjProperties.ContainsKey("CboRation_Results_10") ? ObjProperties["CboRation_Results_10"] : CPackage.CboRation_Results_10;
                CPackage.CboRation_Results_11 = ObjProperties.ContainsKey("CboRation_Results_11") ? ObjProperties["CboRation_Results_11"] : CPackage.CboRation_Results_11;
                CPackage.CboRation_Results_12 = ObjProperties.ContainsKey("CboRation_Results_12") ? ObjProperties["CboRation_Results_12"] : CPackage.CboRation_Results_12;
                CPackage.CboRation_Results_13 = ObjProperties.ContainsKey("CboRation_Results_13") ? ObjProperties["CboRation_Results_13"] : CPackage.CboRation_Results_13;
                CPackage.CboRation_Results_14 = ObjProperties.ContainsKey("CboRation_Results_14") ? ObjProperties["CboRation_Results_14"] : CPackage.CboRation_Results_14;
                // The flag is stored as text and is cleared before the handler is called, so any
                // read of it inside that handler already sees "false".
                CPackage.ChkUse_Default_Results_Based_On_Animal_Type = "false";
                MyChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged();

                Mytitle = "Loading Ration Results Sidebar";
                CPackage.MessageBox_OK_Exclamation(String.Format("The ration results sidebar for this animal type [{0}] is loaded from the file {1}.", CPackage.CboAnimal_Type, MyFilePath), Mytitle);
            }
            catch (Exception ex)
            {
                // Any failure from loading, parsing or the handler ends here, and the success
                // message is not shown.
                String MySt = string.Format("{0} {1}", "Error! BtnLoadRationResults_Click(): ", ex.Message);
                String MyTitle = "Error";
                CPackage.MessageBox_OK_Error(MySt, MyTitle);
            }
        }
        /// <summary>
        /// Makes row k of DataTable_Ration hold the feed shown at list position k, for k from 0
        /// upward. For each position it finds the first row whose column 1 equals the list text and
        /// swaps that row into position k. Example: list [B, A, C] and table [A, B, C]; at k=0, B
        /// is found at row 1 and swapped to row 0, giving [B, A, C]; at k=1 and k=2 each row is
        /// found in place, and the swap only renumbers it.
        /// </summary>
        private void SyncDataTable_Ration()
        {
            int i = 0;
            int n = 0;
            int iDown = 0;
            int iUp = 0;
            int k = 0;
            string MyFd_Name = "";
            int MyRow = 0;

            try
            {

                //-----------------------------------------------------------------------------------------------
                //The following code is written to synchronize the index of the items in the DataTable_Ration
                //to the index of the item in the top task ration bar
                i = LstFeeds.SelectedIndex;   //Feed index in the top task ration bar
                n = LstFeeds.Items.Count;     //Number of Feeds in the top task ration bar
                // The loop runs over every list index; with an empty list iUp is -1 and the loop
                // body never runs.
                iDown = 0;
                iUp = n - 1;

                MyFd_Name = "";
                i = iDown;
                for (k = i; k <= iUp; k++)
                {
                    //------------------------------------------------------------------------------------
                    if (k >= CPackage.DataTable_Ration.Rows.Count)
                    {
                        break;
                    }

                    //------------------------------------------------------------------------------------
                    MyFd_Name = LstFeeds.Items[k].ToString();
                    MyRow = SearchDataTable_Ration(MyFd_Name);
                    // A name that has no row leaves row k where it is.
                    if (MyRow != -1)
                    {
                        SwapDataTable_Ration(k, MyRow);
                    }
                } // Next k
            }
            catch (Exception ex)
            {
                string MySt = "Error! SyncDataTable_Ration(): " +  ex.Message;
                string MyTitle = "Error";
                CPackage.MessageBox_OK_Error(MySt, MyTitle);
            }
        }
        /// <summary>
        /// Exchanges the first eight columns of two DataTable_Ration rows, then sets column 0 of
        /// the srcIndex row to srcIndex + 1. Indices outside the table return silently, and equal
        /// indices only renumber that row. Example: srcIndex 0 and dstIndex 2: row 0 takes row 2's
        /// values and then gets sequence number 1, while row 2 takes row 0's old values, including
        /// its old sequence number.
        /// </summary>
        private void SwapDataTable_Ration(int srcIndex, int dstIndex)
        {
            int tableCount = 0;
            int minValue = 0;
            int maxValue = 0;
            int Fd_SeqNo_Src = 0;
            string Fd_Name_Src = "";
            double Fd_Dm_Src = 0;
            double Fd_Amount_DM_kg_Src = 0;
            double Fd_Percent_DM_Src = 0;
            double Fd_Amount_AF_Src = 0;
            double Fd_Percent_AF_Src = 0;
            double Fd_Price_Src = 0;
            int Fd_SeqNo_Dst = 0;
            string Fd_Name_Dst = "";
            double Fd_Dm_Dst = 0;
            double Fd_Amount_DM_kg_Dst = 0;
            double Fd_Percent_DM_Dst = 0;
            double Fd_Amount_AF_Dst = 0;
            double Fd_Percent_AF_Dst = 0;
            double Fd_Price_Dst = 0;

            tableCount = CPackage.DataTable_Ration.Rows.Count;
            minValue = 0;
            maxValue = tableCount - 1;
            // This is checked against the table's row count, not the list's, so the list and table
            // sizes may differ.
            if (srcIndex < minValue || srcIndex > maxValue || dstIndex < minValue || dstIndex > maxValue)
            {
                return;
            }
            if (srcIndex == dstIndex)
            {
                CPackage.DataTable_Ration.Rows[srcIndex][0] = srcIndex + 1;
                return;
            }

            // Save source items ---------------------------------------------------
            Fd_SeqNo_Src = CPackage.ConvertToInteger(CPackage.DataTable_Ration.Rows[srcIndex][0].ToString());
            Fd_Name_Src = CPackage.DataTable_Ration.Rows[srcIndex][1].ToString();
            Fd_Dm_Src = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[srcIndex][2].ToString());
            Fd_Amount_DM_kg_Src = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[srcIndex][3].ToString());
            Fd_Percent_DM_Src = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[srcIndex][4].ToString());
            Fd_Amount_AF_Src = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[srcIndex][5].ToString());
            Fd_Percent_AF_Src = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[srcIndex][6].ToString());
            Fd_Price_Src = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[srcIndex][7].ToString());

            // Save destination items -----------------------------------------------
            Fd_SeqNo_Dst = CPackage.ConvertToInteger(CPackage.DataTable_Ration.Rows[dstIndex][0].ToString());
            Fd_Name_Dst = CPackage.DataTable_Ration.Rows[dstIndex][1].ToString();
            Fd_Dm_Dst = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[dstIndex][2].ToString());
            Fd_Amount_DM_kg_Dst = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[dstIndex][3].ToString());
            Fd_Percent_DM_Dst = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[dstIndex][4].ToString());
            Fd_Amount_AF_Dst = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[dstIndex][5].ToString());
            Fd_Percent_AF_Dst = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[dstIndex][6].ToString());
            Fd_Price_Dst = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[dstIndex][7].ToString());

            //-------------------------------------------------------------------
            //Respectively, let destination_value be the source_value and Let source_value be destination_value
            CPackage.DataTable_Ration.Rows[srcIndex][0] = Fd_SeqNo_Dst;
            CPackage.DataTable_Ration.Rows[srcIndex][1] = Fd_Name_Dst;
            CPackage.DataTable_Ration.Rows[srcIndex][2] = Fd_Dm_Dst;
            CPackage.DataTable_Ration.Rows[srcIndex][3] = Fd_Amount_DM_kg_Dst;
            CPackage.DataTable_Ration.Rows[srcIndex][4] = Fd_Percent_DM_Dst;
            CPackage.DataTable_Ration.Rows[srcIndex][5] = Fd_Amount_AF_Dst;
            CPackage.DataTable_Ration.Rows[srcIndex][6] = Fd_Percent_AF_Dst;
            CPackage.DataTable_Ration.Rows[srcIndex][7] = Fd_Price_Dst;
            CPackage.DataTable_Ration.Rows[dstIndex][0] = Fd_SeqNo_Src;
            CPackage.DataTable_Ration.Rows[dstIndex][1] = Fd_Name_Src;
            CPackage.DataTable_Ration.Rows[dstIndex][2] = Fd_Dm_Src;
            CPackage.DataTable_Ration.Rows[dstIndex][3] = Fd_Amount_DM_kg_Src;
            CPackage.DataTable_Ration.Rows[dstIndex][4] = Fd_Percent_DM_Src;
            CPackage.DataTable_Ration.Rows[dstIndex][5] = Fd_Amount_AF_Src;
            CPackage.DataTable_Ration.Rows[dstIndex][6] = Fd_Percent_AF_Src;
            CPackage.DataTable_Ration.Rows[dstIndex][7] = Fd_Price_Src;
            // Only the source row's sequence number is rewritten from its position; the
            // destination row keeps the value copied from the source.
            CPackage.DataTable_Ration.Rows[srcIndex][0] = srcIndex + 1;
        }
        /// <summary>
        /// Scans the table's rows from the top and returns the index of the first row whose column
        /// 1 text equals strFd_Name, or -1 if none matches. It also returns -1 if an exception is
        /// reported.
        /// </summary>
        private int SearchDataTable_Ration(string strFd_Name)
        {
            int k = -1;

            try
            {
                for (int i = 0; i < CPackage.DataTable_Ration.Rows.Count; i++)
                {
                    // string.Equals(string) is ordinal and case-sensitive, so "Corn" does not
                    // match "corn".
                    if (CPackage.DataTable_Ration.Rows[i][1].ToString().Equals(strFd_Name))
                    {
                        k = i; // We've found it! Stop the search.
                        break; //break out of loop
                    }
                }
            }
            catch (Exception ex)
            {
                String MySt = string.Format("{0} {1}", "Error! SearchDataTable_Ration(): ", ex.Message);
                String MyTitle = "Error";
                CPackage.MessageBox_OK_Error(MySt, MyTitle);
            }

            return k;
        }
        /// <summary>
        /// Moves the selected feed one place up. SelectedIndex is -1 when nothing is selected,
        /// which the first check reports. Example: a selection at 3 calls Swap_Feeds(3, 2), and the
        /// top item (0) is refused.
        /// </summary>
        private void BtnFeedUp()
        {
            //--------------
            string Mytitle = "";
            int SelectedIndex = 0;
            int NumItems = 0;
            int MinIndex = 0;
            int SrcIndex = 0;
            int DstIndex = 0;

            Mytitle = "Move Feed Up";
            SelectedIndex = LstFeeds.SelectedIndex;
            NumItems = LstFeeds.Items.Count;
            MinIndex = 0;

            if (SelectedIndex < MinIndex || NumItems < 1)
            {
                CPackage.MessageBox_OK_Exclamation("No feed is selected to move up", Mytitle);
                return;
            }
            if (SelectedIndex == MinIndex)
            {
                CPackage.MessageBox_OK_Exclamation("Cannot move the feed up. It is already at the top of the list.", Mytitle);
                return;
            }


            SrcIndex = SelectedIndex;
            DstIndex = SelectedIndex - 1;

            //--------------------------------------------------------------------------
            Swap_Feeds(SrcIndex, DstIndex);
        }

        /// <summary>
        /// Moves the selected feed one place down. Example: with 5 items MaxIndex is 4, so a
        /// selection at 4 is refused and a selection at 2 calls Swap_Feeds(2, 3).
        /// </summary>
        private void BtnFeedDown()
        {
            //--------------
            string Mytitle = "";
            int SelectedIndex = 0;
            int NumItems = 0;
            int MaxIndex = 0;
            int SrcIndex = 0;
            int DstIndex = 0;

            Mytitle = "Move Feed Down";
            SelectedIndex = LstFeeds.SelectedIndex;
            NumItems = LstFeeds.Items.Count;
            MaxIndex = NumItems - 1;

            if (SelectedIndex < 0 || NumItems < 1)
            {
                CPackage.MessageBox_OK_Exclamation("No feed is selected to move down", Mytitle);
                return;
            }

            // The >= test also stops a one-item list, where MaxIndex is 0.
            if (SelectedIndex >= MaxIndex)
            {
                CPackage.MessageBox_OK_Exclamation("Cannot move the feed down. It is already at the bottom of the list.", Mytitle);
                return;
            }

            SrcIndex = SelectedIndex;
            DstIndex = SelectedIndex + 1;

            //--------------------------------------------------------------------------
            Swap_Feeds(SrcIndex, DstIndex);
        }

        /// <summary>
        /// Checks both indices against the list, swaps the two entries' text and moves the
        /// selection to dstIndex. Repeated up or down presses then keep moving the same feed.
        /// Finally the ration table is re-ordered to match the list.
        /// </summary>
        private void Swap_Feeds(int srcIndex, int dstIndex)
        {
            //--------------
            String MyFd_SrcName = "";
            String MyFd_DstName = "";
            int NumItems = 0;
            int MaxIndex = 0;
            int MinIndex = 0;
            string ErrTitle = "Error";

            //--------------------------------------------------------------------------
            //Check if the source (input task) index and the destination (input task) index are in range
            NumItems = LstFeeds.Items.Count;
            MinIndex = 0;
            MaxIndex = NumItems - 1;

            // The out-of-range checks report an error and return before the list or the table is
            // touched.
            if (srcIndex < MinIndex || srcIndex > MaxIndex)
            {
                CPackage.MessageBox_OK_Error("Erroe! Swap_Feeds() function. Source Index is out of range for local LstFeed listbox.", ErrTitle);
                return;
            }

            if (dstIndex < MinIndex || dstIndex > MaxIndex)
            {
                CPackage.MessageBox_OK_Error("Erroe! Swap_Feeds() function. Destination Index is out of range for local LstFeed listbox.", ErrTitle);
                return;
            }

            //--------------------------------------------------------------------------
            MyFd_SrcName = LstFeeds.Items[srcIndex].ToString();
            MyFd_DstName = LstFeeds.Items[dstIndex].ToString();
            // Entries are written back as the strings from ToString, so any non-string item object
            // is replaced by its text.
            LstFeeds.Items[srcIndex] = MyFd_DstName;
            LstFeeds.Items[dstIndex] = MyFd_SrcName;
            // Setting SelectedIndex raises the list box's SelectedIndexChanged event, and that
            // runs before the table is synced below.
            LstFeeds.SelectedIndex = dstIndex;

            //--------------------------------------------------------------------------
            SyncDataTable_Ration();
        }

        /// <summary>
        /// Button handler; all validation and messages are in BtnFeedUp.
        /// </summary>
        private void BtnUp_Click(object sender, EventArgs e)
        {
            BtnFeedUp();
        }

        /// <summary>
        /// Button handler; all validation and messages are in BtnFeedDown.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            BtnFeedDown();
        }
        /// <summary>
        /// Builds four file paths under StartupPath\SimulationFolder and exports them to the
        /// workbook at CPackage.xlsPath as sheets Composition, Unit, Intake and Input, in that
        /// order. The first three files are loaded only if they exist and otherwise stay null,
        /// which skips the export without a message. The input file is read directly, so if it is
        /// missing ReadXml throws and the catch reports it.
        /// </summary>
        private void ConvertManyXml2Xls()
        {
            try
            {

                //Export 4 xml files to 1 xls file
                string xlsPath = CPackage.xlsPath;
                string xmlFd = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + "DataTable_Feeds.sys";
                string xmlFdComp = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + "DataTable_FeedComponentNames.sys";
                string xmlRation = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + "DataTable_Ration_User.sys";
                string xmlInput = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + "DataTable_Input_User.sys";

                DataTable dtFd = null;
                if (File.Exists(xmlFd) == true)
                {
                    dtFd = CreateDataTableFromXml(xmlFd);
                }

                DataTable dtFdComp = null;
                if (File.Exists(xmlFdComp) == true)
                {
                    dtFdComp = CreateDataTableFromXml(xmlFdComp);
                }

                DataTable dtRation = null;
                if (File.Exists(xmlRation) == true)
                {
                    dtRation = CreateDataTableFromXml(xmlRation);
                }

                DataSet ds = new DataSet();
                ds.ReadXml(xmlInput);
                // Only the first table of the input DataSet is used; if the XML yields no tables,
                // Tables[0] throws and the catch below reports it.
                DataTable dtInput = ds.Tables[0];
                string SheetName1 = "Composition";
                string SheetName2 = "Unit";
                string SheetName3 = "Intake";
                string SheetName4 = "Input";
                // All four tables must be non-null; an unreadable file still passes here, because
                // CreateDataTableFromXml returns an empty table rather than null.
                if (dtFd != null && dtFdComp != null && dtRation != null && dtInput != null)
                {
                    ExportDataTableToExcel(xlsPath, dtFd, dtFdComp, dtRation, dtInput,
                                           SheetName1, SheetName2, SheetName3, SheetName4);
                }
            }
            catch (Exception ex)
            {
                string MySt = "Error! ConvertManyXml2Xls(): " + ex.Message;
                string MyTitle = "Error";
                CPackage.MessageBox_OK_Error(MySt, MyTitle);
            }

        }
        /// <summary>
        /// Reads the XML into a DataSet, then loads a new DataTable from a reader over it.
        /// DataTable.Load consumes only the first result set, so only the DataSet's first table is
        /// copied. On failure it shows a message and returns the empty table, never null.
        /// </summary>
        public static DataTable CreateDataTableFromXml(String xmlPath)
        {
            DataTable dt = new DataTable();
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(xmlPath);
                dt.Load(ds.CreateDataReader());
            }
            catch (Exception ex)
            {
                string MySt = string.Format("{0} {1}", "Error! CreateDataTableFromXml(): ", ex.Message);
                string MyTitle = "Error";
                CPackage.MessageBox_OK_Error(MySt, MyTitle);
            }
            return dt;
        }
        /// <summary>
        /// Opens the file in a new Excel instance, saves it again at the same path in the xlExcel5
        /// format, then closes the workbook, quits Excel and releases both COM objects. The seventh
        /// Open argument (true) is IgnoreReadOnlyRecommended. There is no catch here, so exceptions
        /// go to the caller, and the release calls are skipped if an earlier step throws.
        /// </summary>
        public void OpenExcelWorkbook(string xlsPath)
        {
            _Excel.Application excelApp = new _Excel.Application();

            var excelWorkbook = excelApp.Workbooks.Open(xlsPath, Type.Missing, Type.Missing, Type.Missing,//keep formula in worksheet, excel format, and cell styling
                Type.Missing, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            excelWorkbook.SaveAs(xlsPath, _Excel.XlFileFormat.xlExcel5, Type.Missing, Type.Missing, false, false, _Excel.XlSaveAsAccessMode.xlNoChange,
                          _Excel.XlSaveConflictResolution.xlLocalSessionChanges, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            excelWorkbook.Close(true, Type.Missing, Type.Missing);
            excelApp.Quit();
            Marshal.ReleaseComObject(excelWorkbook);
            Marshal.ReleaseComObject(excelApp);
        }
        /// <summary>
        /// Starts a hidden Excel instance, creates a workbook, writes the four tables to four named
        /// sheets in order, saves to xlsPath in the xlExcel5 format and quits Excel. DisplayAlerts
        /// is turned off, so Excel shows no prompts, for example about replacing an existing file
        /// at xlsPath. A failure at any step shows the long message below and skips the save and
        /// the release calls that follow it.
        /// </summary>
        public static void ExportDataTableToExcel(string xlsPath, DataTable table1, DataTable table2, DataTable table3, DataTable table4,
                                                  string strSheetName1, string strSheetName2, string strSheetName3, string strSheetName4)
        {
            try
            {
                _Excel.Application excelApp = new _Excel.Application();
                _Excel.Workbook workbook = null;
                _Excel.Worksheet worksheet1 = null;
                _Excel.Worksheet worksheet2 = null;
                _Excel.Worksheet worksheet3 = null;
                _Excel.Worksheet worksheet4 = null;

                // for adding new workbook-----------------------(1)
                workbook = excelApp.Application.Workbooks.Add(Type.Missing);
                excelApp.Visible = false;
                excelApp.DisplayAlerts = false;

                //for worksheet 1------------------------------(2)
                worksheet1 = (_Excel.Worksheet)workbook.ActiveSheet;
                // The new workbook's active sheet is reused as the first sheet and renamed instead
                // of adding a sheet.
                worksheet1.Name = strSheetName1;
                Table2Sheet(table1, worksheet1);

                //for worksheet 2------------------------------(3)
                workbook.Sheets.Add(After: workbook.Sheets[workbook.Sheets.Count]);
                worksheet2 = (_Excel.Worksheet)workbook.ActiveSheet;
                worksheet2.Name = strSheetName2;
                Table2Sheet(table2, worksheet2);

                // for worksheet 3------------------------------(4)
                workbook.Sheets.Add(After: workbook.Sheets[workbook.Sheets.Count]);
                worksheet3 = (_Excel.Worksheet)workbook.ActiveSheet;
                worksheet3.Name = strSheetName3;
                Table2Sheet(table3, worksheet3);

                // for worksheet 4------------------------------(5)
                workbook.Sheets.Add(After: workbook.Sheets[workbook.Sheets.Count]);
                worksheet4 = (_Excel.Worksheet)workbook.ActiveSheet;
                worksheet4.Name = strSheetName4;
                Table2Sheet(table4, worksheet4);


                // make Sheet1 the first worksheet---------------(6)
                ((_Excel.Worksheet)workbook.Sheets[1]).Select();

                workbook.SaveAs(xlsPath, _Excel.XlFileFormat.xlExcel5, Type.Missing, Type.Missing, false, false, _Excel.XlSaveAsAccessMode.xlNoChange,
                                        _Excel.XlSaveConflictResolution.xlLocalSessionChanges, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                workbook.Close(true, Type.Missing, Type.Missing);
                excelApp.Quit();

                // Each worksheet, the workbook and the application are released after Quit, so no
                // reference to the Excel process is left in this method.
                Marshal.ReleaseComObject(worksheet1);
                Marshal.ReleaseComObject(worksheet2);
                Marshal.ReleaseComObject(worksheet3);
                Marshal.ReleaseComObject(worksheet4);
                Marshal.ReleaseComObject(workbook);
                Marshal.ReleaseComObject(excelApp);

            }
            catch (Exception ex)
            {
                string MySt = "Error! ExportDataTableToExce(): " + ex.Message + Environment.NewLine +
                              "This is not a bug in our software. " +
                              "It is mostly caused by incorrect COM Interop settings in the Windows registry of your computer. " +
                              "To solve this problem, please repair your Microsoft Office by following these steps: " +
                              "(1) Right Click on Start Menu. " +
                              "(2) Click Apps and Features. " +
                              "(3) Search Microsoft Office. " +
                              "(4) Click your version of Microsoft Office. (5) Click Modify" +
                              "(6) Select the quick repair option. " +
                              "(7) Try again our MIDELIO Dairy - 8 software. " +
                              "If you still have problems, repeat steps 1 through 6 and this time select the “Online Repair” option.";
                string MyTitle = "Error";
                CPackage.MessageBox_OK_Error(MySt, MyTitle);
            }
        }
        /// <summary>
        /// Writes the column names in row 1 and each data row starting at row 2. Excel cells are
        /// 1-based, so data row 0, column 0 goes to cell (2, 1). Example: a table with 3 columns
        /// and 2 rows fills A1:C1 with headers and A2:C3 with values. Every value is written as its
        /// ToString text, so numbers land as strings and DBNull becomes an empty string.
        /// </summary>
        public static void Table2Sheet(DataTable table, _Excel.Worksheet excelWorkSheet)//Public, do not move
        {
            //Export column names
            for (int column = 1; column < table.Columns.Count + 1; column++)
            {
                excelWorkSheet.Cells[1, column] = table.Columns[column - 1].ColumnName;
            }

            //Export rows   
            for (int row = 0; row < table.Rows.Count; row++)
            {
                for (int j = 0; j < table.Columns.Count; j++)
                {
                    // Each cell is a separate COM call, so the time grows with rows × columns.
                    excelWorkSheet.Cells[row + 2, j + 1] = table.Rows[row].ItemArray[j].ToString();
                }
            }

        }

        
        #endregion
    }
}
