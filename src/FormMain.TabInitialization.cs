/*
 * Handles the main form's simulation file commands and tab switching: creating a new simulation
 * from a template file in the program's simulation folder, saving under the current name or a new
 * one, and saving under the default name at shutdown. Before a menu save writes anything, the
 * ration table and grid go through the SetTo100Pct steps, report frequencies are calculated and
 * the ration and feed files are saved, in that order. Only then is CPackage.SaveSimulation called.
 * When the tab changes, the handler first tidies the module being left and then sets up the module
 * being entered, showing or hiding controls by animal type, unit system and days in milk. CPackage
 * is the shared store: handlers read settings from it, write forced defaults back into it and copy
 * its values into the controls. Editing the total intake rescales every ration row to the new
 * amount while keeping each row's share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization; // NumberStyles
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Replaces the current simulation with the untitled template, but only after the user
        /// confirms and the template file is found on disk.
        /// </summary>
        private void NewSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Any answer other than Yes, including closing the box, leaves the current simulation
            // untouched.
            if (CPackage.MessageBox_YesNo_Warning("Warning! Creating a new simulation file will totally replace the current simulation data! Continue?", "Create New Simulation?") != DialogResult.Yes)
            {
                return;
            }

            // LoadSimulation gets the bare name, without folder or extension, and takes the folder
            // from CPackage.strCurDirectoryName, which is set just below.
            string SimulationFileName_Untitled = CPackage.SimulationFileName_Untitled;
            // The template is expected at StartupPath, then SimulationFolder, then the untitled
            // name with the .nd8 extension.
            string flnSimulationFileName_Untitled = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder + Path.DirectorySeparatorChar + CPackage.SimulationFileName_Untitled + ".nd8";

            // If the template file is missing, nothing is loaded and the current directory is left
            // unchanged, because the check comes before the directory is switched.
            if (!File.Exists(flnSimulationFileName_Untitled))
            {
                string s = string.Format("Error! Cannot create new simulation file. Missing system file {0}. Reinstall the software!", flnSimulationFileName_Untitled);
                string s2 = "Error";
                CPackage.MessageBox_OK_Error(s, s2);
                return;
            }

            // LoadSimulation reads from the current folder, so that becomes the template's folder,
            // as Load makes it the loaded file's folder.
            CPackage.strCurDirectoryName = Path.GetDirectoryName(flnSimulationFileName_Untitled);

            // The template is loaded twice. The first pass does not touch the controls, so a
            // failure there is only reported and the operation is dropped. The second pass fills
            // the controls.
            if (LoadSimulation(SimulationFileName_Untitled, false))  // No controls
            {
                // SimulationFileName and the title change only when both passes succeed.
                if (LoadSimulation(SimulationFileName_Untitled, true))  // With controls
                {
                    CPackage.SimulationFileName = SimulationFileName_Untitled;
                    UpdateFormMainTitle();
                }
                else
                {
                    // The data loaded once but failed when loaded into the controls. The program
                    // does not try to carry on: it shows the error and then calls
                    // Environment.FailFast, which ends the process at once without normal shutdown
                    // handling.
                    string s = string.Format("A catastrophic failure has occurred. Something went wrong loading simulation [{0}]. Program exits", SimulationFileName_Untitled);
                    CPackage.MessageBox_OK_Error(s, "Error");
                    Environment.FailFast(s);
                }
            }
            else
            {
                // If the first pass fails, the simulation file name and title stay as they were.
                // Only strCurDirectoryName has already been moved to the template folder.
                CPackage.MessageBox_OK_Error(string.Format("Error!. Something went wrong loading new simulation [{0}]. The operation ignored.", SimulationFileName_Untitled), "Error");
            }

        }

        /// <summary>
        /// Saves under the current name. A simulation still named after the untitled template has
        /// never been given a user name, so the handler sends it through Save As instead.
        /// </summary>
        private void SaveSimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CPackage.SimulationFileName == CPackage.SimulationFileName_Untitled)
            {
                SaveAsToolStripMenuItem_Click(sender, e);
                return;
            }

            // These preparation steps match the ones in Save As: the ration table is synced, the
            // table is reset to 100 percent, the grid is rebuilt from it and reset as well, report
            // frequencies are calculated, and the ration and feed files are written. All of this
            // happens before the simulation itself is saved.
            SyncDataTable_Ration();

            CPackage.DataTable_Ration_SetTo100Pct();
            CPackage.InitDataGridView_Ration(DataGridView_Ration);
            DataGridView_Ration_SetTo100Pct();

            Report_Calculate_Frequency_Used_Values( );

            SaveDataTable_Ration_sys();
            SaveGridFeeds_con_sys();

            // The result of SaveSimulation is not checked here. The name and title are already
            // correct, so there is nothing to update after a successful save.
            CPackage.SaveSimulation(CPackage.SimulationFileName, false);

        }

        /// <summary>
        /// Asks for a target file, rejects a wrong extension, a reserved system name or an outside
        /// folder, then saves and adopts the chosen name.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog FileDialog = new SaveFileDialog();

            // The dialog opens in the folder of the last load or save. RestoreDirectory keeps the
            // dialog from changing the process's working directory.
            FileDialog.InitialDirectory = CPackage.strCurDirectoryName + Path.DirectorySeparatorChar;
            FileDialog.Filter = "Simulation Files (*.nd8)|*.nd8";
            FileDialog.Title = "Save As";
            FileDialog.DefaultExt = CPackage.SimulationFileNameExtension;
            FileDialog.AddExtension = true;
            FileDialog.RestoreDirectory = true;
            FileDialog.CheckFileExists = false;
            FileDialog.CheckPathExists = true;
            // CheckFileExists is false and CreatePrompt is true, so a new file name is allowed
            // after a confirmation. OverwritePrompt asks before an existing file is replaced.
            FileDialog.CreatePrompt = true;
            FileDialog.OverwritePrompt = true;
            FileDialog.ValidateNames = true;

            if (FileDialog.ShowDialog() == DialogResult.OK)
            {

                string strFullFileName = FileDialog.FileName;
                string strSelectedDirectoryName = Path.GetDirectoryName(strFullFileName );
                // Only the name without extension is kept as the simulation name. The folder is
                // kept separately in strCurDirectoryName.
                string strSimulationFileName = Path.GetFileNameWithoutExtension( strFullFileName);
                string strGivenFileNameExtension = Path.GetExtension(strFullFileName);

                // The comparison ignores case, so an upper-case extension such as .ND8 passes.
                // Path.GetExtension returns the dot as well, so the configured extension is
                // compared together with its dot.
                if (strGivenFileNameExtension.ToUpper() != CPackage.SimulationFileNameExtension.ToUpper())
                {
                    CPackage.MessageBox_OK_Error(string.Format("Error! The file extension [{0}] is not valid. Please use files with {1} file extension.",
                                                                                                        strGivenFileNameExtension, CPackage.SimulationFileNameExtension),
                                                                                                        "Save Simulation As");
                    return;
                }

                // The untitled name is the template that New loads, and the default name is the
                // file written at shutdown. Saving under either one would overwrite one of those
                // files, so both names are refused, in any letter case.
                if (strSimulationFileName.ToUpper() == CPackage.SimulationFileName_Untitled.ToUpper()
                || strSimulationFileName.ToUpper() == CPackage.SimulationFileName_Default.ToUpper())
                {
                    CPackage.MessageBox_OK_Error(string.Format("Error! The file [{0}] is a system file and cannot be used. Please use another file.",
                                                                                                            strSimulationFileName), 
                                                                                                            "Save Simulation As");
                    return;
                }


                // Note: Cannot use System folder to save simulation files because program does not have write rights to this folder

                string strDefaultDirectoryName = Application.StartupPath + Path.DirectorySeparatorChar + CPackage.SimulationFolder;

                // Unless other folders are allowed, the chosen folder must match the simulation
                // folder exactly, ignoring case. A subfolder of it is therefore refused.
                if (strSelectedDirectoryName.ToUpper() != strDefaultDirectoryName.ToUpper() && CPackage.flgOtheDirectoriesAllowed == false)
                {
                    CPackage.MessageBox_OK_Error(string.Format("Error! You cannot use other folders to save simulation files. You must use the default simulation folder [{0}]. " + Environment.NewLine + "PLease try again.",
                                                                                                            strDefaultDirectoryName), "Save Simulation As");
                    return;
                }



                // The current directory is switched before the save is attempted, so it stays
                // switched even if SaveSimulation returns false.
                CPackage.strCurDirectoryName = strSelectedDirectoryName;

                SyncDataTable_Ration();

                CPackage.DataTable_Ration_SetTo100Pct(  );
                CPackage.InitDataGridView_Ration( DataGridView_Ration );
                DataGridView_Ration_SetTo100Pct( );


                Report_Calculate_Frequency_Used_Values( );

                SaveDataTable_Ration_sys();
                SaveGridFeeds_con_sys();

                // The new name and the title are adopted only when SaveSimulation reports success.
                // On failure the form keeps showing the previous file name.
                if (CPackage.SaveSimulation(strSimulationFileName, false) == true)
                {
                    CPackage.SimulationFileName = strSimulationFileName;
                    UpdateFormMainTitle();
                }

            }
        }

        private void UpdateFormMainTitle()
        {
            // Builds a title in the form "Short: Long Version [Name]", where Name is the
            // simulation name without folder or extension.
            this.Text = CPackage.ProgramShortName + ": " + CPackage.ProgramLongName + " " + CPackage.ProgramVersion + " [" + CPackage.SimulationFileName + "]";
        }

        /// <summary>
        /// Writes the current data under the default simulation name, with true as the second
        /// argument. Unlike the menu saves, it does not sync or rebuild the ration grid and does
        /// not write the ration or feed files first.
        /// </summary>
        private void SaveSimulation_AtShutdown()
        {

            // The ration table is set to 100 percent before the grid, the same order used by the
            // menu saves.
            CPackage.DataTable_Ration_SetTo100Pct();
            DataGridView_Ration_SetTo100Pct();


            CPackage.SaveSimulation(CPackage.SimulationFileName_Default, true);
        }

        /// <summary>
        /// Double-clicking a feed component cell does not edit it. It only shows where the Edit,
        /// Add, Remove and Rename buttons are.
        /// </summary>
        private void GridFeed_Components_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string s = "To edit feed components, click the [Edit] button, below." + Environment.NewLine +
                        "To add a new feed, click the [Add] button on the left." + Environment.NewLine +
                        "To remove a feed, click the [Remove] button on the left." + Environment.NewLine +
                        "To rename a feed, click the [Rename] button, on the left";

            string caption = "Feeds";
            CPackage.MessageBox_OK_Exclamation(s, caption);
        }

        // TabControl1

        private void IfJumping_Directly_To_File_Menu()
        {

            // Tidies the active module before a file menu command runs. For Feeds the ration table
            // is set to 100 percent, for Ration the grid is, and Inputs and Reports need nothing.
            switch (CPackage.ProgramModuleEnum)
            {
                case Module.FEEDS:
                    CPackage.DataTable_Ration_SetTo100Pct();
                    break;
                case Module.RATION:
                    DataGridView_Ration_SetTo100Pct();
                    break;
                case Module.REPORTS:
                    break;
            }

            switch (CPackage.ProgramModuleEnum)
            {
                case Module.INPUTS:
                    break;

                case Module.FEEDS:

                    CPackage.DataTable_Ration_SetTo100Pct();

                    break;

                case Module.RATION:
                    DataGridView_Ration_SetTo100Pct();
                    break;

                case Module.REPORTS:
                    break;

            }
        }

        /// <summary>
        /// Runs in two stages. The first switch tidies the module being left and the second sets up
        /// the module being entered. Both read CPackage's module fields, so those fields must
        /// already hold the old and new module when this handler runs.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (CPackage.PreviousProgramModuleEnum)
            {
                case Module.FEEDS:
                    CPackage.DataTable_Ration_SetTo100Pct();
                    break;
                case Module.RATION:
                    DataGridView_Ration_SetTo100Pct();
                    break;
                case Module.REPORTS:
                    break;
            }

            switch (CPackage.ProgramModuleEnum)
            {
                // Inputs covers several tab pages. Only the program settings, animal description
                // and production pages have setup code here; other input pages pass through
                // without any action.
                case Module.INPUTS:

                    if (tabControl1.SelectedTab == TabPageProgramSettings)
                    {
                        Program_Settings_Tab_Invoked();
                    }

                    if (tabControl1.SelectedTab == TabPageAnimalDescription)
                    {
                        Animal_Description_Tab_Invoked();
                    }

                    if (tabControl1.SelectedTab == TabPageProduction)
                    {
                        Production_Tab_Invoked();
                    }

                    break;

                case Module.FEEDS:
                    InitFeedsTab_Invoked();

                    break;

                case Module.RATION:
                    InitRationTab_Invoked();

                    break;

                case Module.REPORTS:
                    InitReportsTab_Invoked();
                    break;
            }
        }

        /// <summary>
        /// Prepares the Feeds tab. It shows the options that fit the animal type and forces the
        /// hidden options to their neutral values in CPackage, so a setting that is hidden cannot
        /// stay in effect.
        /// </summary>
        private void InitFeedsTab_Invoked()
        {

            SyncDataTable_Ration();

            // For a young calf, the NDF48 and monensin options are hidden and forced off, while
            // the calf-only options keep their stored values. For every other animal type, the
            // calf-only options are hidden and forced to NO, while NDF48 and monensin keep their
            // stored values.
            if (CPackage.CboAnimal_Type == "Young Calf")
            {
                LblActivate_InVitro_NDF48.Visible = false;
                CboActivate_InVitro_NDF48.Visible = false;
                CPackage.CboActivate_InVitro_NDF48 = "Do not use";
                CboMonensin.Visible = false;
                LblMonensin.Visible = false;
                CPackage.CboMonensin = "NO";
                LblDiscount_ME.Visible  = true;
                CboDiscount_ME.Visible = true;
                LblMilk_Replacer.Visible = true;
                CboMilk_Replacer.Visible = true;
            }
            else
            {
                LblDiscount_ME.Visible = false;
                CboDiscount_ME.Visible = false;
                CPackage.CboDiscount_ME = "NO";
                LblMilk_Replacer.Visible = false;
                CboMilk_Replacer.Visible = false;
                CPackage.CboMilk_Replacer = "NO";
                LblActivate_InVitro_NDF48.Visible = true;
                CboActivate_InVitro_NDF48.Visible = true;
                LblMonensin.Visible = true;
                CboMonensin.Visible = true;
            }

            // The values are copied into the combo boxes after the forcing step, so hidden combos
            // hold the forced values and visible ones show the stored choice.
            CboMonensin.Text = CPackage.CboMonensin;
            CboActivate_InVitro_NDF48.Text = CPackage.CboActivate_InVitro_NDF48;
            CboDiscount_ME.Text = CPackage.CboDiscount_ME;
            CboMilk_Replacer.Text = CPackage.CboMilk_Replacer;
        }

        /// <summary>
        /// Prepares the Ration tab. It sets the title and unit labels from the dry matter and
        /// metric flags, shows the intake controls that fit the animal type, rebuilds the ration
        /// grid and fills the sidebar.
        /// </summary>
        private void InitRationTab_Invoked()
        {

            SyncDataTable_Ration();

            // RdoDry_Matter and RdoMetric are stored as strings, so only the exact text "true"
            // selects dry matter or metric. Any other value selects as fed or imperial units.
            if (CPackage.RdoDry_Matter == "true")
            {
                CPackage.LblRation_Tab_Title = "Ration List (Dry Matter Basis)";
            }
            else
            {
                CPackage.LblRation_Tab_Title = "Ration List (As Fed Basis)";
            }

            LblRation_Tab_Title.Text = CPackage.LblRation_Tab_Title;

            // The intake boxes show the stored numbers through a plain ToString, which uses the
            // current culture's number format.
            TxtTotal_Intake.Text = CPackage.dblTotal_Intake.ToString();
            TxtTotal_Intake_NonLiquid.Text = CPackage.dblTotal_Intake_NonLiquid.ToString();
            TxtEstimated_Intake_Animal.Text = CPackage.dblEstimated_Intake_Animal.ToString();
            TxtEstimated_Intake_Diet.Text = CPackage.dblEstimated_Intake_Diet.ToString();

            if (CPackage.RdoMetric == "true")
            {
                CPackage.UnitTotal_Intake = "kg/day";
                CPackage.UnitTotal_Intake_NonLiquid = "kg/day";
                CPackage.UnitEstimated_Intake_Animal = "kg/day";
                CPackage.UnitEstimated_Intake_Diet = "kg/day";
                CPackage.UnitFeed_Price = "Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";
            }
            else
            {
                CPackage.UnitTotal_Intake = "lb/day";
                CPackage.UnitTotal_Intake_NonLiquid = "lb/day";
                CPackage.UnitEstimated_Intake_Animal = "lb/day";
                CPackage.UnitEstimated_Intake_Diet = "lb/day";
                CPackage.UnitFeed_Price = "Feed Prices are in $/Short ton as fed, but the Diet Cost is in $/day";
            }

            UnitTotal_Intake.Text = CPackage.UnitTotal_Intake;
            UnitTotal_Intake_NonLiquid.Text = CPackage.UnitTotal_Intake;
            UnitEstimated_Intake_Animal.Text = CPackage.UnitEstimated_Intake_Animal;
            UnitEstimated_Intake_Diet.Text = CPackage.UnitEstimated_Intake_Diet;
            UnitFeed_Price.Text = CPackage.UnitFeed_Price;

            TxtEstimated_Intake_Animal.ReadOnly = true;
            TxtEstimated_Intake_Diet.ReadOnly = true;

            TxtMessage_DIM.Visible = false;

            // The four animal-type blocks are separate ifs. Each one is taken when either the type
            // name or the matching index fits. If the name and the index point to different
            // blocks, both blocks run and the later one decides what is visible.
            if (CPackage.CboAnimal_Type == "Lactating Cow" || CPackage.CboAnimal_Type_Index == 0)
            {
                TxtTotal_Intake.ReadOnly = false;
                LblTotal_Intake_NonLiquid.Visible = false;
                TxtTotal_Intake_NonLiquid.Visible = false;
                UnitTotal_Intake_NonLiquid.Visible = false;
                LblEstimated_Intake_Animal.Visible = true;
                TxtEstimated_Intake_Animal.Visible = true;
                UnitEstimated_Intake_Animal.Visible = true;
                LblEstimated_Intake_Animal.Text = "Estimated Intake Based on Animal";
                LblEstimated_Intake_Diet.Visible = true;
                TxtEstimated_Intake_Diet.Visible = true;
                UnitEstimated_Intake_Diet.Visible = true;
                BtnEstimated_Intake_Diet.Visible = true;

                

                // The days-in-milk check applies only when the type name is Lactating Cow, not
                // when the index alone matches.
                if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    int DaysInMilkForAdjustment = 60;

                    // Days in milk below 60 hide the diet-based estimate and its button and show
                    // an explanation instead. For example, 45 hides the estimate, while 60 or more
                    // keeps it visible.
                    if (CPackage.ConvertToInteger(CPackage.TxtDays_in_Milk) < DaysInMilkForAdjustment)
                    {
                        LblEstimated_Intake_Diet.Visible = false;
                        TxtEstimated_Intake_Diet.Visible = false;
                        UnitEstimated_Intake_Diet.Visible = false;
                        BtnEstimated_Intake_Diet.Visible = false;

                        TxtMessage_DIM.Visible = true;
                        TxtMessage_DIM.Text = "Estimates based on Animal/Fiber are only accurate for cows with more than 60 days in milk.";
                    }

                }
            }

            if (CPackage.CboAnimal_Type == "Replacement Heifer" || CPackage.CboAnimal_Type_Index == 2)
            {
                TxtTotal_Intake.ReadOnly = false;
                LblTotal_Intake_NonLiquid.Visible = false;
                TxtTotal_Intake_NonLiquid.Visible = false;
                UnitTotal_Intake_NonLiquid.Visible = false;
                LblEstimated_Intake_Animal.Visible = true;
                TxtEstimated_Intake_Animal.Visible = true;
                UnitEstimated_Intake_Animal.Visible = true;
                LblEstimated_Intake_Animal.Text = "Estimated Intake Based on Animal";
                LblEstimated_Intake_Diet.Visible = true;
                TxtEstimated_Intake_Diet.Visible = true;
                UnitEstimated_Intake_Diet.Visible = true;
                BtnEstimated_Intake_Diet.Visible = true;
            }

            // For a dry cow, a single estimate based on animal and diet replaces the separate
            // diet-based estimate. That is why the diet row and its button are hidden.
            if (CPackage.CboAnimal_Type == "Dry Cow" || CPackage.CboAnimal_Type_Index == 1)
            {
                TxtTotal_Intake.ReadOnly = false;
                LblTotal_Intake_NonLiquid.Visible = false;
                TxtTotal_Intake_NonLiquid.Visible = false;
                UnitTotal_Intake_NonLiquid.Visible = false;
                LblEstimated_Intake_Animal.Visible = true;
                TxtEstimated_Intake_Animal.Visible = true;
                UnitEstimated_Intake_Animal.Visible = true;
                LblEstimated_Intake_Animal.Text = "Estimated Intake Based on Animal and Diet";
                LblEstimated_Intake_Diet.Visible = false;
                TxtEstimated_Intake_Diet.Visible = false;
                UnitEstimated_Intake_Diet.Visible = false;

                BtnEstimated_Intake_Diet.Visible = false;
            }


            // For a young calf, the total intake box is read-only and the non-liquid intake row is
            // shown. The animal estimate is relabelled as a non-liquid intake estimate.
            if (CPackage.CboAnimal_Type == "Young Calf" || CPackage.CboAnimal_Type_Index == 3)
            {
                TxtTotal_Intake.ReadOnly = true;
                LblTotal_Intake_NonLiquid.Visible = true;
                TxtTotal_Intake_NonLiquid.Visible = true;
                UnitTotal_Intake_NonLiquid.Visible = true;
                LblEstimated_Intake_Animal.Visible = true;
                TxtEstimated_Intake_Animal.Visible = true;
                UnitEstimated_Intake_Animal.Visible = true;
                LblEstimated_Intake_Animal.Text = "Estimated Non-Liquid Intake Based on Animal and Diet";
                LblEstimated_Intake_Diet.Visible = false;
                TxtEstimated_Intake_Diet.Visible = false;
                UnitEstimated_Intake_Diet.Visible = false;
                BtnEstimated_Intake_Diet.Visible = false;
            }

            // The grid is rebuilt from the synced table and set to 100 percent before the intakes
            // are estimated, so the estimates and cell colours work on the rebuilt rows.
            SyncDataTable_Ration();

            CPackage.InitDataGridView_Ration(DataGridView_Ration);
            DataGridView_Ration_SetTo100Pct();

            Estimate_Intakes();
            Highlight_Liquid_Feeds_InRation();
            SetPctCellBackColor();

            // The first column of the sidebar takes its labels from the fourteen result combo
            // boxes, so the sidebar grid must already have at least fourteen rows.
            DataGridView_Sidebar.Rows[0].Cells[0].Value = CboRation_Results_01.Text;
            DataGridView_Sidebar.Rows[1].Cells[0].Value = CboRation_Results_02.Text;
            DataGridView_Sidebar.Rows[2].Cells[0].Value = CboRation_Results_03.Text;
            DataGridView_Sidebar.Rows[3].Cells[0].Value = CboRation_Results_04.Text;
            DataGridView_Sidebar.Rows[4].Cells[0].Value = CboRation_Results_05.Text;
            DataGridView_Sidebar.Rows[5].Cells[0].Value = CboRation_Results_06.Text;
            DataGridView_Sidebar.Rows[6].Cells[0].Value = CboRation_Results_07.Text;
            DataGridView_Sidebar.Rows[7].Cells[0].Value = CboRation_Results_08.Text;
            DataGridView_Sidebar.Rows[8].Cells[0].Value = CboRation_Results_09.Text;
            DataGridView_Sidebar.Rows[9].Cells[0].Value = CboRation_Results_10.Text;
            DataGridView_Sidebar.Rows[10].Cells[0].Value = CboRation_Results_11.Text;
            DataGridView_Sidebar.Rows[11].Cells[0].Value = CboRation_Results_12.Text;
            DataGridView_Sidebar.Rows[12].Cells[0].Value = CboRation_Results_13.Text;
            DataGridView_Sidebar.Rows[13].Cells[0].Value = CboRation_Results_14.Text;

            // Clears the value columns for as many rows as the sidebar defaults table has. The
            // sidebar grid must have at least that many rows, or the row index fails.
            for (int rr = 0; rr <= (CPackage.DataTable_Sidebar_Defaults.Rows.Count - 1); rr++)
            {
                DataGridView_Sidebar.Rows[rr].Cells[1].Value = "  ";
                DataGridView_Sidebar.Rows[rr].Cells[2].Value = "  ";
            }


            // The empty-diet warning depends only on whether LstFeeds has items, not on the
            // contents of the ration grid.
            if ((LstFeeds.Items.Count < 1))
            {
                richTxtRation_Warning.Text = "Warning! Diet is empty. Add some feeds and try again.";
                richTxtRation_Warning.Visible = true;
            }
            else
            {
                richTxtRation_Warning.Text = "";
                richTxtRation_Warning.Visible = false;
            }
        }

        /// <summary>
        /// Resets the Feeds tab to defaults. Unlike InitFeedsTab_Invoked, it forces all four
        /// options to their neutral values whatever the animal type, so earlier choices are lost.
        /// </summary>
        private void InitFeedsTab()
        {
            if (CPackage.CboAnimal_Type == "Young Calf")
            {
                LblActivate_InVitro_NDF48.Visible = false;
                CboActivate_InVitro_NDF48.Visible = false;
                CPackage.CboActivate_InVitro_NDF48 = "Do not use";
                CboMonensin.Visible = false;
                LblMonensin.Visible = false;
                CPackage.CboMonensin = "NO";
                LblDiscount_ME.Visible = true;
                CboDiscount_ME.Visible = true;
                CPackage.CboDiscount_ME = "NO";
                LblMilk_Replacer.Visible = true;
                CboMilk_Replacer.Visible = true;
                CPackage.CboMilk_Replacer = "NO";
            }
            else
            {
                LblDiscount_ME.Visible = false;
                CboDiscount_ME.Visible = false;
                CPackage.CboDiscount_ME = "NO";
                LblMilk_Replacer.Visible = false;
                CboMilk_Replacer.Visible = false;
                CPackage.CboMilk_Replacer = "NO";
                LblActivate_InVitro_NDF48.Visible = true;
                CboActivate_InVitro_NDF48.Visible = true;
                CPackage.CboActivate_InVitro_NDF48 = "Do not use";
                LblMonensin.Visible = true;
                CboMonensin.Visible = true;
                CPackage.CboMonensin = "NO";
            }

            CboMonensin.Text = CPackage.CboMonensin;
            CboActivate_InVitro_NDF48.Text = CPackage.CboActivate_InVitro_NDF48;
            CboDiscount_ME.Text = CPackage.CboDiscount_ME;
            CboMilk_Replacer.Text = CPackage.CboMilk_Replacer;
        }

        /// <summary>
        /// Resets the Ration tab. It zeroes every stored intake figure and its text, sets the
        /// labels, and sets the units from the metric flag, starting from metric and switching to
        /// pounds and short tons if the flag is not "true".
        /// </summary>
        private void InitRationTab()
        {
            CPackage.LblRation_Tab_Title = "Ration List (Dry Matter Basis)";
            if (CPackage.RdoDry_Matter != "true")
            {
                CPackage.LblRation_Tab_Title = "Ration List (As Fed Basis)";
            }

            LblRation_Tab_Title.Text = CPackage.LblRation_Tab_Title;

            // The stored diet dry matter is cleared together with the intake totals, so no earlier
            // ration values remain after the reset.
            CPackage.dblDiet_DM = 0;

            CPackage.LblTotal_Intake = "Total Intake";
            CPackage.TxtTotal_Intake = "0";
            CPackage.UnitTotal_Intake = "kg/day";
            CPackage.dblTotal_Intake = 0;

            CPackage.LblTotal_Intake_NonLiquid = "Total NonLiquid Intake ";
            CPackage.TxtTotal_Intake_NonLiquid = "0";
            CPackage.UnitTotal_Intake_NonLiquid = "kg/day";
            CPackage.dblTotal_Intake_NonLiquid = 0;

            CPackage.LblEstimated_Intake_Animal = "Estimated Intake Based on Animal";     // Always visible
            CPackage.TxtEstimated_Intake_Animal = "0";
            CPackage.UnitEstimated_Intake_Animal = "kg/day";
            CPackage.dblEstimated_Intake_Animal = 0;

            CPackage.LblEstimated_Intake_Diet = "Estimated Intake Based on Animal/Diet";
            CPackage.TxtEstimated_Intake_Diet = "0";
            CPackage.UnitEstimated_Intake_Diet = "kg/day";
            CPackage.dblEstimated_Intake_Diet = 0;


            CPackage.UnitFeed_Price = "Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";

            if (CPackage.RdoMetric != "true")
            {
                CPackage.UnitTotal_Intake = "lb/day";
                CPackage.UnitTotal_Intake_NonLiquid = "lb/day";
                CPackage.UnitEstimated_Intake_Animal = "lb/day";
                CPackage.UnitEstimated_Intake_Diet = "lb/day";
                CPackage.UnitFeed_Price = "Feed Prices are in $/Short ton as fed, but the Diet Cost is in $/day";
            }

            // Set Labels
            UnitTotal_Intake.Text = CPackage.UnitTotal_Intake;
            // Each unit label here takes its own CPackage field, after the imperial override
            // above.
            UnitTotal_Intake_NonLiquid.Text = CPackage.UnitTotal_Intake_NonLiquid;
            UnitEstimated_Intake_Animal.Text = CPackage.UnitEstimated_Intake_Animal;
            UnitEstimated_Intake_Diet.Text = CPackage.UnitEstimated_Intake_Diet;
            UnitFeed_Price.Text = CPackage.UnitFeed_Price;

            if ((LstFeeds.Items.Count < 1))
            {
                richTxtRation_Warning.Text = "Warning! Diet is empty. Add some feeds and try again.";
                richTxtRation_Warning.Visible = true;
            }
            else
            {
                richTxtRation_Warning.Text = "";
                richTxtRation_Warning.Visible = false;
            }

            TxtMessage_DIM.Visible = false;

            // less or more than 60 days in milk = show/hide estimated intake based on animal/fiber
            if ((CPackage.CboAnimal_Type == "Lactating Cow" || CPackage.CboAnimal_Type == "Dry Cow"))
            {
                // Here the 60-day limit applies to both lactating and dry cows. It is checked by
                // type name only, not by index.
                int DaysInMilkForAdjustment = 60;

                if (CPackage.ConvertToInteger(CPackage.TxtDays_in_Milk) < DaysInMilkForAdjustment)
                {
                    LblEstimated_Intake_Diet.Visible = false;
                    TxtEstimated_Intake_Diet.Visible = false;
                    UnitEstimated_Intake_Diet.Visible = false;

                    BtnEstimated_Intake_Diet.Visible = false;

                    TxtMessage_DIM.Visible = true;
                    TxtMessage_DIM.Text = "Estimates based on Animal/Fiber are only accurate for cows with more than 60 days in milk.";
                }
            }
        }

        /// <summary>
        /// Prepares the Reports tab. It sets the availability of the eighth report, shows a warning
        /// when there is nothing to report on, and writes editor-specific viewing and printing
        /// instructions.
        /// </summary>
        private void InitReportsTab()
        {
            FormMain f = this;

            // Mineral and Vitamin never show for Young Calf

            if (CPackage.CboAnimal_Type == "Young Calf")
            {
                // For a young calf, the eighth report is both disabled and unchecked, so it cannot
                // be produced. For other animals it is only re-enabled, and its checked state is
                // left as it was.
                f.Chk_08_Report.Enabled = false;
                f.Chk_08_Report.Checked = false;
            }
            else
            {
                f.Chk_08_Report.Enabled = true;
            }

            // Warnings follow a set priority: an empty diet is reported first. The intake check
            // runs only when feeds exist, and any intake at or below zero produces the second
            // warning.
            if (LstFeeds.Items.Count < 1)
            {
                richTxtReports_Warning.Text = "Warning!  Diet is empty. Add some feeds and try again.";
                richTxtReports_Warning.Visible = true;
            }
            else
            if (CPackage.ConvertToDouble(CPackage.TxtTotal_Intake) <= 0)
            {
                richTxtReports_Warning.Text = "Warning!  Feed intake is zero. Specify intake and try again.";
                richTxtReports_Warning.Visible = true;
            }
            else
            {
                richTxtReports_Warning.Text = "";
                richTxtReports_Warning.Visible = false;
            }

            // The text box shows strRtfEditorName, while the instruction texts are chosen by
            // strRtfEditor. These are two separate settings.
            Txt_Cur_Text_Editor.Text = CPackage.strRtfEditorName;

            string strWarning = "";
            string strHowToView = "";
            string strHowToPrint = "";

            // The editor match is exact and case-sensitive. If the setting names none of the three
            // editors, the three strings stay empty and only the section headings are written.
            if (CPackage.strRtfEditor == "wordpad.exe")
            {
                strWarning = "We use Windows WordPad to display reports. If the report is already open in WordPad, you must either close it or save it with different name, before generating a new report.";
                strHowToView = "The report is in the Rich Text Format (.rtf extension) in the Landscape orientation. To switch to the Landscape orientation, select the [Page Setup] option from the [File] menu and then set the Orientation to Landscape. You must repeat this process, each time a new report is generated. If this is too cumbersome, you can switch to either Word from Microsoft Office or TextMaker from FreeOffice. The default font is Calibri with sizes from 9 to 12. Please do not change the font or its size. Instead, use the [Zoom] option under the [View] menu to zoom the document for better reading.";
                strHowToPrint = "Once in WordPad, click on the [File] menu in the top left corner of the window. Then, click on the [Print] option and select a printer from the list of printers. To convert a report to the PDF format, print it to a PDF printer such as [Microsoft Print to PDF]. This is the default PDF printer for Windows 10. It converts and saves a report as a PDF file.";
            }
            else if (CPackage.strRtfEditor == "winword.exe")
            {
                strWarning = "We use Microsoft Word to display reports. If the report is already open in Word, you must either close it or save it with different name, before generating a new report.";
                strHowToView = "The report is in the Rich Text Format (.rtf extension) in landscape orientation.  If you do not have Microsoft Word installed on your computer, you can switch to free WordPad or free TextMaker. The default font is Calibri with sizes from 9 to 12. Please, do not change the font or its size. Instead, use the [Zoom] option under the [View] menu to zoom the document for better reading.";
                strHowToPrint = "Once in Microsoft Word, click on the File menu in the top left corner of the window. Then, click on the [Print] option and select a printer from the list of printers. To convert a report to the PDF format, print it to a PDF printer such as [Microsoft Print to PDF]. This is the default PDF printer for Windows 10. It converts and saves a report as a PDF file.";
            }
            else if (CPackage.strRtfEditor == "TextMaker.exe")
            {
                strWarning = "We use TextMaker from FreeOffice to display reports. If the report is already open in TextMaker, you must either close it or save it with different name, before generating a new report.";
                strHowToView = "The report is in the Rich Text Format (.rtf extension) in landscape orientation.  If you do not have TextMaker program installed on your computer, you can switch to WordPad or Word. The default font is Calibri with sizes from 9 to 12. Please, do not change the font or its size. Instead, use the [Zoom] option under the [View] menu to zoom the document for better reading.";
                strHowToPrint = "Once in TextMaker, click on the File menu in the top left corner of the window. Then, click on the [Print] option and select a printer from the list of printers. To convert a report to the PDF format, print it to a PDF printer such as [Microsoft Print to PDF]. This is the default PDF printer for Windows 10. It converts and saves a report as a PDF file.";
            }

            // Clear runs first so the instructions are rebuilt from scratch each time the tab
            // opens, instead of being appended to the old text.
            Reports_Instructions.Clear();
            Reports_Instructions.AppendText("Warning" + Environment.NewLine);
            Reports_Instructions.AppendText("-----------" + Environment.NewLine);
            Reports_Instructions.AppendText(strWarning + Environment.NewLine + Environment.NewLine);
            Reports_Instructions.AppendText("How to view reports" + Environment.NewLine);
            Reports_Instructions.AppendText("---------------------------" + Environment.NewLine);
            Reports_Instructions.AppendText(strHowToView + Environment.NewLine + Environment.NewLine);
            Reports_Instructions.AppendText("How to print reports" + Environment.NewLine);
            Reports_Instructions.AppendText("---------------------------" + Environment.NewLine);
            Reports_Instructions.AppendText(strHowToPrint + Environment.NewLine);
        }




        // Intake

        private void TxtTotal_Intake_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter recalculates at once, without waiting for focus to leave the box.
            if (e.KeyCode == Keys.Enter) // 13 
            {

                DataGridView_Ration_TotalIntake_Changed();
            }
        }

        /// <summary>
        /// Leaving the box recalculates as well. Enter followed by leaving the box therefore runs
        /// the recalculation twice.
        /// </summary>
        private void TxtTotal_Intake_Leave(object sender, EventArgs e)
        {

            DataGridView_Ration_TotalIntake_Changed();
        }

        /// <summary>
        /// Rescales the ration to a new total intake. Each feed row keeps its share of the current
        /// percentage total, and its amount becomes that share of the new total. Totals, intake
        /// estimates and cell colours are refreshed afterwards.
        /// </summary>
        private void DataGridView_Ration_TotalIntake_Changed()
        {
            // The typed texts are stored in CPackage before any check, so they are kept even when
            // the grid is empty and no rescaling happens.
            CPackage.TxtTotal_Intake = TxtTotal_Intake.Text;
            CPackage.TxtTotal_Intake_NonLiquid = TxtTotal_Intake_NonLiquid.Text;


            double dblRow_Amount;
            double dblPct;

            double dblMatchPct = 0;

            double dblDiet_Amount = 0; 

             int indexRowTotal = 0;

            // A grid with at most one row holds no feed rows besides the totals row, so there is
            // nothing to rescale.
            if ((DataGridView_Ration.Rows.Count <= 1))
            {
                return;
            }

            try
            {
                // Young calves are handled by DataGridView_Ration_TotalIntake_NonLiquid_Changed,
                // and the method returns before the total intake text is read or dblTotal_Intake
                // is set.
                if (CPackage.CboAnimal_Type == "Young Calf" || CPackage.CboAnimal_Type_Index == 3)
                {
                    DataGridView_Ration_TotalIntake_NonLiquid_Changed();
                    return;
                }
                else
                {
                    dblDiet_Amount = CPackage.ConvertToDouble3Decimals(TxtTotal_Intake.Text);
                }

                // The last row is the totals row. Its percentage cell, in column 3, supplies the
                // sum that each feed row's percentage is divided by.
                indexRowTotal = DataGridView_Ration.Rows.Count - 1;
                dblMatchPct = CPackage.ConvertToDouble(DataGridView_Ration.Rows[indexRowTotal].Cells[3].Value.ToString());

                // The loop stops one row before the totals row. Worked example: with row
                // percentages 30 and 50 the total is 80, so they become 37.5 and 62.5. With a new
                // total intake of 20, the amounts in column 2 become 7.5 and 12.5.
                for (int rr = 0; rr <= (DataGridView_Ration.Rows.Count - 2); rr++)
                {
                    dblPct = CPackage.ConvertToDouble(DataGridView_Ration.Rows[rr].Cells[3].Value.ToString());
                    dblPct = 100 * CPackage.SafeDiv(dblPct, dblMatchPct);
                    dblRow_Amount = dblDiet_Amount * (dblPct / 100d);

                    DataGridView_Ration.Rows[rr].Cells[3].Value = CPackage.ToString6Decimals(dblPct);
                    DataGridView_Ration.Rows[rr].Cells[2].Value = CPackage.ToString6Decimals(dblRow_Amount);
                }

                // The totals row is recalculated only after every feed row has been rewritten, so
                // it reflects the new percentages and amounts.
                DataGridView_Ration_CalctRowTotals();

                // The stored total intake is the rounded value that was used to compute the row
                // amounts.
                CPackage.dblTotal_Intake = CPackage.RoundTo3Decimals(dblDiet_Amount);

               

                Estimate_Intakes();

                SetPctCellBackColor();

            }
            catch (Exception Ex)
            {
                // The message includes indexRowTotal. If the failure happens before the totals row
                // is located, the value is still 0. An empty cell whose Value is null also ends up
                // here, through ToString.
                string s1 = "Error! DataGridView_Ration_TotalIntake_Changed()    indexRowTotal = " + indexRowTotal.ToString();
                s1 = string.Format("{0} {1}", s1, Ex.Message);
                const string s2 = "Error";
                CPackage.MessageBox_OK_Error(s1, s2);
            }
        }
    } // class
} // namespace
