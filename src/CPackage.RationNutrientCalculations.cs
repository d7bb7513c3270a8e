/*
 * Loads feed records from an Access feed library over OleDb, keeps the shared static
 * DataTable_Ration and two grids in step, and computes ration nutrient totals and concentrations.
 * InitDataGridView_Ration first rescales the ration percentages and the total intake through
 * DataTable_Ration_SetTo100Pct. It then rebuilds the five-column ration grid with a totals row and
 * daily cost, and reloads GridFeeds_Con through AddRow, which gives each ration feed its 87-column
 * feed-library rows in ration order. The nutrient functions pair row R of a quantity source with
 * row R of that feed grid, so both must list the feeds in the same order. The string flags
 * RdoMetric and RdoDry_Matter, compared against "true", choose units and basis throughout. Errors
 * are caught and shown through MessageBox_OK_Error instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace TelbeVan
{
    static partial class CPackage
    {

        #region "Database Update Tooltips, Feeds_Con, and Ration List"
        /// <summary>
        /// Queries StrSrcTable for records whose Fd_Name equals StrFd_Name_New. For each record
        /// returned, it looks up the ration row by StrFd_Name_Old and overwrites that row's FD_DM
        /// and FD_NAME, then sorts and renumbers DataTable_Ration.
        /// </summary>
        public static void SQLUpdateFeedFromFeedList2DataTable_Ration(string StrFd_Name_Old, string StrFd_Name_New, string StrSrcTable)
        {
            // The data source is the startup folder, a separator, FeedLibraryFolder, another
            // separator, then FeedLibraryName; for example folder "Lib" and name "Feeds.mdb" give
            // "<startup>\Lib\Feeds.mdb" on Windows.
            string StrConn = "{0}{1}{2}";
            StrConn = string.Format(StrConn, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=",
            Application.StartupPath, System.IO.Path.DirectorySeparatorChar + FeedLibraryFolder + System.IO.Path.DirectorySeparatorChar + FeedLibraryName + "");

            string strSQL;

            // The table name is spliced in with string.Format, but the feed name is bound through
            // the '?' placeholder. OleDb binds parameters by position, so "@Fd_Name" is only a
            // label and the order of Parameters.Add calls must match the placeholders.
            strSQL = string.Format("SELECT * FROM {0} WHERE  {1} = ?",
            StrSrcTable, "Fd_Name");

            using (OleDbConnection conn = new OleDbConnection(StrConn))
            {
                OleDbCommand cmd = new OleDbCommand(strSQL, conn);
                // A null new name is sent as an empty string rather than DBNull.
                cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name_New ?? "");
                try
                {
                    conn.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        // -1 means "not found"; only a non-negative index from the lookup leads to
                        // a row update.
                        int Index = -1;
                        while (reader.Read())
                        {
                            Index = SQLFindFeedNameDataTable_Ration(StrFd_Name_Old);
                            if (Index >= 0)
                            {
                                DataRow DRow;
                                DRow = DataTable_Ration.Rows[Index];
                                // An empty DM text is stored as 0.0 rather than an empty value;
                                // any other text is assigned as is and left to the DataRow to
                                // convert to the column type.
                                DRow["FD_DM"] = String.IsNullOrEmpty(reader["Fd_DM"].ToString()) ? (object)0.0 : reader["Fd_DM"].ToString();
                                DRow["FD_NAME"] = reader["Fd_Name"].ToString();
                                 
                            }


                        }
                        // Runs after the read loop whether or not any record matched, so the table
                        // is re-sorted and renumbered even when nothing was renamed.
                        SQLSortAndRenumberDataTable_Ration();              

                    }

                    return;
                }
                catch (Exception Exc)
                {
                    // The error is only shown to the user; the method returns normally, so the
                    // caller cannot tell a failed update from a successful one.
                    string mymsg = string.Format("{0} {1}", "Error in function SQLUpdateFeedFromFeedList2DataTable_Ration(): ", Exc.Message);
                    string mycaption = "Database Error";
                    MessageBox_OK_Error(mymsg, mycaption);
                    return;
                }

            }
        } // end of function SQLUpdateFeedFromFeedList2DataTable_Ration
        #endregion

        #region "Data Grid and Data Table Stuff"
        /// <summary>
        /// Any text double.TryParse rejects, including null, gives 0. Unlike ConvertToDouble, a
        /// parsed NaN or Infinity is passed through unchanged.
        /// </summary>
        public static double Str2Double(string value)
        {
            double result;

            if (!double.TryParse(value, out result))
            {
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Percentages are rescaled first so the "% Total" cells sum to 100. The unbound grid is
        /// then rebuilt from scratch, one row per DataTable_Ration row plus a final totals row, and
        /// the feed-detail grid is refreshed last.
        /// </summary>
        public static void InitDataGridView_Ration(DataGridView DataGridView_Ration)
        {
            try
            {
                DataTable_Ration_SetTo100Pct();

                // Clear the DataGridView and initialize the columns for data input:
                DataGridView_Ration.AutoGenerateColumns = false;
                DataGridView_Ration.DataSource = null;
                // The shared pause flag is true only while rows and columns are cleared, and is
                // reset before any new column or row is added.
                CPackage.flg_CellValidating_Pause = true;
                DataGridView_Ration.Rows.Clear();
                DataGridView_Ration.Columns.Clear();
                CPackage.flg_CellValidating_Pause = false;
                DataGridView_Ration.Refresh();

                // Create columns with header text:
                DataGridViewColumn dgvc = null;

                // Column order NO, Fd_Name, Qty, % Total, Price is the cell order the fill loop
                // below writes by index. The grid-based nutrient functions read cell 2 of each row
                // as the quantity. Fill weights 5, 40, 20, 15 and 15 share the width in those
                // proportions.
                dgvc = new DataGridViewTextBoxColumn();
                dgvc.HeaderText = "NO";
                dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvc.FillWeight = 5;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView_Ration.Columns.Add(dgvc);

                dgvc = new DataGridViewTextBoxColumn();
                dgvc.HeaderText = "Fd_Name";
                dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvc.FillWeight = 40;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DataGridView_Ration.Columns.Add(dgvc);

                dgvc = new DataGridViewTextBoxColumn();
                // Any RdoMetric value other than exactly "true", including null, gives the pound
                // header.
                if (RdoMetric == "true")
                {
                    dgvc.HeaderText = "Qty (kg/day)";
                }
                else
                {
                    dgvc.HeaderText = "Qty (lb/day)";
                }

                dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvc.FillWeight = 20;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView_Ration.Columns.Add(dgvc);

                dgvc = new DataGridViewTextBoxColumn();
                dgvc.HeaderText = "% Total";
                dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvc.FillWeight = 15;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView_Ration.Columns.Add(dgvc);

                dgvc = new DataGridViewTextBoxColumn();
                dgvc.HeaderText = "Price";
                // Only in metric mode does the Price column get Fill sizing; otherwise it keeps
                // its default AutoSizeMode while still carrying a FillWeight.
                if (RdoMetric == "true")
                {
                    dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    
                }
                dgvc.FillWeight = 15;
                dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataGridView_Ration.Columns.Add(dgvc);


                DataGridView_Ration.AllowUserToAddRows = false;
                DataGridView_Ration.AllowUserToDeleteRows = false;
                DataGridView_Ration.AllowUserToOrderColumns = false;
                DataGridView_Ration.SelectionMode = DataGridViewSelectionMode.FullRowSelect; 
                DataGridView_Ration.MultiSelect = false;
                DataGridView_Ration.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                DataGridView_Ration.AllowUserToResizeColumns = true;
                DataGridView_Ration.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                DataGridView_Ration.AllowUserToResizeRows = false;
                DataGridView_Ration.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;

                // The user cannot change the sort order
                foreach (DataGridViewColumn DataGridViewColumn_Current in DataGridView_Ration.Columns)
                {
                    DataGridViewColumn_Current.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Initialize the rows with the data
                int Index = 0;
                DataGridViewRow DataGridViewRow_Current = null;

                // Table values are read by column position. 0 is the number, 1 the name, 3 and 4
                // the dry-matter amount and percent, 5 and 6 the as-fed amount and percent, and 7
                // the price.
                for (int intRow = 0; intRow < DataTable_Ration.Rows.Count; intRow++)
                {
                    // Create an empty row first and then populate the columns within the row
                    Index = DataGridView_Ration.Rows.Add();

                    DataGridViewRow_Current = DataGridView_Ration.Rows[Index];
                    int index_int_grid = 0;
                    int index_int_data = 0;

                    // NO
                    index_int_grid = 0;
                    index_int_data = 0;
                    // Number and name are copied as text and locked; only quantity, percent and
                    // price stay editable.
                    DataGridViewRow_Current.Cells[index_int_grid].Value = DataTable_Ration.Rows[intRow][index_int_data].ToString();
                    DataGridViewRow_Current.Cells[index_int_grid].ReadOnly = true;
                    DataGridViewRow_Current.Cells[index_int_grid].Style.BackColor = Color.LightGray;

                    //  Name
                    index_int_grid = 1;
                    index_int_data = 1;
                    DataGridViewRow_Current.Cells[index_int_grid].Value = DataTable_Ration.Rows[intRow][index_int_data].ToString();
                    DataGridViewRow_Current.Cells[index_int_grid].ReadOnly = true;
                    DataGridViewRow_Current.Cells[index_int_grid].Style.BackColor = Color.LightGray;

                    //  Qty (kg/day) or (lb/day)
                    index_int_grid = 2;
                    // On a dry-matter basis the grid shows columns 3 and 4; on any other setting
                    // it shows the as-fed columns 5 and 6.
                    if (RdoDry_Matter == "true")
                    { index_int_data = 3; }
                    else
                    { index_int_data = 5; }
                    DataGridViewRow_Current.Cells[index_int_grid].Value = DataTable_Ration.Rows[intRow][index_int_data].ToString();
                    DataGridViewRow_Current.Cells[index_int_grid].ReadOnly = false;

                    //  % Total
                    index_int_grid = 3;
                    if (RdoDry_Matter == "true")
                    { index_int_data = 4; }
                    else
                    { index_int_data = 6; }
                    DataGridViewRow_Current.Cells[index_int_grid].Value = DataTable_Ration.Rows[intRow][index_int_data].ToString();
                    DataGridViewRow_Current.Cells[index_int_grid].ReadOnly = false;

                    //  Price
                    index_int_grid = 4;
                    index_int_data = 7;
                    // The price is shown rounded through ToString1Decimals, so the grid text can
                    // differ from the stored value.
                    DataGridViewRow_Current.Cells[index_int_grid].Value = ToString1Decimals(DataTable_Ration.Rows[intRow][index_int_data].ToString());
                    DataGridViewRow_Current.Cells[index_int_grid].ReadOnly = false;

                }  // ending DataTable for-loop here

                //  <Total:>
                Index = DataGridView_Ration.Rows.Add();
                DataGridViewRow_Current = DataGridView_Ration.Rows[Index];

                //  <blank cell>
                int colNum = 0;
                DataGridViewRow_Current.Cells[colNum].Value = " ";
                DataGridViewRow_Current.Cells[colNum].ReadOnly = true;
                DataGridViewRow_Current.Cells[colNum].Style.BackColor = Color.LightGray;

                //  Totals
                colNum = 1;
                DataGridViewRow_Current.Cells[colNum].Value = "        Totals";
                DataGridViewRow_Current.Cells[colNum].ReadOnly = true;
                DataGridViewRow_Current.Cells[colNum].Style.BackColor = Color.LightGray;

                // total amounts
                object objSum_Fd_Amount_DM;
                object objSum_Fd_Percent_DM;
                object objSum_Fd_Amount_AF;
                object objSum_Fd_Percent_AF;

                // Both bases are summed here by column name; the basis flag below picks which pair
                // is shown.
                objSum_Fd_Amount_DM = DataTable_Ration.Compute("Sum(Fd_Amount_DM)", "");
                objSum_Fd_Percent_DM = DataTable_Ration.Compute("Sum(Fd_Percent_DM)", "");

                objSum_Fd_Amount_AF = DataTable_Ration.Compute("Sum(Fd_Amount_AF)", "");
                objSum_Fd_Percent_AF = DataTable_Ration.Compute("Sum(Fd_Percent_AF)", "");

                // average price
                int units_per_ton = 1000;
                double value = 0;
                double daily_cost = 0;

                // Each feed adds qty × price / units_per_ton. For example, 12 kg/day at 250 $/t
                // gives 12 × 250 / 1000 = 3.0 $/day, and 30 lb/day at 200 $/short ton gives 30 ×
                // 200 / 2000 = 3.0 $/day.
                for (int intIndex = 0; intIndex < DataTable_Ration.Rows.Count; intIndex++)
                {
                    // Reads column 5 (as-fed amount) and column 7 (price), since prices are per
                    // ton as fed.
                    int index_qty = 5;
                    int index_price = 7;
                    if (RdoMetric == "true")
                    { units_per_ton = 1000; }
                    else
                    { units_per_ton = 2000; }

                   // price * amount / 1000 g/MT

                    value = ConvertToDouble(DataTable_Ration.Rows[intIndex][index_qty].ToString())
                        * ConvertToDouble(DataTable_Ration.Rows[intIndex][index_price].ToString()) / units_per_ton;
                    
                    daily_cost += value;
                } // end of for loop

                colNum = 2;
                if (RdoDry_Matter == "true")
                {
                    DataGridViewRow_Current.Cells[colNum].Value = objSum_Fd_Amount_DM.ToString();
                }
                else
                {
                    DataGridViewRow_Current.Cells[colNum].Value = objSum_Fd_Amount_AF.ToString();
                }
                DataGridViewRow_Current.Cells[colNum].ReadOnly = true;
                DataGridViewRow_Current.Cells[colNum].Style.BackColor = Color.LightGray;

                // total %
                colNum = 3;
                if (RdoDry_Matter == "true")
                {
                    DataGridViewRow_Current.Cells[colNum].Value = objSum_Fd_Percent_DM.ToString();

                }
                else
                {
                    DataGridViewRow_Current.Cells[colNum].Value = objSum_Fd_Percent_AF.ToString();
                }
                DataGridViewRow_Current.Cells[colNum].ReadOnly = true;
                DataGridViewRow_Current.Cells[colNum].Style.BackColor = Color.LightGray;

                // total cost
                colNum = 4;
                // The summed daily cost is shown to three decimals, while each price cell shows
                // one.
                DataGridViewRow_Current.Cells[colNum].Value = ToString3Decimals(daily_cost.ToString()); 
                DataGridViewRow_Current.Cells[colNum].ReadOnly = true;
                DataGridViewRow_Current.Cells[colNum].Style.BackColor = Color.LightGray;

                // Repaint the DataGridView
                DataGridView_Ration.Refresh();

                // The table name passed is the feed-list table, so AddRow goes to AddRowMany. That
                // ignores "FD_All" and rebuilds GridFeeds_Con from every feed name in
                // DataTable_Ration.
                AddRow(GridFeeds_Con, "FD_All", CPackage.strAccess_FeedList_Table_Name);
                
            }
            catch (Exception Exc)
            {
                // Any failure, such as a missing column index, stops the rebuild partway and
                // leaves the grid as built so far.
                string mymsg = "Error! InitDataGridView_Ration(): " + Exc.Message;
                string mycaption = "Error";
                MessageBox_OK_Error(mymsg, mycaption);
            }
        } // end InitDataGridView_Ration
  

        /// <summary>
        /// Null gives 0.0. Unparsable text also gives 0.0 because TryParse sets result to 0 on
        /// failure. NaN and ±Infinity are forced to 0.0, so callers can multiply and sum the result
        /// without checking it. Parsing follows the current culture.
        /// </summary>
        public static double ConvertToDouble(string Value)
        {
            if (Value == null)
            {
                return 0.0;
            }

            double result;
            double.TryParse(Value, out result);
            if (double.IsNaN(result) || double.IsInfinity(result))
            {
                return 0.0;
            }

            return result;


        } // ending ConvertToDouble

        /// <summary>
        /// Null, non-numeric text, decimals such as "3.7" and values outside the Int32 range all
        /// give 0, since int.TryParse leaves result at 0 on failure.
        /// </summary>
        public static int ConvertToInteger(string Value)
        {
            if (Value == null)
            {
                return 0;
            }

            int result;
            int.TryParse(Value, out result);
            return result;
     
        }

        /// <summary>
        /// Returns "kg" only when RdoMetric is exactly "true"; every other value gives "lb".
        /// </summary>
        public static string GetUnitWeight()
        {
            if (RdoMetric == "true")
            {
                return "kg";
            }
            else
            {
                return "lb";
            }
        }

    #endregion

    #region "Initialize Tabs"

        /// <summary>
        /// Resets four feed-tab option strings to their defaults; it touches no grid or table.
        /// </summary>
        public static void InitFeedsTab()
        {
            CboMonensin = "NO";

            CboActivate_InVitro_NDF48 = "Do not use";

            CboDiscount_ME = "NO";

            CboMilk_Replacer = "NO";

        }

        /// <summary>
        /// Sets the title by basis and zeroes every intake field, displayed text and numeric value
        /// alike.
        /// </summary>
        public static void InitRationTab()
        {
            LblRation_Tab_Title = "Ration List (Dry Matter Basis)";
            if (RdoDry_Matter != "true")
            {
                LblRation_Tab_Title = "Ration List (As Fed Basis)";
            }

            dblDiet_DM = 0;

            LblTotal_Intake = "Total Intake";
            TxtTotal_Intake = "0";
            // Metric units are written first; the non-metric block below overwrites all four unit
            // labels and the price note, so the two blocks must stay in this order.
            UnitTotal_Intake = "kg/day";
            dblTotal_Intake = 0;

            LblTotal_Intake_NonLiquid = "Total Non-Liquid Intake ";
            TxtTotal_Intake_NonLiquid = "0";
            UnitTotal_Intake_NonLiquid = "kg/day";
            dblTotal_Intake_NonLiquid = 0;

            LblEstimated_Intake_Animal = "Estimated Intake Based on Animal";
            TxtEstimated_Intake_Animal = "0";
            UnitEstimated_Intake_Animal = "kg/day";
            dblEstimated_Intake_Animal = 0;

            LblEstimated_Intake_Diet = "Estimated Intake Based on Animal/Fiber";
            TxtEstimated_Intake_Diet = "0";
            UnitEstimated_Intake_Diet = "kg/day";
            dblEstimated_Intake_Diet = 0;

            UnitFeed_Price = "Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";
            if (RdoMetric != "true") {
                UnitTotal_Intake = "lb/day";
                UnitTotal_Intake_NonLiquid = "lb/day";
                UnitEstimated_Intake_Animal = "lb/day";
                UnitEstimated_Intake_Diet = "lb/day";
                UnitFeed_Price = "Feed Prices are in $/Short ton as fed, but the Diet Cost is in $/day";
            }

        }
        #endregion

        #region "Mathematical functions"

        /// <summary>
        /// A zero denominator gives 0 instead of Infinity or NaN. A NaN denominator is not equal to
        /// 0 and still divides.
        /// </summary>
        public static double SafeDiv(double num, double denom)
        {
            if (denom == 0)
            {
                return 0;
            }
            return num/denom;
        }

        /// <summary>
        /// The integer version returns 0 instead of throwing DivideByZeroException, and it
        /// truncates: SafeDiv(7, 2) is 3.
        /// </summary>
        public static int SafeDiv(int num, int denom)
        {
            if (denom == 0)
            {
                return 0;
            }
            return num / denom;
        }

        /// <summary>
        /// The int numerator is widened to double, so SafeDiv(7, 2.0) is 3.5, not 3.
        /// </summary>
        public static double SafeDiv(int num, double denom)
        {
            if (denom == 0)
            {
                return 0;
            }
            return num / denom;
        }

        /// <summary>
        /// The int denominator is widened to double for the division, so SafeDiv(7.0, 2) is 3.5.
        /// </summary>
        public static double SafeDiv(double num, int denom)
        {
            if (denom == 0)
            {
                return 0;
            }
            return num / denom;
        }

        /// <summary>
        /// Rewrites each row's percent columns as that row's share of the column total. DM amounts
        /// 3 and 1 give percents 75 and 25, rounded to six decimals. It also sets dblTotal_Intake
        /// to the total for the active basis.
        /// </summary>
        public static void DataTable_Ration_SetTo100Pct()
        {
            try
            {
                double Old_Amount_DM;
                double Old_Amount_AF;
                double New_Percent_DM;
                double New_Percent_AF;
                double Sum_Fd_Amount_DM;
                double Sum_Fd_Amount_AF;

                // With no rows it returns early, so dblTotal_Intake keeps whatever value it had
                // before.
                if (DataTable_Ration.Rows.Count < 1)
                {
                    return;
                }

                Old_Amount_DM = 0;
                Old_Amount_AF = 0;
                New_Percent_DM = 0;
                New_Percent_AF = 0;
                Sum_Fd_Amount_DM = 0;
                Sum_Fd_Amount_AF = 0;

                // Sums are taken by column name while the loop below reads amounts by position 3
                // and 5. The percentages add to 100 only when those name and position pairs refer
                // to the same columns.
                Sum_Fd_Amount_DM = ConvertToDouble(DataTable_Ration.Compute("SUM(Fd_Amount_DM)", string.Empty).ToString());
                Sum_Fd_Amount_AF = ConvertToDouble(DataTable_Ration.Compute("SUM(Fd_Amount_AF)", string.Empty).ToString());

                int intRowCount = DataTable_Ration.Rows.Count;
                for (int intRow = 0; intRow < intRowCount; intRow++)
                {
                    Old_Amount_DM = ConvertToDouble(DataTable_Ration.Rows[intRow][3].ToString());
                    Old_Amount_AF = ConvertToDouble(DataTable_Ration.Rows[intRow][5].ToString());

                    // If a column total is 0, SafeDiv makes every row's percent 0 rather than NaN.
                    New_Percent_DM = 100 * SafeDiv(Old_Amount_DM, Sum_Fd_Amount_DM);
                    New_Percent_AF = 100 * SafeDiv(Old_Amount_AF, Sum_Fd_Amount_AF);

                    DataTable_Ration.Rows[intRow][4] = CPackage.RoundTo6Decimals(New_Percent_DM);
                    DataTable_Ration.Rows[intRow][6] = CPackage.RoundTo6Decimals(New_Percent_AF);

                } // for

               // Compute Dry Matter values:
                double StrTotalIntake;
                StrTotalIntake = 0;

                // Any RdoDry_Matter value other than "true" selects the as-fed total.
                if (RdoDry_Matter == "true")
                {
                 StrTotalIntake = Sum_Fd_Amount_DM;
                }
                else
                {
                  StrTotalIntake = Sum_Fd_Amount_AF;
                }

                CPackage.dblTotal_Intake = CPackage.RoundTo3Decimals(StrTotalIntake);

            }
            catch (Exception Exc)
            {
                string mymsg = string.Format("{0} {1}", "Error! CPackage.DataTable_Ration_SetTo100Pct()", Exc.Message);
                string mycaption = "Error";
                MessageBox_OK_Error(mymsg, mycaption);

            }
        } // ending function DataTable_Ration_SetTo100Pct

        #endregion

        #region "DataGridView Cons_Feed Functions"

        

        /// <summary>
        /// Builds 87 header-only columns whose titles come from ArrFdHeadings entries 0 to 86, so
        /// that array must hold at least 87 entries. AddRowOne fills cells in the same order by
        /// ArrFdHeadings[col].Fld_Name.
        /// </summary>
        public static void InitGridFeedsHeadings(DataGridView dgv)
        {
            try
            {
                // Clearing the columns also clears every row, so calling this empties the grid.
                dgv.Columns.Clear();
                dgv.Rows.Clear();
                dgv.Refresh();

                DataGridViewColumn dgvColumn = null;

                int colNum = 0;
                for (colNum = 0; colNum < 87; colNum++)
                {
                    dgvColumn = new DataGridViewTextBoxColumn();
                    dgvColumn.FillWeight = 1;
                    dgvColumn.HeaderText = ArrFdHeadings[colNum].Fld_Name_Unit.ToString();
                    dgv.Columns.Add(dgvColumn);
                } // ending for loop

                int MyColCount = dgv.ColumnCount;
                int MyRowCount = dgv.RowCount;
 
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = true;
                dgv.AllowUserToOrderColumns = false;
                // The whole grid is read-only, but rows may still be deleted by the user.
                dgv.ReadOnly = true;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.MultiSelect = false;
                dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                dgv.AllowUserToResizeColumns = true;
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                dgv.AllowUserToResizeRows = false;
                dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            }
            catch (Exception Exc)
            {
                string mymsg = string.Format("{0} {1}", "Error!  InitGridFeedsHeadings(): ", Exc.Message);
                string mycaption = "Initialization Error";
                MessageBox_OK_Error(mymsg, mycaption);
            }
        }

        /// <summary>
        /// The feed-list table name rebuilds the whole grid from the ration names and ignores
        /// StrFd_Name. Any other table appends the matching rows for the one name without clearing.
        /// </summary>
        public static void AddRow(DataGridView dgv, string StrFd_Name, string StrFromTable)
        {
            if (StrFromTable == CPackage.strAccess_FeedList_Table_Name)
            {
                AddRowMany(dgv, StrFd_Name, StrFromTable);
            }
            else
            {
                AddRowOne(dgv, StrFd_Name, StrFromTable);
            }

        }


        /// <summary>
        /// Re-creates the headings (which empties the grid), then appends rows name by name in
        /// DataTable_Ration order. A name with no match adds no row and one with several matches
        /// adds several, which shifts every later row against the ration table.
        /// </summary>
        public static void AddRowMany(DataGridView dgv, string StrFd_Name, string StrFromTable)
        {

            // The row count is captured before the loop, so rows added to DataTable_Ration during
            // the loop are not visited.
            int MyRowCount = DataTable_Ration.Rows.Count;
            string strFd_Name = "";
            try
            {
                InitGridFeedsHeadings(dgv);
                for (int RowNum = 0; RowNum < MyRowCount; RowNum++)
                {
                    
                    // Column 1 of the ration table is the feed name used as the lookup key.
                    strFd_Name = DataTable_Ration.Rows[RowNum][1].ToString();
                    AddRowOne(dgv, strFd_Name, StrFromTable);
                }

            }
            catch (Exception Exc)
            {
                string mymsg = string.Format("{0} {1}", "Error! AddRowMany(): ", Exc.Message);
                string mycaption = "Database Error";
                MessageBox_OK_Error(mymsg, mycaption);
            }
        }


        /// <summary>
        /// Opens its own connection for each call and appends one grid row per matching record.
        /// Each of the 87 cells is filled from the reader column named by
        /// ArrFdHeadings[col].Fld_Name.
        /// </summary>
        public static void AddRowOne(DataGridView dgv, string StrFd_Name, string StrFromTable)
        {
            int colNum = 0;

            string StrConn = "{0}{1}{2}";
            StrConn = string.Format(StrConn, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=",
                                    Application.StartupPath, System.IO.Path.DirectorySeparatorChar + FeedLibraryFolder + System.IO.Path.DirectorySeparatorChar + FeedLibraryName + "");

            string strSQL;
            // The table name is formatted in while the feed name goes through the positional '?'
            // parameter; null is sent as an empty string.
            strSQL = string.Format("SELECT * FROM {0} WHERE Fd_Name = ?", StrFromTable);

            using (OleDbConnection conn = new OleDbConnection(StrConn))
            {
                OleDbCommand cmd = new OleDbCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");

                try
                {
                    conn.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        int Index = 0;
                        DataGridViewRow DataGridViewRow;
                        while (reader.Read())
                        {
                            Index = dgv.Rows.Add();
                            DataGridViewRow = dgv.Rows[Index];
                            string StrFldName = "";

                            for (colNum = 0; colNum < 87; colNum++)
                            {
                                StrFldName = ArrFdHeadings[colNum].Fld_Name.ToString();
                                // If the record lacks a named column the reader throws. The
                                // half-filled row stays in the grid and the error goes to the
                                // message box below.
                                DataGridViewRow.Cells[colNum].Value = reader[StrFldName].ToString();
                            }

                        }

                    }

                    return;
                }
                catch (Exception Exc)
                {
                    string mymsg = string.Format("{0} {1}", "Error! AddRowOne(): ", Exc.Message);
                    string mycaption = "Database Error";
                    MessageBox_OK_Error(mymsg, mycaption);
                    return;
                }

            }
        } //  end AddRowOne

        #endregion

        #region "calc"

        #region  "Calc Nut Amount In Ration"
        /// Calculate Nutrient Amount In Ration

        public static double CalcNutAmountInRation(DataGridView dgvQTY, DataGridView dgvNUT, Headings_Index NutIndex, string strFilter_FD_TYPE, string strFilter_FD_CATEGORY)
        {
            // only allow standard item names:
            if (NutIndex <= Headings_Index.FD_NUT_END && NutIndex >= Headings_Index.FD_NUT_BEGIN)
            {
            }
            else if (NutIndex == Headings_Index.FD_DM)
            {
            }
            else
            {
                // Only headings from FD_NUT_BEGIN to FD_NUT_END, or exactly FD_DM, are calculated;
                // anything else returns 0 with no message.
                return 0;
            }


            // Sums, over feed-grid rows passing both filters, Qty × FD_DM/100 × FD_PCT/100 ×
            // nutrient/Nut_mult. The quantity comes from cell 2 of the same row index in dgvQTY.
            double Qty; // Feed Qty
            double DM; //Feed DM value as %
            double Lng_C; // uploaded value for the Ration Nutrient Index
            double FD_DM;
            double Nut_mult; // filter on the units of the value; default=100 (i.e. percent)
            double value;

            Qty = 0;
            DM = 0;
            Lng_C = 0;
            FD_DM = 1;

            Nut_mult = 100;

            value = 0;

            // A percent unit sets the divisor to 100, so a 16 % value becomes the fraction 0.16.
            // Other units are multiplied in as they are.
            string Dtype_Found = ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();

            if (CPackage.IsPct(Dtype_Found))
            { Nut_mult = 100; }
            else
            { Nut_mult = 1; }


            try
            {
                int RowCount = dgvNUT.Rows.Count;
                for (int R = 0; R < RowCount; R++)
                {
                    // Filters here match by substring. Any filter containing "All" passes every
                    // row, an empty filter also passes every row, and a shorter filter matches
                    // every cell that contains it. A null cell Value throws and ends in the catch
                    // below.
                    if ((dgvNUT.Rows[R].Cells[5].Value.ToString().Contains(strFilter_FD_TYPE)) || (strFilter_FD_TYPE.Contains("All")))
                    {
                        if ((dgvNUT.Rows[R].Cells[4].Value.ToString().Contains(strFilter_FD_CATEGORY)) || (strFilter_FD_CATEGORY.Contains("All")))
                        {
                            // Cell 2 of dgvQTY is the quantity on the displayed basis. Cells 4, 5
                            // and 6 of dgvNUT are read as category, type and dry-matter percent.
                            Qty = ConvertToDouble(dgvQTY.Rows[R].Cells[2].Value.ToString());
                            DM = ConvertToDouble(dgvNUT.Rows[R].Cells[6].Value.ToString());
                            Lng_C = 0;
                            // The nutrient is read only for indexes up to 86, the last feed-grid
                            // column; higher indexes leave it at 0, so the row adds nothing.
                            if ((int)NutIndex <= 86) { Lng_C = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)NutIndex].Value.ToString()); }
                            // IndexToIndex is applied twice, to the nutrient and then to its
                            // result, to find two scaling columns. FD_UNKNOWN at either step means
                            // a scale of 100, which is a factor of 1 after the divide by 100.
                            Headings_Index Conv_Index = CPackage.IndexToIndex(NutIndex);
                            if (Conv_Index == Headings_Index.FD_UNKNOWN) { FD_DM = 100; }
                            else { FD_DM = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)Conv_Index].Value.ToString()); }
                            Headings_Index FD_PCT_Index = CPackage.IndexToIndex(Conv_Index);
                            double FD_PCT = 100;
                            if (FD_PCT_Index == Headings_Index.FD_UNKNOWN) { FD_PCT = 100; }
                            else { FD_PCT = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)FD_PCT_Index].Value.ToString()); }


                            // A quantity shown as fed is converted to dry matter: 20 kg as fed at
                            // 45 % DM becomes 20 × 0.45 = 9 kg.
                            if (CPackage.RdoDry_Matter != "true")
                            {
                                //Dry Matter basis
                                Qty = (Qty * (DM / 100));
                            }

                            // Pounds are converted with dblConversion_Factor_lb_kg after the DM
                            // step, so the sum is always in kilograms of dry matter.
                            if (CPackage.RdoMetric != "true")
                            {
                                //LB to kg conversion
                                Qty = (Qty * CPackage.dblConversion_Factor_lb_kg);
                            }


                            // Rows with zero or negative quantity, or zero or negative DM, add
                            // nothing.
                            if (Qty <= 0) { }
                            else
                            {
                                if (DM <= 0) { }
                                else
                                {
                                    // For example, 9 kg DM with both scales at 100 and a nutrient
                                    // of 16 % adds 9 × 1 × 1 × 0.16 = 1.44 kg.
                                    value = value + Qty * (FD_DM / 100) * (FD_PCT / 100) * (Lng_C / Nut_mult); // scale ration, conv index, FD_PCT, and units
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Exc)
            {
              // Any exception discards the partial sum, shows a message and returns 0, so a 0
              // result may mean either no nutrient or a failure.
              string mymsg = string.Format("{0} {1}", "Error!  CalcNutAmountInRation(). This function now returns zero: ", Exc.Message);
              string mycaption = "Calculation Error";
              MessageBox_OK_Error(mymsg, mycaption);
              return 0;
            
            
            }

            return value;

            
        } // end CalcNutAmountInRation


        /// <summary>
        /// Same sum as the grid version, but each quantity is column 3 of row R in the DataTable.
        /// Filters compare by exact equality, with the literal "All Feed Types" and "All Feed
        /// Categories" meaning no filter.
        /// </summary>
        public static double CalcNutAmountInRation(DataTable dgvQTY, DataGridView dgvNUT, Headings_Index NutIndex, string strFilter_FD_TYPE = "All Feed Types", string strFilter_FD_CATEGORY = "All Feed Categories")
            // dgvQTY = DataTableRation
        {
          

            // only allow standard item names:
            if (NutIndex <= Headings_Index.FD_NUT_END && NutIndex >= Headings_Index.FD_NUT_BEGIN)
            {
            }
            else if (NutIndex == Headings_Index.FD_DM)
            {
            }
            else
            {
                // Out-of-range headings return 0 before any row is read.
                return 0;
            }

        
            double Qty; // Feed Qty
            double DM; //Feed DM value as %
            double Lng_C; // uploaded value for the Ration Nutrient Index
            double FD_DM;
            double Nut_mult; // filter on the units of the value; default=100 (i.e. percent)
            double value;

            Qty = 0;
            DM = 0;
            Lng_C = 0;
            FD_DM = 1;

            Nut_mult = 100;

            value = 0;

            string Dtype_Found = ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();

            if (CPackage.IsPct(Dtype_Found))
            { Nut_mult = 100; }
            else
            { Nut_mult = 1; }
            
 
            try
            {
                int RowCount = dgvNUT.Rows.Count;
                for (int R = 0; R < RowCount; R++)
                {
                    // Check the feed type:
                    if (strFilter_FD_TYPE == "All Feed Types" || dgvNUT.Rows[R].Cells[5].Value.ToString() == strFilter_FD_TYPE)
                    {
            
                        // Check the feed cat:
                        if (strFilter_FD_CATEGORY == "All Feed Categories" || dgvNUT.Rows[R].Cells[4].Value.ToString() == strFilter_FD_CATEGORY)
                        { 
                            // Column 3 is used as is; there is no as-fed to dry-matter step here,
                            // so the stored value must already be on the basis wanted.
                            Qty = ConvertToDouble(dgvQTY.Rows[R][3].ToString());
                            DM = ConvertToDouble(dgvNUT.Rows[R].Cells[6].Value.ToString());
                            Lng_C = 0;
                            // Indexes above 86 have no feed-grid column and leave the nutrient
                            // value at 0.
                            if ((int)NutIndex <= 86){ Lng_C = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)NutIndex].Value.ToString());}
                            Headings_Index Conv_Index = CPackage.IndexToIndex(NutIndex);
                            if (Conv_Index == Headings_Index.FD_UNKNOWN){ FD_DM = 100;}
                            else { FD_DM = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)Conv_Index].Value.ToString()); }
                            Headings_Index FD_PCT_Index = CPackage.IndexToIndex(Conv_Index);
                            double FD_PCT = 100;
                            if (FD_PCT_Index == Headings_Index.FD_UNKNOWN){ FD_PCT = 100;}
                            else { FD_PCT = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)FD_PCT_Index].Value.ToString()); }



                            // Only the pound to kilogram conversion applies to the table quantity.
                            if (CPackage.RdoMetric != "true")
                            {
                                //LB to kg conversion
                                Qty = (Qty * CPackage.dblConversion_Factor_lb_kg);
                            }


                           if (Qty <= 0) { }
                           else
                           {
                              if (DM <= 0) { }
                              else
                               {
                                // Example: 10 kg, FD_DM 50, FD_PCT 100 and a nutrient of 20 % add
                                // 10 × 0.5 × 1 × 0.2 = 1.0 kg.
                                value = value + Qty * (FD_DM/100) * (FD_PCT / 100) * (Lng_C / Nut_mult); // scale ration and conv index
                               }
                            }
                        } // strFilter_FD_CATEGORY
                    } //strFilter_FD_TYPE
                } // Next
            }
            catch (Exception Exc)
            {
              // As in the grid version, any exception returns 0 after a message, losing the rows
              // already summed.
              string mymsg = string.Format("{0} {1}", "Error!  CalcNutAmountInRation(). This function now returns zero: ", Exc.Message);
              string mycaption = "Calculation Error";
              MessageBox_OK_Error(mymsg, mycaption);
              return 0;
            
            
            }

            return value;

        } // end CalcNutAmountInRation

        #endregion

        #region  "Calc Nut Concentration in Ration"
        /// Calculate Nutrient Concentration In Ration

        public static double CalcNutConcentrationInRation(DataGridView dgvQTY, DataGridView dgvNUT, Headings_Index NutIndex, string strFilter_FD_TYPE, string strFilter_FD_CATEGORY)
        {
            // only allow standard item names:
            if (NutIndex <= Headings_Index.FD_NUT_END && NutIndex >= Headings_Index.FD_NUT_BEGIN)
            {
            }
            else if (NutIndex == Headings_Index.FD_DM)
            {
            }
            else
            {
                // Headings outside the nutrient range and other than FD_DM return 0.
                return 0;
            }


            // The concentration is Nut_mult × (nutrient amount / scaled dry-matter total). The
            // denominator uses the same FD_DM and FD_PCT scaling as CalcNutAmountInRation, so the
            // nutrient value itself is the only difference between numerator and denominator.
            double Qty; // Feed Qty
            double DM; //Feed DM value as %
            double FD_DM;
            double Nut_sum_bot; //  The sum for Feed DM * Qty
            double sum_bottom;
            double dblConcentration;

            Qty = 0;
            DM = 0;
            FD_DM = 0;

            Nut_sum_bot = 0;
            sum_bottom = 0;
            dblConcentration = 0;

            // The scaling column depends only on NutIndex, so it is looked up once before the loop
            // instead of once per row.
            Headings_Index Conv_Index = CPackage.IndexToIndex(NutIndex);


            string Dtype_Found = ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();

            double Nut_mult = 100;

            // A percent nutrient gives a result in percent; other units give amount per kilogram
            // of scaled dry matter.
            if (CPackage.IsPct(Dtype_Found))
            { Nut_mult = 100; }
            else
            { Nut_mult = 1; }
            
            try
            {
                int RowCount;
                RowCount = dgvNUT.Rows.Count;
                for (int R = 0; R < RowCount; R++)
                {
                    // Substring filters, as in the grid amount version; any filter containing
                    // "All" passes every row.
                    if (((dgvNUT.Rows[R].Cells[5].Value.ToString().Contains(strFilter_FD_TYPE)) || (strFilter_FD_TYPE.Contains("All"))))
                    {
                        if ((dgvNUT.Rows[R].Cells[4].Value.ToString().Contains(strFilter_FD_CATEGORY)) || (strFilter_FD_CATEGORY.Contains("All")))
                        {
                            Qty = ConvertToDouble(dgvQTY.Rows[R].Cells[2].Value.ToString());
                            DM = ConvertToDouble(dgvNUT.Rows[R].Cells[6].Value.ToString());
                            if (Conv_Index == Headings_Index.FD_UNKNOWN) { FD_DM = 100; }
                            else { FD_DM = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)Conv_Index].Value.ToString()); }
                            Headings_Index FD_PCT_Index = CPackage.IndexToIndex(Conv_Index);
                            double FD_PCT = 100;
                            if (FD_PCT_Index == Headings_Index.FD_UNKNOWN) { FD_PCT = 100; }
                            else { FD_PCT = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)FD_PCT_Index].Value.ToString()); }


                            // As-fed quantities are converted to dry matter before summing,
                            // matching the amount calculation so numerator and denominator share a
                            // basis.
                            if (CPackage.RdoDry_Matter != "true")
                            {
                                //Dry Matter basis
                                Qty = (Qty * (DM / 100));
                            }

                            if (CPackage.RdoMetric != "true")
                            {
                                //LB to kg conversion
                                Qty = (Qty * CPackage.dblConversion_Factor_lb_kg);
                            }


                            // Rows with non-positive quantity or DM are left out of the
                            // denominator, just as they are left out of the numerator.
                            if (Qty <= 0) { }
                            else
                            {
                                if (DM <= 0) { }
                                else
                                {
                                    // Sum the bottom value
                                    Nut_sum_bot = Nut_sum_bot + (Qty * (FD_DM / 100.0) * (FD_PCT / 100.0));
                                } //end if

                            } // end if

                        }
                    }
                } //for

                // check if we want just the amount of the selected nutrient:
                if (NutIndex == Headings_Index.FD_DM)
                {
                    // For FD_DM the scaled dry-matter total itself is returned, not a ratio.
                    return Nut_sum_bot;
                }

                // get the nutrient amount last:
                sum_bottom = CalcNutAmountInRation(dgvQTY, dgvNUT, NutIndex, strFilter_FD_TYPE, strFilter_FD_CATEGORY);

                // select the Function return value:
                dblConcentration = (Nut_mult) * (SafeDiv(sum_bottom, Nut_sum_bot)); // scale the ratio relative to 100 or 1
                // and leave function

            } // try
            catch (Exception Exc)
            {
              // A failure in either pass, including inside the amount call, ends here with a
              // message and a result of 0.
              string mymsg = string.Format("{0} {1}", "Error! CalcNutConcentrationInRation. This function now returns zero: ", Exc.Message);
              string mycaption = "Calculation Error";
              MessageBox_OK_Error(mymsg, mycaption);
              return 0;
            }

            return dblConcentration;
        } // end CalcNutConcentrationInRation

  /// Calculate Nutrient Concentration In Ration

        public static double CalcNutConcentrationInRation(DataTable dgvQTY, DataGridView dgvNUT,
            Headings_Index NutIndex, string strFilter_FD_TYPE = "All Feed Types", string strFilter_FD_CATEGORY = "All Feed Categories")
            // dgvQTY = DataTableRation
        {
            // check the bounds on the NutIndex value:
            // only allow standard item names:
            if (NutIndex <= Headings_Index.FD_NUT_END && NutIndex >= Headings_Index.FD_NUT_BEGIN)
            {
            }
            else if (NutIndex == Headings_Index.FD_DM)
            {
            }
            else
            {
                // Same guard as the other calculations: only the nutrient range or FD_DM
                // continues.
                return 0;
            }


            double Qty; // Feed Qty
            double DM; //Feed DM value as %
            double FD_DM;
            double Nut_sum_bot; //  The sum for Feed DM * Qty
            double sum_bottom;
            double dblConcentration;


            Qty = 0;
            DM = 0;
            FD_DM = 0;

            Nut_sum_bot = 0;
            sum_bottom = 0;
            dblConcentration = 0;

            // Looked up once, as in the grid version; only NutIndex decides it.
            Headings_Index Conv_Index = CPackage.IndexToIndex(NutIndex);

            double Nut_mult = 100;

            // Select the divisor based on if the Fld_Unit is a percent
            string Dtype_Found = ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();

            // Percent units scale the ratio by 100; any other unit leaves it as a plain ratio.
            if (CPackage.IsPct(Dtype_Found))
            { Nut_mult = 100; }
            else
            { Nut_mult = 1; }
            
            try
            {
                int RowCount;
                // Rows are counted from the feed grid, so the DataTable must have at least as many
                // rows or the lookup below throws and the result is 0.
                RowCount = dgvNUT.Rows.Count; // nutrients
                for (int R = 0; R < RowCount; R++)
                {
                    // Check the feed type:
                    if (strFilter_FD_TYPE == "All Feed Types" || dgvNUT.Rows[R].Cells[5].Value.ToString() == strFilter_FD_TYPE)
                    {
                        // Check the feed cat:
                        if (dgvNUT.Rows[R].Cells[4].Value.ToString() == strFilter_FD_CATEGORY || strFilter_FD_CATEGORY == "All Feed Categories")
                        {
                            // Column 3 is taken without DM conversion, matching the DataTable
                            // amount overload so both sides of the ratio use the same quantity.
                            Qty = ConvertToDouble(dgvQTY.Rows[R][3].ToString());
                            DM = ConvertToDouble(dgvNUT.Rows[R].Cells[6].Value.ToString());
                            if (Conv_Index == Headings_Index.FD_UNKNOWN) { FD_DM = 100; }
                            else { FD_DM = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)Conv_Index].Value.ToString()); }
                            Headings_Index FD_PCT_Index = CPackage.IndexToIndex(Conv_Index);
                            double FD_PCT = 100;
                            // Without a second scaling column FD_PCT stays 100, a factor of 1.
                            if (FD_PCT_Index != Headings_Index.FD_UNKNOWN) { FD_PCT = ConvertToDouble(dgvNUT.Rows[R].Cells[(int)FD_PCT_Index].Value.ToString()); }


                            // Pounds become kilograms, the same as in the numerator's pass.
                            if (CPackage.RdoMetric != "true")
                            {
                                //LB to kg conversion
                                Qty = (Qty * CPackage.dblConversion_Factor_lb_kg);
                            }

                 
                            if (Qty <= 0) { }
                            else
                            {
                                if (DM <= 0) { }
                                else
                                {
                                    // Sum the bottom value
                                    Nut_sum_bot = Nut_sum_bot + (Qty * (FD_DM / 100.0) * (FD_PCT / 100.0));
                                } //end if


                            } // end if
                        } // if strFilter_FD_CATEGORY all feed types
                    } // if strFilter_FD_TYPE all feed cats
                }// for

                // check if we want just the amount of the selected nutrient:
                if (NutIndex == Headings_Index.FD_DM)
                {
                    // FD_DM asks for the dry-matter total itself, so it returns before the
                    // nutrient pass.
                    return Nut_sum_bot;
                }

                // get the nutrient amount last:
                sum_bottom = CalcNutAmountInRation(dgvQTY, dgvNUT, NutIndex, strFilter_FD_TYPE, strFilter_FD_CATEGORY);

                // select the Function return value:
                dblConcentration = (Nut_mult) * (SafeDiv(sum_bottom, Nut_sum_bot)); // scale the ratio relative to 100 or 1

            } // try
            catch (Exception Exc)
            {
              // Any exception, in either pass, returns 0 after a message.
              string mymsg = string.Format("{0} {1}", "Error! CalcNutConcentrationInRation. This function now returns zero: ", Exc.Message);
              string mycaption = "Calculation Error";
              MessageBox_OK_Error(mymsg, mycaption);
              return 0;
            }
            return dblConcentration;
        } // end CalcNutConcentrationInRation


        #endregion
        #endregion


        /// <summary>
        /// Each call returns a new, empty dictionary, so entries a caller adds are not seen by
        /// later calls.
        /// </summary>
        public static IDictionary<string, string> GetDictionary_Tooltips()
        {
            Dictionary<string, string> myTooltipsMasterlist = new Dictionary<string, string>
            {
            };

            return myTooltipsMasterlist;

        }

        /// <summary>
        /// Each call creates a new, empty DataGridView that is not placed on any form; repeated
        /// calls never return the same instance.
        /// </summary>
        public static System.Windows.Forms.DataGridView GetGridFeeds_Con()
        {
            return new System.Windows.Forms.DataGridView();
        }
    }
}
