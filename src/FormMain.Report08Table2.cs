/*
 * Holds several FormMain tasks: attaching tooltips to the form's controls, event handlers that
 * copy control values into CPackage members, a confirmed directory reset, writing RTF table 8.2 of
 * nitrogen and mineral excretion, and saving the ration results sidebar choices to XML.
 * Report_08_2_Body calls Report_08_2_Body_Heading first, takes back the cell array it filled, and
 * reuses that array for every later row, changing only cell contents and borders. The table values
 * come only from cModel.rpt082_data_frame, looked up by key. The sidebar save writes one XML file
 * per animal type, and the name of that file is chosen from CPackage.CboAnimal_Type.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;
using MathNet.Numerics;
using System.IO.Compression;


namespace TelbeVan
{
    public partial class FormMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Hands each listed control to CPackage.SetToolip together with the same List_Tooltips and
        /// strForm_Name. A control gets a tooltip only if it has a call here, so a new control that
        /// needs one must be added to this list.
        /// </summary>
        void SetTooltips()
        {
            CPackage.SetToolip(this.BtnEdit_Equation_Flags, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnEdit_Infusion, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnEdit_Efficiency, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnResetDirectory, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnCleanup, List_Tooltips, strForm_Name);

            // The fourteen ration results combo boxes listed here are the same controls whose text
            // BtnRememberRationResults_Click saves to XML.
            CPackage.SetToolip(this.CboRation_Results_01, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_02, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_03, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_04, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_05, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_06, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_07, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_08, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_09, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_10, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_11, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_12, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_13, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboRation_Results_14, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.ChkUse_Default_Results_Based_On_Animal_Type, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.RdoAs_Fed, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.RdoDry_Matter, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.RdoEnglish, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.RdoMetric, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.TxtComments, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.CboAnimal_Type, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboTopography, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.ChkCompute_Mature_Weight, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.RdoGrazing, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.RdoNoGrazing, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.TxtAge, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtAge_At_First_Calving, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtBody_Weight, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtCondition_Score, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtDays_in_Milk, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtDays_Pregnant, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtDistance_Pasture_Milking_Center, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtMature_Weight, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtOne_Way_Trips, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtPct_First_Parity, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtTemperature, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.CboAnimal_Breed, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.ChkCompute_Calf_Birth_Weight, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.ChkCompute_Milk_Components, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.RdoCrude_Protein, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.RdoCrude_Protein2, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.RdoTrue_Protein, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.RdoTrue_Protein2, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.TxtBody_Reserve_Replenishment_Rate, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtCalf_Birth_Weight, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtGrowth_Rate, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtMilk_Fat, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtMilk_Lactose, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtMilk_Production, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtMilk_Protein, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtRolling_Herd_Average, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtTimes_Milked_per_Day, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.BtnAdd_Feeds_to_Ration, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnClear_Ration, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnEdit_Feed_Components, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnRemove_Feed_from_Ration, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnRemove_From_Library, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnSave_Feed_in_Feed_Library, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.CboActivate_InVitro_NDF48, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboDiscount_ME, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboMilk_Replacer, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.CboMonensin, List_Tooltips, strForm_Name);
            // GridFeed_Components is passed without this., unlike its neighbours, but it goes to
            // the same call with the same two arguments.
            CPackage.SetToolip(GridFeed_Components, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.LstFeeds, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.BtnEstimated_Intake_Animal, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnEstimated_Intake_Diet, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.BtnRefreshSidebar, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.DataGridView_Ration, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.DataGridView_Sidebar, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtEstimated_Intake_Animal, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtEstimated_Intake_Diet, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.TxtTotal_Intake, List_Tooltips, strForm_Name);

            CPackage.SetToolip(this.BtnGenerate_Selected_Reports, List_Tooltips, strForm_Name);
            // The nine report checkboxes get tooltips like every other control above. Generating
            // the reports is handled elsewhere.
            CPackage.SetToolip(this.Chk_01_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_02_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_03_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_04_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_05_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_06_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_07_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_08_Report, List_Tooltips, strForm_Name);
            CPackage.SetToolip(this.Chk_09_Report, List_Tooltips, strForm_Name);
        }

        /// <summary>
        /// Copies the selected combo text, as CPackage.ComboBoxGetText returns it, into
        /// CPackage.CboMilk_Replacer. The sender is cast to ComboBox, so wiring this handler to any
        /// other kind of control throws InvalidCastException.
        /// </summary>
        private void CboMilk_Replacer_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            CPackage.CboMilk_Replacer = CPackage.ComboBoxGetText((System.Windows.Forms.ComboBox)sender);
            return;
        }

        private void CboDiscount_ME_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            // Same pattern as the milk replacer handler, but it stores into
            // CPackage.CboDiscount_ME.
            CPackage.CboDiscount_ME = CPackage.ComboBoxGetText((System.Windows.Forms.ComboBox)sender);
            return;
        }
        private void btnSwitch_Text_Editor_Click(System.Object sender, System.EventArgs e)
        {
            // The using block disposes the modal dialog once ShowDialog returns, whatever button
            // closed it; the page then shows the viewer now set.
            using (var dialog = new FormSwitch_Report_Viewer())
            {
                dialog.ShowDialog();
            }
            // Runs after the dialog has closed and been disposed, whatever the user chose, so the
            // reports tab is rebuilt even when nothing was changed.
            InitReportsTab();
        }

        private void BtnResetDirectory_Click(System.Object sender, System.EventArgs e)
        {
            string msg;
            string strCaption;
            DialogResult dlgResult;

            // Builds the confirmation text and caption that are passed to the yes/no question box.
            msg = "Do you really want to rest simulation directory to factory defaults?";
            strCaption = "Rest Directory";
            dlgResult = CPackage.MessageBox_YesNo_Question(msg, strCaption);
            // Any answer other than Yes, including closing the box, returns with the directory
            // setting untouched.
            if (dlgResult != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Reached only after an explicit Yes. The reset itself is done by
            // CPackage.InitDirecoryName.
            CPackage.InitDirecoryName();
        }

        private void TxtComments_Leave(System.Object sender, System.EventArgs e)
        {
            // Leave, Validating and TextChanged all store the same box text in
            // CPackage.TxtComments. TextChanged already keeps it current after every edit, and the
            // other two simply write the same value again.
            CPackage.TxtComments = ((System.Windows.Forms.TextBox)sender).Text;
        }

        private void TxtComments_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // e.Cancel is never set, so this handler never stops focus from leaving the comments
            // box.
            CPackage.TxtComments = ((System.Windows.Forms.TextBox)sender).Text;
        }

        private void TxtComments_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Fires on every character typed or pasted, so CPackage.TxtComments never lags behind
            // the box.
            CPackage.TxtComments = ((System.Windows.Forms.TextBox)sender).Text;
        }


        /// <summary>
        /// Generate Nirogen and Mineral Excretion heading for RTF Report
        /// </summary>
        /// <param name="sw">StreamWriter object</param>
        /// <returns> CRtfCell[] object</returns>
        CRtfCell[] Report_08_2_Body_Heading(System.IO.StreamWriter sw)
        {
            try
            {
                // wrk is empty here, so the line written is just \par, which starts a new RTF
                // paragraph before the table title.
                string wrk = "";
                wrk = "";
                sw.WriteLine(wrk + @"\par");

                // CPackage.RtfFormatTable_Name builds the title line for table 8.2, and it is
                // written before any row.
                wrk = CPackage.RtfFormatTable_Name("8.2 Nitrogen and Mineral Excretion ", 12);
                sw.WriteLine(wrk);

                // Each column has one width and one alignment at the same index. celadj is sized
                // from arrCell_Width and then indexed into arrHor_Alignment, so adding a column
                // means extending both arrays, or the loop throws IndexOutOfRangeException.
                double[] arrCell_Width = new double[] { 3.0, 0.75, 1.50, 1.5, 1.5 };
                string[] arrHor_Alignment = new string[] { "Left", "Right", "Right", "Right", "Right" };
                // Five cells, one for each column. Report_08_2_Body uses indexes 0 to 4 directly,
                // so it depends on exactly this count.
                CRtfCell[] celadj = new CRtfCell[arrCell_Width.Count()];

                // Gives every cell font size 11 and its column width and alignment. These settings
                // stay on the cells for every row the caller writes later.
                for (int xcel = 0; xcel < celadj.Count(); xcel++)
                {
                    celadj[xcel] = new CRtfCell();
                    celadj[xcel].intFontSize = 11;
                    celadj[xcel].dblCellWidth = arrCell_Width[xcel];
                    celadj[xcel].strHorizontalAllignment = arrHor_Alignment[xcel];
                }

                string strcell01;
                string strcell02;
                string strcell03;
                string strcell04;
                string strcell05;

                // Column titles: item name, intake, retained, fecal and urinary, and
                // retained-to-intake ratio.
                strcell01 = "Item";
                strcell02 = "Intake";
                strcell03 = "Retained in Milk, Growth & Conceptus";
                strcell04 = "Fecal & Urinary";
                strcell05 = "Retained/Intake";

                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                // The top and bottom border is set just before this row is generated and cleared
                // just after. The cells are then returned with no border, so the caller's first
                // row does not inherit it.
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_TOP_BOTTOM);
                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_NONE);

                // Returns the same cell objects, already sized and aligned, for Report_08_2_Body
                // to refill row by row.
                return celadj;
            }
            catch (Exception ex)
            {
                string msg, cpField;
                // On failure the message is shown and null is returned. The caller's first
                // celadj[0] assignment then throws, and the caller's own catch shows a second
                // message.
                msg = $"Error! Report_08_2_Body_Heading():  {ex.Message}";
                cpField = "Error";
                CPackage.MessageBox_OK_Error(msg, cpField);
                return null;
            }
        }

        int Report_08_2_Body(System.IO.StreamWriter sw, CModel cModel)
        {
            int intReturn = 0;
            // intReturn is set once and returned unchanged on both the success path and the
            // exception path, so callers get the same value either way.
            intReturn = 69;
            try
            {

                string wrk = "";
                string strcell01 = "";
                string strcell02 = "";
                string strcell03 = "";
                string strcell04 = "";
                string strcell05 = "";

                // Writes the blank paragraph, the title and the column title row, and gives back
                // the formatted cells that every row below reuses.
                CRtfCell[] celadj = Report_08_2_Body_Heading(sw);
                // These four holders are overwritten for each element row. Nothing carries over
                // from one element to the next, because every key is looked up again.
                double dblIntake = 0.0;
                double dblRetained = 0.0;
                double dblExcreted = 0.0;
                double dblRetainedPerIntake = 0.0;

                //Heading Row
                strcell01 = "Nitrogen and Macro-minerals";
                // A units row for the nitrogen and macro-mineral block. The amounts are in g/d,
                // and the ratio column is g/g.
                strcell02 = "g/d";
                strcell03 = "g/d";
                strcell04 = "g/d";
                strcell05 = "g/g";

                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                // Puts a bottom border under the units row and then clears it, so the element rows
                // below have no border.
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_BOTTOM);
                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_NONE);
                sw.WriteLine(wrk);

                // Nitrogen
                strcell01 = "Nitrogen";
                // Each value is read from rpt082_data_frame only if its key is present, and
                // otherwise 0.0 is used. For example, if "Man_Nout_g" is absent, the fecal and
                // urinary cell shows 0 rather than throwing KeyNotFoundException. If cModel itself
                // is null, the exception goes to the catch below.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("An_NIn_g") ? cModel.rpt082_data_frame["An_NIn_g"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Nprod_g") ? cModel.rpt082_data_frame["An_Nprod_g"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Nout_g") ? cModel.rpt082_data_frame["Man_Nout_g"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("An_Nprod_NIn") ? cModel.rpt082_data_frame["An_Nprod_NIn"] : 0.0;

                // The three amounts go through ToStringNoDecimals and the ratio through
                // ToString2Decimals. Each gets double.ToString(), which uses the current culture,
                // so the decimal separator in the text handed over follows the machine's settings.
                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());

                // All five cells are refilled before the row is generated, because the array still
                // holds the previous row's text.
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                // Borders are already none after the units row, so this row is written plain, like
                // the rows that follow.
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_NONE);
                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_NONE);
                sw.WriteLine(wrk);

                // Ca

                strcell01 = "Ca";
                // Calcium uses the same lookup pattern, with the keys Dt_CaIn, An_Ca_prod,
                // Man_Ca_out and CaProd_CaIn. Any of them missing prints as 0.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_CaIn") ? cModel.rpt082_data_frame["Dt_CaIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Ca_prod") ? cModel.rpt082_data_frame["An_Ca_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Ca_out") ? cModel.rpt082_data_frame["Man_Ca_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("CaProd_CaIn") ? cModel.rpt082_data_frame["CaProd_CaIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                // No border call is made here. The row relies on the array having been left with
                // no border by the nitrogen row.
                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);

                // P

                strcell01 = "P";
                // Phosphorus row. It follows the same keyed lookup and the 0.0 fallback as the
                // rows above.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_PIn") ? cModel.rpt082_data_frame["Dt_PIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_P_prod") ? cModel.rpt082_data_frame["An_P_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_P_out") ? cModel.rpt082_data_frame["Man_P_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("PProd_PIn") ? cModel.rpt082_data_frame["PProd_PIn"] : 0.0;
                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);

                // Mg

                strcell01 = "Mg";
                // Magnesium row, built the same way from its own four keys.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_MgIn") ? cModel.rpt082_data_frame["Dt_MgIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Mg_prod") ? cModel.rpt082_data_frame["An_Mg_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Mg_out") ? cModel.rpt082_data_frame["Man_Mg_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("MgProd_MgIn") ? cModel.rpt082_data_frame["MgProd_MgIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);

                // Cl

                strcell01 = "Cl";
                // Chloride row, built the same way from its own four keys.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_ClIn") ? cModel.rpt082_data_frame["Dt_ClIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Cl_prod") ? cModel.rpt082_data_frame["An_Cl_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Cl_out") ? cModel.rpt082_data_frame["Man_Cl_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("ClProd_ClIn") ? cModel.rpt082_data_frame["ClProd_ClIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);

                // K

                strcell01 = "K";
                // Potassium row, built the same way from its own four keys.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_KIn") ? cModel.rpt082_data_frame["Dt_KIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_K_prod") ? cModel.rpt082_data_frame["An_K_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_K_out") ? cModel.rpt082_data_frame["Man_K_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("KProd_KIn") ? cModel.rpt082_data_frame["KProd_KIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);

                // Na

                strcell01 = "Na";
                // Sodium is the last macro-mineral row, so it gets the bottom border that closes
                // this block.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_NaIn") ? cModel.rpt082_data_frame["Dt_NaIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Na_prod") ? cModel.rpt082_data_frame["An_Na_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Na_out") ? cModel.rpt082_data_frame["Man_Na_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("NaProd_NaIn") ? cModel.rpt082_data_frame["NaProd_NaIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                // The border is set before this row is generated and cleared right after it is
                // written, so the micro-mineral units row starts from no border.
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_BOTTOM);
                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_NONE);

                //-----------------------
                //Heading Row
                strcell01 = "Micro-minerals";
                // The micro-mineral units row labels the amounts mg/d. No scaling is done here;
                // the numbers print just as they are stored under the Cu, Fe, Mn and Zn keys.
                strcell02 = "mg/d";
                strcell03 = "mg/d";
                strcell04 = "mg/d";
                strcell05 = "g/g";

                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                // A bottom border goes under this units row and is cleared before the Cu row, just
                // as in the macro-mineral block.
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_BOTTOM);
                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_NONE);
                sw.WriteLine(wrk);
                // Cu

                strcell01 = "Cu";
                // Copper row. Its lookup, 0.0 fallback and formatting match the macro-mineral
                // rows.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_CuIn") ? cModel.rpt082_data_frame["Dt_CuIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Cu_prod") ? cModel.rpt082_data_frame["An_Cu_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Cu_out") ? cModel.rpt082_data_frame["Man_Cu_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("CuProd_CuIn") ? cModel.rpt082_data_frame["CuProd_CuIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);

                // Fe

                strcell01 = "Fe";
                // Iron row, built from its own four keys.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_FeIn") ? cModel.rpt082_data_frame["Dt_FeIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Fe_prod") ? cModel.rpt082_data_frame["An_Fe_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Fe_out") ? cModel.rpt082_data_frame["Man_Fe_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("FeProd_FeIn") ? cModel.rpt082_data_frame["FeProd_FeIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);
                // Mn

                strcell01 = "Mn";
                // Manganese row, built from its own four keys.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_MnIn") ? cModel.rpt082_data_frame["Dt_MnIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Mn_prod") ? cModel.rpt082_data_frame["An_Mn_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Mn_out") ? cModel.rpt082_data_frame["Man_Mn_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("MnProd_MnIn") ? cModel.rpt082_data_frame["MnProd_MnIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                sw.WriteLine(wrk);
                // Zn

                strcell01 = "Zn";
                // Zinc is the final row of the table.
                dblIntake = cModel.rpt082_data_frame.ContainsKey("Dt_ZnIn") ? cModel.rpt082_data_frame["Dt_ZnIn"] : 0.0;
                dblRetained = cModel.rpt082_data_frame.ContainsKey("An_Zn_prod") ? cModel.rpt082_data_frame["An_Zn_prod"] : 0.0;
                dblExcreted = cModel.rpt082_data_frame.ContainsKey("Man_Zn_out") ? cModel.rpt082_data_frame["Man_Zn_out"] : 0.0;
                dblRetainedPerIntake = cModel.rpt082_data_frame.ContainsKey("ZnProd_ZnIn") ? cModel.rpt082_data_frame["ZnProd_ZnIn"] : 0.0;

                strcell02 = CPackage.ToStringNoDecimals(dblIntake.ToString());
                strcell03 = CPackage.ToStringNoDecimals(dblRetained.ToString());
                strcell04 = CPackage.ToStringNoDecimals(dblExcreted.ToString());
                strcell05 = CPackage.ToString2Decimals(dblRetainedPerIntake.ToString());
                
                celadj[0].strCellContent = strcell01;
                celadj[1].strCellContent = strcell02;
                celadj[2].strCellContent = strcell03;
                celadj[3].strCellContent = strcell04;
                celadj[4].strCellContent = strcell05;

                // This bottom border closes the whole table. It is cleared afterwards, so the
                // shared cells are left with no border.
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_BOTTOM);
                wrk = CPackage.RtfGenerate_One_Row(celadj, 11);
                CPackage.RTf_Border(celadj, Constants.RTF_BORDER_NONE);
                sw.WriteLine(wrk);
            }
            catch (Exception ex)
            {
                string msg, cpField;
                // Any exception stops the remaining rows. Lines already written to sw stay there,
                // so the report can hold a partial table along with this error message.
                msg = $"Error! Report_08_2_Body():  {ex.Message}";
                cpField = "Error";
                CPackage.MessageBox_OK_Error(msg, cpField);
            }
            return intReturn;
        }

        private void BtnRememberRationResults_Click(object sender, EventArgs e)
        {
            string ResultFile;
            string strFile;
            string strCaption;

            try
            {
                // Starts empty and is always set by the animal type chain below before it is used.
                ResultFile = "";
                //Check if override is checked. 
                if (ChkUse_Default_Results_Based_On_Animal_Type.Checked)
                {
                    strCaption = "Saving Ration Results Sidebar";
                    CPackage.MessageBox_OK_Error("Error! For this to work, you must first uncheck the checkbox [Use Default Results Based On Animal Type]. Please close this message box and try again", strCaption);
                    return;
                }

                // The comparisons are exact and case-sensitive against four animal type strings.
                // Any other value, including null or an empty string, falls through to
                // Sidebar_Unknown.
                if (CPackage.CboAnimal_Type == "Dry Cow")
                {
                    ResultFile = "Sidebar_Dry_Cow";
                }
                else if (CPackage.CboAnimal_Type == "Lactating Cow")
                {
                    ResultFile = "Sidebar_Lactating_Cow";
                }
                else if (CPackage.CboAnimal_Type == "Replacement Heifer")
                {
                    ResultFile = "Sidebar_Replacement_Heifer";
                }
                else if (CPackage.CboAnimal_Type == "Young Calf")
                {
                    ResultFile = "Sidebar_Young_Calf";
                }
                else
                {
                    ResultFile = "Sidebar_Unknown";

                }

                // Builds the file path from the startup folder, a setup subfolder and the chosen
                // name. For example, Lactating Cow gives
                // StartupPath/setup/Sidebar_Lactating_Cow.XML, using the platform's separator.
                strFile = Application.StartupPath + Path.DirectorySeparatorChar + "setup" + Path.DirectorySeparatorChar + ResultFile + ".XML";

                // Each key is the name of one of the fourteen combo boxes and becomes an XML
                // element name. Each value is that combo's current Text, which may be empty.
                var data = new Dictionary<string, string>
                {
                    {"CboRation_Results_01", CboRation_Results_01.Text },
                    {"CboRation_Results_02", CboRation_Results_02.Text },
                    {"CboRation_Results_03", CboRation_Results_03.Text },
                    {"CboRation_Results_04", CboRation_Results_04.Text },
                    {"CboRation_Results_05", CboRation_Results_05.Text },
                    {"CboRation_Results_06", CboRation_Results_06.Text },
                    {"CboRation_Results_07", CboRation_Results_07.Text },
                    {"CboRation_Results_08", CboRation_Results_08.Text },
                    {"CboRation_Results_09", CboRation_Results_09.Text },
                    {"CboRation_Results_10", CboRation_Results_10.Text },
                    {"CboRation_Results_11", CboRation_Results_11.Text },
                    {"CboRation_Results_12", CboRation_Results_12.Text },
                    {"CboRation_Results_13", CboRation_Results_13.Text },
                    {"CboRation_Results_14", CboRation_Results_14.Text }
                };
                // Builds one root element with a child for each dictionary entry, such as
                // <CboRation_Results_01>text</CboRation_Results_01>. The keys contain only
                // letters, digits and underscores, so they are valid element names.
                var xroot = new XElement("root", data.Select(kv => new XElement(kv.Key, kv.Value)));
                // XElement.Save replaces any existing file of the same name. It throws if the
                // setup folder does not exist, and the catch below reports that.
                xroot.Save(strFile);

                strCaption = "Saving Ration Results Sidebar";
                // The confirmation shows the animal type and the full path that was written, so
                // the user can find the file.
                CPackage.MessageBox_OK_Exclamation($"The ration results sidebar for this animal type [{CPackage.CboAnimal_Type}] is saved in the file {strFile}.", strCaption);

            }
            catch (Exception ex)
            {
                string msg, cpField;
                // Any failure, whether building the path, building the XML or writing the file, is
                // reported here. It is not rethrown, so the click ends normally.
                msg = $"Error! BtnRememberRationResults_Click():  {ex.Message}";
                cpField = "Error";
                CPackage.MessageBox_OK_Error(msg, cpField);
            }
        }
    }

}
