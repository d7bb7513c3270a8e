/*
 * Keeps two pieces of research-module state under ResearchFolder: the flgResearchModuleOn flag,
 * set from whether a marker text file exists, and dataTable_Infusion, stored as an XML file.
 * ReadReserach_Flag_On_txt must run before ReadDataTable_Infusion_xml, because the load reads the
 * XML only when the flag is already true. WriteDataTable_Infusion_xml saves to the same path the
 * load reads. Each method returns true on success and false after showing an error message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace TelbeVan
{
    static partial class CPackage
    {
        public static bool ReadReserach_Flag_On_txt()
        {

            try
            {

                string sFileName = Application.StartupPath +
                                        Path.DirectorySeparatorChar +
                                        ResearchFolder +
                                        Path.DirectorySeparatorChar +
                                        "Reserach_Module_On.txt";

                // Only the file's existence matters; its contents are never read.
                if (File.Exists(sFileName))
                {
                    flgResearchModuleOn = true;
                }
                else
				{
                    flgResearchModuleOn = false;

                }
                return true;            // successful
            }

            catch (Exception e)
            {
                string sMsg = "Error! ReadReserach_Flag_On_txt():  " + e.Message;
                string sProcName = "Reserach_Module_On.txt";
                MessageBox_OK_Error(sMsg, sProcName);
                return false;
            }

        }



        public static bool ReadDataTable_Infusion_xml()
        {

            try
            {

                string sFileName = Application.StartupPath +
                                        Path.DirectorySeparatorChar +
                                        ResearchFolder +
                                        Path.DirectorySeparatorChar +
                                        InfusionFileNameWithoutExtension +
                                        InfusionFileNameExtension;



                // If the file is missing or the module is off, the table is reset to its initial
                // state and written out, so the file exists afterward either way. With the module
                // off, an existing file is overwritten by the initial table.
                if (File.Exists(sFileName) && flgResearchModuleOn == true)
                {
                    // Clearing first means only the file's rows remain after the read.
                    dataTable_Infusion.Clear();
                    dataTable_Infusion.ReadXml(sFileName);
                }
                else
                {
                    InitDataTable_Infusion();
                    dataTable_Infusion.WriteXml(sFileName);
                }
                return true;            // successful
            }

            catch (Exception e)
            {
                string sMsg = "Error! ReadDataTable_Infusion_xml():  " + e.Message;
                string sProcName = "Error";
                MessageBox_OK_Error(sMsg, sProcName);
                return false;
            }

        }





        public static bool WriteDataTable_Infusion_xml()
		{

			try
			{
				string sFileName = Application.StartupPath +
                                        Path.DirectorySeparatorChar +
                                        ResearchFolder +
                                        Path.DirectorySeparatorChar +
                                        InfusionFileNameWithoutExtension + 
                                        InfusionFileNameExtension;  

                // Overwrites the file with the table's current contents.
                dataTable_Infusion.WriteXml(sFileName);

                return true;
			}

			catch (Exception e)
			{
                string sMsg = "Error! WriteDataTable_Infusion_xml():  " + e.Message;
                string sProcName = "DataTable_Infusion.xml";
                MessageBox_OK_Error(sMsg, sProcName);

                return false;
			}



		}







    }
}
