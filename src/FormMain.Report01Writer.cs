/*
 * Saves ration and feed-grid data as XML files in the simulation folder under the program's
 * startup directory, validates the temperature box, refreshes the sidebar grid from a fresh model
 * run, and builds the first RTF report. The save methods work on a copy of the shared CPackage
 * table before renaming or converting it, show an error box on failure and return false.
 * RefreshSidebar checks for feeds and a positive intake, runs CModel, then fills each sidebar
 * row's value and unit cells. Report_01 writes head, body, optional research sections separated by
 * table ends, and tail, in that order, then closes the file and marks it read-only.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace TelbeVan
{
    public partial class FormMain : System.Windows.Forms.Form
    {

        private bool SaveDataTable_Ration_User_sys()
        {
            try
            {
                // The path is StartupPath, a separator, CPackage.SimulationFolder, another
                // separator, then the file name; WriteXml replaces any file already there.
                string FilePath = Application.StartupPath + System.IO.Path.DirectorySeparatorChar.ToString() + CPackage.SimulationFolder + System.IO.Path.DirectorySeparatorChar.ToString() + "DataTable_Ration_User.sys";
                System.Data.DataTable DT_RATION = new System.Data.DataTable();
                // The copy replaces the empty table made on the line above, so renaming it leaves
                // the shared CPackage table's own name untouched.
                DT_RATION = CPackage.DataTable_Ration.Copy();
                // WriteXml uses this name for each row element, so both ration files carry rows
                // named DataTable_Ration.
                DT_RATION.TableName = "DataTable_Ration";
                DT_RATION.WriteXml(FilePath);

                return true;
            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! SaveDataTable_Ration_User_sys() ", ex.Message), "Error");

                return false;
            }
        }

        private bool SaveDataTable_Ration_sys()
        {
            try
            {
                string FilePath = Application.StartupPath + System.IO.Path.DirectorySeparatorChar.ToString() + CPackage.SimulationFolder + System.IO.Path.DirectorySeparatorChar.ToString() + "DataTable_Ration.sys";
                System.Data.DataTable dataTable = new System.Data.DataTable();
                dataTable = CPackage.DataTable_Ration.Copy();
                // Conversion runs only on the copy, so the shared table keeps its current values;
                // this file holds the converted values while DataTable_Ration_User.sys holds them
                // as they are.
                DataTable_Ration_Convert2Metric(dataTable);
                dataTable.TableName = "DataTable_Ration";
                dataTable.WriteXml(FilePath);

                return true;
            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! SaveDataTable_Ration_sys() ", ex.Message), "Error");

                return false;
            }
        }

        private bool SaveGridFeeds_con_sys()
        {
            try
            {
                string FilePath = System.Windows.Forms.Application.StartupPath + System.IO.Path.DirectorySeparatorChar.ToString() + CPackage.SimulationFolder + System.IO.Path.DirectorySeparatorChar.ToString() + "GridFeeds_Con.sys";
                DataTable dt = CPackage.GetDataTableFromDGV(CPackage.GridFeeds_Con);
                // The DataSet name becomes the XML root element; the same dataset is then handed
                // on to SaveDataTable_Feeds_Sys after this file is written.
                System.Data.DataSet dsExport = new System.Data.DataSet("GridFeeds_Con");
                dsExport.Tables.Add(dt);
                dsExport.WriteXml(FilePath);
                this.SaveDataTable_Feeds_Sys(dsExport);
                return true;
            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! SaveGridFeeds_con_sys() ", ex.Message), "Error");

                return false;
            }
        }

        private void TxtTemperature_Validating(object sender, CancelEventArgs e)
        {
            string propertyName = "Temperature";
            // When the numeric check fails, the method returns before CPackage.TxtTemperature is
            // touched, so the stored value keeps its last good content.
            if (!IsTextBox_Numeric_Validating(sender, e, propertyName))
            {
                return;
            }

            CPackage.TxtTemperature = IsTextBox_Text_Validating(sender, e, 2);
        }

        private void BtnRefreshSidebar_Click(object sender, EventArgs e)
        {
            RefreshSidebar();
        }

        private void RefreshSidebar()
        {
            //-------------Validation-------------------//           
            //-If there is no feed in the ration,show a warning message and return the function
            if (LstFeeds.Items.Count < 1)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because there is no feeds in the diet.", "Warning");
                return;
            }

            // An intake of exactly zero stops here as well as a negative one.
            if (CPackage.ConvertToDouble(CPackage.TxtTotal_Intake) <= 0)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because the total intake is less than or equal to zero.", "Warning");
                return;
            }

            //--------------Simulate model-----------------//
            Report_Calculate_Frequency_Used_Values();
            // The model must run before the loop, since the sidebar values are read from CPackage
            // after the run.
            CModel cModel = new CModel();
            cModel.MIBENIX2020_Run(false);

            //----Update all Listed items
            for (int i = 0; i < CPackage.DataTable_Sidebar_Defaults.Rows.Count; i++)
            {
                //-----Get the Property Name of each row&column in the Sidebar-----//
                string Sidebar_strPROPERTY = DataGridView_Sidebar.Rows[i].Cells[0].Value.ToString();

                //-----Get "Output Value"&"Units" from CSidebar----//
                string Sidebar_strVALUE = CPackage.GetSidebar_strVALUE(Sidebar_strPROPERTY);
                string Sidebar_strUNIT = CPackage.GetSidebar_strUNIT(Sidebar_strPROPERTY);

                //----Write the value in the Value column-----//
                DataGridView_Sidebar.Rows[i].Cells[1].Value = Sidebar_strVALUE;//Value column
                // Rows are indexed by the count of the defaults table, so the grid needs at least
                // that many rows, each with a non-null first cell holding the property name.
                DataGridView_Sidebar.Rows[i].Cells[2].Value = Sidebar_strUNIT;//Unites column
                
            }
        }

        private int Report_Page_Break(StreamWriter sw, int intLineNumer)
        {
            // A page break is written only when a line number above zero is given; the return is 1
            // after a break and 0 otherwise.
            if (intLineNumer > 0)
            {
                sw.WriteLine("\\page");
                return 1;
            }
            else
            {
                return 0;
            }
        }

        private int Report_Page_Header(StreamWriter sw)
        {
            int return_value = 0;
            try
            {
                // The three columns take 60 + 1 + 47 = 108 characters on the header line.
                int WIDTH1 = 60;
                int WIDTH2 = 1;
                int WIDTH3 = 47;

                int ALIGN1 = -1;
                int ALIGN2 = -1;
                int ALIGN3 = 1;

                System.DateTime Today = DateTime.Today;
                string str1 = CPackage.SimulationFileName;
                string str2 = " ";
                // "D" is the long date pattern of the current culture, followed by the program
                // version.
                string str3 = Today.ToString("D") + ", " + CPackage.ProgramVersion;
                string hdr_line = CPackage.Format_String(str1, WIDTH1, ALIGN1) +
                                  CPackage.Format_String(str2, WIDTH2, ALIGN2) +
                                  CPackage.Format_String(str3, WIDTH3, ALIGN3);

                // In RTF, \i turns italics on, \i0 turns them off and \par ends the paragraph.
                sw.WriteLine("\\i " + hdr_line + "\\i0 \\par");

                // Returns 1 only when the header line was written; an exception leaves 0.
                return_value = 1;
            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! Report_Page_Header(): ", ex.Message), "Error");
            }

            return return_value;
        }
        private int Report_Page_Footer(StreamWriter sw, int intLineNumber, int intPageNumber, int intPageSize)
        {

            try
            {
                // Nothing is written; the page number comes back unchanged.
                return intPageNumber;
            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! Report_Page_Feeter(): ", ex.Message), "Error");
            }

            return intPageNumber;
        }
        private int Report_01(CModel cModel)
        {
            int return_value = 0;
            try
            {

                string reportFileName = "Report_01.rtf";

                //---Get report file path---//
                string reportFilePath = Report_Get_FullPath(reportFileName);

                //---Create the reportFile and open it to write (override any existing file)---//
                StreamWriter sw = new StreamWriter(reportFilePath);

                Report_Head(sw);

                // return_value is overwritten by each later body, so with the research module on,
                // the result comes from Report_01_x_Body.
                return_value = Report_01_Body(sw, cModel);
                if (CPackage.flgResearchModuleOn)
                {
                    Report_Table_Ends(sw);
                    return_value = Report_01_y_Body(sw);
                    Report_Table_Ends(sw);
                    return_value = Report_01_x_Body(sw);

                }

                Report_Tail(sw);

                sw.Close();
                // The file is closed first so it can be set read-only.
                Report_Set_Readoly(reportFilePath);

            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! Report_01: ", ex.Message), "Error");
            }

            return return_value;
        }

        private CRtfCell[] Report_01_Body_Heading()
        {
            try
            {
                // Widths total 4.5 + 1.5 + 1.5 = 7.5; the number of cells comes from this array,
                // so arrJustify must have at least as many entries.
                double[] arrWidth = new double[3]
                {
                    4.5,
                    1.5,
                    1.5
                };

                string[] arrJustify = new string[3]
                {
                    "Left",
                    "Right",
                    "Left"
                };

                int intCount = Enumerable.Count(arrWidth);
                CRtfCell[] objCRtfCell = new CRtfCell[intCount];
                for (int i = 0; i < Enumerable.Count(objCRtfCell); i++)
                {
                    objCRtfCell[i] = new CRtfCell();
                    // Every heading cell gets font size 11, with width and alignment taken from
                    // the matching array entry.
                    objCRtfCell[i].intFontSize = 11;
                    objCRtfCell[i].dblCellWidth = arrWidth[i];
                    objCRtfCell[i].strHorizontalAllignment = arrJustify[i];
                }
                return objCRtfCell;
            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! Report_01_Body_Heading(): ", ex.Message),
                                             "Error");

                // On failure callers receive null instead of a cell array and must check for it.
                return null;
            }
        }



    }
}
