/*
 * Validates and normalizes numeric entries on the main form's text boxes, keeps the ration grid's
 * amounts and percentages consistent with the total-intake boxes, and converts displayed values
 * when the unit system changes. Each field's Validating handler runs a chain of shared checks in
 * order (empty, numeric, sign, minimum/maximum), and each check shows an error box and sets
 * e.Cancel so focus stays on the box. Only when every check passes is the text reformatted to a
 * fixed number of decimals and copied into the matching CPackage field, which acts as the shared
 * store read by the other tabs. Intake buttons and boxes first normalize ration percentages, then
 * rescale feed amounts to a new total. Unit-system switches rewrite both the text boxes and the
 * CPackage copies so the two stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order: empty, then non-numeric or negative, then above 280
        /// with no decimals; each check returns true when it has cancelled, which ends the chain.
        /// Example: "300" passes the first two checks, fails the maximum, and the user sees "can
        /// not be greater than 280 days" (in English mode the 280 is first multiplied by
        /// CPackage.dblConversion_Factor_Same_Same). Only an entry that passes every check is
        /// stored, as a whole number.
        /// </summary>
        private void TxtDays_Pregnant_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Days Pregnant";

            if (IsTextBox_Empty_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Negative_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Max_Validating(sender, e, strField, (int)Decimals.ZERO, 280, "days", "days"
                , CPackage.dblConversion_Factor_Same_Same))
            {
                return;
            }

            CPackage.TxtDays_Pregnant = IsTextBox_Text_Validating(sender, e, (int)Decimals.ZERO);
        }

        /// <summary>
        /// Returns true only when the box is editable and blank or whitespace-only, after showing
        /// an error and cancelling. A read-only box returns false, so the caller's chain goes on to
        /// the next check.
        /// </summary>
        private bool IsTextBox_Empty_Validating(object sender, CancelEventArgs e, string strField_Name)
        {
            string strHeading = "Validation Error";

            TextBox thisTextBox;
            thisTextBox = ((TextBox)sender);

            if (thisTextBox.ReadOnly)
            {
                return false;
            }

            string str = thisTextBox.Text;
            bool flgIsNullOrEmpty = str.Length == 0 || string.IsNullOrEmpty(str) || string.IsNullOrWhiteSpace(str);

            if (flgIsNullOrEmpty)
            {
                CPackage.MessageBox_OK_Error(string.Format("This field ({0}) must not be empty", strField_Name), strHeading);
                e.Cancel = true;
            }

            return e.Cancel;
        }

        /// <summary>
        /// Uses double.TryParse on the raw text, so "", "abc" or "1,2,3" are rejected with a
        /// message and a cancel. Unlike the other checks, the return value means "valid": true for
        /// a parsable number and also for any read-only box, false only after cancelling.
        /// </summary>
        private bool IsTextBox_Numeric_Validating(object sender, CancelEventArgs e, string strField_Name)
        {
            string strHeading = "Validation Error";

            TextBox thisTextBox;
            thisTextBox = ((TextBox)sender);

            if (thisTextBox.ReadOnly)
            {
                return true;
            }

            string str = thisTextBox.Text;

            double dblVal = 0;

            if (!double.TryParse(str, out dblVal))
            {
                CPackage.MessageBox_OK_Error(string.Format("Error! The entry for {0} is empty or not valid. Enter a valid number.", strField_Name), strHeading);
                e.Cancel = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true when the caller must stop: either the text did not parse (the numeric check
        /// has already shown its message) or the value is below zero. Zero itself passes. A
        /// read-only box returns false so the chain continues.
        /// </summary>
        private bool IsTextBox_Negative_Validating(object sender, CancelEventArgs e, string strField_Name)
        {
            string strHeading = "Validation Error";

            TextBox thisTextBox;
            thisTextBox = ((TextBox)sender);

            if (thisTextBox.ReadOnly)
            {
                return false;
            }

            // A non-numeric entry has already been reported and cancelled by the numeric check.
            if (!IsTextBox_Numeric_Validating(sender, e, strField_Name))
            {
                return true;
            }

            if (CPackage.ConvertToDouble(thisTextBox.Text) < 0)
            {
                CPackage.MessageBox_OK_Error(string.Format("This field ({0}) must not be negative", strField_Name), strHeading);
                e.Cancel = true;
            }

            return e.Cancel;
        }

        /// <summary>
        /// Rejects zero as well as negatives, e.g. "0" and "-2" both cancel while "0.001" passes. A
        /// non-numeric entry returns false here even though it was cancelled by the numeric check,
        /// so callers that need to stop on bad text call IsTextBox_Numeric_Validating themselves
        /// first.
        /// </summary>
        private bool IsTextBox_Negative_Or_Zero_Validating(object sender, CancelEventArgs e, string strField_Name)
        {
            string strHeading = "Validation Error";

            TextBox thisTextBox;
            thisTextBox = ((TextBox)sender);

            if (thisTextBox.ReadOnly == true)
            {
                return false;
            }

            if (!IsTextBox_Numeric_Validating(sender, e, strField_Name))
            {
                return false;
            }

            if (CPackage.ConvertToDouble(thisTextBox.Text) <= 0)
            {
                CPackage.MessageBox_OK_Error(string.Format("This field ({0}) must be greater than zero", strField_Name), strHeading);
                e.Cancel = true;
            }

            return e.Cancel;
        }

        /// <summary>
        /// dblMin is given in metric units; in English mode it is multiplied by
        /// dblMetric_To_English before comparing, and the unit label shown in the message follows
        /// the same mode. The limit is formatted with intDecimals in the message. Read-only boxes
        /// return true, which a caller treats as "stop".
        /// </summary>
        private bool IsTextBox_Min_Validating(object sender, CancelEventArgs e, string strField_Name
                              , int intDecimals, double dblMin, string strMetric_Unit, string strEnglish_Unit
                              , double dblMetric_To_English)
        {
            string strHeading = "Validation Error";

            TextBox thisTextBox;
            thisTextBox = ((TextBox)sender);

            if (thisTextBox.ReadOnly == true)
            {
                return true;
            }

            if (!IsTextBox_Numeric_Validating(sender, e, strField_Name))
            {
                return false;
            }

            double dblVal = CPackage.ConvertToDouble(thisTextBox.Text);

            string str = "";
            if (CPackage.RdoMetric == "true")
            {
                str = strMetric_Unit;
            }
            else
            {
                str = strEnglish_Unit;
            }

            // Scales the limit, never the entered value, because the text box already holds the
            // value in the current unit system.
            if (CPackage.RdoMetric != "true")
            {
                dblMin = dblMin * dblMetric_To_English;
            }

            if (dblVal < dblMin)
            {
                string strNotation = CPackage.String_Format_Decimals(dblMin, intDecimals);

                CPackage.MessageBox_OK_Error(string.Format("This field ({0}) can not be less than {1} {2}"
                                                           , strField_Name, strNotation, str), strHeading);
                e.Cancel = true;
            }

            return e.Cancel;
        }

        /// <summary>
        /// Mirror of the minimum check with the same metric-to-English scaling of the limit. It is
        /// the only check that marks a failure in the box's Tag (false); IsTextBox_Text_Validating
        /// sets it back to true on success. Read-only boxes return true, so a caller such as
        /// TxtDays_Pregnant_Validating returns before storing anything.
        /// </summary>
        private bool IsTextBox_Max_Validating(object sender, CancelEventArgs e, string strField_Name
                                              , int intDecimals, double dblMax, string strMetric_Unit
                                              , string strEnglish_Unit, double dblMetric_To_English)
        {
            TextBox thisTextBox;
            thisTextBox = ((TextBox)sender);

            if (thisTextBox.ReadOnly == true)
            {
                return true;
            }

            if (!IsTextBox_Numeric_Validating(sender, e, strField_Name))
            {
                return false;
            }

            string strHeading = "Validation Error";

            double dblVal = CPackage.ConvertToDouble(thisTextBox.Text);

            string str = "";
            if (CPackage.RdoMetric == "true")
            {
                str = strMetric_Unit;
            }
            else
            {
                str = strEnglish_Unit;
            }

            if (CPackage.RdoMetric != "true")
            {
                dblMax = dblMax * dblMetric_To_English;
            }

            // The comparison is strict, so a value exactly equal to the scaled maximum is
            // accepted.
            if (dblVal > dblMax)
            {
                thisTextBox.Tag = false;
                string strNotation = CPackage.String_Format_Decimals(dblMax, intDecimals);

                CPackage.MessageBox_OK_Error(string.Format("This field ({0}) can not be greater than {1} {2}"
                                                           , strField_Name, strNotation, str), strHeading);
                e.Cancel = true;
            }

            return e.Cancel;
        }

        /// <summary>
        /// Final step of every chain: reformats the text to the requested number of decimals,
        /// writes it back to the box, sets Tag to true and returns the formatted string for the
        /// caller to store in CPackage. A read-only box is returned unchanged, so text such as
        /// "N/A" passes through as is.
        /// </summary>
        private string IsTextBox_Text_Validating(object sender, CancelEventArgs e, int intDigitals)
        {
            TextBox thisTextBox;
            thisTextBox = ((TextBox)sender);

            string strText = thisTextBox.Text;

            if (thisTextBox.ReadOnly == true)
            {
                return strText;
            }

            // Any value other than ZERO, ONE or TWO falls to the default, so THREE (and any larger
            // value) all give three decimals.
            switch (intDigitals)
            {
                case (int)Decimals.ZERO:
                    strText = CPackage.ToStringNoDecimals(strText);
                    break;

                case (int)Decimals.ONE:
                    strText = CPackage.ToString1Decimals(strText);
                    break;

                case (int)Decimals.TWO:
                    strText = CPackage.ToString2Decimals(strText);
                    break;

                default:
                    strText = CPackage.ToString3Decimals(strText);
                    break;
            }

            thisTextBox.Text = strText;
            thisTextBox.Tag = true;

            return strText;
        }

        /// <summary>
        /// Milk components can only be computed for a lactating cow or when the animal-type index
        /// is 0; otherwise the check box and crude-protein option stop responding to clicks and
        /// nothing else changes. When the box is checked, fat, true protein and lactose are filled
        /// from the selected breed, locked read-only, and the protein basis is forced to true
        /// protein with both radio buttons frozen so the user cannot switch basis against computed
        /// values. Unchecking unlocks the three boxes and the radio buttons but leaves their
        /// current text.
        /// </summary>
        private void MyChkCompute_Milk_Components_CheckedChanged()
        {
            if (CPackage.CboAnimal_Type == Constants.ANIMAL_TYPE_LACTATING_COW ||
               CPackage.CboAnimal_Type_Index == 0)
            {
                ChkCompute_Milk_Components.AutoCheck = true;
                RdoCrude_Protein.AutoCheck = true;

                RdoCrude_Protein.AutoCheck = true;
            }
            else
            {
                ChkCompute_Milk_Components.AutoCheck = false;
                RdoCrude_Protein.AutoCheck = false;

                RdoCrude_Protein.AutoCheck = false;

                return;
            }

            if (ChkCompute_Milk_Components.Checked)
            {
                string strAnimal_Breed = CPackage.ComboBoxGetText(CboAnimal_Breed);

                TxtMilk_Fat.Text = CPackage.Breed2Milk_Fat(strAnimal_Breed);
                TxtMilk_Protein.Text = CPackage.Breed2Milk_True_Protein(strAnimal_Breed);
                TxtMilk_Lactose.Text = CPackage.Breed2Milk_Lactose(strAnimal_Breed);

                TxtMilk_Fat.ReadOnly = true;
                TxtMilk_Protein.ReadOnly = true;
                TxtMilk_Lactose.ReadOnly = true;

                RdoCrude_Protein.Checked = false;
                RdoTrue_Protein.Checked = true;

                RdoCrude_Protein.AutoCheck = false;
                RdoTrue_Protein.AutoCheck = false;

                // Copies the computed values into CPackage so other tabs see the breed values
                // without the text boxes having to be validated first.
                CPackage.ChkCompute_Milk_Components = "true";
                CPackage.TxtMilk_Fat = TxtMilk_Fat.Text;
                CPackage.TxtMilk_Protein = TxtMilk_Protein.Text;
                CPackage.TxtMilk_Lactose = TxtMilk_Lactose.Text;

                CPackage.RdoCrude_Protein = "false";
                CPackage.RdoTrue_Protein = "true";

                CPackage.ChkCompute_Milk_Components = "true";
            }
            else
            {
                CPackage.ChkCompute_Milk_Components = "false";

                TxtMilk_Fat.ReadOnly = false;
                TxtMilk_Protein.ReadOnly = false;
                TxtMilk_Lactose.ReadOnly = false;

                RdoCrude_Protein.AutoCheck = true;
                RdoTrue_Protein.AutoCheck = true;
            }
        }

        private void ChkCompute_Milk_Components_CheckedChanged(object sender, EventArgs e)
        {
            MyChkCompute_Milk_Components_CheckedChanged();
        }

        /// <summary>
        /// Rescales every non-liquid feed so their amounts sum to the new non-liquid total, while
        /// liquid feeds keep their amounts. Example: old non-liquid sum 10, new total 12, a row of
        /// 4 becomes 12 × 4 / 10 = 4.8. Percentages are then taken against the total-intake box as
        /// it stands, and row totals, the intake fields in CPackage, the intake estimates and the
        /// percentage cell colours are refreshed in that order. Any exception, such as a null cell
        /// value, is reported in a message box instead of propagating.
        /// </summary>
        private void DataGridView_Ration_TotalIntake_NonLiquid_Changed()
        {
            double dblNew_Amount = 0;
            double dblNew_Pct = 0;

            try
            {
                // The old non-liquid sum must be read from the grid before any row is changed,
                // since it is the denominator for every row's scale factor.
                double dblTotal_Intake_NonLiquid_old = CPackage.Calc_NonLiquid_Feeds_InRation(
                                                                            DataGridView_Ration, CPackage.GridFeeds_Con);

                double dblTotal_Intake_NonLiquid = CPackage.ConvertToDouble3Decimals(TxtTotal_Intake_NonLiquid.Text);
                double dblTotal_Intake = CPackage.ConvertToDouble3Decimals(TxtTotal_Intake.Text);

                string strFeeds_Con_Liquid = @"Calf Liquid Feed";
                // Visits every row but the last; rows of CPackage.GridFeeds_Con are matched to
                // ration rows by index, and its column 4 text decides whether a feed counts as
                // liquid.
                for (int i = DataGridView_Ration.Rows.Count - 1, r = 0; r < i; r += 1)
                {
                    dblNew_Amount =  CPackage.ConvertToDouble(DataGridView_Ration.Rows[r].Cells[2].Value.ToString());
                    if (!CPackage.GridFeeds_Con.Rows[r].Cells[4].Value.ToString().Contains(strFeeds_Con_Liquid))
                    {
                        dblNew_Amount = dblTotal_Intake_NonLiquid * CPackage.SafeDiv(dblNew_Amount, dblTotal_Intake_NonLiquid_old);
                    }

                    // The row's new percentage of total intake. Example: 3.0 of a total of 15
                    // gives 20.
                    dblNew_Pct = 100 * CPackage.SafeDiv(dblNew_Amount, dblTotal_Intake);

                    DataGridView_Ration.Rows[r].Cells[2].Value = CPackage.ToString6Decimals(dblNew_Amount);
                    DataGridView_Ration.Rows[r].Cells[3].Value = CPackage.ToString6Decimals(dblNew_Pct);
                }

                DataGridView_Ration_CalctRowTotals();

                TxtTotal_Intake.Text = CPackage.ToString3Decimals(dblTotal_Intake);
                CPackage.dblTotal_Intake = CPackage.RoundTo3Decimals(dblTotal_Intake);
                CPackage.dblTotal_Intake_NonLiquid = CPackage.RoundTo3Decimals(dblTotal_Intake_NonLiquid);

                Estimate_Intakes();

                SetPctCellBackColor();
            }
            catch (Exception ex)
            {
                string strDescrip = string.Format("{0} {1}", "Error! DataGridView_Ration_TotalIntake_NonLiquid_Changed()  ", ex.Message);
                string strHeading = "Error";

                CPackage.MessageBox_OK_Error(strDescrip, strHeading);
            }
        }

        /// <summary>
        /// Normalizes percentages to 100% before setting the total, because the later total-intake
        /// update derives each feed's amount from its percentage. For a young calf (by type or
        /// index 3) the estimate replaces only the non-liquid total and
        /// Set_Total_Intake_For_Young_Calf recomputes the overall total; for any other animal it
        /// replaces the overall total directly.
        /// </summary>
        private void BtnEstimated_Intake_Animal_Click(object sender, EventArgs e)
        {
            if (LstFeeds.Items.Count < 1)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because there is no feed in the diet", "Warning");
                return;
            }

            string strMsg = string.Format("This function acts in two steps:"
                                        + Environment.NewLine
                                        + "First, it changes the percentage of feeds, such that their sum "
                                        + "be equal to 100%. Then, it changes the amount of feeds, such that their sum "
                                        + "be equal to the estimated intake. "
                                        + Environment.NewLine
                                        + "Do you want to proceed? ");

            if (CPackage.CboAnimal_Type == Constants.ANIMAL_TYPE_YOUNG_CALF ||
                CPackage.CboAnimal_Type_Index == 3)
            {
                strMsg = string.Format("This function locks liquid feeds, but changes the amount of non-liquid feeds "
                                     + "such that their sum be equal to the estimated intake for non-liquid feeds"
                                     + Environment.NewLine
                                     + "Do you want to proceed? ");
            }

            string strHeading = @"Use Estimated Intake Based on Animal and Diet";
            if (CPackage.MessageBox_YesNo_Question(strMsg, strHeading) == DialogResult.Yes)
            {
                DataGridView_Ration_SetTo100Pct();
                if (CPackage.CboAnimal_Type == Constants.ANIMAL_TYPE_YOUNG_CALF ||
                    CPackage.CboAnimal_Type_Index == 3)
                {
                    TxtTotal_Intake_NonLiquid.Text = TxtEstimated_Intake_Animal.Text;
                    Set_Total_Intake_For_Young_Calf();
                }
                else
                {
                    TxtTotal_Intake.Text = TxtEstimated_Intake_Animal.Text;
                }

                DataGridView_Ration_TotalIntake_Changed();
                Estimate_Intakes();
            }
        }

        /// <summary>
        /// For lactating and dry cows the estimate is refused below 60 days in milk: 59 stops with
        /// a warning, 60 proceeds. Other animal types skip that check. On confirmation percentages
        /// are normalized to 100% and the diet-based estimate becomes the total intake; unlike the
        /// animal-based button, Estimate_Intakes is not called afterwards.
        /// </summary>
        private void BtnEstimated_Intake_Diet_Click(object sender, EventArgs e)
        {
            if (LstFeeds.Items.Count < 1)
            {
                CPackage.MessageBox_OK_Exclamation("Warning! Cannot proceed because there is no feed in the diet", "Warning");
                return;
            }

            string strHeading = "";
            if (CPackage.CboAnimal_Type == Constants.ANIMAL_TYPE_LACTATING_COW
                || CPackage.CboAnimal_Type == Constants.ANIMAL_TYPE_DRY_COW)
            {
                int nDays = 60;
                if (CPackage.ConvertToInteger(CPackage.TxtDays_in_Milk) < nDays)
                {
                    strHeading = "Warnning";
                    CPackage.MessageBox_OK_Exclamation("Cannot proceed. Estimates based on Animal/Fiber "
                                                     + "are only accurate for cows with more than 60 days in milk.", strHeading);
                    return;
                }
            }

            string strMsg = string.Format("This function acts in two steps:"
                                        + Environment.NewLine
                                        + "First, it changes the percentage of feeds, such that their sum be equal to 100% "
                                        + "Then, it changes the amount of feeds, such that their sum "
                                        + "be equal to the estimated intake. "
                                        + Environment.NewLine
                                        + "Do you want to proceed? ");

            strHeading = @"Use Estimated Intake Based on Animal/Fiber";
            if (CPackage.MessageBox_YesNo_Question(strMsg, strHeading) == DialogResult.Yes)
            {
                DataGridView_Ration_SetTo100Pct();
                TxtTotal_Intake.Text = TxtEstimated_Intake_Diet.Text;

                DataGridView_Ration_TotalIntake_Changed();
            }
        }

        /// <summary>
        /// Takes a value in metric dry-matter units and returns it in the current basis and units.
        /// On an as-fed basis it is divided by the diet's dry-matter fraction: 10 kg DM with a 50%
        /// DM diet gives 10 × 100 / 50 = 20 kg as fed. In English mode the result is then
        /// multiplied by the kg-to-lb factor.
        /// </summary>
        private double Convert_Metric_Dry_Matter_To_Current_System(double dblVal)
        {
            if (CPackage.RdoDry_Matter != "true")
            {
                double dblDietDM = DataGridView_Calc_DietDM();
                dblVal = dblVal * CPackage.SafeDiv(100, dblDietDM);
            }

            if (CPackage.RdoMetric != "true")
            {
                dblVal = dblVal * CPackage.dblConversion_Factor_kg_lb;
            }

            return dblVal;
        }

        private void TxtTotal_Intake_NonLiquid_Validating(object sender, CancelEventArgs e)
        {
            // Focus stays put while the non-liquid box is blank.
            if (string.IsNullOrEmpty(TxtTotal_Intake_NonLiquid.Text)
               || string.IsNullOrWhiteSpace(TxtTotal_Intake_NonLiquid.Text))
            {
                e.Cancel = true;
                return;
            }

            // A negative entry is clamped to 0 rather than rejected, and the text is rewritten
            // with three decimals.
            double dblTotal_Intake_NonLiquid = CPackage.ConvertToDouble(TxtTotal_Intake_NonLiquid.Text);
            if (dblTotal_Intake_NonLiquid < 0) dblTotal_Intake_NonLiquid = 0;

            TxtTotal_Intake_NonLiquid.Text = CPackage.ToString3Decimals(dblTotal_Intake_NonLiquid);
        }

        /// <summary>
        /// WinForms raises Leave before Validating, so on a focus change this recomputation reads
        /// the text as typed, before the clamping and formatting in the Validating handler.
        /// </summary>
        private void TxtTotal_Intake_NonLiquid_Leave(object sender, EventArgs e)
        {
            Set_Total_Intake_For_Young_Calf();
            DataGridView_Ration_TotalIntake_Changed();
        }

        /// <summary>
        /// Enter applies the new non-liquid total immediately, with the same two steps and order as
        /// leaving the box; all other keys are ignored.
        /// </summary>
        private void TxtTotal_Intake_NonLiquid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            Set_Total_Intake_For_Young_Calf();
            DataGridView_Ration_TotalIntake_Changed();
        }

        /// <summary>
        /// Marks liquid feeds by turning the text in column 1 red; rows that are not liquid are not
        /// reset, so a colour set earlier stays until the grid is rebuilt.
        /// </summary>
        private void Highlight_Liquid_Feeds_InRation()
        {
            for (int r = 0; r < DataGridView_Ration.Rows.Count - 1; r += 1)
            {
                string strFeeds_Con = @"Calf Liquid Feed";
                if (CPackage.GridFeeds_Con.Rows[r].Cells[4].Value.ToString().Contains(strFeeds_Con))
                {
                    DataGridView_Ration.Rows[r].Cells[1].Style.ForeColor
                          = Color.Red;
                }
            }
        }

        /// <summary>
        /// True when at least one liquid feed has an amount above zero; a liquid feed entered at 0
        /// does not count. Uses the same index pairing of ration rows with CPackage.GridFeeds_Con
        /// rows as the rescaling method.
        /// </summary>
        private bool Is_Liquid_Feeds_InRation()
        {
            var num = 0;

            for (int r = 0; r < DataGridView_Ration.Rows.Count - 1; r += 1)
            {
                string strFeeds_Con = @"Calf Liquid Feed";
                double dblAmount = CPackage.ConvertToDouble(DataGridView_Ration.Rows[r].Cells[2].Value.ToString());
                if (CPackage.GridFeeds_Con.Rows[r].Cells[4].Value.ToString()
                                                                     .Contains(strFeeds_Con) && dblAmount > 0)
                {
                    num += 1;
                }
            }

            if (num > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks for confirmation only when the feed list has items; an empty list just reports that
        /// there is nothing to clear.
        /// </summary>
        private void BtnClear_Ration_Click(object sender, EventArgs e)
        {
            var strHeading = "";

            if (LstFeeds.Items.Count < 1)
            {
                var strMsg = "The ration is already empty.";
                strHeading = "Clear Ration";
                CPackage.MessageBox_OK_Exclamation(strMsg, strHeading);
                return;
            }

            var strAns = "Do you really want to clear the ration and remove all feeds?";
            strHeading = "Clear Ration";
            if (CPackage.MessageBox_YesNo_Question(strAns, strHeading) != DialogResult.Yes)
            {
                return;
            }

            Clear_Ration();
        }

        /// <summary>
        /// Clears the feed list and the ration table in CPackage before the list box, then
        /// reinitializes the second column of the feed-components grid. After the clear,
        /// Items.Count - 1 is -1, which is what SelectedValue receives.
        /// </summary>
        private void Clear_Ration()
        {
            CPackage.DeleteAllFeedsInFeedList();
            CPackage.DataTable_Ration_Clear();

            LstFeeds.Items.Clear();
            LstFeeds.SelectedValue = LstFeeds.Items.Count - 1;

            InitGridFeed_Components_2ndCol();
        }

        /// <summary>
        /// Does nothing if the system did not change or CPackage.flgConvertSystem is off; otherwise
        /// converts the animal description, production, feeds and ration tabs in that order.
        /// </summary>
        private void ConvertSystem(string oldRboMetric, string newRboMetric)
        {
            if (oldRboMetric == newRboMetric)
            {
                return;
            }

            if (!CPackage.flgConvertSystem)
            {
                return;
            }

            ConvertSystem_Animal_Description_Tab(oldRboMetric, newRboMetric);

            ConvertSystem_Production_Tab(oldRboMetric, newRboMetric);

            ConvertSystem_Feeds_Tab(oldRboMetric, newRboMetric);

            ConvertSystem_Ration_Tab(oldRboMetric, newRboMetric);
        }

        /// <summary>
        /// Moving to metric uses CPackage.dblConversion_Factor_lb_kg for masses and the
        /// English-to-metric ton price factor; moving to English uses the reciprocals of both, so
        /// converting there and back returns the original values. Columns 3 and 5 of each ration
        /// row are treated as masses and column 7 as a price, which is rounded to one decimal.
        /// Percentages are renormalized to 100% afterwards, and the stored totals and both intake
        /// estimates are scaled and rounded to three decimals.
        /// </summary>
        private void ConvertSystem_Ration_Tab(string oldRboMetric, string newRboMetric)
        {
            double dblFactor = 1;
            double dblFactor2 = 1;
            double dblVal = 0;

            if (oldRboMetric == newRboMetric)
            {
                return;
            }

            if (newRboMetric == "true")
            {
                dblFactor = CPackage.dblConversion_Factor_lb_kg;

                dblFactor2 = CPackage.dblConversion_Factor_Currency_English_ton2Currency_Metrc_ton;
                CPackage.UnitFeed_Price = @"Feed prices are in $/Metric ton as fed, but the Diet Cost is in $/day";
            }
            else
            {
                dblFactor = 1 / CPackage.dblConversion_Factor_lb_kg;

                dblFactor2 = 1 / CPackage.dblConversion_Factor_Currency_English_ton2Currency_Metrc_ton;
                CPackage.UnitFeed_Price = @"Feed Prices are in $/Short ton as fed, but the Diet Cost is in $/day";
            }

            UnitFeed_Price.Text = CPackage.UnitFeed_Price;

            for (int i = 0; i < CPackage.DataTable_Ration.Rows.Count; i += 1)
            {
                dblVal = dblFactor * CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[i][3].ToString());
                CPackage.DataTable_Ration.Rows[i][3] = dblVal.ToString();

                dblVal = dblFactor * CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[i][5].ToString());
                CPackage.DataTable_Ration.Rows[i][5] = dblVal.ToString();

                dblVal = dblFactor2 * CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[i][7].ToString());
                CPackage.DataTable_Ration.Rows[i][7] = CPackage.ToString1Decimals(dblVal.ToString());
            }

            CPackage.DataTable_Ration_SetTo100Pct();

            CPackage.dblTotal_Intake = CPackage.RoundTo3Decimals(CPackage.dblTotal_Intake * dblFactor);
            CPackage.dblTotal_Intake_NonLiquid = CPackage.RoundTo3Decimals(CPackage.dblTotal_Intake_NonLiquid * dblFactor);

            CPackage.dblEstimated_Intake_Animal = CPackage.RoundTo3Decimals(CPackage.dblEstimated_Intake_Animal * dblFactor);
            CPackage.dblEstimated_Intake_Diet = CPackage.RoundTo3Decimals(CPackage.dblEstimated_Intake_Diet * dblFactor);
        }

        /// <summary>
        /// Each field follows the same steps: convert the text from the old to the new system by
        /// its metric unit, set the unit label, then copy both into CPackage so the stored values
        /// match what is shown. Temperature uses the "degree C" unit and distance uses "km".
        /// </summary>
        private void ConvertSystem_Animal_Description_Tab(string oldRboMetric, string newRboMetric)
        {
            if (oldRboMetric == newRboMetric)
            {
                return;
            }

            TxtMature_Weight.Text = CPackage.Convert_StrVal(TxtMature_Weight.Text, "kg", oldRboMetric, newRboMetric);
            UnitMature_Weight.Text = CPackage.GetProperUnit("kg", newRboMetric);
            CPackage.TxtMature_Weight = TxtMature_Weight.Text;
            CPackage.UnitMature_Weight = UnitMature_Weight.Text;

            TxtBody_Weight.Text = CPackage.Convert_StrVal(TxtBody_Weight.Text, "kg", oldRboMetric, newRboMetric);
            UnitBody_Weight.Text = CPackage.GetProperUnit("kg", newRboMetric);
            CPackage.TxtBody_Weight = TxtBody_Weight.Text;
            CPackage.UnitBody_Weight = UnitBody_Weight.Text;

            TxtTemperature.Text = CPackage.Convert_StrVal(TxtTemperature.Text, "degree C", oldRboMetric, newRboMetric);
            UnitTemperature.Text = CPackage.GetProperUnit("degree C", newRboMetric);
            CPackage.TxtTemperature = TxtTemperature.Text;
            CPackage.UnitTemperature = UnitTemperature.Text;

            TxtDistance_Pasture_Milking_Center.Text = CPackage.Convert_StrVal(TxtDistance_Pasture_Milking_Center.Text, "km", oldRboMetric, newRboMetric);
            UnitDistance_Pasture_Milking_Center.Text = CPackage.GetProperUnit("km", newRboMetric);
            CPackage.TxtDistance_Pasture_Milking_Center = TxtDistance_Pasture_Milking_Center.Text;
            CPackage.UnitDistance_Pasture_Milking_Center = UnitDistance_Pasture_Milking_Center.Text;
        }

        private void ConvertSystem_Production_Tab(string oldRboMetric, string newRboMetric)
        {
            if (oldRboMetric == newRboMetric)
            {
                return;
            }

            // Growth rate, reserve replenishment, milk production and herd average are all
            // converted with the "kg" unit here; their labels keep their own units.
            TxtCalf_Birth_Weight.Text = CPackage.Convert_StrVal(TxtCalf_Birth_Weight.Text, "kg", oldRboMetric, newRboMetric);
            UnitCalf_Birth_Weight.Text = CPackage.GetProperUnit("kg", newRboMetric);
            CPackage.TxtCalf_Birth_Weight = TxtCalf_Birth_Weight.Text;
            CPackage.UnitCalf_Birth_Weight = UnitCalf_Birth_Weight.Text;

            TxtGrowth_Rate.Text = CPackage.Convert_StrVal(TxtGrowth_Rate.Text, "kg", oldRboMetric, newRboMetric);
            UnitGrowth_Rate.Text = CPackage.GetProperUnit("kg/d", newRboMetric);
            CPackage.TxtGrowth_Rate = TxtGrowth_Rate.Text;
            CPackage.UnitGrowth_Rate = UnitGrowth_Rate.Text;

            TxtBody_Reserve_Replenishment_Rate.Text = CPackage.Convert_StrVal(TxtBody_Reserve_Replenishment_Rate.Text, "kg", oldRboMetric, newRboMetric);
            UnitBody_Reserve_Replenishment_Rate.Text = CPackage.GetProperUnit("kg/d", newRboMetric);
            CPackage.TxtBody_Reserve_Replenishment_Rate = TxtBody_Reserve_Replenishment_Rate.Text;
            CPackage.UnitBody_Reserve_Replenishment_Rate = UnitBody_Reserve_Replenishment_Rate.Text;

            TxtMilk_Production.Text = CPackage.Convert_StrVal(TxtMilk_Production.Text, "kg", oldRboMetric, newRboMetric);
            UnitMilk_Production.Text = CPackage.GetProperUnit("kg", newRboMetric);
            CPackage.TxtMilk_Production = TxtMilk_Production.Text;
            CPackage.UnitMilk_Production = UnitMilk_Production.Text;

            TxtRolling_Herd_Average.Text = CPackage.Convert_StrVal(TxtRolling_Herd_Average.Text, "kg", oldRboMetric, newRboMetric);
            UnitRolling_Herd_Average.Text = CPackage.GetProperUnit("kg/305 d", newRboMetric);
            CPackage.TxtRolling_Herd_Average = TxtRolling_Herd_Average.Text;
            CPackage.UnitRolling_Herd_Average = UnitRolling_Herd_Average.Text;
        }

        /// <summary>
        /// The feeds tab has no values converted here; ConvertSystem still calls it in its place in
        /// the sequence.
        /// </summary>
        private void ConvertSystem_Feeds_Tab(string oldRboMetric, string newRboMetric)
        {
        }

        /// <summary>
        /// Reuses the calf-birth-weight check box handler, so whatever that handler derives is
        /// refreshed after the mature weight is edited.
        /// </summary>
        private void TxtMature_Weight_Leave(object sender, EventArgs e)
        {
            ChkCompute_Calf_Birth_Weight_CheckedChanged(sender, e);
        }

        private void BtnRefresh_Intake_Animal_Click(object sender, EventArgs e)
        {
            Estimate_Intake_Animal();
        }

        private void BtnRefresh_Intake_Diet_Click(object sender, EventArgs e)
        {
            Estimate_Intake_Diet();
        }

        private void TxtEstimated_Intake_Animal_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Estimate_Intake_Animal();
        }

        private void TxtEstimated_Intake_Diet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Estimate_Intake_Diet();
        }

        /// <summary>
        /// Growth rate only has to be numeric, so zero and negative rates are accepted and stored
        /// with three decimals.
        /// </summary>
        private void TxtGrowth_Rate_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Growth Rate";
            if (!IsTextBox_Numeric_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtGrowth_Rate = IsTextBox_Text_Validating(sender, e, (int)Decimals.THREE);
        }

        /// <summary>
        /// Requires a number above zero. When the box has been set to read-only "N/A" for a young
        /// calf, the numeric check passes, the sign check returns false and "N/A" is stored
        /// unchanged in CPackage.
        /// </summary>
        private void TxtCalf_Birth_Weight_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Calf Birth Weight";

            if (!IsTextBox_Numeric_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtCalf_Birth_Weight = IsTextBox_Text_Validating(sender, e, (int)Decimals.THREE);
        }

        /// <summary>
        /// Like growth rate, any number is accepted, including zero and negatives.
        /// </summary>
        private void TxtBody_Reserve_Replenishment_Rate_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Body Reserve Replenishment Rate";

            if (!IsTextBox_Numeric_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtBody_Reserve_Replenishment_Rate = IsTextBox_Text_Validating(sender, e, (int)Decimals.THREE);
        }

        /// <summary>
        /// Unlike the IsTextBox_ checks, these string helpers take no event arguments: they only
        /// show an error box and return a flag, and the caller decides whether to cancel or stop.
        /// </summary>
        private bool IsNumeric(string strVal, string strFieldName)
        {
            double dblVal = 0;
            if (!double.TryParse(strVal, out dblVal))
            {
                string strMsg = string.Format("Error! The entry for {0} is not valid. Enter a valid number.", strFieldName);
                string strHeading = "Data Entry Error";
                CPackage.MessageBox_OK_Error(strMsg, strHeading);
                return false;
            }

            return true;
        }

        /// <summary>
        /// dblMin and dblMax are in kg; in English mode both are multiplied by the kg-to-lb factor
        /// before comparing, and the message shows the scaled range with three decimals. The bounds
        /// are inclusive, so a value equal to either limit passes.
        /// </summary>
        private bool IsWithin(string strVal, string strFieldName, double dblMin, double dblMax)
        {
            string strHeading = "";
            double dblVal = 0;
            if (!double.TryParse(strVal, out dblVal))
            {
                string strMsg = string.Format("Error! The entry for {0} is not valid. Enter a valid number.", strFieldName);
                strHeading = "Data Entry Error";
                CPackage.MessageBox_OK_Error(strMsg, strHeading);
                return false;
            }

            if (CPackage.RdoMetric != "true")
            {
                dblMin = dblMin * CPackage.dblConversion_Factor_kg_lb;
                dblMax = dblMax * CPackage.dblConversion_Factor_kg_lb;
            }

            if (dblVal < dblMin || dblVal > dblMax)
            {
                string strMsg = string.Format(@"Error! The entry for {0} is not within the range of {1:0.000} and {2:0.000}. Enter a valid number.", strFieldName, dblMin, dblMax);
                strHeading = "Data Entry Error";
                CPackage.MessageBox_OK_Error(strMsg, strHeading);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Whitespace-only text counts as empty and returns true after the message.
        /// </summary>
        private bool IsEmpty(string strText, string strFieldName)
        {
            if (string.IsNullOrEmpty(strText) || string.IsNullOrWhiteSpace(strText))
            {
                string strMsg = string.Format("The {0} must not be empty", strFieldName);
                string strHeading = "Data Entry Error";
                CPackage.MessageBox_OK_Error(strMsg, strHeading);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Relies on CPackage.ConvertToDouble for the number, so the caller should have checked
        /// that the text is numeric first.
        /// </summary>
        private bool IsNegativeOrZero(string strText, string strFieldName)
        {
            if (CPackage.ConvertToDouble(strText) <= 0)
            {
                string strMsg = string.Format("The {0} must be greater than zero", strFieldName);
                string strHeading = "Data Entry Error";
                CPackage.MessageBox_OK_Error(strMsg, strHeading);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Re-runs the settings check box and radio handlers so the controls' enabled states and
        /// units match the stored settings when the tab is shown.
        /// </summary>
        private void Program_Settings_Tab_Invoked()
        {
            MyChkUse_Default_Results_Based_On_Animal_Type_CheckedChanged();
            MyRdoMetric_CheckedChanged();
            MyRdoDry_Matter_CheckedChanged();
        }

        /// <summary>
        /// The young-calf override runs after the two handlers, so it wins over anything the
        /// calf-birth-weight handler set: the box shows "N/A", is read-only and cannot be
        /// recomputed.
        /// </summary>
        private void Animal_Description_Tab_Invoked()
        {
            MyChkCompute_Mature_Weight_CheckedChanged();
            MyChkCompute_Calf_Birth_Weight_CheckedChanged();

            if (CboAnimal_Type.Text == Constants.ANIMAL_TYPE_YOUNG_CALF)
            {
                TxtCalf_Birth_Weight.Text = @"N/A";
                TxtCalf_Birth_Weight.ReadOnly = true;
                ChkCompute_Calf_Birth_Weight.Enabled = false;
            }
        }

        private void Production_Tab_Invoked()
        {
            MyChkCompute_Calf_Birth_Weight_CheckedChanged();
            MyChkCompute_Milk_Components_CheckedChanged();
        }

        /// <summary>
        /// Zero and negative weights are rejected; the value is stored with three decimals.
        /// </summary>
        private void TxtMature_Weight_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Mature Weight";

            if (!IsTextBox_Numeric_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtMature_Weight = IsTextBox_Text_Validating(sender, e, (int)Decimals.THREE);
        }

        /// <summary>
        /// Same checks as mature weight: a number above zero, stored with three decimals.
        /// </summary>
        private void TxtAge_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Age";

            if (!IsTextBox_Numeric_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Negative_Or_Zero_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtAge = IsTextBox_Text_Validating(sender, e, (int)Decimals.THREE);
        }

        /// <summary>
        /// Empty text is rejected first, then non-numeric or negative text; zero is accepted.
        /// </summary>
        private void TxtAge_At_First_Calving_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Age at First Calving";

            if (IsTextBox_Empty_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Negative_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtAge_At_First_Calving = IsTextBox_Text_Validating(sender, e, (int)Decimals.THREE);
        }

        /// <summary>
        /// Zero distance is accepted; negatives, text and blanks are rejected.
        /// </summary>
        private void TxtDistance_Pasture_Milking_Center_Validating(object sender, CancelEventArgs e)
        {
            string strField = "Distance Between Pasture and Milking Center";

            if (IsTextBox_Empty_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Negative_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtDistance_Pasture_Milking_Center = IsTextBox_Text_Validating(sender, e, (int)Decimals.THREE);
        }

        /// <summary>
        /// Uses the same checks as the distance field but stores the count with no decimals.
        /// </summary>
        private void TxtOne_Way_Trips_Validating(object sender, CancelEventArgs e)
        {
            string strField = "One Way Trips";
            if (IsTextBox_Empty_Validating(sender, e, strField))
            {
                return;
            }

            if (IsTextBox_Negative_Validating(sender, e, strField))
            {
                return;
            }

            CPackage.TxtOne_Way_Trips = IsTextBox_Text_Validating(sender, e, (int)Decimals.ZERO);
        }

        /// <summary>
        /// Syncs the ration table and rebuilds the ration grid before any check, so the grid is
        /// current even when a warning is shown. Report 08 is disabled and unchecked for a young
        /// calf and re-enabled for other animals without changing its checked state. The warning
        /// box shows the first problem found, an empty diet or an intake of zero or less, and is
        /// hidden only when neither applies.
        /// </summary>
        private void InitReportsTab_Invoked()
        {
            SyncDataTable_Ration();

            CPackage.InitDataGridView_Ration(DataGridView_Ration);

            FormMain frmMain = this;

            if (CPackage.CboAnimal_Type == Constants.ANIMAL_TYPE_YOUNG_CALF)
            {
                frmMain.Chk_08_Report.Enabled = false;
                frmMain.Chk_08_Report.Checked = false;
            }
            else
            {
                frmMain.Chk_08_Report.Enabled = true;
            }

            if (LstFeeds.Items.Count < 1)
            {
                richTxtReports_Warning.Text = @"Warning!  Diet is empty. Add some feeds and try again.";

                richTxtReports_Warning.Visible = true;
                return;
            }

            if (CPackage.ConvertToDouble(CPackage.TxtTotal_Intake) <= 0)
            {
                richTxtReports_Warning.Text = @"Warning!  Feed intake is zero. Specify intake and try again.";
                richTxtReports_Warning.Visible = true;
                return;
            }

            richTxtReports_Warning.Text = @"";
            richTxtReports_Warning.Visible = false;
        }
    }
}
