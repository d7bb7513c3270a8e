namespace TelbeVan
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.animalDescriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FeedsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AuthorsToollStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutTheProgrammerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabPageProgramSettings = new System.Windows.Forms.TabPage();
            this.TabPageAnimalDescription = new System.Windows.Forms.TabPage();
            this.TabPageProduction = new System.Windows.Forms.TabPage();
            this.TabPageFeeds = new System.Windows.Forms.TabPage();
            this.TabPageRation = new System.Windows.Forms.TabPage();
            this.TabPageReports = new System.Windows.Forms.TabPage();
            this.BtnInputs = new System.Windows.Forms.Button();
            this.BtnFeeds = new System.Windows.Forms.Button();
            this.BtnRation = new System.Windows.Forms.Button();
            this.BtnReports = new System.Windows.Forms.Button();
            this.BtnHelp = new System.Windows.Forms.Button();
            this.GrpUnits = new System.Windows.Forms.GroupBox();
            this.RdoMetric = new System.Windows.Forms.RadioButton();
            this.RdoEnglish = new System.Windows.Forms.RadioButton();
            this.GrpBasis = new System.Windows.Forms.GroupBox();
            this.RdoDry_Matter = new System.Windows.Forms.RadioButton();
            this.RdoAs_Fed = new System.Windows.Forms.RadioButton();
            this.LblComments = new System.Windows.Forms.Label();
            this.TxtComments = new System.Windows.Forms.TextBox();
            this.GrpResearch_Module = new System.Windows.Forms.GroupBox();
            this.BtnEdit_Equation_Flags = new System.Windows.Forms.Button();
            this.BtnEdit_Infusion = new System.Windows.Forms.Button();
            this.BtnEdit_Efficiency = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnBackupFeedLibrary = new System.Windows.Forms.Button();
            this.BtnRestoreFeedLibrary = new System.Windows.Forms.Button();
            this.BtnResetDirectory = new System.Windows.Forms.Button();
            this.BtnCleanup = new System.Windows.Forms.Button();
            this.GrpRation_Results = new System.Windows.Forms.GroupBox();
            this.ChkUse_Default_Results_Based_On_Animal_Type = new System.Windows.Forms.CheckBox();
            this.CboRation_Results_01 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_02 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_03 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_04 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_05 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_06 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_07 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_08 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_09 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_10 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_11 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_12 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_13 = new System.Windows.Forms.ComboBox();
            this.CboRation_Results_14 = new System.Windows.Forms.ComboBox();
            this.BtnRememberRationResults = new System.Windows.Forms.Button();
            this.BtnLoadRationResults = new System.Windows.Forms.Button();
            this.LblAnimal_Type = new System.Windows.Forms.Label();
            this.CboAnimal_Type = new System.Windows.Forms.ComboBox();
            this.LblAnimal_Breed = new System.Windows.Forms.Label();
            this.CboAnimal_Breed = new System.Windows.Forms.ComboBox();
            this.LblMature_Weight = new System.Windows.Forms.Label();
            this.TxtMature_Weight = new System.Windows.Forms.TextBox();
            this.UnitMature_Weight = new System.Windows.Forms.Label();
            this.ChkCompute_Mature_Weight = new System.Windows.Forms.CheckBox();
            this.LblAge = new System.Windows.Forms.Label();
            this.TxtAge = new System.Windows.Forms.TextBox();
            this.UnitAge = new System.Windows.Forms.Label();
            this.LblBody_Weight = new System.Windows.Forms.Label();
            this.TxtBody_Weight = new System.Windows.Forms.TextBox();
            this.UnitBody_Weight = new System.Windows.Forms.Label();
            this.LblCondition_Score = new System.Windows.Forms.Label();
            this.TxtCondition_Score = new System.Windows.Forms.TextBox();
            this.UnitCondition_Score = new System.Windows.Forms.Label();
            this.LblPct_First_Parity = new System.Windows.Forms.Label();
            this.TxtPct_First_Parity = new System.Windows.Forms.TextBox();
            this.UnitPct_First_Parity = new System.Windows.Forms.Label();
            this.LblDays_in_Milk = new System.Windows.Forms.Label();
            this.TxtDays_in_Milk = new System.Windows.Forms.TextBox();
            this.UnitDays_in_Milk = new System.Windows.Forms.Label();
            this.LblAge_At_First_Calving = new System.Windows.Forms.Label();
            this.TxtAge_At_First_Calving = new System.Windows.Forms.TextBox();
            this.UnitAge_At_First_Calving = new System.Windows.Forms.Label();
            this.LblDays_Pregnant = new System.Windows.Forms.Label();
            this.TxtDays_Pregnant = new System.Windows.Forms.TextBox();
            this.UnitDays_Pregnant = new System.Windows.Forms.Label();
            this.LblTemperature = new System.Windows.Forms.Label();
            this.TxtTemperature = new System.Windows.Forms.TextBox();
            this.UnitTemperature = new System.Windows.Forms.Label();
            this.richTextBoxTemperature = new System.Windows.Forms.RichTextBox();
            this.LblChoosePotential = new System.Windows.Forms.Label();
            this.GrpGrazing = new System.Windows.Forms.GroupBox();
            this.RdoNoGrazing = new System.Windows.Forms.RadioButton();
            this.RdoGrazing = new System.Windows.Forms.RadioButton();
            this.LblTopography = new System.Windows.Forms.Label();
            this.CboTopography = new System.Windows.Forms.ComboBox();
            this.LblDistance_Pasture_Milking_Center = new System.Windows.Forms.Label();
            this.TxtDistance_Pasture_Milking_Center = new System.Windows.Forms.TextBox();
            this.UnitDistance_Pasture_Milking_Center = new System.Windows.Forms.Label();
            this.LblOne_Way_Trips = new System.Windows.Forms.Label();
            this.TxtOne_Way_Trips = new System.Windows.Forms.TextBox();
            this.UnitOne_Way_Trips = new System.Windows.Forms.Label();
            this.richTextBoxGrazinf = new System.Windows.Forms.RichTextBox();
            this.LblCalf_Birth_Weight = new System.Windows.Forms.Label();
            this.TxtCalf_Birth_Weight = new System.Windows.Forms.TextBox();
            this.UnitCalf_Birth_Weight = new System.Windows.Forms.Label();
            this.ChkCompute_Calf_Birth_Weight = new System.Windows.Forms.CheckBox();
            this.LblGrowth_Rate = new System.Windows.Forms.Label();
            this.TxtGrowth_Rate = new System.Windows.Forms.TextBox();
            this.UnitGrowth_Rate = new System.Windows.Forms.Label();
            this.LblBody_Reserve_Replenishment_Rate = new System.Windows.Forms.Label();
            this.TxtBody_Reserve_Replenishment_Rate = new System.Windows.Forms.TextBox();
            this.UnitBody_Reserve_Replenishment_Rate = new System.Windows.Forms.Label();
            this.LblMilk_Production = new System.Windows.Forms.Label();
            this.TxtMilk_Production = new System.Windows.Forms.TextBox();
            this.UnitMilk_Production = new System.Windows.Forms.Label();
            this.LblTimes_Milked_per_Day = new System.Windows.Forms.Label();
            this.TxtTimes_Milked_per_Day = new System.Windows.Forms.TextBox();
            this.UnitTimes_Milked_per_Day = new System.Windows.Forms.Label();
            this.ChkCompute_Milk_Components = new System.Windows.Forms.CheckBox();
            this.GrpMilk_Components = new System.Windows.Forms.GroupBox();
            this.LblMilk_Fat = new System.Windows.Forms.Label();
            this.TxtMilk_Fat = new System.Windows.Forms.TextBox();
            this.UnitMilk_Fat = new System.Windows.Forms.Label();
            this.LblMilk_Lactose = new System.Windows.Forms.Label();
            this.TxtMilk_Lactose = new System.Windows.Forms.TextBox();
            this.UnitMilk_Lactose = new System.Windows.Forms.Label();
            this.GrpMilk_Protein = new System.Windows.Forms.GroupBox();
            this.RdoCrude_Protein = new System.Windows.Forms.RadioButton();
            this.RdoTrue_Protein = new System.Windows.Forms.RadioButton();
            this.TxtMilk_Protein = new System.Windows.Forms.TextBox();
            this.UnitMilk_Protein = new System.Windows.Forms.Label();
            this.GrpRolling_Herd_Average = new System.Windows.Forms.GroupBox();
            this.RdoCrude_Protein2 = new System.Windows.Forms.RadioButton();
            this.RdoTrue_Protein2 = new System.Windows.Forms.RadioButton();
            this.TxtRolling_Herd_Average = new System.Windows.Forms.TextBox();
            this.UnitRolling_Herd_Average = new System.Windows.Forms.Label();
            this.LblFeeds = new System.Windows.Forms.Label();
            this.LstFeeds = new System.Windows.Forms.ListBox();
            this.BtnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.BtnAdd_Feeds_to_Ration = new System.Windows.Forms.Button();
            this.BtnRemove_Feed_from_Ration = new System.Windows.Forms.Button();
            this.BtnSave_Feed_in_Feed_Library = new System.Windows.Forms.Button();
            this.BtnRemove_From_Library = new System.Windows.Forms.Button();
            this.BtnClear_Ration = new System.Windows.Forms.Button();
            this.LblFeed_Components = new System.Windows.Forms.Label();
            this.GridFeed_Components = new System.Windows.Forms.DataGridView();
            this.BtnEdit_Feed_Components = new System.Windows.Forms.Button();
            this.LblActivate_InVitro_NDF48 = new System.Windows.Forms.Label();
            this.CboActivate_InVitro_NDF48 = new System.Windows.Forms.ComboBox();
            this.LblMonensin = new System.Windows.Forms.Label();
            this.CboMonensin = new System.Windows.Forms.ComboBox();
            this.LblDiscount_ME = new System.Windows.Forms.Label();
            this.CboDiscount_ME = new System.Windows.Forms.ComboBox();
            this.LblMilk_Replacer = new System.Windows.Forms.Label();
            this.CboMilk_Replacer = new System.Windows.Forms.ComboBox();
            this.TxtFeed_Screen_Warning = new System.Windows.Forms.TextBox();
            this.LblRation_Tab_Title = new System.Windows.Forms.Label();
            this.DataGridView_Ration = new System.Windows.Forms.DataGridView();
            this.LblTotal_Intake = new System.Windows.Forms.Label();
            this.TxtTotal_Intake = new System.Windows.Forms.TextBox();
            this.UnitTotal_Intake = new System.Windows.Forms.Label();
            this.BtnSetTo100Pct = new System.Windows.Forms.Button();
            this.LblTotal_Intake_NonLiquid = new System.Windows.Forms.Label();
            this.TxtTotal_Intake_NonLiquid = new System.Windows.Forms.TextBox();
            this.UnitTotal_Intake_NonLiquid = new System.Windows.Forms.Label();
            this.LblEstimated_Intake_Animal = new System.Windows.Forms.Label();
            this.TxtEstimated_Intake_Animal = new System.Windows.Forms.TextBox();
            this.UnitEstimated_Intake_Animal = new System.Windows.Forms.Label();
            this.BtnEstimated_Intake_Animal = new System.Windows.Forms.Button();
            this.LblEstimated_Intake_Diet = new System.Windows.Forms.Label();
            this.TxtEstimated_Intake_Diet = new System.Windows.Forms.TextBox();
            this.UnitEstimated_Intake_Diet = new System.Windows.Forms.Label();
            this.BtnEstimated_Intake_Diet = new System.Windows.Forms.Button();
            this.TxtMessage_DIM = new System.Windows.Forms.TextBox();
            this.UnitFeed_Price = new System.Windows.Forms.Label();
            this.richTxtRation_Warning = new System.Windows.Forms.RichTextBox();
            this.richTxtRation_Help = new System.Windows.Forms.RichTextBox();
            this.DataGridView_Sidebar = new System.Windows.Forms.DataGridView();
            this.DISPLAY_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnRefreshSidebar = new System.Windows.Forms.Button();
            this.BtnDebug = new System.Windows.Forms.Button();
            this.GrpReports = new System.Windows.Forms.GroupBox();
            this.Chk_00_Report = new System.Windows.Forms.CheckBox();
            this.Chk_01_Report = new System.Windows.Forms.CheckBox();
            this.Chk_02_Report = new System.Windows.Forms.CheckBox();
            this.Chk_03_Report = new System.Windows.Forms.CheckBox();
            this.Chk_04_Report = new System.Windows.Forms.CheckBox();
            this.Chk_05_Report = new System.Windows.Forms.CheckBox();
            this.Chk_06_Report = new System.Windows.Forms.CheckBox();
            this.Chk_07_Report = new System.Windows.Forms.CheckBox();
            this.Chk_08_Report = new System.Windows.Forms.CheckBox();
            this.Chk_09_Report = new System.Windows.Forms.CheckBox();
            this.BtnGenerate_Selected_Reports = new System.Windows.Forms.Button();
            this.BtmGenerateXls = new System.Windows.Forms.Button();
            this.richTxtReports_Warning = new System.Windows.Forms.RichTextBox();
            this.Lbl_Cur_Text_Editor = new System.Windows.Forms.Label();
            this.Txt_Cur_Text_Editor = new System.Windows.Forms.TextBox();
            this.btnSwitch_Text_Editor = new System.Windows.Forms.Button();
            this.Reports_Instructions = new System.Windows.Forms.RichTextBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.TabPageProgramSettings.SuspendLayout();
            this.TabPageAnimalDescription.SuspendLayout();
            this.TabPageProduction.SuspendLayout();
            this.TabPageFeeds.SuspendLayout();
            this.TabPageRation.SuspendLayout();
            this.TabPageReports.SuspendLayout();
            this.GrpUnits.SuspendLayout();
            this.GrpBasis.SuspendLayout();
            this.GrpResearch_Module.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GrpRation_Results.SuspendLayout();
            this.GrpGrazing.SuspendLayout();
            this.GrpMilk_Components.SuspendLayout();
            this.GrpMilk_Protein.SuspendLayout();
            this.GrpRolling_Herd_Average.SuspendLayout();
            this.GrpReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFeed_Components)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Ration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Sidebar)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.GoToToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1100, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewSimulationToolStripMenuItem,
            this.LoadSimulationToolStripMenuItem,
            this.SaveSimulationToolStripMenuItem,
            this.SaveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.ExitProgramToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(70, 22);
            this.FileToolStripMenuItem.Text = "&File";
            // 
            // NewSimulationToolStripMenuItem
            // 
            this.NewSimulationToolStripMenuItem.Name = "NewSimulationToolStripMenuItem";
            this.NewSimulationToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.NewSimulationToolStripMenuItem.Text = "&New Simulation";
            this.NewSimulationToolStripMenuItem.Click += new System.EventHandler(this.NewSimulationToolStripMenuItem_Click);
            // 
            // LoadSimulationToolStripMenuItem
            // 
            this.LoadSimulationToolStripMenuItem.Name = "LoadSimulationToolStripMenuItem";
            this.LoadSimulationToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.LoadSimulationToolStripMenuItem.Text = "&Load Simulation...";
            this.LoadSimulationToolStripMenuItem.Click += new System.EventHandler(this.LoadSimulationToolStripMenuItem_Click);
            // 
            // SaveSimulationToolStripMenuItem
            // 
            this.SaveSimulationToolStripMenuItem.Name = "SaveSimulationToolStripMenuItem";
            this.SaveSimulationToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.SaveSimulationToolStripMenuItem.Text = "&Save Simulation";
            this.SaveSimulationToolStripMenuItem.Click += new System.EventHandler(this.SaveSimulationToolStripMenuItem_Click);
            // 
            // SaveAsToolStripMenuItem
            // 
            this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
            this.SaveAsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.SaveAsToolStripMenuItem.Text = "Save &As...";
            this.SaveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // ExitProgramToolStripMenuItem
            // 
            this.ExitProgramToolStripMenuItem.Name = "ExitProgramToolStripMenuItem";
            this.ExitProgramToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ExitProgramToolStripMenuItem.Text = "E&xit Program";
            this.ExitProgramToolStripMenuItem.Click += new System.EventHandler(this.ExitProgramToolStripMenuItem_Click);
            // 
            // GoToToolStripMenuItem
            // 
            this.GoToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InputsToolStripMenuItem,
            this.FeedsToolStripMenuItem,
            this.RationToolStripMenuItem,
            this.ReportsToolStripMenuItem});
            this.GoToToolStripMenuItem.Name = "GoToToolStripMenuItem";
            this.GoToToolStripMenuItem.Size = new System.Drawing.Size(70, 22);
            this.GoToToolStripMenuItem.Text = "&Go To";
            // 
            // InputsToolStripMenuItem
            // 
            this.InputsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programSettingToolStripMenuItem,
            this.animalDescriptionToolStripMenuItem,
            this.productionToolStripMenuItem});
            this.InputsToolStripMenuItem.Name = "InputsToolStripMenuItem";
            this.InputsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.InputsToolStripMenuItem.Text = "&Inputs";
            // 
            // programSettingToolStripMenuItem
            // 
            this.programSettingToolStripMenuItem.Name = "programSettingToolStripMenuItem";
            this.programSettingToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.programSettingToolStripMenuItem.Text = "Program Settings";
            this.programSettingToolStripMenuItem.Click += new System.EventHandler(this.ProgramSettingToolStripMenuItem_Click);
            // 
            // animalDescriptionToolStripMenuItem
            // 
            this.animalDescriptionToolStripMenuItem.Name = "animalDescriptionToolStripMenuItem";
            this.animalDescriptionToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.animalDescriptionToolStripMenuItem.Text = "Animal Description";
            this.animalDescriptionToolStripMenuItem.Click += new System.EventHandler(this.AnimalDescriptionToolStripMenuItem_Click);
            // 
            // productionToolStripMenuItem
            // 
            this.productionToolStripMenuItem.Name = "productionToolStripMenuItem";
            this.productionToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.productionToolStripMenuItem.Text = "Production";
            this.productionToolStripMenuItem.Click += new System.EventHandler(this.ProductionToolStripMenuItem_Click);
            // 
            // FeedsToolStripMenuItem
            // 
            this.FeedsToolStripMenuItem.Name = "FeedsToolStripMenuItem";
            this.FeedsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.FeedsToolStripMenuItem.Text = "&Feeds";
            this.FeedsToolStripMenuItem.Click += new System.EventHandler(this.FeedsToolStripMenuItem_Click);
            // 
            // RationToolStripMenuItem
            // 
            this.RationToolStripMenuItem.Name = "RationToolStripMenuItem";
            this.RationToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.RationToolStripMenuItem.Text = "&Ration";
            this.RationToolStripMenuItem.Click += new System.EventHandler(this.RationToolStripMenuItem_Click);
            // 
            // ReportsToolStripMenuItem
            // 
            this.ReportsToolStripMenuItem.Name = "ReportsToolStripMenuItem";
            this.ReportsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ReportsToolStripMenuItem.Text = "R&eports";
            this.ReportsToolStripMenuItem.Click += new System.EventHandler(this.ReportsToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContentsToolStripMenuItem,
            this.toolStripSeparator2,
            this.AboutToolStripMenuItem,
            this.AuthorsToollStripMenuItem,
            this.aboutTheProgrammerToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(70, 22);
            this.HelpToolStripMenuItem.Text = "&Help";
            this.HelpToolStripMenuItem.Click += new System.EventHandler(this.HelpToolStripMenuItem_Click);
            // 
            // ContentsToolStripMenuItem
            // 
            this.ContentsToolStripMenuItem.Name = "ContentsToolStripMenuItem";
            this.ContentsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ContentsToolStripMenuItem.Text = "&Contents and Index";
            this.ContentsToolStripMenuItem.Click += new System.EventHandler(this.ContentsAndIndexToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(210, 6);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.AboutToolStripMenuItem.Text = "&About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutTheMIBENIXDairyCattleProgramToolStripMenuItem_Click_1);
            // 
            // AuthorsToollStripMenuItem
            // 
            this.AuthorsToollStripMenuItem.Name = "AuthorsToollStripMenuItem";
            this.AuthorsToollStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.AuthorsToollStripMenuItem.Text = "Au&thors";
            this.AuthorsToollStripMenuItem.Click += new System.EventHandler(this.AuthorsToollStripMenuItem_Click);
            // 
            // aboutTheProgrammerToolStripMenuItem
            // 
            this.aboutTheProgrammerToolStripMenuItem.Name = "aboutTheProgrammerToolStripMenuItem";
            this.aboutTheProgrammerToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.aboutTheProgrammerToolStripMenuItem.Text = "About the &Programmer";
            this.aboutTheProgrammerToolStripMenuItem.Click += new System.EventHandler(this.aboutTheProgrammerToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TabPageProgramSettings);
            this.tabControl1.Controls.Add(this.TabPageAnimalDescription);
            this.tabControl1.Controls.Add(this.TabPageProduction);
            this.tabControl1.Controls.Add(this.TabPageFeeds);
            this.tabControl1.Controls.Add(this.TabPageRation);
            this.tabControl1.Controls.Add(this.TabPageReports);
            this.tabControl1.Location = new System.Drawing.Point(125, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(967, 712);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // TabPageProgramSettings
            // 
            this.TabPageProgramSettings.Controls.Add(this.GrpRation_Results);
            this.TabPageProgramSettings.Controls.Add(this.BtnCleanup);
            this.TabPageProgramSettings.Controls.Add(this.BtnResetDirectory);
            this.TabPageProgramSettings.Controls.Add(this.groupBox1);
            this.TabPageProgramSettings.Controls.Add(this.GrpResearch_Module);
            this.TabPageProgramSettings.Controls.Add(this.TxtComments);
            this.TabPageProgramSettings.Controls.Add(this.LblComments);
            this.TabPageProgramSettings.Controls.Add(this.GrpBasis);
            this.TabPageProgramSettings.Controls.Add(this.GrpUnits);
            this.TabPageProgramSettings.Location = new System.Drawing.Point(4, 22);
            this.TabPageProgramSettings.Name = "TabPageProgramSettings";
            this.TabPageProgramSettings.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageProgramSettings.Size = new System.Drawing.Size(959, 686);
            this.TabPageProgramSettings.TabIndex = 0;
            this.TabPageProgramSettings.Text = "Program Settings";
            this.TabPageProgramSettings.UseVisualStyleBackColor = true;
            // 
            // TabPageAnimalDescription
            // 
            this.TabPageAnimalDescription.Controls.Add(this.GrpGrazing);
            this.TabPageAnimalDescription.Controls.Add(this.LblChoosePotential);
            this.TabPageAnimalDescription.Controls.Add(this.richTextBoxTemperature);
            this.TabPageAnimalDescription.Controls.Add(this.UnitTemperature);
            this.TabPageAnimalDescription.Controls.Add(this.TxtTemperature);
            this.TabPageAnimalDescription.Controls.Add(this.LblTemperature);
            this.TabPageAnimalDescription.Controls.Add(this.UnitDays_Pregnant);
            this.TabPageAnimalDescription.Controls.Add(this.TxtDays_Pregnant);
            this.TabPageAnimalDescription.Controls.Add(this.LblDays_Pregnant);
            this.TabPageAnimalDescription.Controls.Add(this.UnitAge_At_First_Calving);
            this.TabPageAnimalDescription.Controls.Add(this.TxtAge_At_First_Calving);
            this.TabPageAnimalDescription.Controls.Add(this.LblAge_At_First_Calving);
            this.TabPageAnimalDescription.Controls.Add(this.UnitDays_in_Milk);
            this.TabPageAnimalDescription.Controls.Add(this.TxtDays_in_Milk);
            this.TabPageAnimalDescription.Controls.Add(this.LblDays_in_Milk);
            this.TabPageAnimalDescription.Controls.Add(this.UnitPct_First_Parity);
            this.TabPageAnimalDescription.Controls.Add(this.TxtPct_First_Parity);
            this.TabPageAnimalDescription.Controls.Add(this.LblPct_First_Parity);
            this.TabPageAnimalDescription.Controls.Add(this.UnitCondition_Score);
            this.TabPageAnimalDescription.Controls.Add(this.TxtCondition_Score);
            this.TabPageAnimalDescription.Controls.Add(this.LblCondition_Score);
            this.TabPageAnimalDescription.Controls.Add(this.UnitBody_Weight);
            this.TabPageAnimalDescription.Controls.Add(this.TxtBody_Weight);
            this.TabPageAnimalDescription.Controls.Add(this.LblBody_Weight);
            this.TabPageAnimalDescription.Controls.Add(this.UnitAge);
            this.TabPageAnimalDescription.Controls.Add(this.TxtAge);
            this.TabPageAnimalDescription.Controls.Add(this.LblAge);
            this.TabPageAnimalDescription.Controls.Add(this.ChkCompute_Mature_Weight);
            this.TabPageAnimalDescription.Controls.Add(this.UnitMature_Weight);
            this.TabPageAnimalDescription.Controls.Add(this.TxtMature_Weight);
            this.TabPageAnimalDescription.Controls.Add(this.LblMature_Weight);
            this.TabPageAnimalDescription.Controls.Add(this.CboAnimal_Breed);
            this.TabPageAnimalDescription.Controls.Add(this.LblAnimal_Breed);
            this.TabPageAnimalDescription.Controls.Add(this.CboAnimal_Type);
            this.TabPageAnimalDescription.Controls.Add(this.LblAnimal_Type);
            this.TabPageAnimalDescription.Location = new System.Drawing.Point(4, 22);
            this.TabPageAnimalDescription.Name = "TabPageAnimalDescription";
            this.TabPageAnimalDescription.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageAnimalDescription.Size = new System.Drawing.Size(959, 686);
            this.TabPageAnimalDescription.TabIndex = 1;
            this.TabPageAnimalDescription.Text = "Animal Description/Management";
            this.TabPageAnimalDescription.UseVisualStyleBackColor = true;
            this.TabPageAnimalDescription.Click += new System.EventHandler(this.TabPageAnimalDescription_Click);
            // 
            // TabPageProduction
            // 
            this.TabPageProduction.Controls.Add(this.GrpRolling_Herd_Average);
            this.TabPageProduction.Controls.Add(this.GrpMilk_Components);
            this.TabPageProduction.Controls.Add(this.ChkCompute_Milk_Components);
            this.TabPageProduction.Controls.Add(this.UnitTimes_Milked_per_Day);
            this.TabPageProduction.Controls.Add(this.TxtTimes_Milked_per_Day);
            this.TabPageProduction.Controls.Add(this.LblTimes_Milked_per_Day);
            this.TabPageProduction.Controls.Add(this.UnitMilk_Production);
            this.TabPageProduction.Controls.Add(this.TxtMilk_Production);
            this.TabPageProduction.Controls.Add(this.LblMilk_Production);
            this.TabPageProduction.Controls.Add(this.UnitBody_Reserve_Replenishment_Rate);
            this.TabPageProduction.Controls.Add(this.TxtBody_Reserve_Replenishment_Rate);
            this.TabPageProduction.Controls.Add(this.LblBody_Reserve_Replenishment_Rate);
            this.TabPageProduction.Controls.Add(this.UnitGrowth_Rate);
            this.TabPageProduction.Controls.Add(this.TxtGrowth_Rate);
            this.TabPageProduction.Controls.Add(this.LblGrowth_Rate);
            this.TabPageProduction.Controls.Add(this.ChkCompute_Calf_Birth_Weight);
            this.TabPageProduction.Controls.Add(this.UnitCalf_Birth_Weight);
            this.TabPageProduction.Controls.Add(this.TxtCalf_Birth_Weight);
            this.TabPageProduction.Controls.Add(this.LblCalf_Birth_Weight);
            this.TabPageProduction.Location = new System.Drawing.Point(4, 22);
            this.TabPageProduction.Name = "TabPageProduction";
            this.TabPageProduction.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageProduction.Size = new System.Drawing.Size(959, 686);
            this.TabPageProduction.TabIndex = 2;
            this.TabPageProduction.Text = "Production";
            this.TabPageProduction.UseVisualStyleBackColor = true;
            // 
            // TabPageFeeds
            // 
            this.TabPageFeeds.Controls.Add(this.TxtFeed_Screen_Warning);
            this.TabPageFeeds.Controls.Add(this.CboMilk_Replacer);
            this.TabPageFeeds.Controls.Add(this.LblMilk_Replacer);
            this.TabPageFeeds.Controls.Add(this.CboDiscount_ME);
            this.TabPageFeeds.Controls.Add(this.LblDiscount_ME);
            this.TabPageFeeds.Controls.Add(this.CboMonensin);
            this.TabPageFeeds.Controls.Add(this.LblMonensin);
            this.TabPageFeeds.Controls.Add(this.CboActivate_InVitro_NDF48);
            this.TabPageFeeds.Controls.Add(this.LblActivate_InVitro_NDF48);
            this.TabPageFeeds.Controls.Add(this.BtnEdit_Feed_Components);
            this.TabPageFeeds.Controls.Add(this.GridFeed_Components);
            this.TabPageFeeds.Controls.Add(this.LblFeed_Components);
            this.TabPageFeeds.Controls.Add(this.BtnClear_Ration);
            this.TabPageFeeds.Controls.Add(this.BtnRemove_From_Library);
            this.TabPageFeeds.Controls.Add(this.BtnSave_Feed_in_Feed_Library);
            this.TabPageFeeds.Controls.Add(this.BtnRemove_Feed_from_Ration);
            this.TabPageFeeds.Controls.Add(this.BtnAdd_Feeds_to_Ration);
            this.TabPageFeeds.Controls.Add(this.btnDown);
            this.TabPageFeeds.Controls.Add(this.BtnUp);
            this.TabPageFeeds.Controls.Add(this.LstFeeds);
            this.TabPageFeeds.Controls.Add(this.LblFeeds);
            this.TabPageFeeds.Location = new System.Drawing.Point(4, 22);
            this.TabPageFeeds.Name = "TabPageFeeds";
            this.TabPageFeeds.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageFeeds.Size = new System.Drawing.Size(959, 686);
            this.TabPageFeeds.TabIndex = 3;
            this.TabPageFeeds.Text = "Feeds";
            this.TabPageFeeds.UseVisualStyleBackColor = true;
            // 
            // TabPageRation
            // 
            this.TabPageRation.Controls.Add(this.BtnDebug);
            this.TabPageRation.Controls.Add(this.BtnRefreshSidebar);
            this.TabPageRation.Controls.Add(this.DataGridView_Sidebar);
            this.TabPageRation.Controls.Add(this.richTxtRation_Help);
            this.TabPageRation.Controls.Add(this.richTxtRation_Warning);
            this.TabPageRation.Controls.Add(this.UnitFeed_Price);
            this.TabPageRation.Controls.Add(this.TxtMessage_DIM);
            this.TabPageRation.Controls.Add(this.BtnEstimated_Intake_Diet);
            this.TabPageRation.Controls.Add(this.UnitEstimated_Intake_Diet);
            this.TabPageRation.Controls.Add(this.TxtEstimated_Intake_Diet);
            this.TabPageRation.Controls.Add(this.LblEstimated_Intake_Diet);
            this.TabPageRation.Controls.Add(this.BtnEstimated_Intake_Animal);
            this.TabPageRation.Controls.Add(this.UnitEstimated_Intake_Animal);
            this.TabPageRation.Controls.Add(this.TxtEstimated_Intake_Animal);
            this.TabPageRation.Controls.Add(this.LblEstimated_Intake_Animal);
            this.TabPageRation.Controls.Add(this.UnitTotal_Intake_NonLiquid);
            this.TabPageRation.Controls.Add(this.TxtTotal_Intake_NonLiquid);
            this.TabPageRation.Controls.Add(this.LblTotal_Intake_NonLiquid);
            this.TabPageRation.Controls.Add(this.BtnSetTo100Pct);
            this.TabPageRation.Controls.Add(this.UnitTotal_Intake);
            this.TabPageRation.Controls.Add(this.TxtTotal_Intake);
            this.TabPageRation.Controls.Add(this.LblTotal_Intake);
            this.TabPageRation.Controls.Add(this.DataGridView_Ration);
            this.TabPageRation.Controls.Add(this.LblRation_Tab_Title);
            this.TabPageRation.Location = new System.Drawing.Point(4, 22);
            this.TabPageRation.Name = "TabPageRation";
            this.TabPageRation.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageRation.Size = new System.Drawing.Size(959, 686);
            this.TabPageRation.TabIndex = 4;
            this.TabPageRation.Text = "Ration";
            this.TabPageRation.UseVisualStyleBackColor = true;
            // 
            // TabPageReports
            // 
            this.TabPageReports.Controls.Add(this.Reports_Instructions);
            this.TabPageReports.Controls.Add(this.btnSwitch_Text_Editor);
            this.TabPageReports.Controls.Add(this.Txt_Cur_Text_Editor);
            this.TabPageReports.Controls.Add(this.Lbl_Cur_Text_Editor);
            this.TabPageReports.Controls.Add(this.richTxtReports_Warning);
            this.TabPageReports.Controls.Add(this.BtmGenerateXls);
            this.TabPageReports.Controls.Add(this.BtnGenerate_Selected_Reports);
            this.TabPageReports.Controls.Add(this.GrpReports);
            this.TabPageReports.Location = new System.Drawing.Point(4, 22);
            this.TabPageReports.Name = "TabPageReports";
            this.TabPageReports.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageReports.Size = new System.Drawing.Size(959, 686);
            this.TabPageReports.TabIndex = 5;
            this.TabPageReports.Text = "Reports";
            this.TabPageReports.UseVisualStyleBackColor = true;
            // 
            // BtnInputs
            // 
            this.BtnInputs.Location = new System.Drawing.Point(8, 52);
            this.BtnInputs.Name = "BtnInputs";
            this.BtnInputs.Size = new System.Drawing.Size(110, 60);
            this.BtnInputs.TabIndex = 2;
            this.BtnInputs.Text = "Inputs";
            this.BtnInputs.UseVisualStyleBackColor = true;
            this.BtnInputs.Click += new System.EventHandler(this.BtnInputs_Click);
            // 
            // BtnFeeds
            // 
            this.BtnFeeds.Location = new System.Drawing.Point(8, 122);
            this.BtnFeeds.Name = "BtnFeeds";
            this.BtnFeeds.Size = new System.Drawing.Size(110, 60);
            this.BtnFeeds.TabIndex = 3;
            this.BtnFeeds.Text = "Feeds";
            this.BtnFeeds.UseVisualStyleBackColor = true;
            this.BtnFeeds.Click += new System.EventHandler(this.BtnFeeds_Click);
            // 
            // BtnRation
            // 
            this.BtnRation.Location = new System.Drawing.Point(8, 192);
            this.BtnRation.Name = "BtnRation";
            this.BtnRation.Size = new System.Drawing.Size(110, 60);
            this.BtnRation.TabIndex = 4;
            this.BtnRation.Text = "Ration";
            this.BtnRation.UseVisualStyleBackColor = true;
            this.BtnRation.Click += new System.EventHandler(this.BtnRation_Click);
            // 
            // BtnReports
            // 
            this.BtnReports.Location = new System.Drawing.Point(8, 262);
            this.BtnReports.Name = "BtnReports";
            this.BtnReports.Size = new System.Drawing.Size(110, 60);
            this.BtnReports.TabIndex = 5;
            this.BtnReports.Text = "Reports";
            this.BtnReports.UseVisualStyleBackColor = true;
            this.BtnReports.Click += new System.EventHandler(this.BtnReports_Click);
            // 
            // BtnHelp
            // 
            this.BtnHelp.Location = new System.Drawing.Point(8, 332);
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Size = new System.Drawing.Size(110, 60);
            this.BtnHelp.TabIndex = 6;
            this.BtnHelp.Text = "Help";
            this.BtnHelp.UseVisualStyleBackColor = true;
            this.BtnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            // 
            // GrpUnits
            // 
            this.GrpUnits.Controls.Add(this.RdoEnglish);
            this.GrpUnits.Controls.Add(this.RdoMetric);
            this.GrpUnits.Location = new System.Drawing.Point(15, 15);
            this.GrpUnits.Name = "GrpUnits";
            this.GrpUnits.Size = new System.Drawing.Size(200, 80);
            this.GrpUnits.TabIndex = 0;
            this.GrpUnits.Text = "Units";
            // 
            // RdoMetric
            // 
            this.RdoMetric.AutoSize = true;
            this.RdoMetric.Location = new System.Drawing.Point(15, 22);
            this.RdoMetric.Name = "RdoMetric";
            this.RdoMetric.Size = new System.Drawing.Size(58, 17);
            this.RdoMetric.TabIndex = 0;
            this.RdoMetric.TabStop = true;
            this.RdoMetric.Text = "Metric";
            this.RdoMetric.CheckedChanged += new System.EventHandler(this.RdoMetric_CheckedChanged);
            // 
            // RdoEnglish
            // 
            this.RdoEnglish.AutoSize = true;
            this.RdoEnglish.Location = new System.Drawing.Point(15, 48);
            this.RdoEnglish.Name = "RdoEnglish";
            this.RdoEnglish.Size = new System.Drawing.Size(59, 17);
            this.RdoEnglish.TabIndex = 1;
            this.RdoEnglish.TabStop = true;
            this.RdoEnglish.Text = "English";
            // 
            // GrpBasis
            // 
            this.GrpBasis.Controls.Add(this.RdoAs_Fed);
            this.GrpBasis.Controls.Add(this.RdoDry_Matter);
            this.GrpBasis.Location = new System.Drawing.Point(230, 15);
            this.GrpBasis.Name = "GrpBasis";
            this.GrpBasis.Size = new System.Drawing.Size(200, 80);
            this.GrpBasis.TabIndex = 1;
            this.GrpBasis.Text = "Basis";
            // 
            // RdoDry_Matter
            // 
            this.RdoDry_Matter.AutoSize = true;
            this.RdoDry_Matter.Location = new System.Drawing.Point(15, 22);
            this.RdoDry_Matter.Name = "RdoDry_Matter";
            this.RdoDry_Matter.Size = new System.Drawing.Size(75, 17);
            this.RdoDry_Matter.TabIndex = 0;
            this.RdoDry_Matter.TabStop = true;
            this.RdoDry_Matter.Text = "Dry Matter";
            this.RdoDry_Matter.CheckedChanged += new System.EventHandler(this.RdoDry_Matter_CheckedChanged);
            // 
            // RdoAs_Fed
            // 
            this.RdoAs_Fed.AutoSize = true;
            this.RdoAs_Fed.Location = new System.Drawing.Point(15, 48);
            this.RdoAs_Fed.Name = "RdoAs_Fed";
            this.RdoAs_Fed.Size = new System.Drawing.Size(60, 17);
            this.RdoAs_Fed.TabIndex = 1;
            this.RdoAs_Fed.TabStop = true;
            this.RdoAs_Fed.Text = "As Fed";
            // 
            // LblComments
            // 
            this.LblComments.Location = new System.Drawing.Point(15, 110);
            this.LblComments.Name = "LblComments";
            this.LblComments.Size = new System.Drawing.Size(200, 20);
            this.LblComments.TabIndex = 2;
            this.LblComments.Text = "Comments";
            this.LblComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtComments
            // 
            this.TxtComments.Location = new System.Drawing.Point(15, 132);
            this.TxtComments.Multiline = true;
            this.TxtComments.Name = "TxtComments";
            this.TxtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtComments.Size = new System.Drawing.Size(415, 130);
            this.TxtComments.TabIndex = 3;
            this.TxtComments.Leave += new System.EventHandler(this.TxtComments_Leave);
            this.TxtComments.TextChanged += new System.EventHandler(this.TxtComments_TextChanged);
            this.TxtComments.Validating += new System.ComponentModel.CancelEventHandler(this.TxtComments_Validating);
            // 
            // GrpResearch_Module
            // 
            this.GrpResearch_Module.Controls.Add(this.BtnEdit_Efficiency);
            this.GrpResearch_Module.Controls.Add(this.BtnEdit_Infusion);
            this.GrpResearch_Module.Controls.Add(this.BtnEdit_Equation_Flags);
            this.GrpResearch_Module.Location = new System.Drawing.Point(15, 280);
            this.GrpResearch_Module.Name = "GrpResearch_Module";
            this.GrpResearch_Module.Size = new System.Drawing.Size(415, 115);
            this.GrpResearch_Module.TabIndex = 4;
            this.GrpResearch_Module.Text = "Research Module";
            // 
            // BtnEdit_Equation_Flags
            // 
            this.BtnEdit_Equation_Flags.Location = new System.Drawing.Point(15, 25);
            this.BtnEdit_Equation_Flags.Name = "BtnEdit_Equation_Flags";
            this.BtnEdit_Equation_Flags.Size = new System.Drawing.Size(185, 35);
            this.BtnEdit_Equation_Flags.TabIndex = 0;
            this.BtnEdit_Equation_Flags.Text = "Edit Equation Flags";
            this.BtnEdit_Equation_Flags.UseVisualStyleBackColor = true;
            this.BtnEdit_Equation_Flags.Click += new System.EventHandler(this.BtnEdit_Equation_Flags_Click);
            // 
            // BtnEdit_Infusion
            // 
            this.BtnEdit_Infusion.Location = new System.Drawing.Point(215, 25);
            this.BtnEdit_Infusion.Name = "BtnEdit_Infusion";
            this.BtnEdit_Infusion.Size = new System.Drawing.Size(185, 35);
            this.BtnEdit_Infusion.TabIndex = 1;
            this.BtnEdit_Infusion.Text = "Edit Infusion";
            this.BtnEdit_Infusion.UseVisualStyleBackColor = true;
            this.BtnEdit_Infusion.Click += new System.EventHandler(this.BtnEDit_Infusion_Click);
            // 
            // BtnEdit_Efficiency
            // 
            this.BtnEdit_Efficiency.Location = new System.Drawing.Point(15, 68);
            this.BtnEdit_Efficiency.Name = "BtnEdit_Efficiency";
            this.BtnEdit_Efficiency.Size = new System.Drawing.Size(185, 35);
            this.BtnEdit_Efficiency.TabIndex = 2;
            this.BtnEdit_Efficiency.Text = "Edit Efficiency";
            this.BtnEdit_Efficiency.UseVisualStyleBackColor = true;
            this.BtnEdit_Efficiency.Click += new System.EventHandler(this.BtnEdit_Efficiency_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnRestoreFeedLibrary);
            this.groupBox1.Controls.Add(this.BtnBackupFeedLibrary);
            this.groupBox1.Location = new System.Drawing.Point(15, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(415, 75);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.Text = "Feed Library";
            // 
            // BtnBackupFeedLibrary
            // 
            this.BtnBackupFeedLibrary.Location = new System.Drawing.Point(15, 25);
            this.BtnBackupFeedLibrary.Name = "BtnBackupFeedLibrary";
            this.BtnBackupFeedLibrary.Size = new System.Drawing.Size(185, 35);
            this.BtnBackupFeedLibrary.TabIndex = 0;
            this.BtnBackupFeedLibrary.Text = "Backup Feed Library";
            this.BtnBackupFeedLibrary.UseVisualStyleBackColor = true;
            this.BtnBackupFeedLibrary.Click += new System.EventHandler(this.BtnBackupCustomFeeds_Click);
            // 
            // BtnRestoreFeedLibrary
            // 
            this.BtnRestoreFeedLibrary.Location = new System.Drawing.Point(215, 25);
            this.BtnRestoreFeedLibrary.Name = "BtnRestoreFeedLibrary";
            this.BtnRestoreFeedLibrary.Size = new System.Drawing.Size(185, 35);
            this.BtnRestoreFeedLibrary.TabIndex = 1;
            this.BtnRestoreFeedLibrary.Text = "Restore Feed Library";
            this.BtnRestoreFeedLibrary.UseVisualStyleBackColor = true;
            this.BtnRestoreFeedLibrary.Click += new System.EventHandler(this.BtnRestoreFeedLibrary_Click);
            // 
            // BtnResetDirectory
            // 
            this.BtnResetDirectory.Location = new System.Drawing.Point(15, 505);
            this.BtnResetDirectory.Name = "BtnResetDirectory";
            this.BtnResetDirectory.Size = new System.Drawing.Size(200, 35);
            this.BtnResetDirectory.TabIndex = 6;
            this.BtnResetDirectory.Text = "Reset Directory";
            this.BtnResetDirectory.UseVisualStyleBackColor = true;
            this.BtnResetDirectory.Click += new System.EventHandler(this.BtnResetDirectory_Click);
            // 
            // BtnCleanup
            // 
            this.BtnCleanup.Location = new System.Drawing.Point(230, 505);
            this.BtnCleanup.Name = "BtnCleanup";
            this.BtnCleanup.Size = new System.Drawing.Size(200, 35);
            this.BtnCleanup.TabIndex = 7;
            this.BtnCleanup.Text = "Clean Up Output Folders";
            this.BtnCleanup.UseVisualStyleBackColor = true;
            this.BtnCleanup.Click += new System.EventHandler(this.BtnCleanup_Click);
            // 
            // GrpRation_Results
            // 
            this.GrpRation_Results.Controls.Add(this.BtnLoadRationResults);
            this.GrpRation_Results.Controls.Add(this.BtnRememberRationResults);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_14);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_13);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_12);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_11);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_10);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_09);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_08);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_07);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_06);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_05);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_04);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_03);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_02);
            this.GrpRation_Results.Controls.Add(this.CboRation_Results_01);
            this.GrpRation_Results.Controls.Add(this.ChkUse_Default_Results_Based_On_Animal_Type);
            this.GrpRation_Results.Location = new System.Drawing.Point(450, 15);
            this.GrpRation_Results.Name = "GrpRation_Results";
            this.GrpRation_Results.Size = new System.Drawing.Size(490, 330);
            this.GrpRation_Results.TabIndex = 8;
            this.GrpRation_Results.Text = "Ration Results";
            // 
            // ChkUse_Default_Results_Based_On_Animal_Type
            // 
            this.ChkUse_Default_Results_Based_On_Animal_Type.AutoSize = true;
            this.ChkUse_Default_Results_Based_On_Animal_Type.Location = new System.Drawing.Point(15, 24);
            this.ChkUse_Default_Results_Based_On_Animal_Type.Name = "ChkUse_Default_Results_Based_On_Animal_Type";
            this.ChkUse_Default_Results_Based_On_Animal_Type.Size = new System.Drawing.Size(241, 17);
            this.ChkUse_Default_Results_Based_On_Animal_Type.TabIndex = 0;
            this.ChkUse_Default_Results_Based_On_Animal_Type.Text = "Use Default Results Based On Animal Type";
            this.ChkUse_Default_Results_Based_On_Animal_Type.UseVisualStyleBackColor = true;
            this.ChkUse_Default_Results_Based_On_Animal_Type.CheckedChanged += new System.EventHandler(this.ChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged);
            // 
            // CboRation_Results_01
            // 
            this.CboRation_Results_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_01.FormattingEnabled = true;
            this.CboRation_Results_01.Location = new System.Drawing.Point(15, 55);
            this.CboRation_Results_01.Name = "CboRation_Results_01";
            this.CboRation_Results_01.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_01.TabIndex = 1;
            this.CboRation_Results_01.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_01_SelectedIndexChanged);
            // 
            // CboRation_Results_02
            // 
            this.CboRation_Results_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_02.FormattingEnabled = true;
            this.CboRation_Results_02.Location = new System.Drawing.Point(15, 87);
            this.CboRation_Results_02.Name = "CboRation_Results_02";
            this.CboRation_Results_02.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_02.TabIndex = 2;
            this.CboRation_Results_02.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_02_SelectedIndexChanged);
            // 
            // CboRation_Results_03
            // 
            this.CboRation_Results_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_03.FormattingEnabled = true;
            this.CboRation_Results_03.Location = new System.Drawing.Point(15, 119);
            this.CboRation_Results_03.Name = "CboRation_Results_03";
            this.CboRation_Results_03.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_03.TabIndex = 3;
            this.CboRation_Results_03.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_03_SelectedIndexChanged);
            // 
            // CboRation_Results_04
            // 
            this.CboRation_Results_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_04.FormattingEnabled = true;
            this.CboRation_Results_04.Location = new System.Drawing.Point(15, 151);
            this.CboRation_Results_04.Name = "CboRation_Results_04";
            this.CboRation_Results_04.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_04.TabIndex = 4;
            this.CboRation_Results_04.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_04_SelectedIndexChanged);
            // 
            // CboRation_Results_05
            // 
            this.CboRation_Results_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_05.FormattingEnabled = true;
            this.CboRation_Results_05.Location = new System.Drawing.Point(15, 183);
            this.CboRation_Results_05.Name = "CboRation_Results_05";
            this.CboRation_Results_05.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_05.TabIndex = 5;
            this.CboRation_Results_05.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_05_SelectedIndexChanged);
            // 
            // CboRation_Results_06
            // 
            this.CboRation_Results_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_06.FormattingEnabled = true;
            this.CboRation_Results_06.Location = new System.Drawing.Point(15, 215);
            this.CboRation_Results_06.Name = "CboRation_Results_06";
            this.CboRation_Results_06.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_06.TabIndex = 6;
            this.CboRation_Results_06.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_06_SelectedIndexChanged);
            // 
            // CboRation_Results_07
            // 
            this.CboRation_Results_07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_07.FormattingEnabled = true;
            this.CboRation_Results_07.Location = new System.Drawing.Point(15, 247);
            this.CboRation_Results_07.Name = "CboRation_Results_07";
            this.CboRation_Results_07.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_07.TabIndex = 7;
            this.CboRation_Results_07.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_07_SelectedIndexChanged);
            // 
            // CboRation_Results_08
            // 
            this.CboRation_Results_08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_08.FormattingEnabled = true;
            this.CboRation_Results_08.Location = new System.Drawing.Point(250, 55);
            this.CboRation_Results_08.Name = "CboRation_Results_08";
            this.CboRation_Results_08.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_08.TabIndex = 8;
            this.CboRation_Results_08.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_08_SelectedIndexChanged);
            // 
            // CboRation_Results_09
            // 
            this.CboRation_Results_09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_09.FormattingEnabled = true;
            this.CboRation_Results_09.Location = new System.Drawing.Point(250, 87);
            this.CboRation_Results_09.Name = "CboRation_Results_09";
            this.CboRation_Results_09.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_09.TabIndex = 9;
            this.CboRation_Results_09.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_09_SelectedIndexChanged);
            // 
            // CboRation_Results_10
            // 
            this.CboRation_Results_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_10.FormattingEnabled = true;
            this.CboRation_Results_10.Location = new System.Drawing.Point(250, 119);
            this.CboRation_Results_10.Name = "CboRation_Results_10";
            this.CboRation_Results_10.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_10.TabIndex = 10;
            this.CboRation_Results_10.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_10_SelectedIndexChanged);
            // 
            // CboRation_Results_11
            // 
            this.CboRation_Results_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_11.FormattingEnabled = true;
            this.CboRation_Results_11.Location = new System.Drawing.Point(250, 151);
            this.CboRation_Results_11.Name = "CboRation_Results_11";
            this.CboRation_Results_11.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_11.TabIndex = 11;
            this.CboRation_Results_11.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_11_SelectedIndexChanged);
            // 
            // CboRation_Results_12
            // 
            this.CboRation_Results_12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_12.FormattingEnabled = true;
            this.CboRation_Results_12.Location = new System.Drawing.Point(250, 183);
            this.CboRation_Results_12.Name = "CboRation_Results_12";
            this.CboRation_Results_12.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_12.TabIndex = 12;
            this.CboRation_Results_12.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_12_SelectedIndexChanged);
            // 
            // CboRation_Results_13
            // 
            this.CboRation_Results_13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_13.FormattingEnabled = true;
            this.CboRation_Results_13.Location = new System.Drawing.Point(250, 215);
            this.CboRation_Results_13.Name = "CboRation_Results_13";
            this.CboRation_Results_13.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_13.TabIndex = 13;
            this.CboRation_Results_13.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_13_SelectedIndexChanged);
            // 
            // CboRation_Results_14
            // 
            this.CboRation_Results_14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboRation_Results_14.FormattingEnabled = true;
            this.CboRation_Results_14.Location = new System.Drawing.Point(250, 247);
            this.CboRation_Results_14.Name = "CboRation_Results_14";
            this.CboRation_Results_14.Size = new System.Drawing.Size(220, 21);
            this.CboRation_Results_14.TabIndex = 14;
            this.CboRation_Results_14.SelectedIndexChanged += new System.EventHandler(this.CboRation_Results_14_SelectedIndexChanged);
            // 
            // BtnRememberRationResults
            // 
            this.BtnRememberRationResults.Location = new System.Drawing.Point(15, 280);
            this.BtnRememberRationResults.Name = "BtnRememberRationResults";
            this.BtnRememberRationResults.Size = new System.Drawing.Size(220, 35);
            this.BtnRememberRationResults.TabIndex = 15;
            this.BtnRememberRationResults.Text = "Remember Ration Results";
            this.BtnRememberRationResults.UseVisualStyleBackColor = true;
            this.BtnRememberRationResults.Click += new System.EventHandler(this.BtnRememberRationResults_Click);
            // 
            // BtnLoadRationResults
            // 
            this.BtnLoadRationResults.Location = new System.Drawing.Point(250, 280);
            this.BtnLoadRationResults.Name = "BtnLoadRationResults";
            this.BtnLoadRationResults.Size = new System.Drawing.Size(220, 35);
            this.BtnLoadRationResults.TabIndex = 16;
            this.BtnLoadRationResults.Text = "Load Ration Results";
            this.BtnLoadRationResults.UseVisualStyleBackColor = true;
            this.BtnLoadRationResults.Click += new System.EventHandler(this.BtnLoadRationResults_Click);
            // 
            // LblAnimal_Type
            // 
            this.LblAnimal_Type.Location = new System.Drawing.Point(15, 20);
            this.LblAnimal_Type.Name = "LblAnimal_Type";
            this.LblAnimal_Type.Size = new System.Drawing.Size(240, 20);
            this.LblAnimal_Type.TabIndex = 0;
            this.LblAnimal_Type.Text = "Animal Type";
            this.LblAnimal_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CboAnimal_Type
            // 
            this.CboAnimal_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboAnimal_Type.FormattingEnabled = true;
            this.CboAnimal_Type.Items.AddRange(new object[] {
            "Lactating Cow",
            "Dry Cow",
            "Replacement Heifer",
            "Young Calf"});
            this.CboAnimal_Type.Location = new System.Drawing.Point(260, 20);
            this.CboAnimal_Type.Name = "CboAnimal_Type";
            this.CboAnimal_Type.Size = new System.Drawing.Size(180, 21);
            this.CboAnimal_Type.TabIndex = 1;
            this.CboAnimal_Type.SelectedIndexChanged += new System.EventHandler(this.CboAnimal_Type_SelectedIndexChanged);
            this.CboAnimal_Type.SelectionChangeCommitted += new System.EventHandler(this.CboAnimal_Type_SelectionChangeCommitted);
            // 
            // LblAnimal_Breed
            // 
            this.LblAnimal_Breed.Location = new System.Drawing.Point(15, 52);
            this.LblAnimal_Breed.Name = "LblAnimal_Breed";
            this.LblAnimal_Breed.Size = new System.Drawing.Size(240, 20);
            this.LblAnimal_Breed.TabIndex = 2;
            this.LblAnimal_Breed.Text = "Animal Breed";
            this.LblAnimal_Breed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CboAnimal_Breed
            // 
            this.CboAnimal_Breed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboAnimal_Breed.FormattingEnabled = true;
            this.CboAnimal_Breed.Items.AddRange(new object[] {
            "Ayrshire",
            "Brown Swiss",
            "Guernsey",
            "Holstein",
            "Jersey",
            "Milking Shorthorn"});
            this.CboAnimal_Breed.Location = new System.Drawing.Point(260, 52);
            this.CboAnimal_Breed.Name = "CboAnimal_Breed";
            this.CboAnimal_Breed.Size = new System.Drawing.Size(180, 21);
            this.CboAnimal_Breed.TabIndex = 3;
            this.CboAnimal_Breed.SelectedIndexChanged += new System.EventHandler(this.CboAnimal_Breed_SelectedIndexChanged);
            // 
            // LblMature_Weight
            // 
            this.LblMature_Weight.Location = new System.Drawing.Point(15, 84);
            this.LblMature_Weight.Name = "LblMature_Weight";
            this.LblMature_Weight.Size = new System.Drawing.Size(240, 20);
            this.LblMature_Weight.TabIndex = 4;
            this.LblMature_Weight.Text = "Mature Weight";
            this.LblMature_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtMature_Weight
            // 
            this.TxtMature_Weight.Location = new System.Drawing.Point(260, 84);
            this.TxtMature_Weight.Name = "TxtMature_Weight";
            this.TxtMature_Weight.Size = new System.Drawing.Size(120, 20);
            this.TxtMature_Weight.TabIndex = 5;
            this.TxtMature_Weight.Leave += new System.EventHandler(this.TxtMature_Weight_Leave);
            this.TxtMature_Weight.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMature_Weight_Validating);
            // 
            // UnitMature_Weight
            // 
            this.UnitMature_Weight.Location = new System.Drawing.Point(390, 84);
            this.UnitMature_Weight.Name = "UnitMature_Weight";
            this.UnitMature_Weight.Size = new System.Drawing.Size(100, 20);
            this.UnitMature_Weight.TabIndex = 6;
            this.UnitMature_Weight.Text = "kg";
            this.UnitMature_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkCompute_Mature_Weight
            // 
            this.ChkCompute_Mature_Weight.AutoSize = true;
            this.ChkCompute_Mature_Weight.Location = new System.Drawing.Point(500, 86);
            this.ChkCompute_Mature_Weight.Name = "ChkCompute_Mature_Weight";
            this.ChkCompute_Mature_Weight.Size = new System.Drawing.Size(215, 17);
            this.ChkCompute_Mature_Weight.TabIndex = 7;
            this.ChkCompute_Mature_Weight.Text = "Compute Mature Weight from the Breed";
            this.ChkCompute_Mature_Weight.UseVisualStyleBackColor = true;
            this.ChkCompute_Mature_Weight.CheckedChanged += new System.EventHandler(this.ChkCompute_Mature_Weight_CheckedChanged);
            // 
            // LblAge
            // 
            this.LblAge.Location = new System.Drawing.Point(15, 116);
            this.LblAge.Name = "LblAge";
            this.LblAge.Size = new System.Drawing.Size(240, 20);
            this.LblAge.TabIndex = 8;
            this.LblAge.Text = "Age";
            this.LblAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtAge
            // 
            this.TxtAge.Location = new System.Drawing.Point(260, 116);
            this.TxtAge.Name = "TxtAge";
            this.TxtAge.Size = new System.Drawing.Size(120, 20);
            this.TxtAge.TabIndex = 9;
            this.TxtAge.Validating += new System.ComponentModel.CancelEventHandler(this.TxtAge_Validating);
            // 
            // UnitAge
            // 
            this.UnitAge.Location = new System.Drawing.Point(390, 116);
            this.UnitAge.Name = "UnitAge";
            this.UnitAge.Size = new System.Drawing.Size(100, 20);
            this.UnitAge.TabIndex = 10;
            this.UnitAge.Text = "months";
            this.UnitAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBody_Weight
            // 
            this.LblBody_Weight.Location = new System.Drawing.Point(15, 148);
            this.LblBody_Weight.Name = "LblBody_Weight";
            this.LblBody_Weight.Size = new System.Drawing.Size(240, 20);
            this.LblBody_Weight.TabIndex = 11;
            this.LblBody_Weight.Text = "Body Weight";
            this.LblBody_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtBody_Weight
            // 
            this.TxtBody_Weight.Location = new System.Drawing.Point(260, 148);
            this.TxtBody_Weight.Name = "TxtBody_Weight";
            this.TxtBody_Weight.Size = new System.Drawing.Size(120, 20);
            this.TxtBody_Weight.TabIndex = 12;
            this.TxtBody_Weight.Validating += new System.ComponentModel.CancelEventHandler(this.TxtBody_Weight_Validating);
            // 
            // UnitBody_Weight
            // 
            this.UnitBody_Weight.Location = new System.Drawing.Point(390, 148);
            this.UnitBody_Weight.Name = "UnitBody_Weight";
            this.UnitBody_Weight.Size = new System.Drawing.Size(100, 20);
            this.UnitBody_Weight.TabIndex = 13;
            this.UnitBody_Weight.Text = "kg";
            this.UnitBody_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCondition_Score
            // 
            this.LblCondition_Score.Location = new System.Drawing.Point(15, 180);
            this.LblCondition_Score.Name = "LblCondition_Score";
            this.LblCondition_Score.Size = new System.Drawing.Size(240, 20);
            this.LblCondition_Score.TabIndex = 14;
            this.LblCondition_Score.Text = "Condition Score";
            this.LblCondition_Score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtCondition_Score
            // 
            this.TxtCondition_Score.Location = new System.Drawing.Point(260, 180);
            this.TxtCondition_Score.Name = "TxtCondition_Score";
            this.TxtCondition_Score.Size = new System.Drawing.Size(120, 20);
            this.TxtCondition_Score.TabIndex = 15;
            this.TxtCondition_Score.Validating += new System.ComponentModel.CancelEventHandler(this.TxtCondition_Score_Validating);
            // 
            // UnitCondition_Score
            // 
            this.UnitCondition_Score.Location = new System.Drawing.Point(390, 180);
            this.UnitCondition_Score.Name = "UnitCondition_Score";
            this.UnitCondition_Score.Size = new System.Drawing.Size(100, 20);
            this.UnitCondition_Score.TabIndex = 16;
            this.UnitCondition_Score.Text = "(1 - 5)";
            this.UnitCondition_Score.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPct_First_Parity
            // 
            this.LblPct_First_Parity.Location = new System.Drawing.Point(15, 212);
            this.LblPct_First_Parity.Name = "LblPct_First_Parity";
            this.LblPct_First_Parity.Size = new System.Drawing.Size(240, 20);
            this.LblPct_First_Parity.TabIndex = 17;
            this.LblPct_First_Parity.Text = "Percent First Parity";
            this.LblPct_First_Parity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtPct_First_Parity
            // 
            this.TxtPct_First_Parity.Location = new System.Drawing.Point(260, 212);
            this.TxtPct_First_Parity.Name = "TxtPct_First_Parity";
            this.TxtPct_First_Parity.Size = new System.Drawing.Size(120, 20);
            this.TxtPct_First_Parity.TabIndex = 18;
            this.TxtPct_First_Parity.Leave += new System.EventHandler(this.TxtPct_First_Parity_Leave);
            this.TxtPct_First_Parity.Validating += new System.ComponentModel.CancelEventHandler(this.TxtPct_First_Parity_Validating);
            // 
            // UnitPct_First_Parity
            // 
            this.UnitPct_First_Parity.Location = new System.Drawing.Point(390, 212);
            this.UnitPct_First_Parity.Name = "UnitPct_First_Parity";
            this.UnitPct_First_Parity.Size = new System.Drawing.Size(100, 20);
            this.UnitPct_First_Parity.TabIndex = 19;
            this.UnitPct_First_Parity.Text = "%";
            this.UnitPct_First_Parity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblDays_in_Milk
            // 
            this.LblDays_in_Milk.Location = new System.Drawing.Point(15, 244);
            this.LblDays_in_Milk.Name = "LblDays_in_Milk";
            this.LblDays_in_Milk.Size = new System.Drawing.Size(240, 20);
            this.LblDays_in_Milk.TabIndex = 20;
            this.LblDays_in_Milk.Text = "Days in Milk";
            this.LblDays_in_Milk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtDays_in_Milk
            // 
            this.TxtDays_in_Milk.Location = new System.Drawing.Point(260, 244);
            this.TxtDays_in_Milk.Name = "TxtDays_in_Milk";
            this.TxtDays_in_Milk.Size = new System.Drawing.Size(120, 20);
            this.TxtDays_in_Milk.TabIndex = 21;
            this.TxtDays_in_Milk.Validating += new System.ComponentModel.CancelEventHandler(this.TxtDays_in_Milk_Validating);
            // 
            // UnitDays_in_Milk
            // 
            this.UnitDays_in_Milk.Location = new System.Drawing.Point(390, 244);
            this.UnitDays_in_Milk.Name = "UnitDays_in_Milk";
            this.UnitDays_in_Milk.Size = new System.Drawing.Size(100, 20);
            this.UnitDays_in_Milk.TabIndex = 22;
            this.UnitDays_in_Milk.Text = "days";
            this.UnitDays_in_Milk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblAge_At_First_Calving
            // 
            this.LblAge_At_First_Calving.Location = new System.Drawing.Point(15, 276);
            this.LblAge_At_First_Calving.Name = "LblAge_At_First_Calving";
            this.LblAge_At_First_Calving.Size = new System.Drawing.Size(240, 20);
            this.LblAge_At_First_Calving.TabIndex = 23;
            this.LblAge_At_First_Calving.Text = "Age at First Calving";
            this.LblAge_At_First_Calving.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtAge_At_First_Calving
            // 
            this.TxtAge_At_First_Calving.Location = new System.Drawing.Point(260, 276);
            this.TxtAge_At_First_Calving.Name = "TxtAge_At_First_Calving";
            this.TxtAge_At_First_Calving.Size = new System.Drawing.Size(120, 20);
            this.TxtAge_At_First_Calving.TabIndex = 24;
            this.TxtAge_At_First_Calving.Validating += new System.ComponentModel.CancelEventHandler(this.TxtAge_At_First_Calving_Validating);
            // 
            // UnitAge_At_First_Calving
            // 
            this.UnitAge_At_First_Calving.Location = new System.Drawing.Point(390, 276);
            this.UnitAge_At_First_Calving.Name = "UnitAge_At_First_Calving";
            this.UnitAge_At_First_Calving.Size = new System.Drawing.Size(100, 20);
            this.UnitAge_At_First_Calving.TabIndex = 25;
            this.UnitAge_At_First_Calving.Text = "months";
            this.UnitAge_At_First_Calving.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblDays_Pregnant
            // 
            this.LblDays_Pregnant.Location = new System.Drawing.Point(15, 308);
            this.LblDays_Pregnant.Name = "LblDays_Pregnant";
            this.LblDays_Pregnant.Size = new System.Drawing.Size(240, 20);
            this.LblDays_Pregnant.TabIndex = 26;
            this.LblDays_Pregnant.Text = "Days Pregnant";
            this.LblDays_Pregnant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtDays_Pregnant
            // 
            this.TxtDays_Pregnant.Location = new System.Drawing.Point(260, 308);
            this.TxtDays_Pregnant.Name = "TxtDays_Pregnant";
            this.TxtDays_Pregnant.Size = new System.Drawing.Size(120, 20);
            this.TxtDays_Pregnant.TabIndex = 27;
            this.TxtDays_Pregnant.Validating += new System.ComponentModel.CancelEventHandler(this.TxtDays_Pregnant_Validating);
            // 
            // UnitDays_Pregnant
            // 
            this.UnitDays_Pregnant.Location = new System.Drawing.Point(390, 308);
            this.UnitDays_Pregnant.Name = "UnitDays_Pregnant";
            this.UnitDays_Pregnant.Size = new System.Drawing.Size(100, 20);
            this.UnitDays_Pregnant.TabIndex = 28;
            this.UnitDays_Pregnant.Text = "days";
            this.UnitDays_Pregnant.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTemperature
            // 
            this.LblTemperature.Location = new System.Drawing.Point(15, 340);
            this.LblTemperature.Name = "LblTemperature";
            this.LblTemperature.Size = new System.Drawing.Size(240, 20);
            this.LblTemperature.TabIndex = 29;
            this.LblTemperature.Text = "Temperature";
            this.LblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtTemperature
            // 
            this.TxtTemperature.Location = new System.Drawing.Point(260, 340);
            this.TxtTemperature.Name = "TxtTemperature";
            this.TxtTemperature.Size = new System.Drawing.Size(120, 20);
            this.TxtTemperature.TabIndex = 30;
            this.TxtTemperature.Validating += new System.ComponentModel.CancelEventHandler(this.TxtTemperature_Validating);
            // 
            // UnitTemperature
            // 
            this.UnitTemperature.Location = new System.Drawing.Point(390, 340);
            this.UnitTemperature.Name = "UnitTemperature";
            this.UnitTemperature.Size = new System.Drawing.Size(100, 20);
            this.UnitTemperature.TabIndex = 31;
            this.UnitTemperature.Text = "deg C";
            this.UnitTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // richTextBoxTemperature
            // 
            this.richTextBoxTemperature.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxTemperature.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTemperature.Location = new System.Drawing.Point(500, 330);
            this.richTextBoxTemperature.Name = "richTextBoxTemperature";
            this.richTextBoxTemperature.ReadOnly = true;
            this.richTextBoxTemperature.Size = new System.Drawing.Size(430, 45);
            this.richTextBoxTemperature.TabIndex = 32;
            this.richTextBoxTemperature.TabStop = false;
            this.richTextBoxTemperature.Text = "Enter the average daily maximum air temperature.";
            this.richTextBoxTemperature.TextChanged += new System.EventHandler(this.richTextBoxTemperature_TextChanged);
            // 
            // LblChoosePotential
            // 
            this.LblChoosePotential.Location = new System.Drawing.Point(500, 20);
            this.LblChoosePotential.Name = "LblChoosePotential";
            this.LblChoosePotential.Size = new System.Drawing.Size(300, 20);
            this.LblChoosePotential.TabIndex = 33;
            this.LblChoosePotential.Text = "Choose Potential";
            this.LblChoosePotential.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblChoosePotential.Visible = false;
            // 
            // GrpGrazing
            // 
            this.GrpGrazing.Controls.Add(this.richTextBoxGrazinf);
            this.GrpGrazing.Controls.Add(this.UnitOne_Way_Trips);
            this.GrpGrazing.Controls.Add(this.TxtOne_Way_Trips);
            this.GrpGrazing.Controls.Add(this.LblOne_Way_Trips);
            this.GrpGrazing.Controls.Add(this.UnitDistance_Pasture_Milking_Center);
            this.GrpGrazing.Controls.Add(this.TxtDistance_Pasture_Milking_Center);
            this.GrpGrazing.Controls.Add(this.LblDistance_Pasture_Milking_Center);
            this.GrpGrazing.Controls.Add(this.CboTopography);
            this.GrpGrazing.Controls.Add(this.LblTopography);
            this.GrpGrazing.Controls.Add(this.RdoGrazing);
            this.GrpGrazing.Controls.Add(this.RdoNoGrazing);
            this.GrpGrazing.Location = new System.Drawing.Point(15, 380);
            this.GrpGrazing.Name = "GrpGrazing";
            this.GrpGrazing.Size = new System.Drawing.Size(925, 170);
            this.GrpGrazing.TabIndex = 34;
            this.GrpGrazing.Text = "Grazing";
            // 
            // RdoNoGrazing
            // 
            this.RdoNoGrazing.AutoSize = true;
            this.RdoNoGrazing.Location = new System.Drawing.Point(15, 24);
            this.RdoNoGrazing.Name = "RdoNoGrazing";
            this.RdoNoGrazing.Size = new System.Drawing.Size(77, 17);
            this.RdoNoGrazing.TabIndex = 0;
            this.RdoNoGrazing.TabStop = true;
            this.RdoNoGrazing.Text = "No Grazing";
            this.RdoNoGrazing.CheckedChanged += new System.EventHandler(this.RdoNoGrazing_CheckedChanged);
            // 
            // RdoGrazing
            // 
            this.RdoGrazing.AutoSize = true;
            this.RdoGrazing.Location = new System.Drawing.Point(130, 24);
            this.RdoGrazing.Name = "RdoGrazing";
            this.RdoGrazing.Size = new System.Drawing.Size(62, 17);
            this.RdoGrazing.TabIndex = 1;
            this.RdoGrazing.TabStop = true;
            this.RdoGrazing.Text = "Grazing";
            // 
            // LblTopography
            // 
            this.LblTopography.Location = new System.Drawing.Point(15, 55);
            this.LblTopography.Name = "LblTopography";
            this.LblTopography.Size = new System.Drawing.Size(240, 20);
            this.LblTopography.TabIndex = 2;
            this.LblTopography.Text = "Topography";
            this.LblTopography.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CboTopography
            // 
            this.CboTopography.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboTopography.FormattingEnabled = true;
            this.CboTopography.Items.AddRange(new object[] {
            "None",
            "Mild",
            "Moderate",
            "Severe"});
            this.CboTopography.Location = new System.Drawing.Point(260, 55);
            this.CboTopography.Name = "CboTopography";
            this.CboTopography.Size = new System.Drawing.Size(150, 21);
            this.CboTopography.TabIndex = 3;
            this.CboTopography.SelectedIndexChanged += new System.EventHandler(this.CboTopography_SelectedIndexChanged);
            // 
            // LblDistance_Pasture_Milking_Center
            // 
            this.LblDistance_Pasture_Milking_Center.Location = new System.Drawing.Point(15, 87);
            this.LblDistance_Pasture_Milking_Center.Name = "LblDistance_Pasture_Milking_Center";
            this.LblDistance_Pasture_Milking_Center.Size = new System.Drawing.Size(240, 32);
            this.LblDistance_Pasture_Milking_Center.TabIndex = 4;
            this.LblDistance_Pasture_Milking_Center.Text = "Distance Between Pasture and Milking Center";
            this.LblDistance_Pasture_Milking_Center.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtDistance_Pasture_Milking_Center
            // 
            this.TxtDistance_Pasture_Milking_Center.Location = new System.Drawing.Point(260, 93);
            this.TxtDistance_Pasture_Milking_Center.Name = "TxtDistance_Pasture_Milking_Center";
            this.TxtDistance_Pasture_Milking_Center.Size = new System.Drawing.Size(120, 20);
            this.TxtDistance_Pasture_Milking_Center.TabIndex = 5;
            this.TxtDistance_Pasture_Milking_Center.Validating += new System.ComponentModel.CancelEventHandler(this.TxtDistance_Pasture_Milking_Center_Validating);
            // 
            // UnitDistance_Pasture_Milking_Center
            // 
            this.UnitDistance_Pasture_Milking_Center.Location = new System.Drawing.Point(390, 93);
            this.UnitDistance_Pasture_Milking_Center.Name = "UnitDistance_Pasture_Milking_Center";
            this.UnitDistance_Pasture_Milking_Center.Size = new System.Drawing.Size(70, 20);
            this.UnitDistance_Pasture_Milking_Center.TabIndex = 6;
            this.UnitDistance_Pasture_Milking_Center.Text = "km";
            this.UnitDistance_Pasture_Milking_Center.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblOne_Way_Trips
            // 
            this.LblOne_Way_Trips.Location = new System.Drawing.Point(15, 127);
            this.LblOne_Way_Trips.Name = "LblOne_Way_Trips";
            this.LblOne_Way_Trips.Size = new System.Drawing.Size(240, 20);
            this.LblOne_Way_Trips.TabIndex = 7;
            this.LblOne_Way_Trips.Text = "One-Way Trips";
            this.LblOne_Way_Trips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtOne_Way_Trips
            // 
            this.TxtOne_Way_Trips.Location = new System.Drawing.Point(260, 127);
            this.TxtOne_Way_Trips.Name = "TxtOne_Way_Trips";
            this.TxtOne_Way_Trips.Size = new System.Drawing.Size(120, 20);
            this.TxtOne_Way_Trips.TabIndex = 8;
            this.TxtOne_Way_Trips.Validating += new System.ComponentModel.CancelEventHandler(this.TxtOne_Way_Trips_Validating);
            // 
            // UnitOne_Way_Trips
            // 
            this.UnitOne_Way_Trips.Location = new System.Drawing.Point(390, 127);
            this.UnitOne_Way_Trips.Name = "UnitOne_Way_Trips";
            this.UnitOne_Way_Trips.Size = new System.Drawing.Size(70, 20);
            this.UnitOne_Way_Trips.TabIndex = 9;
            this.UnitOne_Way_Trips.Text = "/d";
            this.UnitOne_Way_Trips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // richTextBoxGrazinf
            // 
            this.richTextBoxGrazinf.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxGrazinf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxGrazinf.Location = new System.Drawing.Point(480, 24);
            this.richTextBoxGrazinf.Name = "richTextBoxGrazinf";
            this.richTextBoxGrazinf.ReadOnly = true;
            this.richTextBoxGrazinf.Size = new System.Drawing.Size(430, 130);
            this.richTextBoxGrazinf.TabIndex = 10;
            this.richTextBoxGrazinf.TabStop = false;
            this.richTextBoxGrazinf.Text = "Choose Grazing if the animals graze on pasture. Then choose the topography, and enter the distance between the pasture and the milking center and the number of one-way trips per day.";
            // 
            // LblCalf_Birth_Weight
            // 
            this.LblCalf_Birth_Weight.Location = new System.Drawing.Point(15, 20);
            this.LblCalf_Birth_Weight.Name = "LblCalf_Birth_Weight";
            this.LblCalf_Birth_Weight.Size = new System.Drawing.Size(240, 20);
            this.LblCalf_Birth_Weight.TabIndex = 0;
            this.LblCalf_Birth_Weight.Text = "Calf Birth Weight";
            this.LblCalf_Birth_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtCalf_Birth_Weight
            // 
            this.TxtCalf_Birth_Weight.Location = new System.Drawing.Point(260, 20);
            this.TxtCalf_Birth_Weight.Name = "TxtCalf_Birth_Weight";
            this.TxtCalf_Birth_Weight.Size = new System.Drawing.Size(120, 20);
            this.TxtCalf_Birth_Weight.TabIndex = 1;
            this.TxtCalf_Birth_Weight.Validating += new System.ComponentModel.CancelEventHandler(this.TxtCalf_Birth_Weight_Validating);
            // 
            // UnitCalf_Birth_Weight
            // 
            this.UnitCalf_Birth_Weight.Location = new System.Drawing.Point(390, 20);
            this.UnitCalf_Birth_Weight.Name = "UnitCalf_Birth_Weight";
            this.UnitCalf_Birth_Weight.Size = new System.Drawing.Size(100, 20);
            this.UnitCalf_Birth_Weight.TabIndex = 2;
            this.UnitCalf_Birth_Weight.Text = "kg";
            this.UnitCalf_Birth_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkCompute_Calf_Birth_Weight
            // 
            this.ChkCompute_Calf_Birth_Weight.AutoSize = true;
            this.ChkCompute_Calf_Birth_Weight.Location = new System.Drawing.Point(500, 22);
            this.ChkCompute_Calf_Birth_Weight.Name = "ChkCompute_Calf_Birth_Weight";
            this.ChkCompute_Calf_Birth_Weight.Size = new System.Drawing.Size(260, 17);
            this.ChkCompute_Calf_Birth_Weight.TabIndex = 3;
            this.ChkCompute_Calf_Birth_Weight.Text = "Compute Calf Birth Weight from Mature Weight";
            this.ChkCompute_Calf_Birth_Weight.UseVisualStyleBackColor = true;
            this.ChkCompute_Calf_Birth_Weight.CheckedChanged += new System.EventHandler(this.ChkCompute_Calf_Birth_Weight_CheckedChanged);
            // 
            // LblGrowth_Rate
            // 
            this.LblGrowth_Rate.Location = new System.Drawing.Point(15, 52);
            this.LblGrowth_Rate.Name = "LblGrowth_Rate";
            this.LblGrowth_Rate.Size = new System.Drawing.Size(240, 20);
            this.LblGrowth_Rate.TabIndex = 4;
            this.LblGrowth_Rate.Text = "Growth Rate";
            this.LblGrowth_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtGrowth_Rate
            // 
            this.TxtGrowth_Rate.Location = new System.Drawing.Point(260, 52);
            this.TxtGrowth_Rate.Name = "TxtGrowth_Rate";
            this.TxtGrowth_Rate.Size = new System.Drawing.Size(120, 20);
            this.TxtGrowth_Rate.TabIndex = 5;
            this.TxtGrowth_Rate.Validating += new System.ComponentModel.CancelEventHandler(this.TxtGrowth_Rate_Validating);
            // 
            // UnitGrowth_Rate
            // 
            this.UnitGrowth_Rate.Location = new System.Drawing.Point(390, 52);
            this.UnitGrowth_Rate.Name = "UnitGrowth_Rate";
            this.UnitGrowth_Rate.Size = new System.Drawing.Size(100, 20);
            this.UnitGrowth_Rate.TabIndex = 6;
            this.UnitGrowth_Rate.Text = "kg/d";
            this.UnitGrowth_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBody_Reserve_Replenishment_Rate
            // 
            this.LblBody_Reserve_Replenishment_Rate.Location = new System.Drawing.Point(15, 84);
            this.LblBody_Reserve_Replenishment_Rate.Name = "LblBody_Reserve_Replenishment_Rate";
            this.LblBody_Reserve_Replenishment_Rate.Size = new System.Drawing.Size(240, 20);
            this.LblBody_Reserve_Replenishment_Rate.TabIndex = 7;
            this.LblBody_Reserve_Replenishment_Rate.Text = "Body Reserve Replenishment Rate";
            this.LblBody_Reserve_Replenishment_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblBody_Reserve_Replenishment_Rate.Click += new System.EventHandler(this.LblBody_Reserve_Replenishment_Rate_Click);
            // 
            // TxtBody_Reserve_Replenishment_Rate
            // 
            this.TxtBody_Reserve_Replenishment_Rate.Location = new System.Drawing.Point(260, 84);
            this.TxtBody_Reserve_Replenishment_Rate.Name = "TxtBody_Reserve_Replenishment_Rate";
            this.TxtBody_Reserve_Replenishment_Rate.Size = new System.Drawing.Size(120, 20);
            this.TxtBody_Reserve_Replenishment_Rate.TabIndex = 8;
            this.TxtBody_Reserve_Replenishment_Rate.Validating += new System.ComponentModel.CancelEventHandler(this.TxtBody_Reserve_Replenishment_Rate_Validating);
            // 
            // UnitBody_Reserve_Replenishment_Rate
            // 
            this.UnitBody_Reserve_Replenishment_Rate.Location = new System.Drawing.Point(390, 84);
            this.UnitBody_Reserve_Replenishment_Rate.Name = "UnitBody_Reserve_Replenishment_Rate";
            this.UnitBody_Reserve_Replenishment_Rate.Size = new System.Drawing.Size(100, 20);
            this.UnitBody_Reserve_Replenishment_Rate.TabIndex = 9;
            this.UnitBody_Reserve_Replenishment_Rate.Text = "kg/d";
            this.UnitBody_Reserve_Replenishment_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMilk_Production
            // 
            this.LblMilk_Production.Location = new System.Drawing.Point(15, 116);
            this.LblMilk_Production.Name = "LblMilk_Production";
            this.LblMilk_Production.Size = new System.Drawing.Size(240, 20);
            this.LblMilk_Production.TabIndex = 10;
            this.LblMilk_Production.Text = "Milk Production";
            this.LblMilk_Production.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMilk_Production.Click += new System.EventHandler(this.LblMilk_Production_Click);
            // 
            // TxtMilk_Production
            // 
            this.TxtMilk_Production.Location = new System.Drawing.Point(260, 116);
            this.TxtMilk_Production.Name = "TxtMilk_Production";
            this.TxtMilk_Production.Size = new System.Drawing.Size(120, 20);
            this.TxtMilk_Production.TabIndex = 11;
            this.TxtMilk_Production.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMilk_Production_Validating);
            // 
            // UnitMilk_Production
            // 
            this.UnitMilk_Production.Location = new System.Drawing.Point(390, 116);
            this.UnitMilk_Production.Name = "UnitMilk_Production";
            this.UnitMilk_Production.Size = new System.Drawing.Size(100, 20);
            this.UnitMilk_Production.TabIndex = 12;
            this.UnitMilk_Production.Text = "kg/d";
            this.UnitMilk_Production.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblTimes_Milked_per_Day
            // 
            this.LblTimes_Milked_per_Day.Location = new System.Drawing.Point(15, 148);
            this.LblTimes_Milked_per_Day.Name = "LblTimes_Milked_per_Day";
            this.LblTimes_Milked_per_Day.Size = new System.Drawing.Size(240, 20);
            this.LblTimes_Milked_per_Day.TabIndex = 13;
            this.LblTimes_Milked_per_Day.Text = "Times Milked per Day";
            this.LblTimes_Milked_per_Day.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtTimes_Milked_per_Day
            // 
            this.TxtTimes_Milked_per_Day.Location = new System.Drawing.Point(260, 148);
            this.TxtTimes_Milked_per_Day.Name = "TxtTimes_Milked_per_Day";
            this.TxtTimes_Milked_per_Day.Size = new System.Drawing.Size(120, 20);
            this.TxtTimes_Milked_per_Day.TabIndex = 14;
            this.TxtTimes_Milked_per_Day.Validating += new System.ComponentModel.CancelEventHandler(this.TxtTimes_Milked_per_Day_Validating);
            // 
            // UnitTimes_Milked_per_Day
            // 
            this.UnitTimes_Milked_per_Day.Location = new System.Drawing.Point(390, 148);
            this.UnitTimes_Milked_per_Day.Name = "UnitTimes_Milked_per_Day";
            this.UnitTimes_Milked_per_Day.Size = new System.Drawing.Size(100, 20);
            this.UnitTimes_Milked_per_Day.TabIndex = 15;
            this.UnitTimes_Milked_per_Day.Text = "times";
            this.UnitTimes_Milked_per_Day.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkCompute_Milk_Components
            // 
            this.ChkCompute_Milk_Components.AutoSize = true;
            this.ChkCompute_Milk_Components.Location = new System.Drawing.Point(15, 190);
            this.ChkCompute_Milk_Components.Name = "ChkCompute_Milk_Components";
            this.ChkCompute_Milk_Components.Size = new System.Drawing.Size(231, 17);
            this.ChkCompute_Milk_Components.TabIndex = 16;
            this.ChkCompute_Milk_Components.Text = "Compute Milk Components from the Breed";
            this.ChkCompute_Milk_Components.UseVisualStyleBackColor = true;
            this.ChkCompute_Milk_Components.CheckedChanged += new System.EventHandler(this.ChkCompute_Milk_Components_CheckedChanged);
            // 
            // GrpMilk_Components
            // 
            this.GrpMilk_Components.Controls.Add(this.GrpMilk_Protein);
            this.GrpMilk_Components.Controls.Add(this.UnitMilk_Lactose);
            this.GrpMilk_Components.Controls.Add(this.TxtMilk_Lactose);
            this.GrpMilk_Components.Controls.Add(this.LblMilk_Lactose);
            this.GrpMilk_Components.Controls.Add(this.UnitMilk_Fat);
            this.GrpMilk_Components.Controls.Add(this.TxtMilk_Fat);
            this.GrpMilk_Components.Controls.Add(this.LblMilk_Fat);
            this.GrpMilk_Components.Location = new System.Drawing.Point(15, 220);
            this.GrpMilk_Components.Name = "GrpMilk_Components";
            this.GrpMilk_Components.Size = new System.Drawing.Size(460, 200);
            this.GrpMilk_Components.TabIndex = 17;
            this.GrpMilk_Components.Text = "Milk Components";
            // 
            // LblMilk_Fat
            // 
            this.LblMilk_Fat.Location = new System.Drawing.Point(15, 25);
            this.LblMilk_Fat.Name = "LblMilk_Fat";
            this.LblMilk_Fat.Size = new System.Drawing.Size(200, 20);
            this.LblMilk_Fat.TabIndex = 0;
            this.LblMilk_Fat.Text = "Milk Fat";
            this.LblMilk_Fat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtMilk_Fat
            // 
            this.TxtMilk_Fat.Location = new System.Drawing.Point(230, 25);
            this.TxtMilk_Fat.Name = "TxtMilk_Fat";
            this.TxtMilk_Fat.Size = new System.Drawing.Size(100, 20);
            this.TxtMilk_Fat.TabIndex = 1;
            this.TxtMilk_Fat.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMilk_Fat_Validating);
            // 
            // UnitMilk_Fat
            // 
            this.UnitMilk_Fat.Location = new System.Drawing.Point(340, 25);
            this.UnitMilk_Fat.Name = "UnitMilk_Fat";
            this.UnitMilk_Fat.Size = new System.Drawing.Size(70, 20);
            this.UnitMilk_Fat.TabIndex = 2;
            this.UnitMilk_Fat.Text = "%";
            this.UnitMilk_Fat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMilk_Lactose
            // 
            this.LblMilk_Lactose.Location = new System.Drawing.Point(15, 57);
            this.LblMilk_Lactose.Name = "LblMilk_Lactose";
            this.LblMilk_Lactose.Size = new System.Drawing.Size(200, 20);
            this.LblMilk_Lactose.TabIndex = 3;
            this.LblMilk_Lactose.Text = "Milk Lactose";
            this.LblMilk_Lactose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtMilk_Lactose
            // 
            this.TxtMilk_Lactose.Location = new System.Drawing.Point(230, 57);
            this.TxtMilk_Lactose.Name = "TxtMilk_Lactose";
            this.TxtMilk_Lactose.Size = new System.Drawing.Size(100, 20);
            this.TxtMilk_Lactose.TabIndex = 4;
            this.TxtMilk_Lactose.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMilk_Lactose_Validating);
            // 
            // UnitMilk_Lactose
            // 
            this.UnitMilk_Lactose.Location = new System.Drawing.Point(340, 57);
            this.UnitMilk_Lactose.Name = "UnitMilk_Lactose";
            this.UnitMilk_Lactose.Size = new System.Drawing.Size(70, 20);
            this.UnitMilk_Lactose.TabIndex = 5;
            this.UnitMilk_Lactose.Text = "%";
            this.UnitMilk_Lactose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpMilk_Protein
            // 
            this.GrpMilk_Protein.Controls.Add(this.UnitMilk_Protein);
            this.GrpMilk_Protein.Controls.Add(this.TxtMilk_Protein);
            this.GrpMilk_Protein.Controls.Add(this.RdoTrue_Protein);
            this.GrpMilk_Protein.Controls.Add(this.RdoCrude_Protein);
            this.GrpMilk_Protein.Location = new System.Drawing.Point(15, 90);
            this.GrpMilk_Protein.Name = "GrpMilk_Protein";
            this.GrpMilk_Protein.Size = new System.Drawing.Size(430, 95);
            this.GrpMilk_Protein.TabIndex = 6;
            this.GrpMilk_Protein.Text = "Milk Protein";
            // 
            // RdoCrude_Protein
            // 
            this.RdoCrude_Protein.AutoSize = true;
            this.RdoCrude_Protein.Location = new System.Drawing.Point(15, 25);
            this.RdoCrude_Protein.Name = "RdoCrude_Protein";
            this.RdoCrude_Protein.Size = new System.Drawing.Size(90, 17);
            this.RdoCrude_Protein.TabIndex = 0;
            this.RdoCrude_Protein.TabStop = true;
            this.RdoCrude_Protein.Text = "Crude Protein";
            this.RdoCrude_Protein.CheckedChanged += new System.EventHandler(this.RdoCrude_Protein_CheckedChanged);
            // 
            // RdoTrue_Protein
            // 
            this.RdoTrue_Protein.AutoSize = true;
            this.RdoTrue_Protein.Location = new System.Drawing.Point(15, 55);
            this.RdoTrue_Protein.Name = "RdoTrue_Protein";
            this.RdoTrue_Protein.Size = new System.Drawing.Size(87, 17);
            this.RdoTrue_Protein.TabIndex = 1;
            this.RdoTrue_Protein.TabStop = true;
            this.RdoTrue_Protein.Text = "True Protein";
            // 
            // TxtMilk_Protein
            // 
            this.TxtMilk_Protein.Location = new System.Drawing.Point(215, 40);
            this.TxtMilk_Protein.Name = "TxtMilk_Protein";
            this.TxtMilk_Protein.Size = new System.Drawing.Size(100, 20);
            this.TxtMilk_Protein.TabIndex = 2;
            this.TxtMilk_Protein.Validating += new System.ComponentModel.CancelEventHandler(this.TxtMilk_Protein_Validating);
            // 
            // UnitMilk_Protein
            // 
            this.UnitMilk_Protein.Location = new System.Drawing.Point(325, 40);
            this.UnitMilk_Protein.Name = "UnitMilk_Protein";
            this.UnitMilk_Protein.Size = new System.Drawing.Size(70, 20);
            this.UnitMilk_Protein.TabIndex = 3;
            this.UnitMilk_Protein.Text = "%";
            this.UnitMilk_Protein.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GrpRolling_Herd_Average
            // 
            this.GrpRolling_Herd_Average.Controls.Add(this.UnitRolling_Herd_Average);
            this.GrpRolling_Herd_Average.Controls.Add(this.TxtRolling_Herd_Average);
            this.GrpRolling_Herd_Average.Controls.Add(this.RdoTrue_Protein2);
            this.GrpRolling_Herd_Average.Controls.Add(this.RdoCrude_Protein2);
            this.GrpRolling_Herd_Average.Location = new System.Drawing.Point(490, 220);
            this.GrpRolling_Herd_Average.Name = "GrpRolling_Herd_Average";
            this.GrpRolling_Herd_Average.Size = new System.Drawing.Size(450, 120);
            this.GrpRolling_Herd_Average.TabIndex = 18;
            this.GrpRolling_Herd_Average.Text = "Milk Protein: Rolling Herd Average (RHA)";
            // 
            // RdoCrude_Protein2
            // 
            this.RdoCrude_Protein2.AutoSize = true;
            this.RdoCrude_Protein2.Location = new System.Drawing.Point(15, 30);
            this.RdoCrude_Protein2.Name = "RdoCrude_Protein2";
            this.RdoCrude_Protein2.Size = new System.Drawing.Size(90, 17);
            this.RdoCrude_Protein2.TabIndex = 0;
            this.RdoCrude_Protein2.TabStop = true;
            this.RdoCrude_Protein2.Text = "Crude Protein";
            this.RdoCrude_Protein2.CheckedChanged += new System.EventHandler(this.RdoCrude_Protein2_CheckedChanged);
            // 
            // RdoTrue_Protein2
            // 
            this.RdoTrue_Protein2.AutoSize = true;
            this.RdoTrue_Protein2.Location = new System.Drawing.Point(15, 65);
            this.RdoTrue_Protein2.Name = "RdoTrue_Protein2";
            this.RdoTrue_Protein2.Size = new System.Drawing.Size(87, 17);
            this.RdoTrue_Protein2.TabIndex = 1;
            this.RdoTrue_Protein2.TabStop = true;
            this.RdoTrue_Protein2.Text = "True Protein";
            // 
            // TxtRolling_Herd_Average
            // 
            this.TxtRolling_Herd_Average.Location = new System.Drawing.Point(200, 45);
            this.TxtRolling_Herd_Average.Name = "TxtRolling_Herd_Average";
            this.TxtRolling_Herd_Average.Size = new System.Drawing.Size(100, 20);
            this.TxtRolling_Herd_Average.TabIndex = 2;
            this.TxtRolling_Herd_Average.Validating += new System.ComponentModel.CancelEventHandler(this.TxtRolling_Herd_Average_Validating);
            // 
            // UnitRolling_Herd_Average
            // 
            this.UnitRolling_Herd_Average.Location = new System.Drawing.Point(310, 45);
            this.UnitRolling_Herd_Average.Name = "UnitRolling_Herd_Average";
            this.UnitRolling_Herd_Average.Size = new System.Drawing.Size(110, 20);
            this.UnitRolling_Herd_Average.TabIndex = 3;
            this.UnitRolling_Herd_Average.Text = "kg/305 d";
            this.UnitRolling_Herd_Average.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblFeeds
            // 
            this.LblFeeds.Location = new System.Drawing.Point(15, 10);
            this.LblFeeds.Name = "LblFeeds";
            this.LblFeeds.Size = new System.Drawing.Size(300, 20);
            this.LblFeeds.TabIndex = 0;
            this.LblFeeds.Text = "Feeds in the Ration";
            this.LblFeeds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LstFeeds
            // 
            this.LstFeeds.FormattingEnabled = true;
            this.LstFeeds.Location = new System.Drawing.Point(15, 32);
            this.LstFeeds.Name = "LstFeeds";
            this.LstFeeds.Size = new System.Drawing.Size(300, 394);
            this.LstFeeds.TabIndex = 1;
            this.LstFeeds.SelectedIndexChanged += new System.EventHandler(this.LstFeeds_SelectedIndexChanged);
            // 
            // BtnUp
            // 
            this.BtnUp.Location = new System.Drawing.Point(322, 32);
            this.BtnUp.Name = "BtnUp";
            this.BtnUp.Size = new System.Drawing.Size(50, 35);
            this.BtnUp.TabIndex = 2;
            this.BtnUp.Text = "Up";
            this.BtnUp.UseVisualStyleBackColor = true;
            this.BtnUp.Click += new System.EventHandler(this.BtnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(322, 74);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(50, 35);
            this.btnDown.TabIndex = 3;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // BtnAdd_Feeds_to_Ration
            // 
            this.BtnAdd_Feeds_to_Ration.Location = new System.Drawing.Point(15, 440);
            this.BtnAdd_Feeds_to_Ration.Name = "BtnAdd_Feeds_to_Ration";
            this.BtnAdd_Feeds_to_Ration.Size = new System.Drawing.Size(145, 35);
            this.BtnAdd_Feeds_to_Ration.TabIndex = 4;
            this.BtnAdd_Feeds_to_Ration.Text = "Add";
            this.BtnAdd_Feeds_to_Ration.UseVisualStyleBackColor = true;
            this.BtnAdd_Feeds_to_Ration.Click += new System.EventHandler(this.BtnAdd_Feeds_to_Ration_Click);
            // 
            // BtnRemove_Feed_from_Ration
            // 
            this.BtnRemove_Feed_from_Ration.Location = new System.Drawing.Point(170, 440);
            this.BtnRemove_Feed_from_Ration.Name = "BtnRemove_Feed_from_Ration";
            this.BtnRemove_Feed_from_Ration.Size = new System.Drawing.Size(145, 35);
            this.BtnRemove_Feed_from_Ration.TabIndex = 5;
            this.BtnRemove_Feed_from_Ration.Text = "Remove";
            this.BtnRemove_Feed_from_Ration.UseVisualStyleBackColor = true;
            this.BtnRemove_Feed_from_Ration.Click += new System.EventHandler(this.BtnRemove_Feed_from_Ration_Click);
            // 
            // BtnSave_Feed_in_Feed_Library
            // 
            this.BtnSave_Feed_in_Feed_Library.Location = new System.Drawing.Point(15, 482);
            this.BtnSave_Feed_in_Feed_Library.Name = "BtnSave_Feed_in_Feed_Library";
            this.BtnSave_Feed_in_Feed_Library.Size = new System.Drawing.Size(145, 35);
            this.BtnSave_Feed_in_Feed_Library.TabIndex = 6;
            this.BtnSave_Feed_in_Feed_Library.Text = "Save in Feed Library";
            this.BtnSave_Feed_in_Feed_Library.UseVisualStyleBackColor = true;
            this.BtnSave_Feed_in_Feed_Library.Click += new System.EventHandler(this.BtnSave_Feed_in_Feed_Library_Click);
            // 
            // BtnRemove_From_Library
            // 
            this.BtnRemove_From_Library.Location = new System.Drawing.Point(170, 482);
            this.BtnRemove_From_Library.Name = "BtnRemove_From_Library";
            this.BtnRemove_From_Library.Size = new System.Drawing.Size(145, 35);
            this.BtnRemove_From_Library.TabIndex = 7;
            this.BtnRemove_From_Library.Text = "Remove from Feed Library";
            this.BtnRemove_From_Library.UseVisualStyleBackColor = true;
            this.BtnRemove_From_Library.Click += new System.EventHandler(this.BtnRemove_From_Library_Click);
            // 
            // BtnClear_Ration
            // 
            this.BtnClear_Ration.Location = new System.Drawing.Point(15, 524);
            this.BtnClear_Ration.Name = "BtnClear_Ration";
            this.BtnClear_Ration.Size = new System.Drawing.Size(145, 35);
            this.BtnClear_Ration.TabIndex = 8;
            this.BtnClear_Ration.Text = "Clear Ration";
            this.BtnClear_Ration.UseVisualStyleBackColor = true;
            this.BtnClear_Ration.Click += new System.EventHandler(this.BtnClear_Ration_Click);
            // 
            // LblFeed_Components
            // 
            this.LblFeed_Components.Location = new System.Drawing.Point(385, 10);
            this.LblFeed_Components.Name = "LblFeed_Components";
            this.LblFeed_Components.Size = new System.Drawing.Size(300, 20);
            this.LblFeed_Components.TabIndex = 9;
            this.LblFeed_Components.Text = "Feed Components";
            this.LblFeed_Components.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GridFeed_Components
            // 
            this.GridFeed_Components.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridFeed_Components.Location = new System.Drawing.Point(385, 32);
            this.GridFeed_Components.Name = "GridFeed_Components";
            this.GridFeed_Components.Size = new System.Drawing.Size(560, 430);
            this.GridFeed_Components.TabIndex = 10;
            this.GridFeed_Components.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridFeed_Components_CellMouseDoubleClick);
            // 
            // BtnEdit_Feed_Components
            // 
            this.BtnEdit_Feed_Components.Location = new System.Drawing.Point(385, 470);
            this.BtnEdit_Feed_Components.Name = "BtnEdit_Feed_Components";
            this.BtnEdit_Feed_Components.Size = new System.Drawing.Size(180, 35);
            this.BtnEdit_Feed_Components.TabIndex = 11;
            this.BtnEdit_Feed_Components.Text = "Edit";
            this.BtnEdit_Feed_Components.UseVisualStyleBackColor = true;
            this.BtnEdit_Feed_Components.Click += new System.EventHandler(this.BtnEdit_Feed_Components_Click);
            // 
            // LblActivate_InVitro_NDF48
            // 
            this.LblActivate_InVitro_NDF48.Location = new System.Drawing.Point(385, 520);
            this.LblActivate_InVitro_NDF48.Name = "LblActivate_InVitro_NDF48";
            this.LblActivate_InVitro_NDF48.Size = new System.Drawing.Size(330, 20);
            this.LblActivate_InVitro_NDF48.TabIndex = 12;
            this.LblActivate_InVitro_NDF48.Text = "Activate In Vitro NDF 48";
            this.LblActivate_InVitro_NDF48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CboActivate_InVitro_NDF48
            // 
            this.CboActivate_InVitro_NDF48.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboActivate_InVitro_NDF48.FormattingEnabled = true;
            this.CboActivate_InVitro_NDF48.Items.AddRange(new object[] {
            "Do not use",
            "Use for forages",
            "Use for all"});
            this.CboActivate_InVitro_NDF48.Location = new System.Drawing.Point(720, 520);
            this.CboActivate_InVitro_NDF48.Name = "CboActivate_InVitro_NDF48";
            this.CboActivate_InVitro_NDF48.Size = new System.Drawing.Size(150, 21);
            this.CboActivate_InVitro_NDF48.TabIndex = 13;
            this.CboActivate_InVitro_NDF48.SelectedIndexChanged += new System.EventHandler(this.CboActivate_InVitro_NDF48_SelectedIndexChanged);
            // 
            // LblMonensin
            // 
            this.LblMonensin.Location = new System.Drawing.Point(385, 550);
            this.LblMonensin.Name = "LblMonensin";
            this.LblMonensin.Size = new System.Drawing.Size(330, 20);
            this.LblMonensin.TabIndex = 14;
            this.LblMonensin.Text = "Feeding Monensin";
            this.LblMonensin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CboMonensin
            // 
            this.CboMonensin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboMonensin.FormattingEnabled = true;
            this.CboMonensin.Items.AddRange(new object[] {
            "Yes",
            "NO"});
            this.CboMonensin.Location = new System.Drawing.Point(720, 550);
            this.CboMonensin.Name = "CboMonensin";
            this.CboMonensin.Size = new System.Drawing.Size(150, 21);
            this.CboMonensin.TabIndex = 15;
            this.CboMonensin.SelectedIndexChanged += new System.EventHandler(this.CboMonensin_SelectedIndexChanged);
            // 
            // LblDiscount_ME
            // 
            this.LblDiscount_ME.Location = new System.Drawing.Point(385, 580);
            this.LblDiscount_ME.Name = "LblDiscount_ME";
            this.LblDiscount_ME.Size = new System.Drawing.Size(330, 20);
            this.LblDiscount_ME.TabIndex = 16;
            this.LblDiscount_ME.Text = "Discount ME of Solid Feeds for Undeveloped Rumen";
            this.LblDiscount_ME.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CboDiscount_ME
            // 
            this.CboDiscount_ME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboDiscount_ME.FormattingEnabled = true;
            this.CboDiscount_ME.Items.AddRange(new object[] {
            "Yes",
            "NO"});
            this.CboDiscount_ME.Location = new System.Drawing.Point(720, 580);
            this.CboDiscount_ME.Name = "CboDiscount_ME";
            this.CboDiscount_ME.Size = new System.Drawing.Size(150, 21);
            this.CboDiscount_ME.TabIndex = 17;
            this.CboDiscount_ME.SelectedIndexChanged += new System.EventHandler(this.CboDiscount_ME_SelectedIndexChanged);
            // 
            // LblMilk_Replacer
            // 
            this.LblMilk_Replacer.Location = new System.Drawing.Point(385, 610);
            this.LblMilk_Replacer.Name = "LblMilk_Replacer";
            this.LblMilk_Replacer.Size = new System.Drawing.Size(330, 20);
            this.LblMilk_Replacer.TabIndex = 18;
            this.LblMilk_Replacer.Text = "Feeding Milk Replacer";
            this.LblMilk_Replacer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CboMilk_Replacer
            // 
            this.CboMilk_Replacer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboMilk_Replacer.FormattingEnabled = true;
            this.CboMilk_Replacer.Items.AddRange(new object[] {
            "Yes",
            "NO"});
            this.CboMilk_Replacer.Location = new System.Drawing.Point(720, 610);
            this.CboMilk_Replacer.Name = "CboMilk_Replacer";
            this.CboMilk_Replacer.Size = new System.Drawing.Size(150, 21);
            this.CboMilk_Replacer.TabIndex = 19;
            this.CboMilk_Replacer.SelectedIndexChanged += new System.EventHandler(this.CboMilk_Replacer_SelectedIndexChanged);
            // 
            // TxtFeed_Screen_Warning
            // 
            this.TxtFeed_Screen_Warning.Location = new System.Drawing.Point(15, 570);
            this.TxtFeed_Screen_Warning.Multiline = true;
            this.TxtFeed_Screen_Warning.Name = "TxtFeed_Screen_Warning";
            this.TxtFeed_Screen_Warning.ReadOnly = true;
            this.TxtFeed_Screen_Warning.Size = new System.Drawing.Size(355, 100);
            this.TxtFeed_Screen_Warning.TabIndex = 20;
            this.TxtFeed_Screen_Warning.TabStop = false;
            this.TxtFeed_Screen_Warning.Text = "The default feeds of the Feed Library cannot be altered. To change one, edit it, give it a new name and save it in the Feed Library.";
            // 
            // LblRation_Tab_Title
            // 
            this.LblRation_Tab_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LblRation_Tab_Title.Location = new System.Drawing.Point(10, 6);
            this.LblRation_Tab_Title.Name = "LblRation_Tab_Title";
            this.LblRation_Tab_Title.Size = new System.Drawing.Size(620, 22);
            this.LblRation_Tab_Title.TabIndex = 0;
            this.LblRation_Tab_Title.Text = "Ration List (Dry Matter Basis)";
            this.LblRation_Tab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataGridView_Ration
            // 
            this.DataGridView_Ration.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Ration.Location = new System.Drawing.Point(10, 30);
            this.DataGridView_Ration.Name = "DataGridView_Ration";
            this.DataGridView_Ration.Size = new System.Drawing.Size(620, 330);
            this.DataGridView_Ration.TabIndex = 1;
            this.DataGridView_Ration.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Ration_CellEndEdit);
            this.DataGridView_Ration.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DataGridView_Ration_CellValidating);
            // 
            // LblTotal_Intake
            // 
            this.LblTotal_Intake.Location = new System.Drawing.Point(10, 372);
            this.LblTotal_Intake.Name = "LblTotal_Intake";
            this.LblTotal_Intake.Size = new System.Drawing.Size(360, 20);
            this.LblTotal_Intake.TabIndex = 2;
            this.LblTotal_Intake.Text = "Total Intake";
            this.LblTotal_Intake.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtTotal_Intake
            // 
            this.TxtTotal_Intake.Location = new System.Drawing.Point(375, 372);
            this.TxtTotal_Intake.Name = "TxtTotal_Intake";
            this.TxtTotal_Intake.Size = new System.Drawing.Size(80, 20);
            this.TxtTotal_Intake.TabIndex = 3;
            this.TxtTotal_Intake.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTotal_Intake_KeyDown);
            this.TxtTotal_Intake.Leave += new System.EventHandler(this.TxtTotal_Intake_Leave);
            this.TxtTotal_Intake.TextChanged += new System.EventHandler(this.TxtTotal_Intake_TextChanged);
            this.TxtTotal_Intake.Validating += new System.ComponentModel.CancelEventHandler(this.TxtTotal_Intake_Validating);
            // 
            // UnitTotal_Intake
            // 
            this.UnitTotal_Intake.Location = new System.Drawing.Point(460, 372);
            this.UnitTotal_Intake.Name = "UnitTotal_Intake";
            this.UnitTotal_Intake.Size = new System.Drawing.Size(60, 20);
            this.UnitTotal_Intake.TabIndex = 4;
            this.UnitTotal_Intake.Text = "kg/day";
            this.UnitTotal_Intake.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnSetTo100Pct
            // 
            this.BtnSetTo100Pct.Location = new System.Drawing.Point(525, 369);
            this.BtnSetTo100Pct.Name = "BtnSetTo100Pct";
            this.BtnSetTo100Pct.Size = new System.Drawing.Size(105, 26);
            this.BtnSetTo100Pct.TabIndex = 5;
            this.BtnSetTo100Pct.Text = "Set to 100%";
            this.BtnSetTo100Pct.UseVisualStyleBackColor = true;
            this.BtnSetTo100Pct.Click += new System.EventHandler(this.BtnSetTo100Pct_Click);
            // 
            // LblTotal_Intake_NonLiquid
            // 
            this.LblTotal_Intake_NonLiquid.Location = new System.Drawing.Point(10, 404);
            this.LblTotal_Intake_NonLiquid.Name = "LblTotal_Intake_NonLiquid";
            this.LblTotal_Intake_NonLiquid.Size = new System.Drawing.Size(360, 20);
            this.LblTotal_Intake_NonLiquid.TabIndex = 6;
            this.LblTotal_Intake_NonLiquid.Text = "Total Non-Liquid Intake";
            this.LblTotal_Intake_NonLiquid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtTotal_Intake_NonLiquid
            // 
            this.TxtTotal_Intake_NonLiquid.Location = new System.Drawing.Point(375, 404);
            this.TxtTotal_Intake_NonLiquid.Name = "TxtTotal_Intake_NonLiquid";
            this.TxtTotal_Intake_NonLiquid.Size = new System.Drawing.Size(80, 20);
            this.TxtTotal_Intake_NonLiquid.TabIndex = 7;
            this.TxtTotal_Intake_NonLiquid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTotal_Intake_NonLiquid_KeyDown);
            this.TxtTotal_Intake_NonLiquid.Leave += new System.EventHandler(this.TxtTotal_Intake_NonLiquid_Leave);
            this.TxtTotal_Intake_NonLiquid.Validating += new System.ComponentModel.CancelEventHandler(this.TxtTotal_Intake_NonLiquid_Validating);
            // 
            // UnitTotal_Intake_NonLiquid
            // 
            this.UnitTotal_Intake_NonLiquid.Location = new System.Drawing.Point(460, 404);
            this.UnitTotal_Intake_NonLiquid.Name = "UnitTotal_Intake_NonLiquid";
            this.UnitTotal_Intake_NonLiquid.Size = new System.Drawing.Size(60, 20);
            this.UnitTotal_Intake_NonLiquid.TabIndex = 8;
            this.UnitTotal_Intake_NonLiquid.Text = "kg/day";
            this.UnitTotal_Intake_NonLiquid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblEstimated_Intake_Animal
            // 
            this.LblEstimated_Intake_Animal.Location = new System.Drawing.Point(10, 436);
            this.LblEstimated_Intake_Animal.Name = "LblEstimated_Intake_Animal";
            this.LblEstimated_Intake_Animal.Size = new System.Drawing.Size(360, 20);
            this.LblEstimated_Intake_Animal.TabIndex = 9;
            this.LblEstimated_Intake_Animal.Text = "Estimated Intake Based on Animal";
            this.LblEstimated_Intake_Animal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtEstimated_Intake_Animal
            // 
            this.TxtEstimated_Intake_Animal.Location = new System.Drawing.Point(375, 436);
            this.TxtEstimated_Intake_Animal.Name = "TxtEstimated_Intake_Animal";
            this.TxtEstimated_Intake_Animal.ReadOnly = true;
            this.TxtEstimated_Intake_Animal.Size = new System.Drawing.Size(80, 20);
            this.TxtEstimated_Intake_Animal.TabIndex = 10;
            this.TxtEstimated_Intake_Animal.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TxtEstimated_Intake_Animal_MouseDoubleClick);
            // 
            // UnitEstimated_Intake_Animal
            // 
            this.UnitEstimated_Intake_Animal.Location = new System.Drawing.Point(460, 436);
            this.UnitEstimated_Intake_Animal.Name = "UnitEstimated_Intake_Animal";
            this.UnitEstimated_Intake_Animal.Size = new System.Drawing.Size(60, 20);
            this.UnitEstimated_Intake_Animal.TabIndex = 11;
            this.UnitEstimated_Intake_Animal.Text = "kg/day";
            this.UnitEstimated_Intake_Animal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnEstimated_Intake_Animal
            // 
            this.BtnEstimated_Intake_Animal.Location = new System.Drawing.Point(525, 433);
            this.BtnEstimated_Intake_Animal.Name = "BtnEstimated_Intake_Animal";
            this.BtnEstimated_Intake_Animal.Size = new System.Drawing.Size(105, 26);
            this.BtnEstimated_Intake_Animal.TabIndex = 12;
            this.BtnEstimated_Intake_Animal.Text = "Use Estimate";
            this.BtnEstimated_Intake_Animal.UseVisualStyleBackColor = true;
            this.BtnEstimated_Intake_Animal.Click += new System.EventHandler(this.BtnEstimated_Intake_Animal_Click);
            // 
            // LblEstimated_Intake_Diet
            // 
            this.LblEstimated_Intake_Diet.Location = new System.Drawing.Point(10, 468);
            this.LblEstimated_Intake_Diet.Name = "LblEstimated_Intake_Diet";
            this.LblEstimated_Intake_Diet.Size = new System.Drawing.Size(360, 20);
            this.LblEstimated_Intake_Diet.TabIndex = 13;
            this.LblEstimated_Intake_Diet.Text = "Estimated Intake Based on Animal/Fiber";
            this.LblEstimated_Intake_Diet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtEstimated_Intake_Diet
            // 
            this.TxtEstimated_Intake_Diet.Location = new System.Drawing.Point(375, 468);
            this.TxtEstimated_Intake_Diet.Name = "TxtEstimated_Intake_Diet";
            this.TxtEstimated_Intake_Diet.ReadOnly = true;
            this.TxtEstimated_Intake_Diet.Size = new System.Drawing.Size(80, 20);
            this.TxtEstimated_Intake_Diet.TabIndex = 14;
            this.TxtEstimated_Intake_Diet.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TxtEstimated_Intake_Diet_MouseDoubleClick);
            // 
            // UnitEstimated_Intake_Diet
            // 
            this.UnitEstimated_Intake_Diet.Location = new System.Drawing.Point(460, 468);
            this.UnitEstimated_Intake_Diet.Name = "UnitEstimated_Intake_Diet";
            this.UnitEstimated_Intake_Diet.Size = new System.Drawing.Size(60, 20);
            this.UnitEstimated_Intake_Diet.TabIndex = 15;
            this.UnitEstimated_Intake_Diet.Text = "kg/day";
            this.UnitEstimated_Intake_Diet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnEstimated_Intake_Diet
            // 
            this.BtnEstimated_Intake_Diet.Location = new System.Drawing.Point(525, 465);
            this.BtnEstimated_Intake_Diet.Name = "BtnEstimated_Intake_Diet";
            this.BtnEstimated_Intake_Diet.Size = new System.Drawing.Size(105, 26);
            this.BtnEstimated_Intake_Diet.TabIndex = 16;
            this.BtnEstimated_Intake_Diet.Text = "Use Estimate";
            this.BtnEstimated_Intake_Diet.UseVisualStyleBackColor = true;
            this.BtnEstimated_Intake_Diet.Click += new System.EventHandler(this.BtnEstimated_Intake_Diet_Click);
            // 
            // TxtMessage_DIM
            // 
            this.TxtMessage_DIM.Location = new System.Drawing.Point(10, 500);
            this.TxtMessage_DIM.Name = "TxtMessage_DIM";
            this.TxtMessage_DIM.ReadOnly = true;
            this.TxtMessage_DIM.Size = new System.Drawing.Size(620, 20);
            this.TxtMessage_DIM.TabIndex = 17;
            this.TxtMessage_DIM.TabStop = false;
            // 
            // UnitFeed_Price
            // 
            this.UnitFeed_Price.Location = new System.Drawing.Point(10, 526);
            this.UnitFeed_Price.Name = "UnitFeed_Price";
            this.UnitFeed_Price.Size = new System.Drawing.Size(620, 20);
            this.UnitFeed_Price.TabIndex = 18;
            this.UnitFeed_Price.Text = "Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";
            this.UnitFeed_Price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // richTxtRation_Warning
            // 
            this.richTxtRation_Warning.ForeColor = System.Drawing.Color.Red;
            this.richTxtRation_Warning.Location = new System.Drawing.Point(10, 552);
            this.richTxtRation_Warning.Name = "richTxtRation_Warning";
            this.richTxtRation_Warning.ReadOnly = true;
            this.richTxtRation_Warning.Size = new System.Drawing.Size(620, 32);
            this.richTxtRation_Warning.TabIndex = 19;
            this.richTxtRation_Warning.TabStop = false;
            // 
            // richTxtRation_Help
            // 
            this.richTxtRation_Help.BackColor = System.Drawing.SystemColors.Control;
            this.richTxtRation_Help.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTxtRation_Help.Location = new System.Drawing.Point(10, 590);
            this.richTxtRation_Help.Name = "richTxtRation_Help";
            this.richTxtRation_Help.ReadOnly = true;
            this.richTxtRation_Help.Size = new System.Drawing.Size(620, 85);
            this.richTxtRation_Help.TabIndex = 20;
            this.richTxtRation_Help.TabStop = false;
            this.richTxtRation_Help.Text = "Enter the quantity (Qty) or the percent of the total intake (% Total) of each feed. Changing the Total Intake changes the quantities of all feeds by their percentages. [Set to 100%] sets the Total Intake to the sum of the Qty column and recalculates the percentages so that they add up to 100%.";
            // 
            // DataGridView_Sidebar
            // 
            this.DataGridView_Sidebar.AllowUserToDeleteRows = false;
            this.DataGridView_Sidebar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView_Sidebar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DISPLAY_NAME,
            this.VALUE,
            this.UNIT});
            this.DataGridView_Sidebar.Location = new System.Drawing.Point(645, 30);
            this.DataGridView_Sidebar.Name = "DataGridView_Sidebar";
            this.DataGridView_Sidebar.RowHeadersVisible = false;
            this.DataGridView_Sidebar.Size = new System.Drawing.Size(300, 420);
            this.DataGridView_Sidebar.TabIndex = 21;
            // 
            // DISPLAY_NAME
            // 
            this.DISPLAY_NAME.HeaderText = "Ration Results";
            this.DISPLAY_NAME.Name = "DISPLAY_NAME";
            this.DISPLAY_NAME.ReadOnly = true;
            this.DISPLAY_NAME.Width = 140;
            // 
            // VALUE
            // 
            this.VALUE.HeaderText = "Value";
            this.VALUE.Name = "VALUE";
            this.VALUE.ReadOnly = true;
            this.VALUE.Width = 75;
            // 
            // UNIT
            // 
            this.UNIT.HeaderText = "Unit";
            this.UNIT.Name = "UNIT";
            this.UNIT.ReadOnly = true;
            this.UNIT.Width = 65;
            // 
            // BtnRefreshSidebar
            // 
            this.BtnRefreshSidebar.Location = new System.Drawing.Point(645, 460);
            this.BtnRefreshSidebar.Name = "BtnRefreshSidebar";
            this.BtnRefreshSidebar.Size = new System.Drawing.Size(300, 35);
            this.BtnRefreshSidebar.TabIndex = 22;
            this.BtnRefreshSidebar.Text = "Refresh Ration Results";
            this.BtnRefreshSidebar.UseVisualStyleBackColor = true;
            this.BtnRefreshSidebar.Click += new System.EventHandler(this.BtnRefreshSidebar_Click);
            // 
            // BtnDebug
            // 
            this.BtnDebug.Location = new System.Drawing.Point(645, 505);
            this.BtnDebug.Name = "BtnDebug";
            this.BtnDebug.Size = new System.Drawing.Size(300, 30);
            this.BtnDebug.TabIndex = 23;
            this.BtnDebug.Text = "Debug";
            this.BtnDebug.UseVisualStyleBackColor = true;
            this.BtnDebug.Click += new System.EventHandler(this.BtnDebug_Click);
            // 
            // GrpReports
            // 
            this.GrpReports.Controls.Add(this.Chk_09_Report);
            this.GrpReports.Controls.Add(this.Chk_08_Report);
            this.GrpReports.Controls.Add(this.Chk_07_Report);
            this.GrpReports.Controls.Add(this.Chk_06_Report);
            this.GrpReports.Controls.Add(this.Chk_05_Report);
            this.GrpReports.Controls.Add(this.Chk_04_Report);
            this.GrpReports.Controls.Add(this.Chk_03_Report);
            this.GrpReports.Controls.Add(this.Chk_02_Report);
            this.GrpReports.Controls.Add(this.Chk_01_Report);
            this.GrpReports.Controls.Add(this.Chk_00_Report);
            this.GrpReports.Location = new System.Drawing.Point(15, 15);
            this.GrpReports.Name = "GrpReports";
            this.GrpReports.Size = new System.Drawing.Size(450, 300);
            this.GrpReports.TabIndex = 0;
            this.GrpReports.Text = "Reports";
            // 
            // Chk_00_Report
            // 
            this.Chk_00_Report.Location = new System.Drawing.Point(15, 25);
            this.Chk_00_Report.Name = "Chk_00_Report";
            this.Chk_00_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_00_Report.TabIndex = 0;
            this.Chk_00_Report.Text = "All Reports";
            this.Chk_00_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_01_Report
            // 
            this.Chk_01_Report.Location = new System.Drawing.Point(15, 51);
            this.Chk_01_Report.Name = "Chk_01_Report";
            this.Chk_01_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_01_Report.TabIndex = 1;
            this.Chk_01_Report.Text = "1. Animal Inputs";
            this.Chk_01_Report.UseVisualStyleBackColor = true;
            this.Chk_01_Report.CheckedChanged += new System.EventHandler(this.Chk_01_Report_CheckedChanged);
            // 
            // Chk_02_Report
            // 
            this.Chk_02_Report.Location = new System.Drawing.Point(15, 77);
            this.Chk_02_Report.Name = "Chk_02_Report";
            this.Chk_02_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_02_Report.TabIndex = 2;
            this.Chk_02_Report.Text = "2. Diet Summary";
            this.Chk_02_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_03_Report
            // 
            this.Chk_03_Report.Location = new System.Drawing.Point(15, 103);
            this.Chk_03_Report.Name = "Chk_03_Report";
            this.Chk_03_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_03_Report.TabIndex = 3;
            this.Chk_03_Report.Text = "3. Ingredient Macro-Nutrient Contributions";
            this.Chk_03_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_04_Report
            // 
            this.Chk_04_Report.Location = new System.Drawing.Point(15, 129);
            this.Chk_04_Report.Name = "Chk_04_Report";
            this.Chk_04_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_04_Report.TabIndex = 4;
            this.Chk_04_Report.Text = "4. Energy";
            this.Chk_04_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_05_Report
            // 
            this.Chk_05_Report.Location = new System.Drawing.Point(15, 155);
            this.Chk_05_Report.Name = "Chk_05_Report";
            this.Chk_05_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_05_Report.TabIndex = 5;
            this.Chk_05_Report.Text = "5. Fatty Acid Supply";
            this.Chk_05_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_06_Report
            // 
            this.Chk_06_Report.Location = new System.Drawing.Point(15, 181);
            this.Chk_06_Report.Name = "Chk_06_Report";
            this.Chk_06_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_06_Report.TabIndex = 6;
            this.Chk_06_Report.Text = "6. Protein and Amino Acid Supply and Requirements";
            this.Chk_06_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_07_Report
            // 
            this.Chk_07_Report.Location = new System.Drawing.Point(15, 207);
            this.Chk_07_Report.Name = "Chk_07_Report";
            this.Chk_07_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_07_Report.TabIndex = 7;
            this.Chk_07_Report.Text = "7. Mineral and Vitamin Supply and Requirements";
            this.Chk_07_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_08_Report
            // 
            this.Chk_08_Report.Location = new System.Drawing.Point(15, 233);
            this.Chk_08_Report.Name = "Chk_08_Report";
            this.Chk_08_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_08_Report.TabIndex = 8;
            this.Chk_08_Report.Text = "8. Environmental Impact";
            this.Chk_08_Report.UseVisualStyleBackColor = true;
            // 
            // Chk_09_Report
            // 
            this.Chk_09_Report.Location = new System.Drawing.Point(15, 259);
            this.Chk_09_Report.Name = "Chk_09_Report";
            this.Chk_09_Report.Size = new System.Drawing.Size(400, 17);
            this.Chk_09_Report.TabIndex = 9;
            this.Chk_09_Report.Text = "9. Ingredient Mineral Contributions";
            this.Chk_09_Report.UseVisualStyleBackColor = true;
            // 
            // BtnGenerate_Selected_Reports
            // 
            this.BtnGenerate_Selected_Reports.Location = new System.Drawing.Point(15, 325);
            this.BtnGenerate_Selected_Reports.Name = "BtnGenerate_Selected_Reports";
            this.BtnGenerate_Selected_Reports.Size = new System.Drawing.Size(220, 40);
            this.BtnGenerate_Selected_Reports.TabIndex = 1;
            this.BtnGenerate_Selected_Reports.Text = "Generate Selected Reports";
            this.BtnGenerate_Selected_Reports.UseVisualStyleBackColor = true;
            this.BtnGenerate_Selected_Reports.Click += new System.EventHandler(this.BtnGenerate_Selected_Reports_Click);
            // 
            // BtmGenerateXls
            // 
            this.BtmGenerateXls.Location = new System.Drawing.Point(245, 325);
            this.BtmGenerateXls.Name = "BtmGenerateXls";
            this.BtmGenerateXls.Size = new System.Drawing.Size(220, 40);
            this.BtmGenerateXls.TabIndex = 2;
            this.BtmGenerateXls.Text = "Export Feeds to Excel (xls)";
            this.BtmGenerateXls.UseVisualStyleBackColor = true;
            this.BtmGenerateXls.Click += new System.EventHandler(this.BtmGenerateXls_Click);
            // 
            // richTxtReports_Warning
            // 
            this.richTxtReports_Warning.ForeColor = System.Drawing.Color.Red;
            this.richTxtReports_Warning.Location = new System.Drawing.Point(15, 375);
            this.richTxtReports_Warning.Name = "richTxtReports_Warning";
            this.richTxtReports_Warning.ReadOnly = true;
            this.richTxtReports_Warning.Size = new System.Drawing.Size(450, 35);
            this.richTxtReports_Warning.TabIndex = 3;
            this.richTxtReports_Warning.TabStop = false;
            // 
            // Lbl_Cur_Text_Editor
            // 
            this.Lbl_Cur_Text_Editor.Location = new System.Drawing.Point(15, 425);
            this.Lbl_Cur_Text_Editor.Name = "Lbl_Cur_Text_Editor";
            this.Lbl_Cur_Text_Editor.Size = new System.Drawing.Size(150, 20);
            this.Lbl_Cur_Text_Editor.TabIndex = 4;
            this.Lbl_Cur_Text_Editor.Text = "Current Report Viewer";
            this.Lbl_Cur_Text_Editor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_Cur_Text_Editor
            // 
            this.Txt_Cur_Text_Editor.Location = new System.Drawing.Point(170, 425);
            this.Txt_Cur_Text_Editor.Name = "Txt_Cur_Text_Editor";
            this.Txt_Cur_Text_Editor.ReadOnly = true;
            this.Txt_Cur_Text_Editor.Size = new System.Drawing.Size(150, 20);
            this.Txt_Cur_Text_Editor.TabIndex = 5;
            this.Txt_Cur_Text_Editor.TabStop = false;
            // 
            // btnSwitch_Text_Editor
            // 
            this.btnSwitch_Text_Editor.Location = new System.Drawing.Point(330, 420);
            this.btnSwitch_Text_Editor.Name = "btnSwitch_Text_Editor";
            this.btnSwitch_Text_Editor.Size = new System.Drawing.Size(135, 30);
            this.btnSwitch_Text_Editor.TabIndex = 6;
            this.btnSwitch_Text_Editor.Text = "Switch Report Viewer";
            this.btnSwitch_Text_Editor.UseVisualStyleBackColor = true;
            this.btnSwitch_Text_Editor.Click += new System.EventHandler(this.btnSwitch_Text_Editor_Click);
            // 
            // Reports_Instructions
            // 
            this.Reports_Instructions.Location = new System.Drawing.Point(485, 15);
            this.Reports_Instructions.Name = "Reports_Instructions";
            this.Reports_Instructions.ReadOnly = true;
            this.Reports_Instructions.Size = new System.Drawing.Size(460, 655);
            this.Reports_Instructions.TabIndex = 7;
            // 
            // helpProvider1
            // 
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 750);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BtnInputs);
            this.Controls.Add(this.BtnFeeds);
            this.Controls.Add(this.BtnRation);
            this.Controls.Add(this.BtnReports);
            this.Controls.Add(this.BtnHelp);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TelbeVan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFeed_Components)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Ration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_Sidebar)).EndInit();
            this.GrpReports.ResumeLayout(false);
            this.GrpReports.PerformLayout();
            this.GrpRolling_Herd_Average.ResumeLayout(false);
            this.GrpRolling_Herd_Average.PerformLayout();
            this.GrpMilk_Protein.ResumeLayout(false);
            this.GrpMilk_Protein.PerformLayout();
            this.GrpMilk_Components.ResumeLayout(false);
            this.GrpMilk_Components.PerformLayout();
            this.GrpGrazing.ResumeLayout(false);
            this.GrpGrazing.PerformLayout();
            this.GrpRation_Results.ResumeLayout(false);
            this.GrpRation_Results.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GrpResearch_Module.ResumeLayout(false);
            this.GrpResearch_Module.PerformLayout();
            this.GrpBasis.ResumeLayout(false);
            this.GrpBasis.PerformLayout();
            this.GrpUnits.ResumeLayout(false);
            this.GrpUnits.PerformLayout();
            this.TabPageReports.ResumeLayout(false);
            this.TabPageReports.PerformLayout();
            this.TabPageRation.ResumeLayout(false);
            this.TabPageRation.PerformLayout();
            this.TabPageFeeds.ResumeLayout(false);
            this.TabPageFeeds.PerformLayout();
            this.TabPageProduction.ResumeLayout(false);
            this.TabPageProduction.PerformLayout();
            this.TabPageAnimalDescription.ResumeLayout(false);
            this.TabPageAnimalDescription.PerformLayout();
            this.TabPageProgramSettings.ResumeLayout(false);
            this.TabPageProgramSettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
