/*
 * Keeps the ration grid's quantity, percentage and price columns consistent with each other and
 * with a totals row, copies the grid into CPackage.DataTable_Ration, and estimates dry-matter
 * intake from animal inputs and from diet composition. The grid's last row holds totals, so the
 * loops run over the rows above it; column 2 is quantity, 3 is percentage and 4 is price. Editing
 * a cell or pressing Set to 100% rewrites the related column, refills the totals row and then
 * calls Estimate_Intakes, which computes both estimates, converts them to the current units and
 * writes them to text boxes and CPackage. Validating handlers store formatted input text in
 * CPackage string fields, which the estimators read back later. Radio-button states are kept there
 * as the strings "true" and "false".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelbeVan;

public partial class FormMain : Form
{
    #region Local Global Functions/Subs

    /// <summary>
    /// Makes the quantity column authoritative. It sums the quantities of all feed rows, rewrites
    /// each row's percentage as its share of that sum, and makes the sum the new total intake.
    /// Example: quantities 6 and 4 give a sum of 10, percentages 60 and 40, and a total intake of
    /// 10.000. Errors are shown in a message box instead of being thrown.
    /// </summary>
    private void DataGridView_Ration_SetTo100Pct()
    {
        try
        {
            // A grid with one row or none holds at most the totals row, so there is nothing to
            // rescale and the total intake is left unchanged.
            if (DataGridView_Ration.Rows.Count <= 1)
            {
                return;
            }

            double dblSumFeedQty = 0.0;
            double dblThisPct = 0.0;
            double dblQTY;
            double dblNewFDPctSum;

            // The last grid row is the totals row. It is left out of the sums and written
            // separately below.
            int row_count_less_total_row = DataGridView_Ration.Rows.Count - 1;
            for (int row = 0; row < row_count_less_total_row; row++)
            {
                // First pass: every share needs the full sum, so the quantities are read twice
                // instead of once in a single loop.
                dblQTY = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[2].Value
                    .ToString());
                dblSumFeedQty += dblQTY;
            }

            for (int row = 0; row < row_count_less_total_row; row++)
            {
                dblQTY = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[2].Value
                    .ToString());
                // When all quantities are zero, every percentage becomes 0 instead of being
                // divided by zero.
                if (dblSumFeedQty > 0d)
                {
                    dblThisPct = 100 * (dblQTY / dblSumFeedQty);
                }
                else
                {
                    dblThisPct = 0d;
                }

                DataGridView_Ration.Rows[row].Cells[3].Value =
                    CPackage.ToString6Decimals(dblThisPct);

                // The quantity is written back with six decimals, the same format CellEndEdit
                // gives to edited quantity cells.
                DataGridView_Ration.Rows[row].Cells[2].Value =
                    CPackage.ToString6Decimals(dblQTY);
            }

            //Correct for lost % due to rounding error
            if (dblSumFeedQty == 0)
            {
                // The totals row shows exactly 100, or 0 when there is no quantity, rather than
                // the sum of the rounded row percentages.
                dblNewFDPctSum = 0.0;
            }
            else
            {
                dblNewFDPctSum = 100.0;
            }

            // This holds whenever the early return was not taken, because at least one feed row
            // then exists.
            if (row_count_less_total_row > 0)
            {
                DataGridView_Ration.Rows[row_count_less_total_row].Cells[2].Value =
                    CPackage.ToString3Decimals(dblSumFeedQty);
                DataGridView_Ration.Rows[row_count_less_total_row].Cells[3].Value =
                    CPackage.ToString3Decimals(dblNewFDPctSum);
            }

            // The quantity sum becomes the total intake in both the text box and
            // CPackage.dblTotal_Intake. SetPctCellBackColor reads the text box, so this step has
            // to come first.
            TxtTotal_Intake.Text = CPackage.ToString3Decimals(dblSumFeedQty);
            TxtTotal_Intake.Refresh();
            CPackage.dblTotal_Intake = CPackage.RoundTo3Decimals(dblSumFeedQty);

            // Locks or unlocks the percentage cells depending on the total intake that was just
            // written.
            SetPctCellBackColor();
        }
        catch (Exception err)
        {
            string strMessage = $"{"Error! DataGridView_Ration_SetTo100Pct()"} {err.Message}";
            string strTitle = "Error";
            CPackage.MessageBox_OK_Error(strMessage, strTitle);
        }
    }

    /// <summary>
    /// Fills the totals row with the summed quantities, the summed shares and the total cost, then
    /// copies the grid into DataTable_Ration. Expects the totals row to exist.
    /// </summary>
    private void DataGridView_Ration_CalctRowTotals()
    {
        double dblQty = 0.0;
        double dblTotalQty = 0.0;
        double dblThisPct = 0.0;
        double dblTotalPct = 0.0;
        double dblThisAsFed = 0d;
        double dblThisPrice = 0d;
        double dblThisCost = 0d;
        double dblTotalCost = 0d;

        // The totals row is taken to be the last grid row; all rows above it are feed rows.
        int row_count_less_total_row = DataGridView_Ration.Rows.Count - 1;
        for (int row = 0; row < row_count_less_total_row; row++)
        {
            dblQty = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[2].Value
                .ToString());
            dblTotalQty += dblQty;

            dblThisPct = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[3].Value
                .ToString());
            dblTotalPct += dblThisPct;

            // Cost is priced on as-fed amounts. In as-fed mode the quantity is used as it is. In
            // dry-matter mode the quantity is scaled by 100 over the feed's DM percentage, read
            // from column 6 of CPackage.GridFeeds_Con at the same row index, so the two grids must
            // list feeds in the same order. Example: 5 units of dry matter at 50% DM give 10
            // as-fed.
            if (CPackage.RdoAs_Fed == "true")
            {
                dblThisAsFed = dblQty;
            }
            else
            {
                double dblThisDMPct = CPackage
                    .ConvertToDouble(CPackage.GridFeeds_Con.Rows[row].Cells[6].Value
                        .ToString());
                dblThisAsFed = CPackage.SafeDiv(100 * dblQty, dblThisDMPct);
            }

            dblThisPrice = CPackage
                .ConvertToDouble(DataGridView_Ration.Rows[row].Cells[4].Value.ToString());
            // The divisor depends on the unit system: 1000 for metric and 2000 otherwise. For
            // example, 10 as-fed units at a price of 300 give 3.0 in metric and 1.5 otherwise.
            if (CPackage.RdoMetric == "true")
            {
                dblThisCost = dblThisAsFed * dblThisPrice / 1000.0;
            }
            else
            {
                dblThisCost = dblThisAsFed * dblThisPrice / 2000.0;
            }

            // The costs of all feed rows are added up for the totals row.
            dblTotalCost += dblThisCost;
        }

        DataGridView_Ration.Rows[row_count_less_total_row].Cells[2].Value =
            CPackage.ToString3Decimals(dblTotalQty);
        // The totals row's percentage is the plain sum of the row percentages. After single cells
        // are edited it need not equal 100.
        DataGridView_Ration.Rows[row_count_less_total_row].Cells[3].Value =
            CPackage.ToString3Decimals(dblTotalPct);
        DataGridView_Ration.Rows[row_count_less_total_row].Cells[4].Value =
            CPackage.ToString1Decimals(dblTotalCost);

        // The table is copied only after the totals row is filled, so the copy includes the new
        // totals.
        Copy_DataGridView_Tation_To_DataTable_Ration();
    }

    /// <summary>
    /// Needs at least one feed in LstFeeds and a Yes answer before the grid is changed.
    /// </summary>
    private void BtnSetTo100Pct_Click(object? sender, EventArgs? e)
    {
        if (LstFeeds.Items.Count < 1)
        {
            CPackage.MessageBox_OK_Exclamation(
                "Warning! Cannot proceed because there is no feed in the diet", "Warning");
            return;
        }

        string strMessage = "locks the feed quantities and sets the [Total Intake] to the totals of [Qty] column of " +
                            "the grid. It then recalculates the feed percentages of all feeds such that their sum be equal to 100%. " +
                            "Each time you leave the Rations tab, the program performs the same task automatically." +
                            Environment.NewLine +
                            "Do you want to proceed? ";
        string strTitle = "Set to 100%";
        if (CPackage.MessageBox_YesNo_Question(strMessage, strTitle) != DialogResult.Yes)
        {
            return;
        }

        // Rescaling runs first so that the new quantities, percentages and total intake are
        // already in place when the next two calls run.
        DataGridView_Ration_SetTo100Pct();
        DataGridView_Ration_TotalIntake_Changed();
        Estimate_Intakes();
    }


    /// <summary>
    /// For dry-matter entry, copies each grid row's quantity, percentage and price into
    /// DataTable_Ration columns 3, 4 and 7. It derives the as-fed amount into column 5 as quantity
    /// × 100 / DM%. Once every row has been summed, it writes each row's share of the total as-fed
    /// amount into column 6. The loops count DataTable rows and index the grid by the same row
    /// number. Example: 4 and 6 units of dry matter at 80% and 40% DM give 5 and 15 as-fed, which
    /// are shares of 25 and 75.
    /// </summary>
    private void DataTable_Ration_Calc_OtherTwoColumns_RdoDry_Matter()
    {
        try
        {
            double dblDMPct;
            double dblQTY;
            double dblPctQty;
            double dblTotalQty_As_Fed = 0.0;
            double dblTotalPctQty;
            double dblPct;
            double dblCost;

            //Save the DataGridView to DataTable
            for (int row = 0; row < CPackage.DataTable_Ration.Rows.Count; row++)
            {
                dblDMPct = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[row].ItemArray[2]
                    .ToString());
                dblQTY = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[2].Value
                    .ToString());
                dblPct = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[3].Value
                    .ToString());
                dblCost = CPackage
                    .ConvertToDouble(DataGridView_Ration.Rows[row].Cells[4].Value.ToString());

                // The DM percentage comes from DataTable_Ration column 2, not from the grid.
                dblPctQty = dblQTY * CPackage.SafeDiv(100.0, dblDMPct);
                dblTotalQty_As_Fed += dblPctQty; //accumulate the total of this item

                CPackage.DataTable_Ration.Rows[row][3] =
                    CPackage.RoundTo3Decimals(dblQTY); //save the quantitiy         
                CPackage.DataTable_Ration.Rows[row][4] =
                    CPackage.RoundTo3Decimals(dblPct); //save the percentage                        
                CPackage.DataTable_Ration.Rows[row][5] =
                    CPackage.RoundTo3Decimals(dblPctQty); //save the as_fed ammount
                CPackage.DataTable_Ration.Rows[row][7] = CPackage.RoundTo3Decimals(dblCost);
            }

            //Calc percentages and save again in the table
            for (int row = 0; row < CPackage.DataTable_Ration.Rows.Count; row++)
            {
                // Second pass: each share needs the full as-fed total. It reads back the rounded
                // column 5 value, so the shares rest on amounts rounded to 3 decimals.
                dblPctQty =
                    CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[row]
                        .ItemArray[5].ToString());
                dblTotalPctQty = 100 * CPackage.SafeDiv(dblPctQty, dblTotalQty_As_Fed);

                CPackage.DataTable_Ration.Rows[row][6] =
                    CPackage.RoundTo3Decimals(dblTotalPctQty);
            }
        }
        catch (Exception err)
        {
            string strMessage =
                $"{"Error Saving DataGridView_Table_Ration onto DataTable_Ration "} {err.Message}";
            string strTitle = "Error! Function DataTable_Ration_Calc_OtherTwoColumns_RdoDry_Matter() in FormMain";
            CPackage.MessageBox_OK_Error(strMessage, strTitle);
        }
    }

    /// <summary>
    /// Counterpart for as-fed entry. The entered quantity and percentage go to columns 5 and 6. The
    /// dry-matter amount, quantity × DM% / 100, goes to column 3, and each row's share of total dry
    /// matter goes to column 4. Example: 10 as-fed at 50% DM gives 5 dry matter.
    /// </summary>
    private void DataTable_Ration_Calc_OtherTwoColumns_RdoAs_Fed()
    {
        try
        {
            double dblDMPct;
            double dblQTY;
            double dblPctQty;
            double dblTotalQty_Dry_Matter = 0.0;
            double dblTotalPctQty;
            double dblCost;
            double dblPct;


            //Save the DataGridView to DataTable 
            for (int row = 0; row < CPackage.DataTable_Ration.Rows.Count; row++)
            {
                dblDMPct = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[row]
                    .ItemArray[2].ToString());
                dblQTY = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[2].Value
                    .ToString());
                dblPct = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[3].Value
                    .ToString());
                dblCost = CPackage
                    .ConvertToDouble(DataGridView_Ration.Rows[row].Cells[4].Value.ToString());

                dblPctQty = dblQTY * (dblDMPct / 100.0);
                dblTotalQty_Dry_Matter += dblPctQty; //accumulate the total of this item

                CPackage.DataTable_Ration.Rows[row][5] =
                    CPackage.RoundTo3Decimals(dblQTY); //save the quantitiy  
                CPackage.DataTable_Ration.Rows[row][6] =
                    CPackage.RoundTo3Decimals(dblPct); //save the  percentage
                CPackage.DataTable_Ration.Rows[row][3] =
                    CPackage.RoundTo3Decimals(dblPctQty); //save the quantitiy  
                CPackage.DataTable_Ration.Rows[row][7] = CPackage.RoundTo3Decimals(dblCost);
            }

            //Calc percentages and save again in the table
            for (int row = 0; row < CPackage.DataTable_Ration.Rows.Count; row++)
            {
                // Reads back the rounded dry-matter amount from column 3, because the total is
                // only complete after the first loop.
                dblPctQty =
                    CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[row].ItemArray[3]
                        .ToString());
                dblTotalPctQty = 100 * CPackage.SafeDiv(dblPctQty, dblTotalQty_Dry_Matter);

                CPackage.DataTable_Ration.Rows[row][4] =
                    CPackage.RoundTo3Decimals(dblTotalPctQty);
            }
        }
        catch (Exception err)
        {
            string strMessage =
                $"{"Error Saving DataGridView_Table_Ration onto DataTable_Ration "} {err.Message}";
            string strTitle = "Error! Function DataTable_Ration_Calc_OtherTwoColumns_RdoAs_Fed() in FormMain";
            CPackage.MessageBox_OK_Error(strMessage, strTitle);
        }
    }

    /// <summary>
    /// When the total intake text is zero or less, a percentage cannot be turned into a quantity,
    /// because CellEndEdit multiplies by that total. The percentage cells are then made read-only
    /// and gray. Otherwise they are editable and take column 2's back color. The loop counts
    /// DataTable_Ration rows, not grid rows.
    /// </summary>
    private void SetPctCellBackColor()
    {
        for (int row = 0; row < CPackage.DataTable_Ration.Rows.Count; row++)
        {
            if (CPackage.ConvertToDouble(TxtTotal_Intake.Text) <= 0)
            {
                DataGridView_Ration.Rows[row].Cells[3].ReadOnly = true;
                DataGridView_Ration.Rows[row].Cells[3].Style.BackColor =
                    System.Drawing.Color.LightGray;
            }
            else
            {
                DataGridView_Ration.Rows[row].Cells[3].ReadOnly = false;
                DataGridView_Ration.Rows[row].Cells[3].Style.BackColor =
                    DataGridView_Ration.Rows[row].Cells[2].Style.BackColor;
            }
        }
    }

    /// <summary>
    /// Normalizes the edited cell. Null, DBNull or blank becomes 0, and a negative value is clamped
    /// to 0. An edited quantity then sets the row's percentage to quantity / total intake × 100. An
    /// edited percentage sets the quantity to percentage / 100 × total intake. Example with total
    /// intake 20: a quantity of 5 gives 25%, and 10% gives a quantity of 2. Any exception shows the
    /// empty-cell message.
    /// </summary>
    private void DataGridView_Ration_CellEndEdit(object? sender, DataGridViewCellEventArgs e)
    {
        try
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex;

            double dblCellVal;
            double dblPctVal = 0.0;
            double dblQTYVal = 0.0;

            // Clears the row error that CellValidating sets for a blank entry.
            DataGridView_Ration.Rows[e.RowIndex].ErrorText =
                string.Empty;

            if (DataGridView_Ration.Rows[row].Cells[col].Value == null ||
                DataGridView_Ration.Rows[row].Cells[col].Value == DBNull.Value ||
                string.IsNullOrWhiteSpace(DataGridView_Ration.Rows[row].Cells[col].Value.ToString()))
            {
                DataGridView_Ration.Rows[row].Cells[col].Value = 0;
            }

            dblCellVal = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[col].Value.ToString());
            if (dblCellVal < 0.0)
            {
                dblCellVal = 0.0;
            }

            // Columns other than 2, 3 and 4 keep this 3-decimal format. The branches below give
            // quantities and percentages six decimals and prices one.
            DataGridView_Ration.Rows[row].Cells[col].Value = CPackage.ToString3Decimals(dblCellVal);

            if (col == 2)
            {
                DataGridView_Ration.Rows[row].Cells[col].Value = CPackage.ToString6Decimals(dblCellVal);
            }
            else if (col == 3)
            {
                DataGridView_Ration.Rows[row].Cells[col].Value = CPackage.ToString6Decimals(dblCellVal);
            }
            else if (col == 4)
            {
                DataGridView_Ration.Rows[row].Cells[col].Value = CPackage.ToString1Decimals(dblCellVal);
            }

            // The total intake comes from the text box and is not changed by an edit here. A price
            // edit in column 4 changes neither quantity nor percentage; it only affects the
            // totals.
            double dblTotalIntake = CPackage.ConvertToDouble(TxtTotal_Intake.Text);
            if (col == 2)
            {
                //DM Qty   changed
                dblQTYVal = dblCellVal;
                dblPctVal = 100 * CPackage.SafeDiv(dblQTYVal, dblTotalIntake);
                DataGridView_Ration.Rows[row].Cells[3].Value =
                    CPackage.ToString6Decimals(dblPctVal);
            }
            else if (col == 3)
            {
                //DM Pct changed
                dblPctVal = dblCellVal;
                dblQTYVal = dblPctVal / 100.0 * dblTotalIntake;
                DataGridView_Ration.Rows[row].Cells[2].Value =
                    CPackage.ToString6Decimals(dblQTYVal);
            }

            // The totals and the DataTable copy are refreshed before the intakes are estimated
            // again from the edited grid.
            DataGridView_Ration_CalctRowTotals();
            Estimate_Intakes();
        }
        catch (Exception)
        {
            string strMessage = "Error! The cell can not be empty. Enter a value and try again";
            string strTitle = "Error";
            CPackage.MessageBox_OK_Error(strMessage, strTitle);
        }
    }

    /// <summary>
    /// Blocks leaving a grid cell whose formatted value is blank, and puts a message in the row's
    /// error text. No check is made while CPackage.flg_CellValidating_Pause is set.
    /// </summary>
    private void DataGridView_Ration_CellValidating(object? sender, DataGridViewCellValidatingEventArgs e)
    {
        try
        {
            if (CPackage.flg_CellValidating_Pause)
            {
                return;
            }

            if (string.IsNullOrEmpty(e.FormattedValue.ToString()) ||
                string.IsNullOrWhiteSpace(e.FormattedValue.ToString()))
            {
                DataGridView_Ration.Rows[e.RowIndex].ErrorText =
                    "Feed amount, feed percentage, and feed cost must not be empty";

                // Cancelling keeps the edit in the current cell, so CellEndEdit does not run for
                // the blank value.
                e.Cancel = true;
            }
        }
        catch (Exception)
        {
            e.Cancel = true;
            string strMessage = "Error! The cell can not be empty. Enter a value and try again";
            string strTitle = "Error";
            CPackage.MessageBox_OK_Error(strMessage, strTitle);
        }
    }

    /// <summary>
    /// A blank total intake cancels validation, which keeps focus in the box. A negative value is
    /// clamped to 0 and the text is rewritten with three decimals. The grid and CPackage are not
    /// updated here.
    /// </summary>
    private void TxtTotal_Intake_Validating(object sender, CancelEventArgs e)
    {
        if (string.IsNullOrEmpty(TxtTotal_Intake.Text) || string.IsNullOrWhiteSpace(TxtTotal_Intake.Text))
        {
            e.Cancel = true;
            return;
        }

        double dblValue = CPackage.ConvertToDouble(TxtTotal_Intake.Text);
        if (dblValue < 0.0)
        {
            dblValue = 0.0;
        }

        TxtTotal_Intake.Text = CPackage.ToString3Decimals(dblValue);
    }

    #endregion

    private void BtnEstimate_Intake_Click(object? sender, EventArgs e)
    {
        Estimate_Intakes();
    }

    /// <summary>
    /// Estimates intake from animal inputs, with one formula per animal type. A type matches when
    /// either the CboAnimal_Type text or the index 0–3 matches. The branches are separate if
    /// statements, so if text and index name different types, the later branch's value is returned.
    /// With no match the result is 0. Estimate_Intakes passes the result to
    /// Convert_Metric_Dry_Matter_To_Current_System.
    /// </summary>
    private double Estimate_Intake_Animal()
    {
        double intake_animal = 0.0;
        double dblBW, dblMature_Weight, CS, PCT_Parity_1, PCT_Parity_2_3, other_parity, Parity_1;
        double DIM, Milk_Prod, MFat, MTP, MFP;
        double DP;
        double Milk_Lac;

        dblBW = CPackage.ConvertToDouble(CPackage.TxtBody_Weight);
        dblMature_Weight = CPackage.ConvertToDouble(CPackage.TxtMature_Weight);
        CS = CPackage.ConvertToDouble(CPackage.TxtCondition_Score);
        PCT_Parity_1 = CPackage.ConvertToDouble(CPackage.TxtPct_First_Parity);

        PCT_Parity_2_3 = CPackage.ConvertToDouble(CPackage.TxtPct_First_Parity);
        other_parity = 100 - PCT_Parity_2_3;
        Parity_1 = 1.0 - PCT_Parity_1 / 100.0;
        DIM = CPackage.ConvertToDouble(CPackage.TxtDays_in_Milk);
        Milk_Prod = CPackage.ConvertToDouble(CPackage.TxtMilk_Production);
        MFat = CPackage.ConvertToDouble(CPackage.TxtMilk_Fat);
        // Only one of MTP and MFP carries the entered protein, depending on the true-protein flag;
        // the other is passed as 0 to CalcMilk_NEL_Con.
        if (CPackage.RdoTrue_Protein == "true")
        {
            MTP = CPackage.ConvertToDouble(CPackage.TxtMilk_Protein);
            MFP = 0.0;
        }
        else
        {
            MTP = 0.0;
            MFP = CPackage.ConvertToDouble(CPackage.TxtMilk_Protein);
        }


        Milk_Lac = CPackage.ConvertToDouble(CPackage.TxtMilk_Lactose);
        DP = CPackage.ConvertToDouble(CPackage.TxtDays_Pregnant); //days of pregnancy. assumes 280 days gestation


        // Only body weight, mature weight and milk are converted to kg. The other inputs are used as entered.
        if (CPackage.RdoMetric != "true")
        {
            //Change body wieghts to Metric (kilograms)
            dblBW *= CPackage.dblConversion_Factor_lb_kg;
            dblMature_Weight *= CPackage.dblConversion_Factor_lb_kg;
            Milk_Prod *= CPackage.dblConversion_Factor_lb_kg;
        }


        if (CPackage.CboAnimal_Type == "Lactating Cow" ||
            CPackage.CboAnimal_Type_Index == 0)
        {
            Parity_1 = 1.0 - PCT_Parity_1 / 100.0;
            double dblCalc_Milk_NEL_Con = CPackage.CalcMilk_NEL_Con(MFat, MTP, MFP, Milk_Lac);
            double MEm = Milk_Prod * dblCalc_Milk_NEL_Con;

            // Worked numbers: PCT_Parity_1 = 30 gives Parity_1 = 0.7 and an intercept of 3.7 +
            // 3.99 = 7.69. In the factor below, 0.212 + 0.7 × 0.136 = 0.3072, so at DIM 0 the
            // factor is 0.6928. It rises toward 1 as days in milk grow.
            double intercept = 3.7 + Parity_1 * 5.7;
            double MEm_coef = 0.305;
            double BW_coef = 0.022;
            double Parity_2_3_Coef = -0.689 - 1.87 * Parity_1;
            double CS_coef = CS;

            // The condition score is multiplied by a coefficient that depends on Parity_1; it is
            // not a separate parity term.
            double NEl_Intake = intercept + MEm_coef * MEm + BW_coef * dblBW + Parity_2_3_Coef * CS_coef;
            double add = 1.0 - (0.212 + Parity_1 * 0.136) * Math.Exp(-0.053 * DIM);

            intake_animal = NEl_Intake * add;
        }

        // Dry-cow intake as a percentage of body weight. Days pregnant are clamped to the range
        // from gestation length − 21 up to gestation length, then turned into weeks relative to
        // day 280 and rounded. Errors are shown in a message box and the method goes on.
        if (CPackage.CboAnimal_Type == "Dry Cow" || CPackage.CboAnimal_Type_Index == 1)
        {
            try
            {
                double dblGestationLength = CPackage.ConvertToDouble(CPackage.TxtGestationLength);
                double dblGestationLengthLess21 = dblGestationLength - 21.0; // Assumes 21 days dry period (280-259) for a calving interval of 12 months

                // Example: a gestation length of 280 limits days pregnant to 259–280.
                if (DP > dblGestationLength)
                {
                    DP = dblGestationLength;
                }

                if (DP < dblGestationLengthLess21)
                {
                    DP = dblGestationLengthLess21;
                }

                // Example: 265 days pregnant gives (265 − 280) / 7 = −2.14, which rounds to −2
                // weeks.
                double dblWeeksPregnant = (DP - 280.0) / 7.0;
                dblWeeksPregnant = Math.Round(dblWeeksPregnant);

                double dblNDFPct = CPackage.CalcNutConcentrationInRation(DataGridView_Ration, CPackage.GridFeeds_Con
                    , Headings_Index.FD_NDF, "All_FD_TYPE", "All_FD_CLASS");

                // Diet NDF is clamped to 30–55 before it enters the formula.
                if (dblNDFPct < 30.0)
                {
                    dblNDFPct = 30.0;
                }

                if (dblNDFPct > 55.0)
                {
                    dblNDFPct = 55.0;
                }

                intake_animal = 0;

                // Example with NDF 40 and −2 weeks: 1.47 + 0.253 × 2 − 0.035 × 4 = 1.836% of body
                // weight, which is 12.85 for a body weight of 700.
                intake_animal = 1.47 - (0.365 - 0.0028 * dblNDFPct) * dblWeeksPregnant -
                                0.035 * Math.Pow(dblWeeksPregnant, 2);
                intake_animal *= dblBW / 100.0;
                double dblD1 = intake_animal;

                intake_animal = 1.47 - (0.365 - 0.0028 * dblNDFPct) * dblWeeksPregnant -
                                0.035 * Math.Pow(dblWeeksPregnant, 2);
                // The second estimate is the same expression scaled by 0.88.
                intake_animal *= 0.88;
                intake_animal *= dblBW / 100.0;
                double dblD2Plus = intake_animal;

                // The two estimates are blended with weights PCT_Parity_2_3 and other_parity,
                // which sum to 100.
                intake_animal = PCT_Parity_2_3 / 100.0 * dblD2Plus + other_parity / 100.0 * dblD1;
            }
            catch (Exception err)
            {
                string strMessage =
                    $"{"Error! BtnEstimate_Intake_Click():  Dry Cow"} {err.Message}";
                string strTitle = "Estimate Intake Error";
                CPackage.MessageBox_OK_Error(strMessage, strTitle);
            } //Dry Cow
        }

        // Worked numbers: mature weight 650 and body weight 325 give a fraction of 0.5. Then 0.022
        // × 650 × (1 − e^−0.77) = 14.3 × 0.537 ≈ 7.68.
        if (CPackage.CboAnimal_Type == "Replacement Heifer" ||
            CPackage.CboAnimal_Type_Index == 2)
        {
            double BW_frac = CPackage.SafeDiv(dblBW, dblMature_Weight);

            intake_animal = 0.022 * dblMature_Weight * (1 - Math.Exp(-1.54 * BW_frac));
        }

        // Young-calf estimate. It sums milk replacer over the feed rows, converts temperature to
        // Celsius, and chooses between two regressions in age, body weight and milk replacer. Each
        // result is divided by 1000 and clamped at 0.
        if (CPackage.CboAnimal_Type == "Young Calf" || CPackage.CboAnimal_Type_Index == 3)
        {
            double dblGrowthRateGperDay = CPackage.ConvertToDouble(CPackage.TxtGrowth_Rate);
            if (CPackage.RdoMetric != "true")
            {
                dblGrowthRateGperDay *= CPackage.dblConversion_Factor_lb_kg;
            }

            dblGrowthRateGperDay *= 1000.0;

            double dblAge = CPackage.ConvertToDouble(CPackage.TxtAge);
            double dblTemperature_C = CPackage.ConvertToDouble(CPackage.TxtTemperature);
            if (CPackage.RdoMetric != "true")
            {
                dblTemperature_C = (dblTemperature_C - 32.0) * 5.0 / 9.0;
            }

            // Together with the +10 below, this sets a 35 °C threshold for choosing the formula.
            double dblTemperature_Comfortable_On_C = 25.0;

            double DMIThisFeed_kg;
            double dblOneFeedkg;
            double dblMilk_Replacer_kg_As_Fed = 0.0;
            double dblMilk_Replacer_kg_DM = 0.0;

            int row_count_less_total_row = DataGridView_Ration.Rows.Count - 1;
            for (int row = 0; row < row_count_less_total_row; row++)
            {
                // Quantity, DM% from column 6 and the column 9 value are read from the grid and
                // CPackage.GridFeeds_Con at the same row index.
                DMIThisFeed_kg =
                    CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[2].Value
                        .ToString());
                double dblOneFeedPctDM = CPackage
                    .ConvertToDouble(CPackage.GridFeeds_Con.Rows[row].Cells[6].Value
                        .ToString());
                dblOneFeedkg = CPackage.ConvertToDouble(
                    CPackage.GridFeeds_Con.Rows[row].Cells[9].Value.ToString());

                if (CPackage.RdoAs_Fed == "true")
                {
                    //if "As fed", adjust the amount fed to "Dry Matter"  
                    DMIThisFeed_kg *= dblOneFeedPctDM / 100.0;
                }

                // Non-metric quantities are converted with the same lb-to-kg factor used for
                // weights.
                if (CPackage.RdoMetric != "true")
                {
                    DMIThisFeed_kg *= CPackage.dblConversion_Factor_lb_kg;
                }

                // The column 9 value is scaled by this row's dry-matter quantity in kg.
                dblOneFeedkg *= DMIThisFeed_kg;

                // Only rows whose column 4 text contains "Calf Liquid Feed" add to the milk
                // replacer sum.
                if (CPackage.GridFeeds_Con.Rows[row].Cells[4].Value.ToString()
                    .Contains("Calf Liquid Feed"))
                {
                    double dblCalf_Replacer_kg_As_Fed =
                        dblOneFeedkg * 0.96; //Assume milk replacer is 96 % DM (4 % moisture)
                    dblMilk_Replacer_kg_As_Fed += dblCalf_Replacer_kg_As_Fed;
                }
            }

            // The summed as-fed value is used as it is for the dry-matter term of both
            // regressions.
            dblMilk_Replacer_kg_DM = dblMilk_Replacer_kg_As_Fed;

            double dblDWG = -652.525 + 14.734 * dblBW + 18.896 * dblMilk_Replacer_kg_DM + 73.303 * dblAge +
                            13.496 * Math.Pow(dblAge, 2) - 29.614 * dblAge * dblMilk_Replacer_kg_DM;
            double dblIntake = 600.053 * Math.Pow(1.0 + 14863.651 * Math.Exp(-1.553 * dblAge), -1)
                               + 9.951 * dblBW - 130.434 * dblMilk_Replacer_kg_DM;
            
            // The comparison is strict. At 36 °C the intake regression is used; at 35 °C or below,
            // dblDWG is used.
            intake_animal = 
                dblTemperature_C > (dblTemperature_Comfortable_On_C + 10) 
                ? dblIntake / 1000.0 
                : dblDWG / 1000.0;

            if (intake_animal < 0.0)
            {
                intake_animal = 0.0;
            }
        }

        return intake_animal;
    }

    /// <summary>
    /// Chooses the diet-DM calculation from the entry mode. Any value of the RdoDry_Matter flag
    /// other than "true" uses the as-fed path.
    /// </summary>
    private double DataGridView_Calc_DietDM()
    {
        if (CPackage.RdoDry_Matter == "true")
        {
            return DataGridView_Calc_DietDM_RdoDry_Matter();
        }

        return DataGridView_Calc_DietDM_RdoAs_Fed();
    }

    /// <summary>
    /// Grid quantities are taken as as-fed. Diet DM% is total dry matter over total as-fed × 100,
    /// with each row's DM% read from DataTable_Ration column 2. Example: 10 at 50% plus 10 at 90%
    /// gives 14 of 20, which is 70%.
    /// </summary>
    private double DataGridView_Calc_DietDM_RdoAs_Fed()
    {
        double dblQTY_As_Fed_Total = 0.0;
        double dblQTY_Dry_Matter_Total = 0.0;
        double dblQTY_Dry_Matter;
        double dblQTY_As_Fed;

        double dblPct;
        double dblDietDM;

        int row_count_less_total_row = DataGridView_Ration.Rows.Count - 1;
        for (int row = 0; row < row_count_less_total_row; row++)
        {
            dblPct = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[row][2]
                .ToString());
            dblQTY_As_Fed = CPackage.ConvertToDouble(DataGridView_Ration.Rows[row].Cells[2].Value
                .ToString()); //QTY Column

            dblQTY_Dry_Matter = dblQTY_As_Fed * (dblPct / 100.0);

            dblQTY_As_Fed_Total += dblQTY_As_Fed;
            dblQTY_Dry_Matter_Total += dblQTY_Dry_Matter;
        }

        dblDietDM = 100.0 * CPackage.SafeDiv(dblQTY_Dry_Matter_Total, dblQTY_As_Fed_Total);

        return dblDietDM;
    }


    /// <summary>
    /// Grid quantities are taken as dry matter here, despite the variable names. Each is turned
    /// into as-fed as quantity × 100 / DM%, and the result is the entered total over the derived
    /// total × 100. Example: 5 at 50% gives 10 and 9 at 90% gives 10, so 14 of 20 is 70%.
    /// </summary>
    private double DataGridView_Calc_DietDM_RdoDry_Matter()
    {
        double dblDM_Fraction;
        double dblQTY_As_Fed;
        double dblQTY_Dry_Matter;
        double dblQTY_As_Fed_Total = 0.0;
        double dblQTY_Dry_Matter_Total = 0.0;
        double dblDietDM;

        int row_count_less_total_row = DataGridView_Ration.Rows.Count - 1;
        for (int i = 0; i < row_count_less_total_row; i++)
        {
            dblDM_Fraction = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[i][2]
                .ToString());
            dblQTY_As_Fed = CPackage.ConvertToDouble(DataGridView_Ration.Rows[i].Cells[2].Value
                .ToString()); //QTY Column

            dblQTY_Dry_Matter = dblQTY_As_Fed * CPackage.SafeDiv(100, dblDM_Fraction);

            dblQTY_As_Fed_Total += dblQTY_As_Fed;
            dblQTY_Dry_Matter_Total += dblQTY_Dry_Matter;
        }

        dblDietDM = 100.0 * CPackage.SafeDiv(dblQTY_As_Fed_Total, dblQTY_Dry_Matter_Total);
        return dblDietDM;
    }

    private void BtnEstimate_Intake_Using_Diet_Click(object? sender, EventArgs e)
    {
        Estimate_Intakes();
    }

    /// <summary>
    /// Estimates intake from diet composition, using ration values from CPackage helpers over
    /// DataGridView_Ration and GridFeeds_Con. Lactating cows and heifers each have a regression.
    /// Dry cows and young calves get 0, and unmatched types also get 0. Weights and milk are
    /// converted to kg first.
    /// </summary>
    private double Estimate_Intake_Diet()
    {
        double intake_diet = 0.0;
        double Milk_Prod;
        double dblBW; // Body Weight in kg for strain 4.
        double dblMature_Weight;
        double dblDiet_QTY_DM_Total;
        double dblNDF_pct;
        double dblNDF_QTY;
        double dblForadNDF_pct;
        double dblCalc_DietDM;
        double dblADF_pct;
        double dblRatio_ADF_To_NDF;
        double dblForNDF_pct;

        dblDiet_QTY_DM_Total = CPackage.CalcDietQTY(DataGridView_Ration, CPackage.GridFeeds_Con, "All_FD_TYPE",
            "All_FD_VATEGORY");
        dblADF_pct = CPackage.CalcNutConcentrationInRation(DataGridView_Ration, CPackage.GridFeeds_Con,
            Headings_Index.FD_ADF, "All_FD_TYPE", "All_FD_CLASS");

        dblNDF_pct = CPackage.CalcNutConcentrationInRation(DataGridView_Ration, CPackage.GridFeeds_Con,
            Headings_Index.FD_NDF, "All_FD_TYPE", "All_FD_CLASS");

        // The ADF to NDF ratio of the whole ration.
        dblRatio_ADF_To_NDF = CPackage.SafeDiv(dblADF_pct, dblNDF_pct);

        dblNDF_QTY = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con,
            Headings_Index.FD_NDF, "Forage", "All_FD_CLASS");

        // Forage NDF amount as a percentage of the total diet dry-matter quantity.
        dblForNDF_pct = 100.0 * CPackage.SafeDiv(dblNDF_QTY, dblDiet_QTY_DM_Total);

        dblForadNDF_pct = CPackage.CalcNutAmountInRation(DataGridView_Ration, CPackage.GridFeeds_Con,
            Headings_Index.FD_DNDF48_NDF, "Forage", "All_FD_CLASS");
        // Despite its name, dblCalc_DietDM is 100 × the forage value for FD_DNDF48_NDF divided by
        // the forage NDF amount.
        dblCalc_DietDM = 100.0 * CPackage.SafeDiv(dblForadNDF_pct, dblNDF_QTY);

        Milk_Prod = CPackage.ConvertToDouble(CPackage.TxtMilk_Production);
        dblBW = CPackage.ConvertToDouble(CPackage.TxtBody_Weight);
        dblMature_Weight = CPackage.ConvertToDouble(CPackage.TxtMature_Weight);
        string str_Breed = CPackage.CboAnimal_Breed;
        string str_Type = CPackage.CboAnimal_Type;

        if (CPackage.RdoMetric != "true")
        {
            //Change body weights to Metric (kilograms)
            Milk_Prod *= CPackage.dblConversion_Factor_lb_kg;

            dblBW *= CPackage.dblConversion_Factor_lb_kg;
            dblMature_Weight *= CPackage.dblConversion_Factor_lb_kg;
        }

        if (CPackage.CboAnimal_Type == "Lactating Cow" ||
            CPackage.CboAnimal_Type_Index == 0) // Case 1:
        {
            // The interaction terms are centered on 0.602, 48.3 and 33.1. Example at exactly those
            // values with forage NDF 20%: 12 − 2.14 + 4.918 + 1.222 + 7.448 ≈ 23.45.
            intake_diet = 12.0 - 0.107 * dblForNDF_pct + 8.17 * dblRatio_ADF_To_NDF + 0.0253 * dblCalc_DietDM -
                          0.328 * (dblRatio_ADF_To_NDF - 0.602) * (dblCalc_DietDM - 48.3) + 0.225 * Milk_Prod +
                          0.0039 * (dblCalc_DietDM - 48.3) * (Milk_Prod - 33.1);
        }

        if (CPackage.CboAnimal_Type == "Dry Cow" || CPackage.CboAnimal_Type_Index == 1) // Case 2:
        {
            intake_diet = 0.0;
        }

        // Worked numbers: a fraction of 0.5 gives dvalue_1 = 23.1 + 28 − 7.65 = 43.45. With mature
        // weight 650, NEmf = 14.69 × (1 − e^−0.735) ≈ 7.65. A diet NDF of 50 then subtracts 0.082
        // × 6.55 ≈ 0.54, giving 7.11.
        if (CPackage.CboAnimal_Type == "Replacement Heifer" ||
            CPackage.CboAnimal_Type_Index == 2)
        {
            double Frac_Mat_Wt = CPackage.SafeDiv(dblBW, dblMature_Weight);
            double NEmf = 0.0226 * dblMature_Weight * (1.0 - Math.Exp(-1.47 * Frac_Mat_Wt));
            double dvalue_1 = 23.1 + 56.0 * Frac_Mat_Wt - 30.6 * Frac_Mat_Wt * Frac_Mat_Wt;
            double dvalue_2 = 0.082 * (dblNDF_pct - dvalue_1);

            intake_diet = NEmf - dvalue_2;
        }

        if (CPackage.CboAnimal_Type == "Young Calf" || CPackage.CboAnimal_Type_Index == 3)
        {
            intake_diet = 0;
        }


        return intake_diet;
    }

    /// <summary>
    /// CPackage.TxtMilk_Production is set only when the numeric check returns true and the
    /// negative-or-zero check returns false. It is stored with three decimals.
    /// </summary>
    private void TxtMilk_Production_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Milk Production";
        if (!IsTextBox_Numeric_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strTitle))
        {
            return;
        }

        CPackage.TxtMilk_Production = IsTextBox_Text_Validating(sender, e, 3);
    }

    /// <summary>
    /// Adds animal-type warnings at 17% of mature weight, read from the TxtMature_Weight box. For a
    /// mature weight of 650 the limit is 110.5: calves above it and heifers below it get a warning.
    /// The value is still stored after a warning.
    /// </summary>
    private void TxtBody_Weight_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Body Weight";
        if (!IsTextBox_Numeric_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strTitle))
        {
            return;
        }

        double dblMature_Body_Weight = CPackage.ConvertToDouble(TxtMature_Weight.Text);
        double dblBody_Weight = CPackage.ConvertToDouble(((TextBox)sender).Text);

        //Body Weight vs Animal Type validation
        if (CPackage.CboAnimal_Type == "Young Calf" || CPackage.CboAnimal_Type_Index == 3)
        {
            if (dblBody_Weight > 0.17 * dblMature_Body_Weight)
            {
                string strMessage = "Warning! Entered BW is greater than typical for a calf, " +
                                    "consider choosing Heifer as Animal Type.";
                string strTitle_1 = "Warning";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle_1);
            }
        }

        if (CPackage.CboAnimal_Type == "Replacement Heifer" ||
            CPackage.CboAnimal_Type_Index == 2)
        {
            if (dblBody_Weight < 0.17 * dblMature_Body_Weight)
            {
                string strMessage = "Warning! Entered BW is less than typical for a heifer, " +
                                    "consider choosing Calf as Animal Type.";
                string strTitle_1 = "Warning";
                CPackage.MessageBox_OK_Exclamation(strMessage, strTitle_1);
            }
        }

        CPackage.TxtBody_Weight = IsTextBox_Text_Validating(sender, e, 3);
    }

    /// <summary>
    /// Both estimates are computed in metric units and converted before display. The text box
    /// values are then copied into CPackage. The young-calf total intake runs last.
    /// </summary>
    private void Estimate_Intakes()
    {
        double dblIntake_Animal = Estimate_Intake_Animal();
        double dblEstimated_Intake_Diet = Estimate_Intake_Diet();

        dblIntake_Animal = Convert_Metric_Dry_Matter_To_Current_System(dblIntake_Animal);
        dblEstimated_Intake_Diet = Convert_Metric_Dry_Matter_To_Current_System(dblEstimated_Intake_Diet);

        TxtEstimated_Intake_Animal.Text = CPackage.ToString3Decimals(dblIntake_Animal);
        TxtEstimated_Intake_Diet.Text = CPackage.ToString3Decimals(dblEstimated_Intake_Diet);

        CPackage.TxtEstimated_Intake_Animal = TxtEstimated_Intake_Animal.Text;
        CPackage.TxtEstimated_Intake_Diet = TxtEstimated_Intake_Diet.Text;

        Set_Total_Intake_For_Young_Calf();
    }

    /// <summary>
    /// Only for young calves. Total intake becomes the converted milk-replacer value plus the
    /// non-liquid intake from TxtTotal_Intake_NonLiquid. It is written to TxtTotal_Intake and
    /// CPackage.TxtTotal_Intake without reformatting the grid.
    /// </summary>
    private void Set_Total_Intake_For_Young_Calf()
    {
        if (CPackage.CboAnimal_Type != "Young Calf" &&
            CPackage.CboAnimal_Type_Index != 3)
        {
            return;
        }

        double dblNonLiquidIntake;
        string str_FD_Type;
        string str_FD_Category;
        double dblMilkReplacerIntake_DM;
        double dblTotalIntake;

        dblNonLiquidIntake = CPackage.ConvertToDouble(TxtTotal_Intake_NonLiquid.Text);
        CPackage.TxtTotal_Intake_NonLiquid = TxtTotal_Intake_NonLiquid.Text;

        str_FD_Type = "All Feed Types";
        str_FD_Category = "Calf Liquid Feed";

        // Filters to the "Calf Liquid Feed" category with the FD_DM heading.
        dblMilkReplacerIntake_DM = CPackage.CalcNutConcentrationInRation(DataGridView_Ration, CPackage.GridFeeds_Con,
            Headings_Index.FD_DM, str_FD_Type, str_FD_Category);

        dblMilkReplacerIntake_DM = Convert_Metric_Dry_Matter_To_Current_System(dblMilkReplacerIntake_DM);

        dblTotalIntake = dblMilkReplacerIntake_DM + dblNonLiquidIntake;
        TxtTotal_Intake.Text = CPackage.ToString3Decimals(dblTotalIntake);

        CPackage.TxtTotal_Intake = TxtTotal_Intake.Text;
    }

    /// <summary>
    /// Keeps the two string flags opposite to each other. Estimate_Intake_Animal reads
    /// RdoTrue_Protein to decide where the milk protein value goes.
    /// </summary>
    private void RdoCrude_Protein_CheckedChanged(object sender, EventArgs e)
    {
        if (RdoCrude_Protein.Checked)
        {
            CPackage.RdoCrude_Protein = "true";
            CPackage.RdoTrue_Protein = "false";
        }
        else
        {
            CPackage.RdoCrude_Protein = "false";
            CPackage.RdoTrue_Protein = "true";
        }
    }

    /// <summary>
    /// Accepts 1 to 5 and stores three decimals. The same-same factor means no unit conversion is
    /// applied to the limits.
    /// </summary>
    private void TxtCondition_Score_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Condition Score";
        if (IsTextBox_Empty_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Min_Validating(sender, e, strTitle, 3, 1.0, " ", " ", CPackage.dblConversion_Factor_Same_Same))
        {
            return;
        }

        if (IsTextBox_Max_Validating(sender, e, strTitle, 3, 5.0, " ", " ", CPackage.dblConversion_Factor_Same_Same))
        {
            return;
        }

        CPackage.TxtCondition_Score = IsTextBox_Text_Validating(sender, e, 3);
    }

    /// <summary>
    /// The 0–100 range is checked only when the animal type text is "Lactating Cow", not by index.
    /// The value is stored with one decimal.
    /// </summary>
    private void TxtPct_First_Parity_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "TxtPct_First_Parity";
        if (IsTextBox_Empty_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Validating(sender, e, strTitle))
        {
            return;
        }

        if (CPackage.CboAnimal_Type == "Lactating Cow")
        {
            if (IsTextBox_Min_Validating(sender, e, strTitle, 1, 0.0, " ", " ", CPackage.dblConversion_Factor_Same_Same))
            {
                return;
            }

            if (IsTextBox_Max_Validating(sender, e, strTitle, 1, 100.0, " ", " ",
                    CPackage.dblConversion_Factor_Same_Same))
            {
                return;
            }
        }

        CPackage.TxtPct_First_Parity = IsTextBox_Text_Validating(sender, e, 1);
    }

    /// <summary>
    /// Stored with two decimals after passing the numeric and positive checks.
    /// </summary>
    private void TxtMilk_Fat_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Milk Fat";
        if (!IsTextBox_Numeric_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strTitle))
        {
            return;
        }

        CPackage.TxtMilk_Fat = IsTextBox_Text_Validating(sender, e, 2);
    }

    /// <summary>
    /// Stored with three decimals. Whether it is true or crude protein depends on the radio-button
    /// flags.
    /// </summary>
    private void TxtMilk_Protein_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Milk Protein";
        if (!IsTextBox_Numeric_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strTitle))
        {
            return;
        }

        CPackage.TxtMilk_Protein = IsTextBox_Text_Validating(sender, e, 3);
    }

    /// <summary>
    /// Stored with three decimals after passing the numeric and positive checks.
    /// </summary>
    private void TxtMilk_Lactose_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Milk Lactose";
        if (!IsTextBox_Numeric_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strTitle))
        {
            return;
        }

        CPackage.TxtMilk_Lactose = IsTextBox_Text_Validating(sender, e, 3);
    }

    /// <summary>
    /// Only negative values are rejected here. The value is stored with no decimals.
    /// </summary>
    private void TxtRolling_Herd_Average_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Rolling Herd Average";

        if (IsTextBox_Negative_Validating(sender, e, strTitle))
        {
            return;
        }

        CPackage.TxtRolling_Herd_Average = IsTextBox_Text_Validating(sender, e, 0);
    }

    /// <summary>
    /// Keeps the second protein pair of string flags opposite to each other.
    /// </summary>
    private void RdoCrude_Protein2_CheckedChanged(object sender, EventArgs e)
    {
        if (RdoCrude_Protein2.Checked)
        {
            CPackage.RdoCrude_Protein2 = "true";
            CPackage.RdoTrue_Protein2 = "false";
        }
        else
        {
            CPackage.RdoCrude_Protein2 = "false";
            CPackage.RdoTrue_Protein2 = "true";
        }
    }

    /// <summary>
    /// Empty and negative values are rejected, and the value is stored with no decimals.
    /// </summary>
    private void TxtDays_in_Milk_Validating(object sender, CancelEventArgs e)
    {
        string strTitle = "Days in Milk";
        if (IsTextBox_Empty_Validating(sender, e, strTitle))
        {
            return;
        }

        if (IsTextBox_Negative_Validating(sender, e, strTitle))
        {
            return;
        }

        CPackage.TxtDays_in_Milk = IsTextBox_Text_Validating(sender, e, 0);
    }
}
