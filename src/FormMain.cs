/*
 * Builds the main window and switches it between four work areas (inputs, feeds, ration, reports)
 * by rebuilding the tab control's page list, with the current and previous area kept in shared
 * static fields on CPackage. The constructor shows the pages for the stored module and tab, and
 * the sidebar buttons and Go To menu items change that state and rebuild the pages. Menu items for
 * the three input pages record the wanted tab before handing off to the inputs button handler,
 * which reads that tab when it rebuilds. Closing the window asks for confirmation and saves to the
 * default simulation file before exiting. The Init methods copy stored string values from CPackage
 * into the input controls, then set which boxes are read-only or enabled from those values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Designer-managed container for components that have no visual parent; it stays null
        /// until something is added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage TabPageAnimalDescription;
        private TabPage TabPageProduction;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem NewSimulationToolStripMenuItem;
        private ToolStripMenuItem LoadSimulationToolStripMenuItem;
        private ToolStripMenuItem SaveSimulationToolStripMenuItem;
        private ToolStripMenuItem SaveAsToolStripMenuItem;
        private ToolStripMenuItem ExitProgramToolStripMenuItem;
        private ToolStripMenuItem GoToToolStripMenuItem;
        private ToolStripMenuItem InputsToolStripMenuItem;
        private ToolStripMenuItem programSettingToolStripMenuItem;
        private ToolStripMenuItem animalDescriptionToolStripMenuItem;
        private ToolStripMenuItem productionToolStripMenuItem;
        private ToolStripMenuItem FeedsToolStripMenuItem;
        private ToolStripMenuItem RationToolStripMenuItem;
        private ToolStripMenuItem ReportsToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStripMenuItem ContentsToolStripMenuItem;
        private Button BtnRation;
        private Button BtnFeeds;
        private Button BtnReports;
        private Button BtnHelp;
        private TabPage TabPageFeeds;
        private TabPage TabPageRation;
        private TabPage TabPageReports;
        private Button BtnInputs;
        private HelpProvider helpProvider1;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private Label LblOne_Way_Trips;
        private Label LblDistance_Pasture_Milking_Center;
        private Label LblTopography;
        private Label LblTemperature;
        private Label LblDays_Pregnant;
        private Label LblAge_At_First_Calving;
        private Label LblDays_in_Milk;
        private Label LblPct_First_Parity;
        private Label LblCondition_Score;
        private Label LblBody_Weight;
        private Label LblAnimal_Breed;
        private Label LblMature_Weight;
        private Label LblAnimal_Type;
        private ComboBox CboAnimal_Type;
        private TextBox TxtMature_Weight;
        private ComboBox CboAnimal_Breed;
        private CheckBox ChkCompute_Mature_Weight;
        private TextBox TxtCondition_Score;
        private Label UnitBody_Weight;
        private TextBox TxtBody_Weight;
        private TextBox TxtDays_Pregnant;
        private TextBox TxtAge_At_First_Calving;
        private TextBox TxtDays_in_Milk;
        private TextBox TxtPct_First_Parity;
        private Label UnitAge;
        private TextBox TxtAge;
        private Label LblAge;
        private Label UnitDays_in_Milk;
        private Label UnitAge_At_First_Calving;
        private Label UnitDays_Pregnant;
        private Label UnitMature_Weight;
        private Label UnitTemperature;
        private TextBox TxtTemperature;
        private GroupBox GrpGrazing;
        private RadioButton RdoNoGrazing;
        private RadioButton RdoGrazing;
        private Label UnitDistance_Pasture_Milking_Center;
        private ComboBox CboTopography;
        private TextBox TxtDistance_Pasture_Milking_Center;
        private Label UnitOne_Way_Trips;
        private TextBox TxtOne_Way_Trips;
        private TabPage TabPageProgramSettings;
        private ComboBox CboRation_Results_01;
        private Label LblComments;
        private GroupBox GrpBasis;
        private RadioButton RdoAs_Fed;
        private RadioButton RdoDry_Matter;
        private GroupBox GrpUnits;
        private RadioButton RdoEnglish;
        private RadioButton RdoMetric;
        private CheckBox ChkUse_Default_Results_Based_On_Animal_Type;
        private GroupBox GrpRation_Results;
        private ComboBox CboRation_Results_14;
        private ComboBox CboRation_Results_13;
        private ComboBox CboRation_Results_12;
        private ComboBox CboRation_Results_11;
        private ComboBox CboRation_Results_10;
        private ComboBox CboRation_Results_09;
        private ComboBox CboRation_Results_08;
        private ComboBox CboRation_Results_07;
        private ComboBox CboRation_Results_06;
        private ComboBox CboRation_Results_05;
        private ComboBox CboRation_Results_04;
        private ComboBox CboRation_Results_03;
        private ComboBox CboRation_Results_02;
        private Label LblCalf_Birth_Weight;
        private Label UnitCalf_Birth_Weight;
        private TextBox TxtCalf_Birth_Weight;
        private CheckBox ChkCompute_Calf_Birth_Weight;
        private Label UnitGrowth_Rate;
        private TextBox TxtGrowth_Rate;
        private Label LblGrowth_Rate;
        private Label UnitBody_Reserve_Replenishment_Rate;
        private TextBox TxtBody_Reserve_Replenishment_Rate;
        private Label LblBody_Reserve_Replenishment_Rate;
        private Label UnitMilk_Production;
        private TextBox TxtMilk_Production;
        private Label LblMilk_Production;
        private GroupBox GrpRolling_Herd_Average;
        private RadioButton RdoCrude_Protein2;
        private RadioButton RdoTrue_Protein2;
        private TextBox TxtRolling_Herd_Average;
        private Label UnitRolling_Herd_Average;
        private Button BtnAdd_Feeds_to_Ration;
        public ListBox LstFeeds;
        private Label LblFeed_Components;
        private DataGridView GridFeed_Components;
        private Label LblFeeds;
        private Button BtnRemove_From_Library;
        private Button BtnSave_Feed_in_Feed_Library;
        private Button BtnRemove_Feed_from_Ration;
        private Button BtnEdit_Feed_Components;
        private DataGridView DataGridView_Ration;
        private Label LblRation_Tab_Title;
        private TextBox TxtTotal_Intake;
        private Label UnitTotal_Intake;
        private Label LblTotal_Intake;
        private Button BtnSetTo100Pct;
        private CheckBox ChkCompute_Milk_Components;
        private GroupBox GrpMilk_Components;
        private Label UnitMilk_Lactose;
        private TextBox TxtMilk_Lactose;
        private Label LblMilk_Lactose;
        private GroupBox GrpMilk_Protein;
        private RadioButton RdoCrude_Protein;
        private TextBox TxtMilk_Protein;
        private Label UnitMilk_Protein;
        private RadioButton RdoTrue_Protein;
        private Label UnitMilk_Fat;
        private TextBox TxtMilk_Fat;
        private Label LblMilk_Fat;
        private Label UnitTotal_Intake_NonLiquid;
        private TextBox TxtTotal_Intake_NonLiquid;
        private Label LblTotal_Intake_NonLiquid;
        private TextBox TxtEstimated_Intake_Diet;
        private Label UnitEstimated_Intake_Diet;
        private Label LblEstimated_Intake_Diet;
        private TextBox TxtEstimated_Intake_Animal;
        private Label UnitEstimated_Intake_Animal;
        private Label LblEstimated_Intake_Animal;
        private Button BtnEstimated_Intake_Diet;
        private Button BtnEstimated_Intake_Animal;
        private Label UnitFeed_Price;
        private Button BtnClear_Ration;
        private Button BtnDebug;
        private Label UnitTimes_Milked_per_Day;
        private TextBox TxtTimes_Milked_per_Day;
        private Label LblTimes_Milked_per_Day;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem AuthorsToollStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private Label UnitPct_First_Parity;
        private Label UnitCondition_Score;
        private GroupBox GrpReports;
        private CheckBox Chk_07_Report;
        private CheckBox Chk_06_Report;
        private CheckBox Chk_05_Report;
        private CheckBox Chk_04_Report;
        private CheckBox Chk_03_Report;
        private CheckBox Chk_02_Report;
        private CheckBox Chk_01_Report;
        private Button BtnGenerate_Selected_Reports;
        private RichTextBox Reports_Instructions;
        private Label LblActivate_InVitro_NDF48;
        private ComboBox CboActivate_InVitro_NDF48;
        private Button BtnRefreshSidebar;
        private DataGridView DataGridView_Sidebar;
        private DataGridViewTextBoxColumn DISPLAY_NAME;
        private DataGridViewTextBoxColumn VALUE;
        private DataGridViewTextBoxColumn UNIT;
        private ToolStripMenuItem aboutTheProgrammerToolStripMenuItem;
        private ToolTip toolTip1;
        private ComboBox CboMonensin;
        private Label LblMonensin;
        private RichTextBox richTxtRation_Help;
        private RichTextBox richTxtRation_Warning;
        private RichTextBox richTxtReports_Warning;
        private GroupBox GrpResearch_Module;
        private Button BtnEdit_Equation_Flags;
        private Button BtnEdit_Infusion;
        private ComboBox CboMilk_Replacer;
        private Label LblMilk_Replacer;
        private ComboBox CboDiscount_ME;
        private Label LblDiscount_ME;
        private Label Lbl_Cur_Text_Editor;
        private TextBox Txt_Cur_Text_Editor;
        private Button btnSwitch_Text_Editor;
        private CheckBox Chk_08_Report;
        private CheckBox Chk_00_Report;
        private CheckBox Chk_09_Report;
        private Button BtnResetDirectory;
        private TextBox TxtComments;
        private RichTextBox richTextBoxGrazinf;
        private Button BtnRememberRationResults;
        private Button BtnLoadRationResults;
        private TextBox TxtFeed_Screen_Warning;
        private Button btnDown;
        private Button BtnUp;
        private Button BtmGenerateXls;
        private Button BtnCleanup;
        private Button BtnEdit_Efficiency;
        private TextBox TxtMessage_DIM;
        private RichTextBox richTextBoxTemperature;
        private Button BtnRestoreFeedLibrary;
        private Button BtnBackupFeedLibrary;
        private GroupBox groupBox1;

        /// <summary>
        /// Holds ToolTip instances created for this form.
        /// </summary>
        List<ToolTip> List_Tooltips = new List<ToolTip>();

        string strForm_Name = "FormMain";

        /// <summary>
        /// The order matters here: designer controls must exist before the help namespace, title
        /// and tab captions are set, and tooltips are attached before the page list is cleared and
        /// rebuilt for the current module.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            helpProvider1.HelpNamespace = CPackage.StrHelpNamespace;
            // FormClosing asks for confirmation and saves only while this flag is true, so every
            // window close that follows, including the Exit menu item, goes through that prompt
            // unless the flag is cleared first.
            CPackage.ProgramIsXClicked = true;

            // The title is assembled from shared program fields, for example short name "A", long
            // name "B", version "1.0" and file "x.sim" give "A: B 1.0 [x.sim]".
            this.Text = CPackage.ProgramShortName + ": " + CPackage.ProgramLongName + " " + CPackage.ProgramVersion + " [" + CPackage.SimulationFileName + "]";

            TabPageProgramSettings.Text = "Program Settings";
            TabPageAnimalDescription.Text = "Animal Description/Management";
            TabPageProduction.Text = "Production";
            TabPageFeeds.Text = "Feeds";
            TabPageRation.Text = "Ration";
            TabPageReports.Text = "Reports";

            SetTooltips();

            // Removes every page the designer placed in the control, so only the pages added below
            // for the current module are visible.
            tabControl1.TabPages.Clear();

            // The pages added depend on the stored module: inputs get three pages, while feeds,
            // ration and reports get one page each. There is no default branch, so any other
            // module value leaves the control with no pages.
            switch (CPackage.ProgramModuleEnum)
            {
                case Module.INPUTS:
                    tabControl1.TabPages.Add(TabPageProgramSettings);
                    tabControl1.TabPages.Add(TabPageAnimalDescription);
                    tabControl1.TabPages.Add(TabPageProduction);

                    // Selects the input page remembered in ProgramActiveTabEnum. For a value not
                    // listed here, the selection is left to the tab control.
                    switch (CPackage.ProgramActiveTabEnum)
                    {
                        case ActiveTab.PROGRAM_SETTINGS:
                            tabControl1.SelectedTab = TabPageProgramSettings;
                            break;

                        case ActiveTab.ANIMAL_DESCRIPTION:
                            tabControl1.SelectedTab = TabPageAnimalDescription;
                            break;

                        case ActiveTab.PRODUCTION:
                            tabControl1.SelectedTab = TabPageProduction;
                            break;
                    }
                    break;

                case Module.FEEDS:      // Kludge1 - The Feeds tab was not showing in this case.
                    tabControl1.TabPages.Add(TabPageFeeds);
                    tabControl1.SelectedTab = TabPageFeeds;
                    break;

                case Module.RATION:
                    tabControl1.TabPages.Add(TabPageRation);
                    tabControl1.SelectedTab = TabPageRation;
                    break;

                case Module.REPORTS:
                    tabControl1.TabPages.Add(TabPageReports);
                    tabControl1.SelectedTab = TabPageReports;
                    break;
            }
        }

        /// <summary>
        /// Runs on every close request, including this.Close() from the Exit menu item. If
        /// ProgramIsXClicked is false the close goes ahead with no prompt and no save.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CPackage.ProgramIsXClicked)
            {
                String strMsg = "Are you sure you want to exit Dairy program?";
                String strMessageBox = "Exit Program?";

                // Only an explicit Yes lets the form close. Any other answer cancels the close,
                // and the window stays open with its state unchanged.
                DialogResult result = CPackage.MessageBox_YesNo_Warning(strMsg, strMessageBox);

                if (result == DialogResult.Yes)
                {
                    // Saves to the default simulation file name rather than the current
                    // SimulationFileName, before the module state is changed.
                    CPackage.SaveSimulation(CPackage.SimulationFileName_Default, false);

                    // Records the exit in the shared module state. The constructor's switch adds
                    // no page for this value.
                    CPackage.ProgramModuleEnum = Module.EXIT_PROGRAM;
                    e.Cancel = false;
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Does nothing when the inputs module is already showing. Otherwise it remembers the old
        /// module and rebuilds the three input pages. The early return also matters for the menu
        /// handlers that call this after choosing a tab.
        /// </summary>
        private void BtnInputs_Click(object sender, EventArgs e)
        {
            if (CPackage.ProgramModuleEnum != Module.INPUTS)
            {
                // Leaves the box being edited first, as a click on this button does: its validation
                // runs, and no focused control is left in a page that Clear removes (Mono fails then).
                if (!BtnInputs.Focus())
                    return;

                // Saved before ProgramModuleEnum is overwritten, so the module being left is what
                // gets recorded.
                CPackage.PreviousProgramModuleEnum = CPackage.ProgramModuleEnum;

                CPackage.ProgramModuleEnum = Module.INPUTS;

                // The pages are re-added in a fixed order, which sets their tab order: settings,
                // then animal description, then production.
                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(TabPageProgramSettings);
                tabControl1.TabPages.Add(TabPageAnimalDescription);
                tabControl1.TabPages.Add(TabPageProduction);

                // Reads the tab that the Go To menu handlers may have just stored, so a menu
                // choice lands on the requested input page.
                switch (CPackage.ProgramActiveTabEnum)
                {
                    case ActiveTab.PROGRAM_SETTINGS:
                        tabControl1.SelectedTab = TabPageProgramSettings;
                        break;

                    case ActiveTab.ANIMAL_DESCRIPTION:
                        tabControl1.SelectedTab = TabPageAnimalDescription;
                        break;

                    case ActiveTab.PRODUCTION:
                        tabControl1.SelectedTab = TabPageProduction;
                        break;
                }
            }
        }

        /// <summary>
        /// Same pattern as the inputs handler: it acts only when leaving another module, records
        /// the previous module, and leaves the Feeds page as the only page.
        /// </summary>
        private void BtnFeeds_Click(object sender, EventArgs e)
        {
            if (CPackage.ProgramModuleEnum != Module.FEEDS)
            {
                // Leaves the box being edited first, as a click on this button does: its validation
                // runs, and no focused control is left in a page that Clear removes (Mono fails then).
                if (!BtnFeeds.Focus())
                    return;

                CPackage.PreviousProgramModuleEnum = CPackage.ProgramModuleEnum;

                CPackage.ProgramModuleEnum = Module.FEEDS;

                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(TabPageFeeds);

                tabControl1.SelectedTab = TabPageFeeds;
            }
        }

        /// <summary>
        /// Acts only when the ration module is not already showing, and then shows the Ration page
        /// alone after recording the previous module.
        /// </summary>
        private void BtnRation_Click(object sender, EventArgs e)
        {
            if (CPackage.ProgramModuleEnum != Module.RATION)
            {
                // Leaves the box being edited first, as a click on this button does: its validation
                // runs, and no focused control is left in a page that Clear removes (Mono fails then).
                if (!BtnRation.Focus())
                    return;

                CPackage.PreviousProgramModuleEnum = CPackage.ProgramModuleEnum;

                CPackage.ProgramModuleEnum = Module.RATION;

                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(TabPageRation);

                tabControl1.SelectedTab = TabPageRation;
            }
        }

        /// <summary>
        /// Acts only when the reports module is not already showing, and then shows the Reports
        /// page alone after recording the previous module.
        /// </summary>
        private void BtnReports_Click(object sender, EventArgs e)
        {
            if (CPackage.ProgramModuleEnum != Module.REPORTS)
            {
                // Leaves the box being edited first, as a click on this button does: its validation
                // runs, and no focused control is left in a page that Clear removes (Mono fails then).
                if (!BtnReports.Focus())
                    return;

                CPackage.PreviousProgramModuleEnum = CPackage.ProgramModuleEnum;

                CPackage.ProgramModuleEnum = Module.REPORTS;

                tabControl1.TabPages.Clear();
                tabControl1.TabPages.Add(TabPageReports);

                tabControl1.SelectedTab = TabPageReports;
            }
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help source that the constructor copied from CPackage.StrHelpNamespace
            // into the help provider.
            Help.ShowHelp(this, helpProvider1.HelpNamespace);
        }

        /// <summary>
        /// Stores the wanted tab and selects it directly. If the input pages are already showing,
        /// BtnInputs_Click returns at once and this selection is what moves to the tab. Otherwise
        /// BtnInputs_Click rebuilds the pages and selects from the stored value.
        /// </summary>
        private void ProgramSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CPackage.ProgramActiveTabEnum = ActiveTab.PROGRAM_SETTINGS;
            tabControl1.SelectedTab = TabPageProgramSettings;

            BtnInputs_Click(sender, e);
        }

        /// <summary>
        /// Works like the settings menu item, but for the animal description page.
        /// </summary>
        private void AnimalDescriptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CPackage.ProgramActiveTabEnum = ActiveTab.ANIMAL_DESCRIPTION;
            tabControl1.SelectedTab = TabPageAnimalDescription;

            BtnInputs_Click(sender, e);
        }

        /// <summary>
        /// Works like the settings menu item, but for the production page.
        /// </summary>
        private void ProductionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CPackage.ProgramActiveTabEnum = ActiveTab.PRODUCTION;
            tabControl1.SelectedTab = TabPageProduction;

            BtnInputs_Click(sender, e);
        }

        /// <summary>
        /// Delegates to the sidebar button so the menu and the button share one switching path.
        /// </summary>
        private void FeedsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnFeeds_Click(sender, e);
        }

        /// <summary>
        /// Delegates to the ration button handler, including its check for a module that is already
        /// active.
        /// </summary>
        private void RationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnRation_Click(sender, e);
        }

        /// <summary>
        /// Delegates to the reports button handler, including its check for a module that is
        /// already active.
        /// </summary>
        private void ReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnReports_Click(sender, e);
        }

        private void ExitProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so this path gets the same confirmation and default-file
            // save as the window's close box.
            this.Close();
        }

        private void AboutTheMIBENIXDairyCattleProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ContentsAndIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates to the help button so both open the same help source.
            BtnHelp_Click(sender, e);
        }

        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the about dialog modally, and the using block disposes it once the dialog is
        /// dismissed.
        /// </summary>
        private void AboutTheMIBENIXDairyCattleProgramToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            using (FormAbout formAbout = new FormAbout())
            {
                formAbout.ShowDialog();
            }
        }

        private void TabPageAnimalDescription_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the stored animal description strings into the controls. Type and breed come
        /// first because the shared indexes they set affect the later values, and the read-only
        /// state is set last because it depends on the text just loaded.
        /// </summary>
        private void InitAnimalDescription()
        {
            // Animal Description

            CPackage.ComboBoxSetText(CboAnimal_Type, CPackage.CboAnimal_Type);
            CPackage.SetIndex_Animal_Type();							// Do this here since below is affected

            CPackage.ComboBoxSetText(CboAnimal_Breed, CPackage.CboAnimal_Breed);
            CPackage.SetIndex_Animal_Breed();							// Do this here since below is affected

            TxtMature_Weight.Text = CPackage.TxtMature_Weight;
            UnitMature_Weight.Text = CPackage.UnitMature_Weight;
            ChkCompute_Mature_Weight.Checked = CPackage.Str2Boolean(CPackage.ChkCompute_Mature_Weight);

            TxtAge.Text = CPackage.TxtAge;
            UnitAge.Text = CPackage.UnitAge;

            TxtBody_Weight.Text = CPackage.TxtBody_Weight;
            UnitBody_Weight.Text = CPackage.UnitBody_Weight;

            TxtCondition_Score.Text = CPackage.TxtCondition_Score;

            TxtPct_First_Parity.Text = CPackage.TxtPct_First_Parity;
            // A dry cow has no first-parity group shown, so the same box is relabelled to hold the
            // heifer share instead.
            if (CPackage.CboAnimal_Type == "Dry Cow")
                LblPct_First_Parity.Text = "Percent Heifers";
            else
                LblPct_First_Parity.Text = "Percent First Parity";

            TxtDays_in_Milk.Text = CPackage.TxtDays_in_Milk;
            UnitDays_in_Milk.Text = CPackage.UnitDays_in_Milk;

            TxtAge_At_First_Calving.Text = CPackage.TxtAge_At_First_Calving;
            UnitAge_At_First_Calving.Text = CPackage.UnitAge_At_First_Calving;

            TxtDays_Pregnant.Text = CPackage.TxtDays_Pregnant;
            UnitDays_Pregnant.Text = CPackage.UnitDays_Pregnant;

            TxtTemperature.Text = CPackage.TxtTemperature;
            UnitTemperature.Text = CPackage.UnitTemperature;

            RdoGrazing.Checked = CPackage.Str2Boolean(CPackage.RdoGrazing);
            RdoNoGrazing.Checked = CPackage.Str2Boolean(CPackage.RdoNoGrazing);

            CPackage.ComboBoxSetText(CboTopography, CPackage.CboTopography);

            TxtDistance_Pasture_Milking_Center.Text = CPackage.TxtDistance_Pasture_Milking_Center;
            UnitDistance_Pasture_Milking_Center.Text = CPackage.UnitDistance_Pasture_Milking_Center;

            TxtOne_Way_Trips.Text = CPackage.TxtOne_Way_Trips;
            UnitOne_Way_Trips.Text = CPackage.UnitOne_Way_Trips;

            // The temperature note is shown only for the two cow types, "Dry Cow" and "Lactating
            // Cow", and is hidden for every other animal type.
            if (CPackage.CboAnimal_Type == "Dry Cow" || CPackage.CboAnimal_Type == "Lactating Cow")
                richTextBoxTemperature.Visible = true;
            else
                richTextBoxTemperature.Visible = false;

            // Must run after all texts are set, because each box's read-only state is worked out
            // from its current text.
            InitReadOnlyAnimalDescription();

        }

        /// <summary>
        /// Locks input boxes from their current contents: mature weight is locked while it is
        /// computed, and each other box is locked when CPackage.IsNotApp reports true for its text.
        /// </summary>
        private void InitReadOnlyAnimalDescription()
        {
            //Animal Description Textboxes are readonly when it is same for all animal types.
            TxtMature_Weight.ReadOnly = ChkCompute_Mature_Weight.Checked;
            // Each box is judged on its own text, so a box is unlocked again once a value for
            // which IsNotApp is false is loaded into it.
            TxtAge.ReadOnly = CPackage.IsNotApp(TxtAge.Text);
            TxtBody_Weight.ReadOnly = CPackage.IsNotApp(TxtBody_Weight.Text);
            TxtCondition_Score.ReadOnly = CPackage.IsNotApp(TxtCondition_Score.Text);
            TxtPct_First_Parity.ReadOnly = CPackage.IsNotApp(TxtPct_First_Parity.Text);
            TxtDays_in_Milk.ReadOnly = CPackage.IsNotApp(TxtDays_in_Milk.Text);
            TxtAge_At_First_Calving.ReadOnly = CPackage.IsNotApp(TxtAge_At_First_Calving.Text);
            TxtDays_Pregnant.ReadOnly = CPackage.IsNotApp(TxtDays_Pregnant.Text);
            TxtTemperature.ReadOnly = CPackage.IsNotApp(TxtTemperature.Text);
            TxtDistance_Pasture_Milking_Center.ReadOnly = CPackage.IsNotApp(TxtDistance_Pasture_Milking_Center.Text);
            TxtOne_Way_Trips.ReadOnly = CPackage.IsNotApp(TxtOne_Way_Trips.Text);

            // Keeps the two grazing radios opposite to each other and enables topography only
            // while grazing is on. For example, if both stored values were false, No Grazing is
            // checked and topography is disabled.
            if (RdoGrazing.Checked == false)
            {
                CboTopography.Enabled = false;
                RdoNoGrazing.Checked = true;
            }
            else
            {
                CboTopography.Enabled = true;
                RdoNoGrazing.Checked = false;
            }

            // For "Replacement Heifer" and "Young Calf", a click on the grazing radio does not
            // check it, and the grazing state comes only from the stored value.
            if (CPackage.CboAnimal_Type == "Replacement Heifer" || CPackage.CboAnimal_Type == "Young Calf")
                RdoGrazing.AutoCheck = false;
            else
                RdoGrazing.AutoCheck = true;
        }


        /// <summary>
        /// Restores the unit system, the reporting basis, the comments and the default-results
        /// choice from the stored strings. It then applies the state that depends on the checkbox
        /// and shows or hides the research group.
        /// </summary>
        private void InitProgramSettings()
        {
            RdoMetric.Checked = CPackage.Str2Boolean(CPackage.RdoMetric);
            RdoEnglish.Checked = CPackage.Str2Boolean(CPackage.RdoEnglish);

            RdoDry_Matter.Checked = CPackage.Str2Boolean(CPackage.RdoDry_Matter);
            RdoAs_Fed.Checked = CPackage.Str2Boolean(CPackage.RdoAs_Fed);

            TxtComments.Text = CPackage.TxtComments;
            ChkUse_Default_Results_Based_On_Animal_Type.Checked = CPackage.Str2Boolean(CPackage.ChkUse_Default_Results_Based_On_Animal_Type);

            // Setting Checked raises CheckedChanged only when the value actually changes, so the
            // dependent logic is called directly to make sure it runs even when the value was
            // already the same.
            MyChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged();

            // The research module group is shown or hidden only from the shared flag.
            GrpResearch_Module.Visible = CPackage.flgResearchModuleOn;
        }

        /// <summary>
        /// Loads the production inputs and locks those that are computed or for which IsNotApp is
        /// true. It reads the animal type from the combo box, so InitAnimalDescription must have
        /// filled that control before this runs.
        /// </summary>
        private void InitProducation()
        {
            TxtCalf_Birth_Weight.Text = CPackage.TxtCalf_Birth_Weight;
            UnitCalf_Birth_Weight.Text = CPackage.UnitCalf_Birth_Weight;
            ChkCompute_Calf_Birth_Weight.Checked = CPackage.Str2Boolean(CPackage.ChkCompute_Calf_Birth_Weight);
            // While birth weight is computed, the box is read-only so a typed value cannot
            // conflict with the computed one.
            TxtCalf_Birth_Weight.ReadOnly = ChkCompute_Calf_Birth_Weight.Checked;

			// For a young calf, the loaded birth weight is replaced with "N/A", the box is locked,
			// and the compute option is disabled, whatever the stored values were.
			if (CboAnimal_Type.Text == "Young Calf")
			{
				TxtCalf_Birth_Weight.Text = "N/A";
                TxtCalf_Birth_Weight.ReadOnly = true;
                ChkCompute_Calf_Birth_Weight.Enabled = false;
			}

			TxtGrowth_Rate.Text = CPackage.TxtGrowth_Rate;
            UnitGrowth_Rate.Text = CPackage.UnitGrowth_Rate;
            // Each production box below is locked when IsNotApp reports true for the text just
            // loaded into it, the same rule used on the animal description page.
            TxtGrowth_Rate.ReadOnly = CPackage.IsNotApp(TxtGrowth_Rate.Text);

            TxtBody_Reserve_Replenishment_Rate.Text = CPackage.TxtBody_Reserve_Replenishment_Rate;
            UnitBody_Reserve_Replenishment_Rate.Text = CPackage.UnitBody_Reserve_Replenishment_Rate;
            TxtBody_Reserve_Replenishment_Rate.ReadOnly = CPackage.IsNotApp(TxtBody_Reserve_Replenishment_Rate.Text);

            TxtMilk_Production.Text = CPackage.TxtMilk_Production;
            UnitMilk_Production.Text = CPackage.UnitMilk_Production;
            TxtMilk_Production.ReadOnly = CPackage.IsNotApp(TxtMilk_Production.Text);

            TxtTimes_Milked_per_Day.Text = CPackage.TxtTimes_Milked_per_Day;
            UnitTimes_Milked_per_Day.Text = CPackage.UnitTimes_Milked_per_Day;
            TxtTimes_Milked_per_Day.ReadOnly = CPackage.IsNotApp(TxtTimes_Milked_per_Day.Text);

            // Loaded before the milk component boxes, and the dependent state it drives is applied
            // at the end, after all component values are in place.
            ChkCompute_Milk_Components.Checked = CPackage.Str2Boolean(CPackage.ChkCompute_Milk_Components);

            TxtMilk_Fat.Text = CPackage.TxtMilk_Fat;
            UnitMilk_Fat.Text = CPackage.UnitMilk_Fat;
            TxtMilk_Fat.ReadOnly = CPackage.IsNotApp(TxtMilk_Fat.Text);

            TxtMilk_Protein.Text = CPackage.TxtMilk_Protein;
            UnitMilk_Protein.Text = CPackage.UnitMilk_Protein;
            TxtMilk_Protein.ReadOnly = CPackage.IsNotApp(TxtMilk_Protein.Text);

            // The two protein basis radios are set one after the other from separate stored
            // strings, so which one ends up checked depends on those values.
            RdoCrude_Protein.Checked = CPackage.Str2Boolean(CPackage.RdoCrude_Protein);
            RdoTrue_Protein.Checked = CPackage.Str2Boolean(CPackage.RdoTrue_Protein);

            TxtMilk_Lactose.Text = CPackage.TxtMilk_Lactose;
            UnitMilk_Lactose.Text = CPackage.UnitMilk_Lactose;
            TxtMilk_Lactose.ReadOnly = CPackage.IsNotApp(TxtMilk_Lactose.Text);

            TxtRolling_Herd_Average.Text = CPackage.TxtRolling_Herd_Average;
            UnitRolling_Herd_Average.Text = CPackage.UnitRolling_Herd_Average;
            TxtRolling_Herd_Average.ReadOnly = CPackage.IsNotApp(TxtRolling_Herd_Average.Text);

            RdoCrude_Protein2.Checked = CPackage.Str2Boolean(CPackage.RdoCrude_Protein2);
            RdoTrue_Protein2.Checked = CPackage.Str2Boolean(CPackage.RdoTrue_Protein2);

            // Called directly at the end so the component boxes' final state follows the restored
            // checkbox value, even if CheckedChanged did not fire because the value did not
            // change.
            MyChkCompute_Milk_Components_CheckedChanged();
        }

        // When user starts a new file, clear Feed Lib

        private void InitFeeds()
        {
            // Empties the shared feed library and the ration table first, so the list box and grid
            // below are rebuilt from empty data.
            CPackage.DeleteAllFeedsInFeedList();		// clear feed library
            CPackage.DataTable_Ration_Clear();

            // The visible list is cleared separately from the shared feed list, so the two stay in
            // step only because both are emptied here.
            LstFeeds.Items.Clear();
            LstFeeds.SelectedValue = LstFeeds.Items.Count - 1;

            // The feed components grid is set up again only after the library is empty.
            InitGridFeed_Components_1stCol();
        }
    }
}
