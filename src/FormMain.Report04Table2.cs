namespace TelbeVan
{
    using System;
    using System.Windows.Forms;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Writes one row per entry of CPackage.DataTable_Ration and then a totals row. Cell 0
        /// holds the feed's 1-based position and name, cells 1 and 2 the as-fed amount and percent,
        /// and cells 3 and 4 the dry-matter amount and percent, each passed through the six-decimal
        /// formatter. The return value is 0 on every path. An exception ends the table at that
        /// point after a message box, and rows already written stay in sw.
        /// </summary>
        private int Report_02_2_Body(System.IO.StreamWriter sw, CModel cModel){
            int retVal = 0;
            int row = 0;
            try{

                string AmountAF_Str = "";
                string AmountDM_Str = "";
                string PctDM_Str = "";
                string PctAF_Str = "";
                string col_00_Str = "";
                string rtf_ln_Str = "";

                // The heading method writes the table head and returns the cell array that every
                // following row reuses. It must hold at least five cells, because indexes 0 to 4
                // are filled below.
                CRtfCell[] rtf_cells = Report_02_2_Body_Heading(sw);

                string fd_str = "";
                double fd_dm_pct = 0.0;
                double fd_amount_dm = 0.0;
                double fd_pct_dm = 0.0;
                double fd_amount_af = 0.0;
                double fd_pct_af = 0.0;
                double fd_amount_af_total = 0.0;
                double fd_pct_af_total = 0.0;
                double fd_amount_dm_total = 0.0;
                double fd_pct_dm_total = 0.0;

                // Each column is unboxed with an exact cast. A column holding another numeric
                // type, or DBNull, throws InvalidCastException, and the catch then stops the table
                // at that row.
                for(int i = 0; i < CPackage.DataTable_Ration.Rows.Count; i++){
                    int grp = (int)CPackage.DataTable_Ration.Rows[i][0];
                    fd_str = (string)CPackage.DataTable_Ration.Rows[i][1];
                    fd_dm_pct = (double)CPackage.DataTable_Ration.Rows[i][2];
                    fd_amount_dm = (double)CPackage.DataTable_Ration.Rows[i][3];
                    fd_pct_dm = (double)CPackage.DataTable_Ration.Rows[i][4];
                    fd_amount_af = (double)CPackage.DataTable_Ration.Rows[i][5];
                    fd_pct_af = (double)CPackage.DataTable_Ration.Rows[i][6];

                    // {0:00} pads the position to at least two digits: the first feed becomes "01
                    // Barley", the tenth "10 ..." and a hundredth "100 ...".
                    col_00_Str = string.Format("{0:00} {1}", i + 1, fd_str);
                    AmountAF_Str = CPackage.ToString6Decimals(fd_amount_af.ToString());
                    PctAF_Str = CPackage.ToString6Decimals(fd_pct_af.ToString());
                    AmountDM_Str = CPackage.ToString6Decimals(fd_amount_dm.ToString());
                    PctDM_Str = CPackage.ToString6Decimals(fd_pct_dm.ToString());
                    rtf_cells[0].strCellContent = col_00_Str;
                    rtf_cells[1].strCellContent = AmountAF_Str;
                    rtf_cells[2].strCellContent = PctAF_Str;
                    rtf_cells[3].strCellContent = AmountDM_Str;
                    rtf_cells[4].strCellContent = PctDM_Str;
                    // Only the last data row gets the bottom border. It is applied before the row
                    // string is built and cleared right after, so rows built later from the same
                    // cells start without it. With an empty table no data row is written, and the
                    // totals row follows the heading directly with all sums at 0.
                    if(i == (CPackage.DataTable_Ration.Rows.Count - 1)){
                        CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_BOTTOM);
                    }
                    rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                    CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_NONE);
                    sw.WriteLine(rtf_ln_Str);
                    row++;

                    // The totals add the raw doubles, not the formatted text. For example, as-fed
                    // amounts 12.5 and 7.25 sum to 19.75 before the totals row formats them.
                    fd_amount_af_total += fd_amount_af;
                    fd_pct_af_total += fd_pct_af;
                    fd_amount_dm_total += fd_amount_dm;
                    fd_pct_dm_total += fd_pct_dm;
                }
                //Totals!
                col_00_Str = "Totals ";
                // The totals use fewer decimals than the feed rows: 3 for the amount columns, 2 for
                // the percent columns.
                AmountAF_Str = CPackage.ToString3Decimals(fd_amount_af_total.ToString());
                PctAF_Str = CPackage.ToString2Decimals(fd_pct_af_total.ToString());
                AmountDM_Str = CPackage.ToString3Decimals(fd_amount_dm_total.ToString());
                PctDM_Str = CPackage.ToString2Decimals(fd_pct_dm_total.ToString());
                // Right alignment is set only after all feed rows are written, so only the totals
                // label is right-aligned.
                rtf_cells[0].strHorizontalAllignment = "Right";
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = AmountAF_Str;
                rtf_cells[2].strCellContent = PctAF_Str;
                rtf_cells[3].strCellContent = AmountDM_Str;
                rtf_cells[4].strCellContent = PctDM_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                sw.WriteLine(rtf_ln_Str);
                row++;
            }catch(Exception ex){
                string msg = string.Format("{0} {1}", "Error! Report_02_2_Body(): ", ex.Message);
                string title = "Error";
                CPackage.MessageBox_OK_Error(msg, title);
            }
            return retVal;
        }

        /// <summary>
        /// Writes Report_03_1.rtf as head, body, tail, close, then marks it read-only. It returns
        /// the body's value, or 0 when path lookup, opening or the head fails first. An error
        /// inside the body is handled there and never reaches this catch.
        /// </summary>
        private int Report_03_1()
        {
            int retVal = 0;
            try
            { 
                string fn = "Report_03_1.rtf";
                string fp = Report_Get_FullPath(fn);
                // The StreamWriter(string) constructor creates the file or overwrites an existing
                // one. Report_Set_Readoly runs only after Close, once the content has been flushed
                // to disk.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(fp);
                Report_Head(sw);
                retVal = Report_03_1_Body(sw);
                Report_Tail(sw);
                sw.Close();
                Report_Set_Readoly(fp);
            }
            catch (Exception ex){
                string msg = string.Format("{0} {1}", "Error! Report_03_1(): ", ex.Message);
                string title = "Error";
                CPackage.MessageBox_OK_Error(msg, title);
            }
            return retVal;
        }

        /// <summary>
        /// Writes one nutrient row per feed and then a totals row. Totals come from ration-wide
        /// CPackage.CalcNutAmountInRation calls over DataGridView_Ration. Feed rows come from
        /// CPackage.CalcNutAmountInFeed100PctDM_Metric and CalcFdCost_Per_Day with row index i, so
        /// grid rows must line up one-to-one with DataTable_Ration rows. retVal becomes 69 as the
        /// first step inside try, and that is the value returned even when a later exception is
        /// caught.
        /// </summary>
        private int Report_03_1_Body(System.IO.StreamWriter sw)
        {
            int retVal = 0;

            try{

                retVal = 69;

                string col_00_Str = "";
                string col_01_Str = "";
                string col_02_Str = "";
                string col_03_Str = "";
                string col_04_Str = "";
                string col_05_Str = "";
                string col_06_Str = "";
                string col_07_Str = "";
                string col_08_Str = "";
                string col_09_Str = "";
                string col_10_Str = "";

                string rtf_ln_Str = "";

                // Cells 0 to 10 are filled below and RtfGenerate_One_Row is passed 11, so the
                // heading must return at least eleven cells.
                CRtfCell[] rtf_cells = Report_03_1_Body_Heading(sw);

                // The dry-matter total cell always shows this fixed 100.0. It is not a sum of the
                // per-feed values taken from table column 4.
                double tot_dm_amt_pct = 100.0;
                double fd_cost_dlr_dy = CPackage.CalcDtCost_Per_Day(DataGridView_Ration, CPackage.GridFeeds_Con);
                double tot_DE = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DE_BASE, "All Feed Types", "All Feed Categories");
                double tot_cp = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CP, "All Feed Types", "All Feed Categories");
                double tot_rup = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_RUP_BASE, "All Feed Types", "All Feed Categories");
                // Ration RDP is CP minus RUP, clamped at zero before any scaling. CP 0.40 with RUP
                // 0.45 gives -0.05, stored as 0. CP 0.40 with RUP 0.15 gives 0.25, which becomes
                // 250 after the multiplication by 1000 below.
                double tot_rdp = tot_cp - tot_rup;
                if(tot_rdp < 0){
                    tot_rdp = 0;
                }
                // CP, NDF and starch share one scaling rule. They are multiplied by 1000 for a
                // Young Calf, by CPackage.dblConversion_Factor_kg_lb when DIET_SYSTEM is ENGLISH,
                // and otherwise left as computed. Young Calf is tested first, so it takes
                // precedence even under ENGLISH.
                if (CPackage.CboAnimal_Type == "Young Calf"){
                    tot_cp = tot_cp * 1000.0;
                }else if (CPackage.DIET_SYSTEM == "ENGLISH"){
                    tot_cp = tot_cp * CPackage.dblConversion_Factor_kg_lb;
                }
                // RUP, dCRUP and fatty acids are multiplied by 1000 for every animal type and diet
                // system, with no ENGLISH conversion.
                tot_rup = tot_rup * 1000.0;
                // tot_rdp is taken from the unscaled tot_cp before tot_cp is converted, so the
                // ENGLISH conversion of CP does not reach dCP.
                tot_rdp = tot_rdp * 1000.0;
                double tot_dcrup = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DCRUP, "All Feed Types", "All Feed Categories");
                tot_dcrup = tot_dcrup * 1000.0;
                double tot_ndf = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_NDF, "All Feed Types", "All Feed Categories");
                if (CPackage.CboAnimal_Type == "Young Calf"){
                    tot_ndf = tot_ndf * 1000.0;
                }else if (CPackage.DIET_SYSTEM == "ENGLISH"){
                    tot_ndf = tot_ndf * CPackage.dblConversion_Factor_kg_lb;
                }
                double tot_st = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_ST, "All Feed Types", "All Feed Categories");
                if (CPackage.CboAnimal_Type == "Young Calf"){
                    tot_st = tot_st * 1000.0;
                }else if (CPackage.DIET_SYSTEM == "ENGLISH"){
                    tot_st = tot_st * CPackage.dblConversion_Factor_kg_lb;
                }

                double tot_fa = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_FA, "All Feed Types", "All Feed Categories");
                tot_fa = tot_fa * 1000.0;

                // Each pass fills all eleven cells for feed i. From the table row, only the name
                // in column 1 and the amount in column 4 reach the output; every other figure is
                // computed from the grid.
                for(int i = 0; i < CPackage.DataTable_Ration.Rows.Count; i++){
                    int grp = (int)CPackage.DataTable_Ration.Rows[i][0];
                    string col_07_str = (string)CPackage.DataTable_Ration.Rows[i][1];
                    double dm_amt_pct = (double)CPackage.DataTable_Ration.Rows[i][2];
                    double fd_cost_dlr_d = (double)CPackage.DataTable_Ration.Rows[i][3];
                    double fd_dm_in_kg = (double)CPackage.DataTable_Ration.Rows[i][4];
                    double fd_de = (double)CPackage.DataTable_Ration.Rows[i][5];
                    double fd_cp = (double)CPackage.DataTable_Ration.Rows[i][6];
                    col_07_Str = col_07_str;
                    // The cost unboxed from column 3 is replaced here by
                    // CPackage.CalcFdCost_Per_Day for grid row i, and that value is what gets
                    // printed.
                    fd_cost_dlr_d = CPackage.CalcFdCost_Per_Day(DataGridView_Ration, CPackage.GridFeeds_Con, i);
                    col_06_Str = CPackage.ToString2Decimals(fd_cost_dlr_d.ToString());
                    //DM
                    col_05_Str = CPackage.ToString2Decimals(fd_dm_in_kg.ToString());
                    double fd_DE_in = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DE_BASE, i);
                    col_04_Str = CPackage.ToString2Decimals(fd_DE_in.ToString());
                    double fd_CP100PctDM = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_CP, i);
                    double fd_RUP100PctDM = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_RUP_BASE, i);
                    // Per-feed RDP is taken from the metric CP and RUP before CP is scaled. Unlike
                    // the ration total it is not clamped, so a feed with more RUP than CP yields a
                    // negative value.
                    double fd_rdp100PctDM = fd_CP100PctDM - fd_RUP100PctDM;

                    if (CPackage.CboAnimal_Type == "Young Calf"){
                        fd_CP100PctDM = fd_CP100PctDM * 1000.0;
                    }else if (CPackage.DIET_SYSTEM == "ENGLISH"){
                        fd_CP100PctDM = fd_CP100PctDM * CPackage.dblConversion_Factor_kg_lb;
                    }
                    double fd_CP100PctDM_gm_day = fd_CP100PctDM;
                    // A Young Calf's CP, already multiplied by 1000, goes to the no-decimal
                    // formatter. Every other animal type gets two decimals. NDF and starch below
                    // follow the same split.
                    col_03_Str = (CPackage.CboAnimal_Type == "Young Calf") ? CPackage.ToStringNoDecimals(fd_CP100PctDM_gm_day.ToString()) : CPackage.ToString2Decimals(fd_CP100PctDM_gm_day.ToString());

                    // RDP, RUP, dCRUP and fatty acids are multiplied by 1000 for every animal type
                    // and always use the no-decimal formatter. For example, an RUP of 0.123
                    // becomes 123.
                    double fd_rdp100PctDM_gm_day = fd_rdp100PctDM * 1000.0;
                    col_02_Str = CPackage.ToStringNoDecimals(fd_rdp100PctDM_gm_day.ToString());

                    fd_RUP100PctDM = (fd_RUP100PctDM * 1000.0);
                    double fd_RUP100PctDM_gm_day = fd_RUP100PctDM;
                    col_01_Str = CPackage.ToStringNoDecimals(fd_RUP100PctDM_gm_day.ToString());

                    double fd_DCRUP = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_DCRUP, i) * 1000.0;
                    col_00_Str = CPackage.ToStringNoDecimals(fd_DCRUP.ToString());

                    double fd_NDF = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_NDF, i);
                    if (CPackage.CboAnimal_Type == "Young Calf"){
                        fd_NDF = fd_NDF * 1000.0;
                    }else if (CPackage.DIET_SYSTEM == "ENGLISH"){
                        fd_NDF = fd_NDF * CPackage.dblConversion_Factor_kg_lb;
                    }
                    double fd_NDF_g_day = fd_NDF;
                    col_09_Str = (CPackage.CboAnimal_Type == "Young Calf") ? CPackage.ToStringNoDecimals(fd_NDF_g_day.ToString()) : CPackage.ToString2Decimals(fd_NDF_g_day.ToString());

                    double fd_ST = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_ST, i);
                    if (CPackage.CboAnimal_Type == "Young Calf"){
                        fd_ST = fd_ST * 1000.0;
                    }else if (CPackage.DIET_SYSTEM == "ENGLISH"){
                        fd_ST = fd_ST * CPackage.dblConversion_Factor_kg_lb;
                    }
                    double fd_ST_g_day = fd_ST;
                    col_08_Str = (CPackage.CboAnimal_Type == "Young Calf") ? CPackage.ToStringNoDecimals(fd_ST_g_day.ToString()) : CPackage.ToString2Decimals(fd_ST_g_day.ToString());

                    double fd_FA = CPackage.CalcNutAmountInFeed100PctDM_Metric(DataGridView_Ration, CPackage.GridFeeds_Con, Headings_Index.FD_FA, i) * 1000.0;
                    col_10_Str = CPackage.ToStringNoDecimals(fd_FA.ToString());

                    // Cells run in report order: name, cost, DM, DE, CP, RDP, RUP, dCRUP, NDF,
                    // starch, FA. The col_NN variables are not numbered in that order, so match
                    // them through this block when moving a column. The totals block below uses
                    // the same mapping.
                    rtf_cells[0].strCellContent = col_07_Str;
                    rtf_cells[1].strCellContent = col_06_Str;
                    rtf_cells[2].strCellContent = col_05_Str;
                    rtf_cells[3].strCellContent = col_04_Str;
                    rtf_cells[4].strCellContent = col_03_Str;
                    rtf_cells[5].strCellContent = col_02_Str;
                    rtf_cells[6].strCellContent = col_01_Str;
                    rtf_cells[7].strCellContent = col_00_Str;
                    rtf_cells[8].strCellContent = col_09_Str;
                    rtf_cells[9].strCellContent = col_08_Str;
                    rtf_cells[10].strCellContent = col_10_Str;
                    // As in the first table, only the last feed row gets the bottom border, and it
                    // is cleared once that row string is built.
                    if(i == (CPackage.DataTable_Ration.Rows.Count - 1)){
                        CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_BOTTOM);
                    }
                    rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                    CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_NONE);
                    sw.WriteLine(rtf_ln_Str);
                }

                //Totals
                col_07_Str = "Totals ";
                // The totals row repeats the per-feed formatting rules, including the Young Calf
                // choice between no decimals and two decimals for CP, NDF and starch. The per-feed
                // and totals blocks must be changed together to stay consistent.
                col_06_Str = CPackage.ToString2Decimals(fd_cost_dlr_dy.ToString());
                col_05_Str = CPackage.ToString2Decimals(tot_dm_amt_pct.ToString());
                col_04_Str = CPackage.ToString2Decimals(tot_DE.ToString());
                col_03_Str = (CPackage.CboAnimal_Type == "Young Calf") ? CPackage.ToStringNoDecimals(tot_cp.ToString()) : CPackage.ToString2Decimals(tot_cp.ToString());
                col_02_Str = CPackage.ToStringNoDecimals(tot_rdp.ToString());
                col_01_Str = CPackage.ToStringNoDecimals(tot_rup.ToString());
                col_00_Str = CPackage.ToStringNoDecimals(tot_dcrup.ToString());
                col_09_Str = (CPackage.CboAnimal_Type == "Young Calf") ? CPackage.ToStringNoDecimals(tot_ndf.ToString()) : CPackage.ToString2Decimals(tot_ndf.ToString());
                col_08_Str = (CPackage.CboAnimal_Type == "Young Calf") ? CPackage.ToStringNoDecimals(tot_st.ToString()) : CPackage.ToString2Decimals(tot_st.ToString());
                col_10_Str = CPackage.ToStringNoDecimals(tot_fa.ToString());

                // Right alignment is applied only now, so it affects just the totals label and
                // none of the feed names.
                rtf_cells[0].strHorizontalAllignment = "Right";

                rtf_cells[0].strCellContent = col_07_Str;
                rtf_cells[1].strCellContent = col_06_Str;
                rtf_cells[2].strCellContent = col_05_Str;
                rtf_cells[3].strCellContent = col_04_Str;
                rtf_cells[4].strCellContent = col_03_Str;
                rtf_cells[5].strCellContent = col_02_Str;
                rtf_cells[6].strCellContent = col_01_Str;
                rtf_cells[7].strCellContent = col_00_Str;
                rtf_cells[8].strCellContent = col_09_Str;
                rtf_cells[9].strCellContent = col_08_Str;
                rtf_cells[10].strCellContent = col_10_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                sw.WriteLine(rtf_ln_Str);
            }
            catch (Exception ex){
                string msg = string.Format("{0} {1}", "Error! Report_03_1_Body(): ", ex.Message);
                string title = "Error";
                CPackage.MessageBox_OK_Error(msg, title);
            }
            return retVal;
        }

        /// <summary>
        /// Writes the energy use table from named entries of cModel.Tbl4_2_data_frame. Each row
        /// reads an ME use, an NEL use, an NE/DE fraction and an efficiency, with 0.0 for any
        /// missing key. The values are formatted with two decimals, and the row is written unless
        /// the animal type excludes it. The method returns 69 whether or not an exception was
        /// caught.
        /// </summary>
        private int Report_04_2_Body(System.IO.StreamWriter sw, CModel cModel){
            int retVal = 69;

            try{
                double tot_mejoules = 0.0;
                double tot_mejoules_in = 0.0;
                // An_MEIn is looked up in rpt042_data_frame, a different dictionary from the
                // Tbl4_2_data_frame that every row of this table reads.
                if (cModel.rpt042_data_frame.ContainsKey("An_MEIn")){
                    tot_mejoules_in = cModel.rpt042_data_frame["An_MEIn"];
                }
                double final_kl = 0.0;
                if (cModel.Tbl4_2_data_frame.ContainsKey("Kl_ME_NE")){
                    final_kl = cModel.Tbl4_2_data_frame["Kl_ME_NE"];
                }
                // skip_row is set per row from CPackage.CboAnimal_Type and reset to false after
                // each write. A row that does not set skip_row is therefore always written.
                bool skip_row = false;
                bool is_YoundCalf = (CPackage.CboAnimal_Type == "Young Calf");

                string col_00_Str = "";
                string col_01_Str = "";
                string col_02_Str = "";
                string col_03_Str = "";
                string col_04_Str = "";

                string rtf_ln_Str = "";

                // Five cells are filled for each row: cell 0 gets the label and cells 1 to 4 get
                // the ME use, NEL use, NE/DE fraction and efficiency.
                CRtfCell[] rtf_cells = Report_04_2_Body_Heading(sw);

                double me_use = 0.0;
                double nel_use = 0.0;
                double ne_de_fraction = 0.0;
                double ne_me_efficiency = 0.0;

                // Maintenance is written for every animal type. It uses the Km_ME_NE efficiency,
                // which the grazing and thermal rows read as well.
                skip_row = false;
                col_00_Str = "Maintenance";
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("An_MEmUse_NS") ? cModel.Tbl4_2_data_frame["An_MEmUse_NS"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("An_NEmUse_NS") ? cModel.Tbl4_2_data_frame["An_NEmUse_NS"] : 0.0);
                ne_de_fraction = (cModel.Tbl4_2_data_frame.ContainsKey("An_NEmNS_DE") ? cModel.Tbl4_2_data_frame["An_NEmNS_DE"] : 0.0);
                ne_me_efficiency = (cModel.Tbl4_2_data_frame.ContainsKey("Km_ME_NE") ? cModel.Tbl4_2_data_frame["Km_ME_NE"] : 0.0);
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = CPackage.ToString2Decimals(ne_de_fraction.ToString());
                col_04_Str = CPackage.ToString2Decimals(ne_me_efficiency.ToString());
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;
                // The row string is always built; skip_row only decides whether it reaches sw.
                // tot_mejoules adds me_use even for skipped rows.
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;
                tot_mejoules += me_use;

                col_00_Str = "Milk Production, User Entered";
                // The milk row is written only for "Lactating Cow". For every other animal type
                // skip_row is true and the row is generated but never written.
                skip_row = !(CPackage.CboAnimal_Type == "Lactating Cow");
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("Trg_Mlk_MEout") ? cModel.Tbl4_2_data_frame["Trg_Mlk_MEout"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("Trg_Mlk_NEout") ? cModel.Tbl4_2_data_frame["Trg_Mlk_NEout"] : 0.0);
                ne_de_fraction = (cModel.Tbl4_2_data_frame.ContainsKey("Trg_NEmilk_DEIn") ? cModel.Tbl4_2_data_frame["Trg_NEmilk_DEIn"] : 0.0);
                // The milk row's efficiency comes from Kl_ME_NE, the same key read into final_kl
                // above.
                ne_me_efficiency = (cModel.Tbl4_2_data_frame.ContainsKey("Kl_ME_NE") ? cModel.Tbl4_2_data_frame["Kl_ME_NE"] : 0.0);
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = CPackage.ToString2Decimals(ne_de_fraction.ToString());
                col_04_Str = CPackage.ToString2Decimals(ne_me_efficiency.ToString());
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;
                tot_mejoules += me_use;

                col_00_Str = "Pregnancy";
                // Pregnancy is skipped only for a Young Calf.
                skip_row = (CPackage.CboAnimal_Type == "Young Calf");
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("Gest_MEuse") ? cModel.Tbl4_2_data_frame["Gest_MEuse"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("Gest_NELuse") ? cModel.Tbl4_2_data_frame["Gest_NELuse"] : 0.0);
                ne_de_fraction = (cModel.Tbl4_2_data_frame.ContainsKey("Gest_NE_DE") ? cModel.Tbl4_2_data_frame["Gest_NE_DE"] : 0.0);
                ne_me_efficiency = (cModel.Tbl4_2_data_frame.ContainsKey("Ky_ME_NE") ? cModel.Tbl4_2_data_frame["Ky_ME_NE"] : 0.0);
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = CPackage.ToString2Decimals(ne_de_fraction.ToString());
                col_04_Str = CPackage.ToString2Decimals(ne_me_efficiency.ToString());
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;
                tot_mejoules += me_use;

                col_00_Str = "Grazing Activity";
                // Grazing activity and reserves gain are skipped for a Young Calf or a Replacement
                // Heifer. Every other type, including Lactating Cow, gets both rows.
                skip_row = (is_YoundCalf || CPackage.CboAnimal_Type == "Replacement Heifer");
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("An_MEmUse_Act") ? cModel.Tbl4_2_data_frame["An_MEmUse_Act"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("An_NEmUse_Act") ? cModel.Tbl4_2_data_frame["An_NEmUse_Act"] : 0.0);
                ne_de_fraction = (cModel.Tbl4_2_data_frame.ContainsKey("An_NEmAct_DE") ? cModel.Tbl4_2_data_frame["An_NEmAct_DE"] : 0.0);
                ne_me_efficiency = (cModel.Tbl4_2_data_frame.ContainsKey("Km_ME_NE") ? cModel.Tbl4_2_data_frame["Km_ME_NE"] : 0.0);
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = CPackage.ToString2Decimals(ne_de_fraction.ToString());
                col_04_Str = CPackage.ToString2Decimals(ne_me_efficiency.ToString());
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;
                tot_mejoules += me_use;

                col_00_Str = "Thermal Stress";
                // Thermal stress is the reverse of pregnancy: it is written only for a Young Calf.
                // Each animal type therefore gets exactly one of those two rows.
                skip_row = !(CPackage.CboAnimal_Type == "Young Calf");
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("An_MEmUse_Env") ? cModel.Tbl4_2_data_frame["An_MEmUse_Env"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("An_NEmUse_Env") ? cModel.Tbl4_2_data_frame["An_NEmUse_Env"] : 0.0);
                ne_de_fraction = (cModel.Tbl4_2_data_frame.ContainsKey("An_NEmEnv_DE") ? cModel.Tbl4_2_data_frame["An_NEmEnv_DE"] : 0.0);
                ne_me_efficiency = (cModel.Tbl4_2_data_frame.ContainsKey("Km_ME_NE") ? cModel.Tbl4_2_data_frame["Km_ME_NE"] : 0.0);
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = CPackage.ToString2Decimals(ne_de_fraction.ToString());
                col_04_Str = CPackage.ToString2Decimals(ne_me_efficiency.ToString());
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;
                tot_mejoules += me_use;

                // skip_row is still false from the reset above, so frame gain is written for
                // every animal type.
                col_00_Str = "Frame Gain";
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("Frm_MEgain") ? cModel.Tbl4_2_data_frame["Frm_MEgain"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("Frm_NELgain") ? cModel.Tbl4_2_data_frame["Frm_NELgain"] : 0.0);
                ne_de_fraction = (cModel.Tbl4_2_data_frame.ContainsKey("Frm_NE_DE") ? cModel.Tbl4_2_data_frame["Frm_NE_DE"] : 0.0);
                // Frame gain and reserves gain read their efficiencies from Kf_ME_RE and Kr_ME_RE
                // instead of an _ME_NE key.
                ne_me_efficiency = (cModel.Tbl4_2_data_frame.ContainsKey("Kf_ME_RE") ? cModel.Tbl4_2_data_frame["Kf_ME_RE"] : 0.0);
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = CPackage.ToString2Decimals(ne_de_fraction.ToString());
                col_04_Str = CPackage.ToString2Decimals(ne_me_efficiency.ToString());
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;
                tot_mejoules += me_use;

                col_00_Str = "Reserves Gain";
                skip_row = (is_YoundCalf || CPackage.CboAnimal_Type == "Replacement Heifer");
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("Rsrv_MEgain") ? cModel.Tbl4_2_data_frame["Rsrv_MEgain"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("Rsrv_NELgain") ? cModel.Tbl4_2_data_frame["Rsrv_NELgain"] : 0.0);
                ne_de_fraction = (cModel.Tbl4_2_data_frame.ContainsKey("Rsrv_NE_DE") ? cModel.Tbl4_2_data_frame["Rsrv_NE_DE"] : 0.0);
                ne_me_efficiency = (cModel.Tbl4_2_data_frame.ContainsKey("Kr_ME_RE") ? cModel.Tbl4_2_data_frame["Kr_ME_RE"] : 0.0);
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = CPackage.ToString2Decimals(ne_de_fraction.ToString());
                col_04_Str = CPackage.ToString2Decimals(ne_me_efficiency.ToString());
                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;

                // Borders on the shared cells are cleared before the two closing rows. Each of
                // those rows sets one border just before its string is built and clears it right
                // after.
                CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_NONE);
                tot_mejoules += me_use;

                col_00_Str = "Total Req, User Entered";
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("Trg_MEuse") ? cModel.Tbl4_2_data_frame["Trg_MEuse"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("Trg_NELuse") ? cModel.Tbl4_2_data_frame["Trg_NELuse"] : 0.0);
                // -1111.0 is stored in the fraction and efficiency but never printed, because
                // cells 3 and 4 are blanked for both closing rows.
                ne_de_fraction = -1111.0;
                ne_me_efficiency = -1111.0;
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = "";
                col_04_Str = "";

                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;

                // The top border separates the closing rows from the ones above. It is cleared
                // right after generation so the balance row does not inherit it.
                CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_TOP);

                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);

                CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_NONE);
                // skip_row is still false from the reset after reserves gain, so the total row is
                // always written.
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;

                col_00_Str = "Balance (intake - required)";
                // Balance values come straight from Trg_MEbal and Trg_NELbal. They are not derived
                // from the rows above or from tot_mejoules.
                me_use = (cModel.Tbl4_2_data_frame.ContainsKey("Trg_MEbal") ? cModel.Tbl4_2_data_frame["Trg_MEbal"] : 0.0);
                nel_use = (cModel.Tbl4_2_data_frame.ContainsKey("Trg_NELbal") ? cModel.Tbl4_2_data_frame["Trg_NELbal"] : 0.0);
                ne_de_fraction = -1111.0;
                ne_me_efficiency = -1111.0;
                col_01_Str = CPackage.ToString2Decimals(me_use.ToString());
                col_02_Str = CPackage.ToString2Decimals(nel_use.ToString());
                col_03_Str = "";
                col_04_Str = "";

                rtf_cells[0].strCellContent = col_00_Str;
                rtf_cells[1].strCellContent = col_01_Str;
                rtf_cells[2].strCellContent = col_02_Str;
                rtf_cells[3].strCellContent = col_03_Str;
                rtf_cells[4].strCellContent = col_04_Str;

                // The balance row carries the bottom border that closes the table. Borders are
                // then cleared, and Report_Table_Ends writes the table end into sw.
                CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_BOTTOM);
                rtf_ln_Str = CPackage.RtfGenerate_One_Row(rtf_cells, 11);
                if (!skip_row){
                    sw.WriteLine(rtf_ln_Str);
                }
                skip_row = false;
                CPackage.RTf_Border(rtf_cells, Constants.RTF_BORDER_NONE);
                Report_Table_Ends(sw);
            }
            catch (Exception ex){
                string msg = string.Format("{0} {1}", "Error! Report_04_2_Body(): ", ex.Message);
                string title = "Error";
                CPackage.MessageBox_OK_Error(msg, title);
            }
            return retVal;
        }

        /// <summary>
        /// Writes Report_04_2.rtf with the same head, body, tail, close and read-only order as
        /// Report_03_1. The body returns 69 even after catching its own error, so the result is 69
        /// whenever the body was reached. It is 0 only when path lookup, opening the file or
        /// writing the head failed.
        /// </summary>
        private int Report_04_2(CModel cModel)
        {
            int retVal = 0;
            try{
                string report_file_name = "Report_04_2.rtf";
                string file_path = Report_Get_FullPath(report_file_name);

                System.IO.StreamWriter sw = new System.IO.StreamWriter(file_path);
                Report_Head(sw);

                retVal = Report_04_2_Body(sw, cModel);

                Report_Tail(sw);
                sw.Close();
                Report_Set_Readoly(file_path);
            }
            catch (Exception ex){
                string msg = string.Format("{0} {1}", "Error! Report_04_2(): ", ex.Message);
                string title = "Error";
                CPackage.MessageBox_OK_Error(msg, title);
            }
            return retVal;
        }
    }

}
