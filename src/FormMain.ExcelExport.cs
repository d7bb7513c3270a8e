/*
 * Builds an Excel report of the current diet and handles several smaller form buttons. The report
 * handler checks that the diet has feeds and a positive total intake, picks the output path,
 * clears any old file, and then saves the ration, feed, input and component-name tables. Next it
 * runs ConvertManyXml2Xls behind a wait dialog and opens the file if it exists. Other members
 * check for Excel or Word through COM, convert a ration table from English to metric units, save
 * user input, clean up folders, back up or restore the feed library, and dispose the form's
 * components.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace TelbeVan
{
    public partial class FormMain : Form
    {

        private void BtmGenerateXls_Click(object sender, EventArgs e)
        {
            // Both checks run before any file work, so a rejected click leaves the existing report
            // and the saved tables unchanged.
            if (LstFeeds.Items.Count < 1)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because there is no feeds in the diet.", "Warning");
                return;
            }

            if (CPackage.ConvertToDouble(CPackage.TxtTotal_Intake) <= 0.0)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because the total intake is less than or equal to zero.", "Warning");
                return;
            }

            DateTime myDateTime = DateTime.Now;
            // The letter x is not a date format specifier, so it is copied as written and
            // separates the date from the time; hyphens stand in for colons, which Windows does
            // not allow in file names.
            string strTimestamp = myDateTime.ToString("yyyy-MM-ddxHH-mm-ss");
            string _xlsPath = "";
            if (CPackage.Uninque_Report_Name_flg)
            {
                _xlsPath = Application.StartupPath + Path.DirectorySeparatorChar.ToString() + "xls" + Path.DirectorySeparatorChar.ToString() + "Feeds-" + strTimestamp + ".xls";
            } else
            {
                _xlsPath = Application.StartupPath + Path.DirectorySeparatorChar.ToString() + "xls" + Path.DirectorySeparatorChar.ToString() + "Feeds" + ".xls";

            }

            // The shared path is stored before the lock check, so it is updated even when the
            // method returns early.
            CPackage.xlsPath = _xlsPath;

            if (CPackage.IsFileLocked(_xlsPath, true))
            {
                return;
            }

            try
            {
                if (File.Exists(_xlsPath))
                {
                    // Read-only, hidden and system attributes are cleared first because
                    // File.Delete refuses a read-only file.
                    File.SetAttributes(_xlsPath, File.GetAttributes(_xlsPath) & ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System));

                    File.Delete(_xlsPath);
                }

                //Write to the ration files what is in the grid
                SyncDataTable_Ration();

                // The table is scaled to 100 percent before the grid is rebuilt and scaled, and
                // both are done before the save calls that follow.
                CPackage.DataTable_Ration_SetTo100Pct();
                CPackage.InitDataGridView_Ration(DataGridView_Ration);
                DataGridView_Ration_SetTo100Pct();
                Report_Calculate_Frequency_Used_Values();
                SaveDataTable_Ration_User_sys();
                SaveGridFeeds_con_sys();
                SaveDataTable_Input_User();
                // The component names of the Unit sheet are otherwise written only by a save.
                CPackage.PopulateDataTable_FeedComponentNames();
                CPackage.SaveDataTable_FeedComponentNames();
            }
            catch (Exception ex)
            {
                // The error is only shown; execution goes on to the conversion, and the existence
                // check below reports if no file was produced.
                var message1 = "Error! BtnGenerateXls_Click(): " + ex.Message;
                var title1 = "Error";
                CPackage.MessageBox_OK_Error(message1, title1);
            }

            // ConvertManyXml2Xls is handed to the wait form as a delegate, and ShowDialog blocks
            // until that form closes; the using block then disposes the form.
            using (frmWaitForm frm = new frmWaitForm(() => ConvertManyXml2Xls()))
            {
                frm.ShowDialog(this);
            }

            try
            {
                // Whether the report was created is judged only by whether the file now exists at
                // the chosen path.
                if (File.Exists(_xlsPath))
                {
                    CPackage.XlsEditor(_xlsPath);
                }
                else
                {
                    string message1 = $"Error! Something went wrong and The Excel file {_xlsPath} was not created.";
                    string title1 = "Error";
                    CPackage.MessageBox_OK_Error(message1, title1);
                }
            }
            catch (Exception ex)
            {
                var message1 = "Error! BtmGenerateXls_Click(): " + ex.Message;
                var title1 = "Error";
                CPackage.MessageBox_OK_Error(message1, title1);
            }

        }

        private bool IsExcelInstalled()
        {
            // Getting the Type from ProgID
            Type officeType = Type.GetTypeFromProgID("Excel.Application");

            // if Type is null, Excel is not installed
            if (officeType == null) return false;
            return true;
        }

        private string GetOfficeVersion()
        {
            // Any Version string that no case matches falls to the default branch and gives "Too
            // Old!".
            string officeVersion = string.Empty;

            // Getting the Type from CLSID
            Type officeType = Type.GetTypeFromCLSID(new System.Guid("000209FF-0000-0000-C000-000000000046"));

            // Creating an instance of the Word Application with reflection
            Word.Application oApp = (Word.Application)Activator.CreateInstance(officeType);

            // Make it invisible
            oApp.Visible = false;

            // Check office version

            switch (oApp.Version.ToString())
            {

                case "7.0":
                    officeVersion = "95";
                    break;

                case "8.0":
                    officeVersion = "97";
                    break;

                case "9.0":
                    officeVersion = "2000";
                    break;

                case "10.0":
                    officeVersion = "2002";
                    break;

                case "11.0":
                    officeVersion = "2003";
                    break;

                case "12.0":
                    officeVersion = "2007";
                    break;

                case "14.0":
                    officeVersion = "2010";
                    break;

                default:
                    officeVersion = "Too Old!";
                    break;

            }

            return officeVersion;
        }

        private void DataTable_Ration_Convert2Metric(DataTable dt)
        {
            // Tables that are already metric are left unchanged, so the conversion is applied only
            // when the English option is active.
            if (CPackage.RdoMetric == "true") return;

            var dblConversion_Factor_lb_kg = CPackage.dblConversion_Factor_lb_kg;
            var dblConversion_Factor_Currency_English_ton2Currency_Metrc_ton = CPackage.dblConversion_Factor_Currency_English_ton2Currency_Metrc_ton;
            // The shared price-unit label is changed as a side effect, so later report text
            // describes metric tons.
            CPackage.UnitFeed_Price = "Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";
            var sum = 0.0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Columns 3 and 5 are multiplied by the pound-to-kilogram factor, so a value of 10
                // becomes 10 times that factor; column 7 uses the price factor and is rounded to
                // one decimal.
                sum = dblConversion_Factor_lb_kg * CPackage.ConvertToDouble(dt.Rows[i][3].ToString()); //kgs
                dt.Rows[i][3] = sum.ToString();

                sum = dblConversion_Factor_lb_kg * CPackage.ConvertToDouble(dt.Rows[i][5].ToString()); //kgs
                dt.Rows[i][5] = sum.ToString();

                sum = dblConversion_Factor_Currency_English_ton2Currency_Metrc_ton * CPackage.ConvertToDouble(dt.Rows[i][7].ToString());
                dt.Rows[i][7] = CPackage.ToString1Decimals(sum.ToString());
            }
        }
        private void SaveDataTable_Input_User()
        {
            try
            {
                // The table is filled from the form first and then written out, so the save
                // reflects the current input; any error is shown, not rethrown.
                CPackage.PopulateDataTable_Input_User();
                CPackage.SaveDataTable_Input_User();
            }
            catch (Exception ex)
            {
                string message1 = "Error! SaveDataTable_Input_User(): " + ex.Message;
                string title1 = "Error";
                CPackage.MessageBox_OK_Error(message1, title1);
            }
        }

        private void BtnCleanup_Click(object sender, EventArgs e)
        {
            string message1 = "Do you really want to clean up Output and Xls folders?";
            string title1 = "Folder Cleanup";
            // Only an explicit Yes continues; any other answer cancels the cleanup.
            if (CPackage.MessageBox_YesNo_Question(message1, title1) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            CPackage.CleanupFolder(CPackage.OutputFolder);
            CPackage.CleanupFolder(CPackage.XlsFolder);

            message1 = "Output and Xls folders are cleaned up";
            title1 = "Folder Cldeanup";
            CPackage.MessageBox_OK_Exclamation(message1, title1);

        }


        private void BtnEdit_Efficiency_Click(object sender, EventArgs e)
        {

            FormEfficiency enteringEfficiency = new FormEfficiency();
            enteringEfficiency.ShowDialog();
        }

        private void richTextBoxTemperature_TextChanged(object sender, EventArgs e)
        {

        }

        private void BtnBackupCustomFeeds_Click(object sender, EventArgs e)
        {
            string message1 = "Do you want to backup the feed library?";
            string title1 = "Confirm Backup";
            // Only an explicit No cancels; any other result goes ahead with the backup.
            if (CPackage.MessageBox_YesNo_Warning(message1, title1) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            CPackage.BackupFeedLibrary();
            return;

        }

        private void BtnRestoreFeedLibrary_Click(object sender, EventArgs e)
        {
            // The restore starts with no confirmation at this level.
            CPackage.RestoreFeedLibrary();
        }

        //Overridden implementation of Dispose(). 

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the 
        // runtime from inside the finalizer and you should not reference 
        // other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer added no components, which is why it is
            // checked before disposing.
            if (disposing && components != null)
            {
                // Dispose managed resources
                components.Dispose(); //Disposes current instance of IContainer
            }

            // The base call always runs, whichever branch was taken, so the Form itself still
            // releases its resources.
            base.Dispose(disposing);
        }

    }
}
