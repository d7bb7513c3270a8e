/*
 * Writes dataTable_Input as XML to one of two files in SimulationFolder. SaveDataTable_Input
 * writes the standard input file that LoadDataTable_Input reads back, and SaveDataTable_Input_User
 * writes a separate DataTable_Input_User.sys copy. Both overwrite any existing file and return
 * false after showing an error box if writing fails.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;


namespace TelbeVan
{
    static partial class CPackage
    {



        public static bool SaveDataTable_Input()
        {

            try
            {
                string sFileName = Application.StartupPath +
                                     Path.DirectorySeparatorChar +
                                     SimulationFolder +
                                     Path.DirectorySeparatorChar +
                                     InputFileNameWithoutExtension +
                                     InputFileNameExtension;

                dataTable_Input.WriteXml(sFileName);

                return true;
            }
            catch (Exception e)
            {
                string sMsg = "Error! SaveDataTable_Input():  " + e.Message;
                string sProcName = "DataTable_Input.sys";
                MessageBox_OK_Error(sMsg, sProcName);
                return false;
            }
        }


        public static bool SaveDataTable_Input_User()
        {

            try
            {
                string sFileName = Application.StartupPath +
                                     Path.DirectorySeparatorChar +
                                     SimulationFolder +
                                     Path.DirectorySeparatorChar +
                                     "DataTable_Input_User" +
                                     ".sys";

                // Writes the same table as SaveDataTable_Input under a fixed file name of its own,
                // so saving here leaves the standard input file untouched.
                dataTable_Input.WriteXml(sFileName);

                return true;
            }
            catch (Exception e)
            {
                string sMsg = "Error! SaveDataTable_Input():  " + e.Message;
                string sProcName = "DataTable_Input.sys";
                MessageBox_OK_Error(sMsg, sProcName);
                return false;
            }
        }





    }
}
