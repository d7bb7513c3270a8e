/*
 * Reloads dataTable_Input from the input XML file under SimulationFolder, replacing what it held.
 * The method returns false with no message when the file is absent, and false with an error box
 * when reading fails, so the result alone does not tell the two cases apart.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace TelbeVan
{
    static partial class CPackage
    {
        public static bool LoadDataTable_Input()
        {

            try
            {
                string sFileName = Application.StartupPath +
                                     Path.DirectorySeparatorChar +
                                     SimulationFolder +
                                     Path.DirectorySeparatorChar +
                                     InputFileNameWithoutExtension +
                                     InputFileNameExtension ;

                if (File.Exists(sFileName) == true)
                {
                    // Cleared first so rows already in memory are not kept alongside the file's
                    // rows.
                    dataTable_Input.Clear();

                    dataTable_Input.ReadXml(sFileName);

                    return true;
                }
                else
                { 
					return false; 
				}


            }
            catch (Exception e)
            {
                string sMsg = "Error! LoadDataTable_Input():  " + e.Message;
                string sProcName = "DataTable_Input.sys";
                MessageBox_OK_Error(sMsg, sProcName);
                return false;
            }


        }


    }

}
