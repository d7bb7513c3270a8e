/*
 * Sets up the main form and keeps its Animal, Feeds and simulation controls in step with the
 * shared state in the static CPackage class. The Load handler fills fourteen result combo boxes
 * and the sidebar grid, then runs the tab initialisers in a fixed order and may load a batch
 * simulation file. Animal and unit handlers write the control state into CPackage as the strings
 * "true" and "false", then recompute dependent values such as mature weight and calf birth weight.
 * Feed handlers read and change an Access feed database through OleDb and CPackage SQL helpers,
 * then refresh LstFeeds, GridFeed_Components and the ration table.
 */
using System.Linq;

using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System;
using Microsoft.Win32;
using System.Security.Principal;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Builds the two-column Component/Value grid and one row per feed heading. The Value cells
        /// start empty and are filled later by InitGridFeed_Components_2ndCol. Only rows are
        /// cleared before the columns are added, so the grid must not already hold these columns.
        /// </summary>
        private void InitGridFeed_Components_1stCol()
        {
            GridFeed_Components.Rows.Clear();
            GridFeed_Components.Refresh();

            // add two columns first, values will be loaded with the selected feed
            DataGridViewColumn column;
            column = new DataGridViewTextBoxColumn();
            column.HeaderText = "Component";
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The fill weights 4 and 6 split the width 40% to 60% between the name column and the
            // value column.
            column.FillWeight = 4;
            GridFeed_Components.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.HeaderText = "Value";
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column.FillWeight = 6;
            GridFeed_Components.Columns.Add(column);

            GridFeed_Components.AllowUserToAddRows = false;
            GridFeed_Components.AllowUserToDeleteRows = false;
            GridFeed_Components.AllowUserToOrderColumns = false;

            // it used to be "GridFeed_Components.ReadOnly = true;" for the whole grid. 
            // In order to allow clicking on the row, the cells are made read only one by one.

            GridFeed_Components.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridFeed_Components.MultiSelect = false;
            GridFeed_Components.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            GridFeed_Components.AllowUserToResizeColumns = true;
            GridFeed_Components.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            GridFeed_Components.AllowUserToResizeRows = false;
            GridFeed_Components.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

            // turn off the column sort mode for all columns
            foreach (DataGridViewColumn col in GridFeed_Components.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The loop adds exactly 87 rows, one for each of CPackage.ArrFdHeadings[0..86]. That
            // array must hold at least 87 entries, and the value loader walks the same 87 indices,
            // so both loops must change together.
            int rowNum = 0;
            for (int i = 0; i < 87; i++)
            {
                // Rows.Add() with no arguments appends an empty row and returns its index, which
                // is then used to reach that row's cells.
                rowNum = GridFeed_Components.Rows.Add();
                DataGridViewRow row = GridFeed_Components.Rows[rowNum];

                row.Cells[0].Value = CPackage.ArrFdHeadings[i].Fld_Name_Unit.ToString();
                row.Cells[0].ReadOnly = true;
                // Every cell is made read-only one at a time, because a grid-wide ReadOnly would
                // stop row clicks. The grey background marks the label column.
                row.Cells[0].Style.BackColor = System.Drawing.Color.LightGray;

                row.Cells[1].Value = "";
                row.Cells[1].ReadOnly = true;
            }

        }

        /// <summary>
        /// Runs once when the form is shown. Research-only buttons follow
        /// CPackage.flgResearchModuleOn, the output and sidebar lists are filled, and the tabs are
        /// initialised in order. The startup simulation is loaded before the Reports tab, so that
        /// tab is set up from the state the loaded file leaves behind.
        /// </summary>
        private void FormMain_Load(Object sender, System.EventArgs e)
        {

            // Advanced Research
            BtnEdit_Infusion.Visible = CPackage.flgResearchModuleOn;
            BtnEdit_Infusion.Enabled = CPackage.flgResearchModuleOn;

            BtnEdit_Equation_Flags.Visible = CPackage.flgResearchModuleOn;
            BtnEdit_Equation_Flags.Enabled = CPackage.flgResearchModuleOn;

            BtnDebug.Visible = CPackage.flgResearchModuleOn;
            BtnDebug.Enabled = CPackage.flgResearchModuleOn;


            // Outputs
            string strFd_Name = " ";

            // components in column 1
            CboRation_Results_01.Items.Clear();
            // Clearing the items first and then resetting the selection leaves each result combo
            // with no stale entry. Refilling happens below, once per sidebar row.
            CboRation_Results_01.SelectedIndex = -1;

            CboRation_Results_02.Items.Clear();
            CboRation_Results_02.SelectedIndex = -1;

            CboRation_Results_03.Items.Clear();
            CboRation_Results_03.SelectedIndex = -1;

            CboRation_Results_04.Items.Clear();
            CboRation_Results_04.SelectedIndex = -1;

            CboRation_Results_05.Items.Clear();
            CboRation_Results_05.SelectedIndex = -1;

            CboRation_Results_06.Items.Clear();
            CboRation_Results_06.SelectedIndex = -1;

            CboRation_Results_07.Items.Clear();
            CboRation_Results_07.SelectedIndex = -1;

            CboRation_Results_08.Items.Clear();
            CboRation_Results_08.SelectedIndex = -1;

            CboRation_Results_09.Items.Clear();
            CboRation_Results_09.SelectedIndex = -1;

            CboRation_Results_10.Items.Clear();
            CboRation_Results_10.SelectedIndex = -1;

            CboRation_Results_11.Items.Clear();
            CboRation_Results_11.SelectedIndex = -1;

            CboRation_Results_12.Items.Clear();
            CboRation_Results_12.SelectedIndex = -1;

            CboRation_Results_13.Items.Clear();
            CboRation_Results_13.SelectedIndex = -1;

            CboRation_Results_14.Items.Clear();
            CboRation_Results_14.SelectedIndex = -1;


            // add items from data table sidebar
            for (int i = 0; i < CPackage.DataTable_Sidebar.Rows.Count; i++)
            {
                // Each DISPLAY_NAME is added to all fourteen combos in the same order, so an index
                // means the same sidebar entry in every one of them.
                strFd_Name = CPackage.DataTable_Sidebar.Rows[i]["DISPLAY_NAME"].ToString();

                this.CboRation_Results_01.Items.Add(strFd_Name);
                this.CboRation_Results_02.Items.Add(strFd_Name);
                this.CboRation_Results_03.Items.Add(strFd_Name);
                this.CboRation_Results_04.Items.Add(strFd_Name);
                this.CboRation_Results_05.Items.Add(strFd_Name);
                this.CboRation_Results_06.Items.Add(strFd_Name);
                this.CboRation_Results_07.Items.Add(strFd_Name);
                this.CboRation_Results_08.Items.Add(strFd_Name);
                this.CboRation_Results_09.Items.Add(strFd_Name);
                this.CboRation_Results_10.Items.Add(strFd_Name);
                this.CboRation_Results_11.Items.Add(strFd_Name);
                this.CboRation_Results_12.Items.Add(strFd_Name);
                this.CboRation_Results_13.Items.Add(strFd_Name);
                this.CboRation_Results_14.Items.Add(strFd_Name);
            }

            // adding rows to DataGridView_Sidebar to fit DataTable_Sidebar_Defaults
            for (int i = 0; i < CPackage.DataTable_Sidebar_Defaults.Rows.Count; i++)
            {
                // Each pass clones the row at index i of DataGridView_Sidebar to copy its cell
                // layout, so a row must exist at that index when the pass runs. The three cells
                // are blanked with a space, and then the copy is appended. The sidebar grid ends
                // up with one added row per row of DataTable_Sidebar_Defaults.
                DataGridViewRow row = (DataGridViewRow)DataGridView_Sidebar.Rows[i].Clone();
                row.Cells[0].Value = " ";
                row.Cells[1].Value = " ";
                row.Cells[2].Value = " ";

                DataGridView_Sidebar.Rows.Add(row);
            }


            // Animal Tab
            InitAnimalDescription();
            // Production Tab, after the animal type it reads
            InitProducation();
            InitProgramSettings();
            InitFeeds();            

            // Feeds Tab
            InitFeedsTab();

            // Ration Tab
            InitRationTab();


            // Load startup file
            if (CPackage.boolStartup == true)
            {
                // The flag is reset before loading, so the startup load runs at most once even if
                // this handler is raised again.
                CPackage.boolStartup = false; // just to be sure again

                // If Batch mode was "on", the simulations files have been set in constants at constructor.
                // At the load, program checks if the batch mode is on or not.
                LoadSimulation_AtStattup();
            }


            // Reports Tab
            InitReportsTab();
        }
        /// <summary>
        /// Returns the selected item's text, or "" when nothing is selected (SelectedIndex -1).
        /// </summary>
        private string GetListBoxText(ListBox Lst)
        {
            string strValue = "";
            int i = Lst.SelectedIndex;

            if (i >= 0)
            {
                strValue = Lst.Items[i].ToString();
            }

            return strValue;
        }
        /// <summary>
        /// Returns "" when the index is negative or the combo has no items. Otherwise it returns
        /// the text of the item at that index.
        /// </summary>
        private string GetComboBoxItem(ComboBox Cbo, int index)
        {
            string strValue = "";

            if ((index >= 0) && (Cbo.Items.Count >= 1))
            {
                strValue = Cbo.Items[index].ToString();
            }

            return strValue;
        }


        //Animal Tab


        private void CboAnimal_Type_SelectionChangeCommitted(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Handles a user change of animal type. The user must confirm the change, then the
        /// description, production defaults and result selections are reloaded for the new type.
        /// Changes are ignored while CPackage.flgConvertSystem is false, so programmatic updates
        /// made at those times leave CPackage untouched.
        /// </summary>
        private void CboAnimal_Type_SelectedIndexChanged(Object sender, System.EventArgs e)
        {
            if (CPackage.flgConvertSystem == false)
            {
                return;
            }


            // Picking the type already stored in CPackage does nothing. This also ends the extra
            // SelectedIndexChanged that the revert below raises, so the warning is not shown a
            // second time.
            if (CboAnimal_Type.SelectedIndex == CPackage.CboAnimal_Type_Index)
            {
                return;
            }


            string strMessage = "Warning: Changing Animal Types will replace your current settings with default values. Do you want to continue?";
            string strTitle = "Confirm Animal Type Change";

            if (CPackage.MessageBox_YesNo_Warning(strMessage, strTitle) != System.Windows.Forms.DialogResult.Yes)
            {
                // Puts the combo back to the stored index. That raises this handler again, and it
                // returns at the equality check above.
                CboAnimal_Type.SelectedIndex = CPackage.CboAnimal_Type_Index;

                return;
            }


            // Index 3 is the young calf (SetIndex_Animal_Type). The ration is cleared when
            // switching to that type or away from it.
            bool boolAnimalTypeWasOrIsYoungCalf = false;
            if (CboAnimal_Type.SelectedIndex == 3)
            {
                boolAnimalTypeWasOrIsYoungCalf = true;
            }

            if (CPackage.CboAnimal_Type_Index == 3)
            {
                boolAnimalTypeWasOrIsYoungCalf = true;
            }


            // CPackage's index and text are updated before any initialiser runs, because the
            // CPackage init calls and the form refreshes below read the new type from there.
            CPackage.CboAnimal_Type_Index = CboAnimal_Type.SelectedIndex;
            CPackage.CboAnimal_Type = CPackage.ComboBoxGetText(CboAnimal_Type);
            CPackage.InitAnimalDescription(CPackage.CboAnimal_Type);
            InitAnimalDescription();

            // Refreshes the fourteen result combos. When defaults are on, they are reloaded for
            // the new animal type.
            MyChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged();

            // Production defaults take the new type together with the current mature weight and
            // breed already held in CPackage.
            CPackage.InitProduction(CPackage.CboAnimal_Type, CPackage.TxtMature_Weight, CPackage.CboAnimal_Breed);

            InitProducation();

            if (boolAnimalTypeWasOrIsYoungCalf == true)
            {
                // clear the ration

                Clear_Ration();
            }

            // After init, update Calf Birth Weight is needed.
            MyChkCompute_Calf_Birth_Weight_CheckedChanged();
        }

        /// <summary>
        /// Stores the new breed in CPackage, recomputes mature weight if that box is checked, and
        /// then refreshes milk components and calf birth weight, which depend on breed and mature
        /// weight.
        /// </summary>
        private void CboAnimal_Breed_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            CPackage.CboAnimal_Breed = CPackage.ComboBoxGetText(CboAnimal_Breed);

            string strBreed = CPackage.ComboBoxGetText(CboAnimal_Breed);

            if (ChkCompute_Mature_Weight.Checked == true)
            {
                // Mature weight is only overwritten while the compute box is checked. Otherwise
                // the value the user typed stays. While a file loads, the box still shows the
                // previous state: the value is kept only when the loaded state computes it too.
                TxtMature_Weight.Text = CPackage.Breed2Mature_Weight(strBreed);
                // Example: with the box checked and CPackage.ChkCompute_Mature_Weight equal to
                // "false" during a file load, the text box shows the breed weight but CPackage
                // keeps the file's typed weight.
                if (CPackage.ChkCompute_Mature_Weight == "true") CPackage.TxtMature_Weight = TxtMature_Weight.Text;
            }

            MyChkCompute_Milk_Components_CheckedChanged();

            // After init, update Calf Birth Weight is needed.
            MyChkCompute_Calf_Birth_Weight_CheckedChanged();

        }

        private void ChkCompute_Mature_Weight_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            MyChkCompute_Mature_Weight_CheckedChanged();
        }

        /// <summary>
        /// In computed mode the text box takes the breed's mature weight and is locked, and both
        /// the weight and the "true" flag are copied into CPackage. In manual mode the box is
        /// unlocked, and the typed value is not written to CPackage here.
        /// </summary>
        private void MyChkCompute_Mature_Weight_CheckedChanged()
        {
            if (ChkCompute_Mature_Weight.Checked == true)
            {
                string strBreed = CPackage.ComboBoxGetText(CboAnimal_Breed);
                TxtMature_Weight.Text = CPackage.Breed2Mature_Weight(strBreed);
                TxtMature_Weight.ReadOnly = true;

                // relay on text, not Boolean
                CPackage.ChkCompute_Mature_Weight = "true";
                CPackage.TxtMature_Weight = TxtMature_Weight.Text;
            }
            else
            {
                TxtMature_Weight.ReadOnly = false;
                CPackage.ChkCompute_Mature_Weight = "false";
            }


        }

        /// <summary>
        /// Drives the result combos from CPackage.ChkUse_Default_Results_Based_On_Animal_Type, not
        /// from the checkbox. Setting Checked below can raise the CheckedChanged handler, which
        /// writes the same string back and calls this method again. On that second pass Checked
        /// does not change, so the nesting stops after one level.
        /// </summary>
        private void MyChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged()
        {

            // Only the exact string "false" selects manual mode. Any other value, including an
            // empty one, takes the default branch.
            if (CPackage.ChkUse_Default_Results_Based_On_Animal_Type == "false")
            {
                ChkUse_Default_Results_Based_On_Animal_Type.Checked = false;

                // Manual mode shows the selections already stored in CPackage and leaves all
                // fourteen combos editable.
                CPackage.ComboBoxSetText(CboRation_Results_01, CPackage.CboRation_Results_01);
                CPackage.ComboBoxSetText(CboRation_Results_02, CPackage.CboRation_Results_02);
                CPackage.ComboBoxSetText(CboRation_Results_03, CPackage.CboRation_Results_03);
                CPackage.ComboBoxSetText(CboRation_Results_04, CPackage.CboRation_Results_04);
                CPackage.ComboBoxSetText(CboRation_Results_05, CPackage.CboRation_Results_05);
                CPackage.ComboBoxSetText(CboRation_Results_06, CPackage.CboRation_Results_06);
                CPackage.ComboBoxSetText(CboRation_Results_07, CPackage.CboRation_Results_07);
                CPackage.ComboBoxSetText(CboRation_Results_08, CPackage.CboRation_Results_08);
                CPackage.ComboBoxSetText(CboRation_Results_09, CPackage.CboRation_Results_09);
                CPackage.ComboBoxSetText(CboRation_Results_10, CPackage.CboRation_Results_10);
                CPackage.ComboBoxSetText(CboRation_Results_11, CPackage.CboRation_Results_11);
                CPackage.ComboBoxSetText(CboRation_Results_12, CPackage.CboRation_Results_12);
                CPackage.ComboBoxSetText(CboRation_Results_13, CPackage.CboRation_Results_13);
                CPackage.ComboBoxSetText(CboRation_Results_14, CPackage.CboRation_Results_14);

                CboRation_Results_01.Enabled = true;
                CboRation_Results_02.Enabled = true;
                CboRation_Results_03.Enabled = true;
                CboRation_Results_04.Enabled = true;
                CboRation_Results_05.Enabled = true;
                CboRation_Results_06.Enabled = true;
                CboRation_Results_07.Enabled = true;
                CboRation_Results_08.Enabled = true;
                CboRation_Results_09.Enabled = true;
                CboRation_Results_10.Enabled = true;
                CboRation_Results_11.Enabled = true;
                CboRation_Results_12.Enabled = true;
                CboRation_Results_13.Enabled = true;
                CboRation_Results_14.Enabled = true;
            }
            else // "true"
            {
                // default settings

                ChkUse_Default_Results_Based_On_Animal_Type.Checked = true;

                // Warning: If you change the animal type, it switches back to the whole cow values
                // becuase the user has to restore them manually.
                CPackage.InitRationResults(CPackage.ComboBoxGetText(CboAnimal_Type));

                CPackage.ComboBoxSetText(CboRation_Results_01, CPackage.CboRation_Results_01);
                CPackage.ComboBoxSetText(CboRation_Results_02, CPackage.CboRation_Results_02);
                CPackage.ComboBoxSetText(CboRation_Results_03, CPackage.CboRation_Results_03);
                CPackage.ComboBoxSetText(CboRation_Results_04, CPackage.CboRation_Results_04);
                CPackage.ComboBoxSetText(CboRation_Results_05, CPackage.CboRation_Results_05);
                CPackage.ComboBoxSetText(CboRation_Results_06, CPackage.CboRation_Results_06);
                CPackage.ComboBoxSetText(CboRation_Results_07, CPackage.CboRation_Results_07);
                CPackage.ComboBoxSetText(CboRation_Results_08, CPackage.CboRation_Results_08);
                CPackage.ComboBoxSetText(CboRation_Results_09, CPackage.CboRation_Results_09);
                CPackage.ComboBoxSetText(CboRation_Results_10, CPackage.CboRation_Results_10);
                CPackage.ComboBoxSetText(CboRation_Results_11, CPackage.CboRation_Results_11);
                CPackage.ComboBoxSetText(CboRation_Results_12, CPackage.CboRation_Results_12);
                CPackage.ComboBoxSetText(CboRation_Results_13, CPackage.CboRation_Results_13);
                CPackage.ComboBoxSetText(CboRation_Results_14, CPackage.CboRation_Results_14);

                CboRation_Results_01.Enabled = false;
                CboRation_Results_02.Enabled = false;
                CboRation_Results_03.Enabled = false;
                CboRation_Results_04.Enabled = false;
                CboRation_Results_05.Enabled = false;
                CboRation_Results_06.Enabled = false;
                CboRation_Results_07.Enabled = false;
                CboRation_Results_08.Enabled = false;
                CboRation_Results_09.Enabled = false;
                CboRation_Results_10.Enabled = false;
                CboRation_Results_11.Enabled = false;
                CboRation_Results_12.Enabled = false;
                CboRation_Results_13.Enabled = false;
                CboRation_Results_14.Enabled = false;
            }

        }

        private void ChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The checkbox state is stored as the string "true" or "false" before the shared
            // method reads it.
            CPackage.ChkUse_Default_Results_Based_On_Animal_Type = (ChkUse_Default_Results_Based_On_Animal_Type.Checked == true ? "true" : "false");

            MyChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged();
        }

        /// <summary>
        /// Keeps CPackage.RdoMetric and RdoEnglish as opposite strings and passes the old and new
        /// RdoMetric values to ConvertSystem. Example: if the sender is unchecked while RdoMetric
        /// was "true", ConvertSystem receives ("true", "false").
        /// </summary>
        private void RdoMetric_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            RadioButton tmp_RdoMetric = (RadioButton)sender;
            string strOld = CPackage.RdoMetric;
            if (tmp_RdoMetric.Checked == true)
            {
                CPackage.RdoMetric = "true";
                CPackage.RdoEnglish = "false";
            }
            else
            {
                CPackage.RdoMetric = "false";
                CPackage.RdoEnglish = "true";
            }
            string strNew = CPackage.RdoMetric;

            ConvertSystem(strOld, strNew);
        }

        /// <summary>
        /// Same update as the event handler, but it reads RdoMetric itself instead of the sender,
        /// so code can call it without an event.
        /// </summary>
        private void MyRdoMetric_CheckedChanged()
        {
            string strOld = CPackage.RdoMetric;
            if (RdoMetric.Checked == true)
            {
                CPackage.RdoMetric = "true";
                CPackage.RdoEnglish = "false";
            }
            else
            {
                CPackage.RdoMetric = "false";
                CPackage.RdoEnglish = "true";
            }
            string strNew = CPackage.RdoMetric;

            ConvertSystem(strOld, strNew);
        }

        /// <summary>
        /// Keeps RdoDry_Matter and RdoAs_Fed as opposite strings in CPackage. Switching between dry
        /// matter and as fed triggers no unit conversion.
        /// </summary>
        private void RdoDry_Matter_CheckedChanged(object sender, System.EventArgs e)
        {
            string strOld = CPackage.RdoDry_Matter;

            RadioButton tmp_RdoDry_Matter = (RadioButton)sender;
            if (tmp_RdoDry_Matter.Checked == true)
            {
                CPackage.RdoDry_Matter = "true";
                CPackage.RdoAs_Fed = "false";
            }
            else
            {
                CPackage.RdoDry_Matter = "false";
                CPackage.RdoAs_Fed = "true";
            }
            string strNew = CPackage.RdoDry_Matter;

            // do not need convert systems
        }

        /// <summary>
        /// Same as the event handler, but it reads the RdoDry_Matter control directly.
        /// </summary>
        private void MyRdoDry_Matter_CheckedChanged()
        {
            string strOld = CPackage.RdoDry_Matter;

            if (RdoDry_Matter.Checked == true)
            {
                CPackage.RdoDry_Matter = "true";
                CPackage.RdoAs_Fed = "false";
            }
            else
            {
                CPackage.RdoDry_Matter = "false";
                CPackage.RdoAs_Fed = "true";
            }
            string strNew = CPackage.RdoDry_Matter;

            // do not need to convert systems
        }

        private void LblBody_Reserve_Replenishment_Rate_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void LblMilk_Production_Click(System.Object sender, System.EventArgs e)
        {

        }

        private void ChkCompute_Calf_Birth_Weight_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            MyChkCompute_Calf_Birth_Weight_CheckedChanged();
        }

        /// <summary>
        /// In computed mode the calf birth weight is derived from the animal type, mature weight
        /// and first-parity percentage text, stored in CPackage and locked. In manual mode the box
        /// is only unlocked, and CPackage keeps its last weight value.
        /// </summary>
        private void MyChkCompute_Calf_Birth_Weight_CheckedChanged()
        {
            if (ChkCompute_Calf_Birth_Weight.Checked == true)
            {
                TxtCalf_Birth_Weight.Text = CPackage.Mature_Weight2Calf_Birth_Weight(CboAnimal_Type.Text, TxtMature_Weight.Text, TxtPct_First_Parity.Text);
                CPackage.TxtCalf_Birth_Weight = TxtCalf_Birth_Weight.Text;
                TxtCalf_Birth_Weight.ReadOnly = true;

                //relay on text, not Boolean
                CPackage.ChkCompute_Calf_Birth_Weight = "true";
            }
            else
            {
                TxtCalf_Birth_Weight.ReadOnly = false;

                //relay on text, not Boolean
                CPackage.ChkCompute_Calf_Birth_Weight = "false";
            }
        }

        // Feeds

        private void BtnAdd_Feeds_to_Ration_Click(System.Object sender, System.EventArgs e)
        {
            // The feed picker receives this form as its owner and runs modally. The ration table
            // is synced after it closes, whatever result the dialog returned.
            using (FormGetFeeds x = new FormGetFeeds(this))
            {
                x.ShowDialog();
            }
            SyncDataTable_Ration();
        }

        /// <summary>
        /// Copies the feed selected in LstFeeds into the Library table of the feed database. A
        /// locked library feed is refused, an unlocked one is overwritten after confirmation, and a
        /// new name is inserted after confirmation. A return value other than 0, 1 or 2 does
        /// nothing.
        /// </summary>
        private void BtnSave_Feed_in_Feed_Library_Click(System.Object sender, System.EventArgs e)
        {
            string strMessage = "";
            string strTitle = "";

            int i = LstFeeds.SelectedIndex;
            // Handling empty list box
            if ((i < 0) || (LstFeeds.Items.Count < 1))
            {
                strMessage = "Nothing is selected to be saved in the Feed Library";
                strTitle = "Save Feed in Feed Library";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
                return;
            }


            string strFd_Name = LstFeeds.Items[i].ToString();

            // checking the feedlibrary table if doesn't exist add it
            // Returns 2 if Fd_Name exists and Read_Only is 1
            // Returns 1 if Fd_Name exists and Read_Only is 0
            // Returns 0 if Fd_Name does not exist
            int val = CPackage.SQLDoesFeedExistsandLocked(strFd_Name, "Library");

            // if it is in the Library Locked
            if (val == 2)
            {
                strMessage = "This feed is one of the Feed Library default feeds and cannot be altered. Please assign a new name and try again";
                strTitle = "Cannot Overwrite Default Feed";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
            }
            // if it is in the Library and UnLocked
            else if (val == 1)
            {
                strMessage = "This feed is not one of the Feed Library default feeds and can be overwritten. Do you really want to overwrite it?";
                strTitle = "Overwrite Feed?";

                if (CPackage.MessageBox_YesNo_Question(strMessage, strTitle) != DialogResult.Yes)
                {
                    return;
                }

                string strTable = "Library";
                string strDatabaseSubFolder = "FeedList"; // even though it must be always same
                // SQLUpdate receives the feed name, the target table "Library" and the source
                // "FeedList" as its table arguments.
                CPackage.SQLUpdate(strFd_Name, strTable, strDatabaseSubFolder);

                strMessage = string.Format("The feed [{0}] in the Feed Library is successfully overwritten", strFd_Name);
                strTitle = "Save Feed";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
            }
            // if it is not in the Librsary
            else if (val == 0)
            {
                strMessage = "This feed can be appended to the Feed Library as a new feed. Do you really want to append it?";
                strTitle = "Append Feed?";

                if (CPackage.MessageBox_YesNo_Question(strMessage, strTitle) != DialogResult.Yes)
                {
                    return;
                }

                string strTable = "Library";
                string strDatabaseSubFolder = "FeedList"; //even if it must be the always same
                // Same argument pattern as the update above, but the row is inserted instead of
                // replacing an existing library entry.
                CPackage.SQLInsert(strFd_Name, strTable, strDatabaseSubFolder);

                strMessage = string.Format("The feed [{0}] is successfully appended to the Feed Library ", strFd_Name);
                strTitle = "Save Feed";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
            }
        }
        /// <summary>
        /// Used when LstFeeds is empty. It blanks every Value cell and keeps the component labels.
        /// </summary>
        private void InitGridFeed_Components_2ndCol()
        {
            // If the feed library is empty
            foreach (DataGridViewRow row in GridFeed_Components.Rows)
            {
                row.Cells[1].Value = "";
            }
        }

        /// <summary>
        /// Fills the Value column from the FeedList record whose Fd_Name matches. Row k takes the
        /// database column named by ArrFdHeadings[k].Fld_Name, so the grid rows and the headings
        /// must keep the same order as in InitGridFeed_Components_1stCol.
        /// </summary>
        private void InitGridFeed_Components_2ndCol(string StrFd_Name)
        {


            string strDatabaseSubFolder = "FeedList";

            // The database path is the application folder, then CPackage.FeedLibraryFolder, then
            // CPackage.FeedLibraryName, joined with the platform separator and opened with the Jet
            // 4.0 OLE DB provider.
            string connectionString = string.Format(@"{0}{1}{2}{3}{4}{5}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, Path.DirectorySeparatorChar, CPackage.FeedLibraryFolder, Path.DirectorySeparatorChar, CPackage.FeedLibraryName);
            string sqlSelect = string.Format(@"SELECT * FROM {0} WHERE Fd_Name = ?", strDatabaseSubFolder);

            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand command = new OleDbCommand(sqlSelect, connection);
                // OleDb binds parameters by position to the ?, so the name "@Fd_Name" has no
                // effect. A null feed name is sent as DBNull.
                command.Parameters.AddWithValue("@Fd_Name", (object)StrFd_Name ?? DBNull.Value);
                try
                {
                    connection.Open();

                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string strHeading = "";

                            // rowNum starts again at 0 for each record read, so if several records
                            // match, each one overwrites the grid and the last one read stays on
                            // screen.
                            int rowNum = 0;

                            // Move on the coloumn fields
                            for (int i = 0; i < 87; i++)
                            {
                                strHeading = CPackage.ArrFdHeadings[i].Fld_Name.ToString();

                                DataGridViewRow row = GridFeed_Components.Rows[rowNum];

                                // Reading a column name that the table lacks throws. The catch
                                // below then reports it, and the rows filled before that point
                                // keep their new values.
                                row.Cells[1].Value = reader[strHeading].ToString();
                                row.Cells[1].ReadOnly = true;

                                rowNum++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Connection, query and column errors are all shown in an error box rather
                    // than thrown to the caller.
                    string strError = string.Format("{0} {1}", "Error! Feed Library Access database: ", ex.Message);
                    string strTitle = "Database Error";
                    CPackage.MessageBox_OK_Error(strError, strTitle);
                }
            }
        }


        private void LstFeeds_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            MyLstFeeds_SelectedIndexChanged();
        }
        /// <summary>
        /// Shows the selected feed's database values in the grid. With nothing selected or an empty
        /// list, the grid keeps its previous values.
        /// </summary>
        private void MyLstFeeds_SelectedIndexChanged()
        {
            // handle empty list box
            if ((LstFeeds.SelectedIndex < 0) || (LstFeeds.Items.Count < 1))
            {
                return;
            }

            int i = LstFeeds.SelectedIndex;

            if (i >= 0)
            {
                string strFd_Name = LstFeeds.Items[i].ToString();

                // Fill the Second row of GridFeeds
                InitGridFeed_Components_2ndCol(strFd_Name);
            }
        }



        /// <summary>
        /// Removes the selected feed from the FeedList table and from the in-memory ration table,
        /// then drops it from LstFeeds. The grid is refreshed from whichever feed is selected
        /// afterwards.
        /// </summary>
        private void BtnRemove_Feed_from_Ration_Click(System.Object sender, System.EventArgs e)
        {
            string strFd_Name = "";
            string strMessage = "";
            string strTitle = "";

            int i = LstFeeds.SelectedIndex;
            // Handling empty list box
            if ((i < 0) || (LstFeeds.Items.Count < 1))
            {
                strMessage = "Nothing is selected to be removed";
                strTitle = "Remove Feed";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
                return;
            }

            strFd_Name = LstFeeds.Items[i].ToString();

            // checking the FeedList table if doesn't exist 
            int val = CPackage.SQLDoesFeedExistsandLocked(strFd_Name, "FeedList");

            // Only code 0 (not in FeedList) stops here. Codes 1 and 2 both allow removal from the
            // ration, whatever the lock state.
            if (val == 0)
            {
                strMessage = "A feed with the same name does not exists in the Ration to be removed.";
                strTitle = "Remove Feed?";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
                return;
            }

            strMessage = "Do you really want to remove this feed from the Ration?";
            strTitle = "Remove Feed?";

            if (CPackage.MessageBox_YesNo_Question(strMessage, strTitle) != DialogResult.Yes)
            {
                return;
            }

            string strDatabaseSubFolder = "FeedList";
            CPackage.SQLDelete(strFd_Name, strDatabaseSubFolder);
            CPackage.SQLDeleteFeedFromDataTable_Ration(strFd_Name);// do not wait for SyncDataTable_Ration(), do the delete right away

            // After the selected item is removed, the list may have no selection. The branch below
            // then selects the first remaining feed so the grid has something to show.
            LstFeeds.Items.RemoveAt(LstFeeds.SelectedIndex);

            if (LstFeeds.Items.Count < 1)
            {
                // handles empty list box
                InitGridFeed_Components_2ndCol();
            }
            else
            {
                if (LstFeeds.SelectedIndex < 0)
                {
                    LstFeeds.SelectedIndex = 0;
                }

                strFd_Name = LstFeeds.Items[LstFeeds.SelectedIndex].ToString();

                // Fill the Second row of GridFeeds
                InitGridFeed_Components_2ndCol(strFd_Name);

            }


            SyncDataTable_Ration();
        }



        /// <summary>
        /// Opens the component editor on GridFeed_Components itself, so the dialog's edits land
        /// directly in the grid. Only a change of the feed name (row 3 of the Value column) is
        /// handled here, by renaming the feed in the database, the ration table and LstFeeds.
        /// </summary>
        private void BtnEdit_Feed_Components_Click(System.Object sender, System.EventArgs e)
        {
            string strMessage = "";
            string strTitle = "";
            int i = LstFeeds.SelectedIndex;

            // Handling empty list box
            if ((i < 0) || (LstFeeds.Items.Count < 1))
            {
                strMessage = "Nothing is selected to be edited";
                strTitle = "Edit Components and Nutrients";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
                return;
            }

            int rowIndex = 3;
            int columnIndex = 1;
            // The value in row 3, column 1 is read before the dialog and again after it. The two
            // reads are compared to detect a rename.
            string StrFd_Name_Old = GridFeed_Components.Rows[rowIndex].Cells[columnIndex].Value.ToString();
            using (FormEditFeedComponents x = new FormEditFeedComponents(GridFeed_Components))
            {
                if (x.ShowDialog() == DialogResult.OK)
                {

                    string StrFd_Name_New = GridFeed_Components.Rows[rowIndex].Cells[columnIndex].Value.ToString();

                    // any changes?

                    if (StrFd_Name_New == StrFd_Name_Old)
                    {
                        // No changes were made

                        // do nothing
                    }
                    else
                    {
                        // saving into the database is under the hood
                        // Rename a feed in feedlist and ration

                        string strTable = "FeedList";
                        CPackage.SQLRename(StrFd_Name_Old, StrFd_Name_New, strTable);
                        CPackage.SQLRenameFeedInDataTable_Ration(StrFd_Name_Old, StrFd_Name_New); // do not wait for SyncDataTable_Ration(), do the rename right away

                        // replaces the old name with the new name in the list box
                        int index = LstFeeds.Items.IndexOf(StrFd_Name_Old);
                        if (index != -1)
                        {
                            LstFeeds.Items[index] = StrFd_Name_New;
                        }

                        // highlight the row that you have been working on
                        LstFeeds.SelectedIndex = index;
                    }

                }


            }

            // Runs whether the dialog was accepted, cancelled or changed nothing.
            SyncDataTable_Ration();
        }

        /// <summary>
        /// Deletes an unlocked feed from the Library table only. The FeedList table, the ration and
        /// LstFeeds are left as they are, so the feed stays visible and usable in the current
        /// ration.
        /// </summary>
        private void BtnRemove_From_Library_Click(System.Object sender, System.EventArgs e)
        {
            string strMessage = "";
            string strTitle = "";

            int i = LstFeeds.SelectedIndex;

            // Handling empty list box
            if ((i < 0) || (LstFeeds.Items.Count < 1))
            {
                strMessage = "Nothing is selected to be removed from the Feed Library";
                strTitle = "Remove Feed from Feed Library";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
                return;
            }

            string strFd_Name = LstFeeds.Items[i].ToString();

            int val = CPackage.SQLDoesFeedExistsandLocked(strFd_Name, "Library");

            if (val == 0)
            {
                strMessage = "A feed with the same name does not exist in the Feed Library to be removed.";
                strTitle = "Remove Feed?";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
                return;
            }

            // Code 2 marks a locked default library feed, which is never deleted here.
            if (val == 2)
            {
                strMessage = "This feed is one of the Feed Library default feeds and cannot be removed.";
                strTitle = "Cannot Remove Default Feed";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
                return;
            }

            if (val == 1)
            {
                strMessage = "This feed is not one of the Feed Library default feeds and can be removed from the Feed Library. Although, it will stay in the ration until you remove it from the ration as well. Do you really want to remove it?";
                strTitle = "Remove Feed?";

                if (CPackage.MessageBox_YesNo_Question(strMessage, strTitle) != DialogResult.Yes)
                {
                    return;
                }

                string strDatabaseSubFolder = "Library";
                CPackage.SQLDelete(strFd_Name, strDatabaseSubFolder);

                strMessage = string.Format("The feed [{0}] is successfully removed from the Feed Library but it is still available in the ration", strFd_Name);
                strTitle = "Remove Feed";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle);
            }
        }



        // Main

        // Command Line

        private void LoadSimulation_AtStattup()
        {
            try
            {
                // In batch mode, the simulation file given on the command line
                // is loaded at startup.

                if (CPackage.SimulationBatch_Mode == "true")
                {
                    string strFileName = CPackage.SimulationFileName_Batch; // loaded by the contructor

                    // The first pass is called with false and the final pass with true. The final
                    // pass runs only after the first one succeeds.
                    if (LoadSimulation(strFileName, false) == true)
                    {
                        // Now finalize if only extracting takea place
                        if (LoadSimulation(strFileName, true) == true)
                        {
                            // Store the current file name

                            CPackage.SimulationFileName = strFileName;
                            UpdateFormMainTitle();
                        }
                    }
                    else
                    {
                        // Only a failed first pass is reported here. When the second pass returns
                        // false, nothing is shown and the file name is not stored.
                        CPackage.MessageBox_OK_Error("Error! Loading Command Line Simulation File: " + CPackage.SimulationFileName_Batch, "Error");
                    }
                }
            }
            catch (Exception ex)
            {
                string strError = string.Format("{0} {1}", "Error! LoadSimulation_AtStartup(): ", ex.Message);
                string strTitle = "Load Simulation at Startup";
                CPackage.MessageBox_OK_Error(strError, strTitle);
            }
        }

        /// <summary>
        /// Lets the user choose a simulation file and checks its extension, its name and its folder
        /// before loading. A load runs the same two passes as startup, and a failed final pass ends
        /// the process.
        /// </summary>
        private void LoadSimulationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {

            System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();

            // CPackage.strCurDirectoryName is a directory where this program is running
            OpenFileDialog1.InitialDirectory = CPackage.strCurDirectoryName; // Application.StartupPath

            // The filter shows only .nd8 files, but a typed name can still carry another
            // extension. That is why the extension is checked again after the dialog.
            OpenFileDialog1.Filter = "Simulation Files (*.nd8)|*.nd8";

            OpenFileDialog1.Title = "Load Simulation";

            OpenFileDialog1.DefaultExt = CPackage.SimulationFileNameExtension;
            OpenFileDialog1.AddExtension = true;
            OpenFileDialog1.RestoreDirectory = true;
            OpenFileDialog1.CheckFileExists = true;
            OpenFileDialog1.CheckPathExists = true;

            // Prevents the use of invalid characters in file names and paths, and the use of UNC paths.
            OpenFileDialog1.ValidateNames = true;

            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {

                // Checks if FileName has an extension. If it has, and it is different
                // from CPackage.SimulationFileNameExtension, program complains "invalid extension.
                // Does not load the file. Another complain is about the simulation folder. 
                // The current directory is not the same with one ours (different from CPackage.SimulationFolder).
                // Program does not load the file, and complains.

                string strFullPathFileName = OpenFileDialog1.FileName;

                // C:\Program Files (x86)\NRC_Dairy_5.0.2.0\Simulations\MIBENIX_Dairy_d7f4c8d0.nd8, the entire string of the path
                string strDirectoryName = Path.GetDirectoryName(strFullPathFileName);

                // d7f4c8d0, only the file name
                string strFileName = Path.GetFileNameWithoutExtension(strFullPathFileName);


                // .nd8, only the xtension
                string strExtension = Path.GetExtension(strFullPathFileName);
                // Extensions are compared in upper case, so ".ND8" and ".nd8" are treated the
                // same.
                if ((strExtension.ToUpper() != CPackage.SimulationFileNameExtension.ToUpper()))
                {
                    CPackage.MessageBox_OK_Error(string.Format("Error! The file extension [{0}] is not valid. Please use files with [{1}] file extension.", strExtension, CPackage.SimulationFileNameExtension), "Load Simulation");
                    return;
                }

                // Ignore this file - this is a system file
                if (strFileName.ToUpper() == CPackage.SimulationFileName_Untitled.ToUpper())
                {
                    CPackage.MessageBox_OK_Error(string.Format("Error! The file [{0}] is a system file and cannot be used. Please use another file.", strFileName), "Load Simulation");
                    return;
                }

                // Check if the file folder same as ours

                string strDefaultDirectoryName = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder;

                // If user has not allowed to use outside simulation folders 
                if ((strDirectoryName.ToUpper() != strDefaultDirectoryName.ToUpper()) && (CPackage.flgOtheDirectoriesAllowed == false))
                {
                    CPackage.MessageBox_OK_Error(string.Format("Error! You cannot use other folders to load simulation files. You must use the default simulation folder [{0}]. " + System.Environment.NewLine + "PLease try again.", strDefaultDirectoryName), "Load Simulation");
                    return;
                }

                // if it belongs to our trusted directory, update CPackage.strCurDirectoryName
                CPackage.strCurDirectoryName = strDirectoryName;


                // default extract feed lists, ration, and infusion only, project does not change

                // If you cannot load a simulation file, we are not copying a wrong file name to CPackage.SimulationFileName
                if (LoadSimulation(strFileName, false) == true)
                {
                    // finalize if only extracting takea place
                    if (LoadSimulation(strFileName, true) == true)
                    { // Yeah, we are good. Store the current file name

                        CPackage.SimulationFileName = strFileName;
                        UpdateFormMainTitle();
                    }
                    else
                    {
                        // When the final pass fails after the first one succeeded, the program
                        // ends. The message box is shown first, because FailFast ends the process
                        // at once.
                        string errorMessage = string.Format("A catastrophic failure has occurred. Something went wrong loading simulation [{0}]. Program exits", strFileName);
                        CPackage.MessageBox_OK_Error(errorMessage, "Error");

                        // FailFast() bypasses all errors and jumps out from the app program.
                        try
                        {
                            // Environment.FailFast ends the process immediately with the given
                            // message. Finally blocks and other cleanup do not run.
                            Environment.FailFast(errorMessage);
                        }
                        finally
                        {
                            Console.WriteLine("This finally block will not be executed.");
                        }
                    }                  
                }
                else
                {
                    // A failed first pass leaves CPackage.SimulationFileName and the window title
                    // unchanged, and the program keeps running.
                    CPackage.MessageBox_OK_Error(string.Format("Error!. Something went wrong loading simulation [{0}]. The operation ignored.", strFileName), "Error");
                }

            }
        }

    }

}
