/*
 * Presents one feed's fields, taken from a one-column-per-feed grid, as editable controls, checks
 * the input and writes it back. The constructor loads rows 0–8 into fixed controls and builds a
 * label and text box for each of rows 9–86; each box's Tag is its row, which is also its index
 * into CPackage.ArrFdHeadings. Leave handlers check single fields as the user moves on. Save
 * re-runs every check, recomputes the derived boxes through Estimate_Feed_Energy, and pushes the
 * values to the grid, the FeedList table and any ration row with the old name. X_Clicked and
 * flgHalt_Calculation are shared flags that control close prompts and when the recalculation may
 * run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace TelbeVan
{
    /// <summary>
    /// Form where the user can edit the components (nutrients) of a feed.
    /// </summary>
    public class FormEditFeedComponents : Form
    {
        /// <summary>
        /// Source and target of all values: row i, column 1 holds field i. It is read when the form
        /// loads and written back in Save.
        /// </summary>
        DataGridView dgv;

        private System.ComponentModel.IContainer components = null;
        private Button BtnSave;
        private Button BtnCancel;
        private TextBox textBox1;
        private Label LblUID;
        private TextBox TxtUID;
        private TextBox TxtIndex;
        private Label LblIndex;
        private Label LblName;
        private TextBox TxtName;
        private ComboBox CboCategories;
        private Label LblCategory;
        private Label LblType;
        private Label LblDM;
        private Label LblConcentration;
        private TextBox TxtDM;
        private TextBox TxtConcentration;
        private Label LblLocked;
        private TextBox TxtLocked;
        private TextBox TxtType;
        private Label LblFeedLibrary;
        private TextBox TxtFeedLibrary;

        /// <summary>
        /// Stays true unless Save or Cancel has already confirmed. The FormClosing handler uses it
        /// to tell a title-bar close, which must still be confirmed, from a button close that was
        /// confirmed already.
        /// </summary>
        bool X_Clicked = true;
        /// <summary>
        /// Indexed by heading subscript so that Tag, row and array slot all agree. Only slots 9–86
        /// are created; slots 0–8 stay null because those fields use the designer controls.
        /// </summary>
        Label[] ArrLabels = new Label[87];
        TextBox[] ArrTextBoxes = new TextBox[87];
        Label[] ArrUnits = new Label[87];

        /// <summary>
        /// Feed name as loaded from grid row 3. IsNameOK compares against it to skip the duplicate
        /// check, and Save uses it to find the existing FeedList and ration records.
        /// </summary>
        string
            StrFd_Name_Old = "";

        /// <summary>
        /// Receives the tooltips created by CPackage.SetToolip for this form's controls.
        /// </summary>
        List<ToolTip>
            List_Tooltips = new List<ToolTip>();

        string strForm_Name = "FormEditFeedComponents";

        /// <summary>
        /// Starts true so Estimate_Feed_Energy does nothing until MyInitializeComponent has built
        /// every nutrient box and cleared the flag.
        /// </summary>
        bool flgHalt_Calculation = true;


        /// <summary>
        /// Constructor for a data entry screen where the user can edit 
        /// a feed shown in the grid.
        /// </summary>
        public FormEditFeedComponents(DataGridView dgv)
        {
            // Designer controls must exist first, because MyInitializeComponent writes their
            // labels and text.
            InitializeComponent();
             
            // Stored before MyInitializeComponent runs, because that method reads every row of
            // this grid.
            this.dgv = dgv;

            MyInitializeComponent();

            // Runs last because it attaches tooltips to the nutrient boxes that
            // MyInitializeComponent creates.
            MySetTolltips();
        }



        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Any failed check has already shown its message and moved focus to the bad control,
            // so the handler simply returns and the form stays open.
            if (!IsEvderythingOK())
            {
                return;
            }
            else
            {
                string str = "Are you sure you want to save changes?";

                string str1 = "Save";
                // Only a Yes answer saves. Any other answer leaves the edits in place on the open
                // form.
                if (CPackage.MessageBox_YesNo_Warning(str, str1) == DialogResult.Yes)
                {
                    Save();
                    // Cleared before Close so the FormClosing handler does not ask the user a
                    // second time.
                    X_Clicked = false;
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else
                {
                    return;
                }
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            string str = "Are you sure you want to discard changes?";
            string str1 = "Cancel?";
            // Discards the edits by closing without calling Save. The grid keeps the values it had
            // before the form opened.
            if (CPackage.MessageBox_YesNo_Warning(str, str1) == DialogResult.Yes)
            {
                // Cleared so that Close does not raise the FormClosing confirmation again.
                X_Clicked = false;
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Row i of dgv supplies field i and CPackage.ArrFdHeadings[i] its label, so both must hold
        /// at least 87 entries. The category is set before Type and Basis are read, so if that
        /// fires the category handler, the grid's values still win. Boxes 9–86 stack 20 px apart
        /// from y=140 and start a new 300 px-wide column after 27, 47 and 67. For example, box 28
        /// sits at (520,140). On an exception only a message is shown, later controls stay unbuilt,
        /// and the flag is still cleared.
        /// </summary>
        private void MyInitializeComponent()
        {
            int cnt;
            int tab;
            int top;
            int inc;
            int wid_tot;
            int wid_lbl;

            flgHalt_Calculation = true;
            try
            {
                int row;
                int col;
                row = 3;
                col = 1;
                string name_string = dgv.Rows[row].Cells[col].Value.ToString();
                StrFd_Name_Old = name_string;

                //Feed Library
                string Fd_Category_Str = "";
                int subscript = 0;
                LblFeedLibrary.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                TxtFeedLibrary.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtUID.Leave += new System.EventHandler(this.FeedLibrary_Leave);

                //UID
                subscript++;
                LblUID.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                TxtUID.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtUID.Leave += new System.EventHandler(this.UID_Leave);

                //Index
                subscript++;
                LblIndex.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                TxtIndex.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtIndex.Leave += new System.EventHandler(this.Index_Leave);

                //Name
                subscript++;
                LblName.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                TxtName.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtName.Leave += new System.EventHandler(this.Name_Leave);

                //Category
                subscript++;
                LblCategory.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                CboCategories.Items.Clear();
                cnt = CPackage.ArrFdCategories_Size;
                for (int lpk = 0; lpk < cnt; lpk++)
                {
                    Fd_Category_Str = CPackage.ArrFdCategories[lpk].Fd_Category.ToString();
                    CboCategories.Items.Add(Fd_Category_Str);
                }
                name_string = dgv.Rows[subscript].Cells[col].Value.ToString();
                CPackage.ComboBoxSetText(CboCategories, name_string);
                CboCategories.Leave += new System.EventHandler(this.Category_Leave);

                //Type
                subscript++;
                LblType.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                // this will auto set
                TxtType.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtType.Leave += new System.EventHandler(this.Type_Leave);

                //DM
                subscript++;
                LblDM.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                TxtDM.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtDM.Leave += new System.EventHandler(this.DM_Leave);

                //Basis
                subscript++;
                LblConcentration.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                TxtConcentration.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtConcentration.Leave += new System.EventHandler(this.Basis_Leave);

                //Locked
                subscript++;
                LblLocked.Text = CPackage.ArrFdHeadings[subscript].Fld_Name_Unit.ToString();
                TxtLocked.Text = dgv.Rows[subscript].Cells[col].Value.ToString();
                TxtLocked.Leave += new System.EventHandler(this.Locked_Leave);

                //
                // Nutrients
                //
                // CPackage.ArrFdHeadings are the field (column) name information and the
                // the Tag property is set to match the subscript in CPackage.ArrFdHeadings.
                cnt = 87;
                tab = 20;
                top = 140;
                inc = 20;
                wid_tot = 300;
                wid_lbl = 200;
                for (int lpk = 9; lpk < cnt; lpk++)
                {
                    // Label
                    ArrLabels[lpk] = new Label();
                    ArrLabels[lpk].Name = "Lbl" + lpk.ToString();
                    string str = CPackage.ArrFdHeadings[lpk].Fld_Name_Unit.ToString();
                    ArrLabels[lpk].Text = str;
                    ArrLabels[lpk].AutoSize = false;
                    ArrLabels[lpk].Size = new Size(wid_lbl, 20);
                    ArrLabels[lpk].TextAlign = ContentAlignment.MiddleRight;
                    ArrLabels[lpk].Location = new System.Drawing.Point(tab, top);
                    ArrLabels[lpk].Tag = lpk.ToString();
                    ArrLabels[lpk].TabIndex = lpk;

                    // TextBox
                    ArrTextBoxes[lpk] = new TextBox();
                    ArrTextBoxes[lpk].Name = "Txt" + lpk.ToString();
                    // value of the field for this row is in column 1
                    str = dgv.Rows[lpk].Cells[1].Value.ToString();
                    ArrTextBoxes[lpk].Text = str;
                    ArrTextBoxes[lpk].AutoSize = false;
                    ArrTextBoxes[lpk].Size = new System.Drawing.Size(100, 20);
                    ArrTextBoxes[lpk].TextAlign = HorizontalAlignment.Right;
                    ArrTextBoxes[lpk].Location = new System.Drawing.Point(tab + wid_lbl, top);
                    ArrTextBoxes[lpk].Tag = lpk.ToString();
                    ArrTextBoxes[lpk].TabIndex = lpk;
                    ArrTextBoxes[lpk].Leave += new System.EventHandler(this.Nut_Leave);
                    //Update the list of tooltips.
                    CPackage.SetToolip(ArrTextBoxes[lpk], this.List_Tooltips, this.strForm_Name);

                    top += inc;
                    if (lpk == 27 || lpk == 47 || lpk == 67)
                    {
                        top = 140;
                        tab += wid_tot;
                    }
                }

                // put lables and text boxes on the form
                for (int lpk = 9; lpk < cnt; lpk++)
                {
                    base.Controls.Add(ArrLabels[lpk]);
                    base.Controls.Add(ArrTextBoxes[lpk]);
                }

                // DE and RUP are read-only and calculated
                ArrTextBoxes[9].ReadOnly = true;     // DE
                ArrTextBoxes[24].ReadOnly = true;
            }
            catch (Exception ex)
            {
                CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Debugging! Error in MyInitializeComponent(): ", ex.Message), "Error");
            }
            flgHalt_Calculation = false;
        }


        private void FormEditFeedComponents_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close that did not come from Save or Cancel reaches the prompt, for example
            // the title-bar X.
            if (X_Clicked)
            {
                string str = "Are you sure you want to close the form and discard changes?";

                string str1 = "Cancel?";
                if (CPackage.MessageBox_YesNo_Warning(str, str1) != DialogResult.Yes)
                {
                    X_Clicked = true;
                    // Cancelling the event keeps the form open with its edits intact.
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void Nut_Leave(object sender, EventArgs e)
        {
            // Leaving a nutrient box accepts empty or zero. A value that passes triggers a
            // recalculation of the derived boxes 12, 24 and 9.
            bool IsNullOk = true;
            bool IsZeroOK = true;
            if (IsNutOK(sender, IsNullOk, IsZeroOK))
            {
                // Skipped when the check fails, so a non-numeric value is never fed to the
                // estimators from this path.
                Estimate_Feed_Energy();
            }

        }


        private bool IsEvderythingOK()
        {
            // Checks run top to bottom and stop at the first failure, so the user sees one message
            // at a time. The failing control gets focus.
            if (!this.IsUIDOK(TxtUID))
            {
                TxtUID.Focus();
                return false;
            }

            if (!this.IsIndexOK(TxtIndex))
            {
                TxtIndex.Focus();
                return false;
            }

            if (!this.IsNameOK(TxtName))
            {
                TxtName.Focus();
                return false;
            }

            if (!this.IsCategoryOK(CboCategories))
            {
                CboCategories.Focus();
                return false;
            }

            if (!this.IsDMOK(TxtDM))
            {
                TxtDM.Focus();
                return false;
            }

            if (!this.IsBasisOK(TxtConcentration))
            {
                TxtConcentration.Focus();
                return false;
            }

            if (!this.IsLockedOK(TxtLocked))
            {
                TxtLocked.Focus();
                return false;
            }

            // AreNutsOK moves focus itself, because only it knows which nutrient box failed.
            if (!this.AreNutsOK())
            {
                return false;
            }

            // The sum rules run after every box has passed IsNutOK, so each box holds a number or
            // is empty.
            if(!AreFractionsABC_SumsTo100())
            {
                return false;
            }

            if (!AreOrganicP_and_InorganicP_SumsTo100())
            {
                return false;
            }


            return true;
        }


        bool AreOrganicP_and_InorganicP_SumsTo100()
        {
            // the values must sum to 100 % exactly (or all be zero)
            double por = CPackage.ConvertToDouble(ArrTextBoxes[55].Text);
            // Box 55 is Organic P and box 54 is Inorganic P, as the error text below labels them.
            double pinorg = CPackage.ConvertToDouble(ArrTextBoxes[54].Text);
            double ltotal = por + pinorg;
            // The sum is compared for exact equality. For example, 60 + 40 passes, as does 0 + 0,
            // while 60 + 30 fails and reports a difference of 10.
            if (ltotal == 100 || ltotal == 0)
            {

            }
            else
            {

                string str = string.Format("Error! Sum of the Organic P (% P) = {0} and the Inorganic P (% P) = {1} must add up to 100%. The difference is = {2}. Try again.", por, pinorg, (100 - ltotal));
                string caption = "Error";
                CPackage.MessageBox_OK_Error(str, caption);
                return false;
            }
            return true;
        }
        bool AreFractionsABC_SumsTo100 ()
        {
            bool OK = false;
            // the values must sum to 100 % exactly (or all be zero)
            double ina = CPackage.ConvertToDouble(ArrTextBoxes[18].Text);
            double inb = CPackage.ConvertToDouble(ArrTextBoxes[19].Text);
            double inc = CPackage.ConvertToDouble(ArrTextBoxes[20].Text);
            double ltotal = ina + inb + inc;
            // Boxes 18–20 must total exactly 100 or 0. For example, 40 + 35 + 25 passes, while 40
            // + 35 + 20 reports a difference of 5.
            if (ltotal == 100 || ltotal == 0)
            {
                OK = true;
            }
            else
            {
                string str = string.Format("Error! Sum of the A Fraction (% CP) = {0} and the B Fraction (% CP) = {1} and the C Fraction (% CP) = {2} must add up to 100%. The difference is = {3}. Try again.", ina, inb, inc, (100 - ltotal));
                string caption = "Error";
                CPackage.MessageBox_OK_Error(str, caption);
                OK = false;
            }
            return OK;
        }


        private bool AreNutsOK()
        {
            // subscripts 9 - 86
            
            bool IsNullOk;
            bool IsZeroOK;

            bool OK = true;
            // Runs from 9 to the array length (87), so it checks every generated box, including
            // the read-only computed ones 9 and 24.
            for (int lpk = 9; lpk < ArrTextBoxes.Length; lpk++)
            {
                IsNullOk = true;    // if can be null then it is to be set to zero.
                IsZeroOK = true;    // if it can be zero then it is OK. 
                if (!IsNutOK(ArrTextBoxes[lpk], IsNullOk, IsZeroOK))
                {
                    // Stops at the first bad box and leaves focus there. Boxes after it are not
                    // checked, so each Save shows at most one nutrient error.
                    ArrTextBoxes[lpk].Focus();
                    OK = false;
                    break;
                }
            }
            return OK;
        }

        private bool IsTextOK(object sender)
        {
            TextBox textBox = (TextBox)sender;
            string text = textBox.Text;

            int lvl = 0;
            string name = "";
            string strUnit = "";
            string caption = "";
            // The Tag must parse to 0–86, because it indexes ArrFdHeadings. A missing or
            // out-of-range Tag yields -1 and the error branch.
            lvl = int.TryParse(textBox.Tag.ToString(), out lvl) && lvl >= 0 && lvl < 87 ? lvl : -1;
            if (lvl >= 0)
            {
                name = CPackage.ArrFdHeadings[lvl].Fld_Label.ToString();
                strUnit = CPackage.ArrFdHeadings[lvl].Fld_Unit.ToString();
            }
            else
            {
                string error_str = "Programming Error: The Tag property for the control TextBox is not set.";
                caption = "Fatal Error";
                CPackage.MessageBox_OK_Error(error_str, caption);
                return false;
            }

            // Trim any leading or trailing spaces that the suer might put in the input
            text = text.Trim();
            // The trimmed text is written back so the control shows, and Save stores, the value
            // without surrounding spaces.
            textBox.Text = text;

            // After trimming, a value made only of spaces counts as empty.
            if (string.IsNullOrEmpty(text))
            {
                string my_str = "The value cannot be blank or empty for " + name;
                caption = "Error in " + name;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }
            return true;
        }


        private bool IsNutOK(object sender, bool IsNullOK, bool IsZeroOk)
        {
            TextBox textBox = (TextBox)sender;
            string text = textBox.Text;

            int lvl = 0;
            string name = "";
            string label = "";
            string strUnit = "";
            string caption = "";
            // Same Tag-to-heading lookup as in IsTextOK. Here the heading's Fld_Name is also
            // needed for the field-specific rules below.
            lvl = int.TryParse(textBox.Tag.ToString(), out lvl) && lvl >= 0 && lvl < 87 ? lvl : -1;
            if (lvl >= 0)
            {
                name = CPackage.ArrFdHeadings[lvl].Fld_Name.ToString();
                label = CPackage.ArrFdHeadings[lvl].Fld_Label.ToString();
                strUnit = CPackage.ArrFdHeadings[lvl].Fld_Unit.ToString();
            }
            else
            {
                string error_str = "Programming Error: The Tag property for the control TextBox is not set.";
                caption = "Fatal Error";
                CPackage.MessageBox_OK_Error(error_str, caption);
                return false;
            }

            // Trim any leading or trailing spaces that the suer might put in the input
            text = text.Trim();
            // Trimmed before parsing, so " 12.5 " is accepted and stored as "12.5".
            textBox.Text = text;

            if (string.IsNullOrEmpty(text))
            {
                // An empty box passes as-is when allowed and skips every numeric rule below. Its
                // text stays empty.
                if (IsNullOK)
                {
                    return true;
                }
                else
                {
                    string my_str = "The value cannot be empty for " + label;
                    caption = "Error in " + label;
                    CPackage.MessageBox_OK_Error(my_str, caption);
                    return false;
                }
            }

            double dbl = 0;
            // double.TryParse uses the current culture, so which decimal separator is accepted
            // depends on that culture.
            if (!double.TryParse(text, out dbl))
            {
                string my_str = "Not a valid number! Non-numeric characters in the input for " + label;
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }
            // Negative values are refused for every field checked here, before any field-specific
            // rule runs.
            if (dbl < 0)
            {
                string my_str = "The value cannot be negative for " + label;
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            bool exceptionForForageAdditive = false;
            string categoryName = "";
            int ok;
            ok = CPackage.ComboBoxGetTextRobust(CboCategories, out categoryName);
            string feedName = "";
            feedName = TxtName.Text;
            // The exception applies only when the category reads cleanly (ok == 0), is Additive or
            // Vitamin/Mineral, and the box's heading name matches heading 14's, ignoring case. Its
            // only effect is to lift the 100 % cap below.
            if ((ok == 0) && ((categoryName == "Additive") || (categoryName == "Vitamin/Mineral")) &&
                ((name.ToUpper()) == (CPackage.ArrFdHeadings[14].Fld_Name.ToUpper())))
            {
                // handles the exception for this field in the Additive and Vitamin/Mineral
                // categories
                exceptionForForageAdditive = true;
            }
            else
            {
                exceptionForForageAdditive = false;
            }

            // Zero in the field whose name matches heading 11 is refused for the five listed
            // categories even when the caller allows zero. For other categories the general
            // IsZeroOk rule decides.
            if (dbl == 0 && (name.ToUpper()) == (CPackage.ArrFdHeadings[11].Fld_Name.ToUpper()))
            {
                if (categoryName == "Additive" || categoryName == "Calf Liquid Feed" || categoryName == "Fatty Acid Supplement" ||
                    categoryName == "Grain Crop Forage" || categoryName == "Grass/Legume Forage")
                {
                    string msg = string.Format("The value cannot be zero for " + label);
                    caption = "Error in " + label;
                    CPackage.MessageBox_OK_Error(msg, caption);
                    return false;
                }
            }

            // Check for minimum value of 0.
            if ((dbl == 0) && !IsZeroOk)
            {
                // Callers pass false here for DM, so a DM of 0 is refused. Nutrient and Basis
                // callers pass true.
                string msg = string.Format("The value cannot be zero for " + label);
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(msg, caption);
                return false;
            }

            // Check for maximum value of 100 percent
            // The rule is: if it contains % in the Unit then it must be <= 100
            if (strUnit.Contains(@"%") && (dbl > 100) && !exceptionForForageAdditive)
            {
                // The cap applies to any unit text that contains "%". For example, 150 in a %-unit
                // box fails, unless the Additive or Vitamin/Mineral exception above was set for
                // the heading-14 field.
                string my_str = "The value cannot be greater than 100 % for " + label;
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            // Units containing "g/g" are capped at 1, so 1.2 fails and 0.8 passes.
            if (strUnit.Contains(@"g/g") && (dbl > 1))
            {
                string my_str = "The value cannot be greater than 1 g/g for " + label;
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }
            // Units containing "IU/kg" are capped at 100,000,000.
            if (strUnit.Contains(@"IU/kg") && (dbl > 100000000))
            {
                string my_str = "The value cannot be greater than 100,000,000 IU/kg for " + label;
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            // Units containing "Mcal/kg" are capped at 10.
            if (strUnit.Contains(@"Mcal/kg") && (dbl > 10))
            {
                string my_str = "The value cannot be greater than 10 Mcal/kg for " + label;
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            // Units containing "mg/kg" are capped at 1,000,000.
            if (strUnit.Contains(@"mg/kg") && (dbl > 1000000))
            {
                string my_str = "The value cannot be greater than 1,000,000 mg/kg for " + label;
                caption = "Error in " + label;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            // if we got here then everything is hunky dorry
            textBox.Text = dbl.ToString();
            // Rewrites the box in the parsed number's default form. For example, "05.50" becomes
            // "5.5".
            return true;
        }


        private void Save()
        {
            // Taken from the field rather than TxtName, because IsNameOK may already have changed
            // TxtName (for example, by adding a leading "*").
            string name_old = StrFd_Name_Old;

            // Recomputes boxes 12, 24 and 9 first, so the grid and the tables receive derived
            // values that match the edited inputs.
            Estimate_Feed_Energy();

            //
            // Edit the feed in dgv and then the SQL table named "FeedList"
            //
            dgv.Rows[1].Cells[1].Value = TxtUID.Text;
            // Rows 1–8 are written from the fixed controls. Row 0, the feed library, is not
            // written back from the form.
            dgv.Rows[2].Cells[1].Value = TxtIndex.Text;
            dgv.Rows[3].Cells[1].Value = TxtName.Text;
            dgv.Rows[4].Cells[1].Value = (CPackage.ComboBoxGetText(CboCategories));
            dgv.Rows[5].Cells[1].Value = TxtType.Text;
            dgv.Rows[6].Cells[1].Value = TxtDM.Text;
            dgv.Rows[7].Cells[1].Value = TxtConcentration.Text;
            dgv.Rows[8].Cells[1].Value = TxtLocked.Text;
            // Nutrients
            for (int lpk = 9; lpk < ArrTextBoxes.Length && lpk < dgv.Rows.Count; lpk++)
            {
                // The loop is bounded by both the box array and the grid row count, so a grid with
                // fewer than 87 rows is filled only as far as it reaches.
                dgv.Rows[lpk].Cells[1].Value = ArrTextBoxes[lpk].Text;
            }

            // Use the SQL database to update the table named "FeedList".
            CPackage.SQLGrid2FeedList(dgv, name_old);
           
            //Now change the feed in the ration


            int index;
            // A negative index means the old name has no ration row, so only the FeedList update
            // applies.
            index = CPackage.SQLFindFeedNameDataTable_Ration(name_old);
            if (index >= 0)
            {
                //columns: Feed_Index, Feed_Name, DM_Percent, Weight_kg, Weight_percent

                CPackage.DataTable_Ration.Rows[index][1] = TxtName.Text; ;
                // The ration rows are re-sorted and renumbered after the name change, since the
                // new name may sort to a different position.
                CPackage.DataTable_Ration.Rows[index][2] = TxtDM.Text; ;
                CPackage.SQLSortAndRenumberDataTable_Ration();
            }


        }

        /// <summary>
        /// Accepts any feed library value without checking it.
        /// </summary>
        private bool IsFeedLibraryOK(object sender)
        {
            return true;
        }

        /// <summary>
        /// The UID only has to be non-blank after trimming. No format or uniqueness check is made
        /// here.
        /// </summary>
        private bool IsUIDOK(object sender)
        {
            // Make sure we have a value.
            return this.IsTextOK(sender);
        }

        private bool IsIndexOK(object sender)
        {

            // Make sure we have a value. It must be 1 - 9999
            int minValue = 1;
            int maxValue = 9999;
            // For example, " 0042 " passes and is stored as "42", while 0 or 10000 fails with the
            // range message.
            return this.IsIntOK(sender, minValue, maxValue);
        }


        private bool IsNameOK(object sender)
        {
            TextBox textBox = (TextBox)sender;
            string str = textBox.Text;
            // Snapshot of the loaded name, used to tell an unchanged name from a rename.
            string str_old = StrFd_Name_Old;
            string caption = "";

            // Make sure that there is a value. null string or white spaces 
            // are not allowed.
            if ((string.IsNullOrEmpty(str)) || (string.IsNullOrWhiteSpace(str)) || (str.Length < 1))
            {
                // This check runs before the Substring call below, so that call always has at
                // least one character to read.
                string strError = "Error! The Feed Name cannot be blank. Try again";
                caption = "Blank Feed Name";
                CPackage.MessageBox_OK_Exclamation(strError, caption);
                return false;
            }

            // if the name is the same then its not changing and no check
            // for duplicate name is needed. Return true at this time.
            if (str == str_old)
            {
                // An unchanged name skips the database lookup, so a feed never counts as a
                // duplicate of itself.
                return true;
            }

            // get the problem out of the way for starting the name with letter instean of *
            if(str.Substring(0,1) != "*")
            {
                // Names are forced to begin with "*". For example, if the user types "Corn" when
                // the old name is "*Corn", it becomes "*Corn" and the next check accepts it.
                str = "*" + str;
                TxtName.Text = str;
            }

            // if the name is the same then its not changing and no check
            // for duplicate name is needed. Return true at this time.
            if (str == str_old)
            {
                // Repeated after the prefix step, so a name typed without the "*" that matches the
                // old name is also treated as unchanged.
                return true;
            }

            // If we are here then we need to see if the new name conflicts with any
            // name in the FeedList table.
            string strTableName = "FeedList";
            // Any positive result from CPackage.SQLDoesFeedExistsandLocked for the new name is
            // treated as a conflict with an existing FeedList feed.
            if (CPackage.SQLDoesFeedExistsandLocked(str, strTableName) > 0)
            {
                string strError = string.Format("Error! Duplicate feed name. A feed with the same name as the new name [{0}] already exists in the Ration. Try again", str);
                caption = "Duplicate Feed Name";
                CPackage.MessageBox_OK_Exclamation(strError, caption);
                return false;
            }

            // if we got to here then we have a value and no duplicate name, so all is well. 
            return true;
        }

        private bool IsCategoryOK(object sender)
        {
            // A return of 0 from ComboBoxGetTextRobust means the text was read successfully. Any
            // other code rejects the selection; elsewhere a negative code is treated as a read
            // failure.
            ComboBox cb = (ComboBox)sender;
            string str_search = "";
            if (CPackage.ComboBoxGetTextRobust(cb, out str_search) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool IsTypeOK(object sender)
        {
            ComboBox cb = (ComboBox)sender;
            string str_search = "";
            if (CPackage.ComboBoxGetTextRobust(cb, out str_search) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Through IsNutOK, DM must be present, non-zero, non-negative, and within the cap for its
        /// unit.
        /// </summary>
        private bool IsDMOK(object sender)
        {
            // Make sure we have a value.
            //    It must be double > = 0.
            //    Check for zero not allowed.
            //    Check for maximum value of 100.
            bool IsNullOk = false;
            bool IsZeroOK = false;
            return this.IsNutOK(sender, IsNullOk, IsZeroOK);
        }

        /// <summary>
        /// Basis may be 0, which the category handler writes for forage categories, but it may not
        /// be empty.
        /// </summary>
        private bool IsBasisOK(object sender)
        {
            bool IsNullOk = false;
            bool IsZeroOK = true;
            return this.IsNutOK(sender, IsNullOk, IsZeroOK);
        }


        /// <summary>
        /// Always returns true, because the Locked box is read-only in the designer.
        /// </summary>
        private bool IsLockedOK(object sender)
        {
            return true;
        }

        ////
        //   Event Handlers
        /////////////////////////////////////////////////////////////////////////////////////
        private void FeedLibrary_Leave(object sender, EventArgs e)
        {
            this.IsFeedLibraryOK(sender);
        }


        /// <summary>
        /// The Leave handlers call validators only so that their messages appear. The returned
        /// result is ignored, so focus still moves on from a bad value.
        /// </summary>
        private void UID_Leave(object sender, EventArgs e)
        {
            this.IsUIDOK(sender);
        }

        private void Index_Leave(object sender, EventArgs e)
        {
        }

        private void Name_Leave(object sender, EventArgs e)
        {
        }

        private void Category_Leave(object sender, EventArgs e)
        {
            // This is the only Leave handler that shows its own message, because IsCategoryOK
            // itself displays nothing.
            if(!IsCategoryOK(sender))
            {
                string msg1 = "Either nothing is selected for Feed Category or the selection is wrong.";
                string caption = "Error in Feed Category";
                CPackage.MessageBox_OK_Error(msg1, caption);
                return;
            }
        }

        private void Type_Leave(object sender, EventArgs e)
        {
        }

        private void DM_Leave(object sender, EventArgs e)
        {
            this.IsDMOK(sender);
        }

        private void Basis_Leave(object sender, EventArgs e)
        {
            this.IsBasisOK(sender);
        }

        private void Locked_Leave(object sender, EventArgs e)
        {
        }

        //
        //   Helper Functions
        /////////////////////////////////////////////////////////////////////////////////////


        private bool IsIntOK(object sender, int min, int max)
        {
            // Shares the Tag-to-heading lookup and trimming steps with IsNutOK, but parses an
            // integer and checks it against an inclusive min..max range.
            TextBox textBox = (TextBox)sender;
            string text = textBox.Text;

            int lvl = 0;
            string name = "";
            string strUnit = "";
            string caption = "";
            lvl = int.TryParse(textBox.Tag.ToString(), out lvl) && lvl >= 0 && lvl < 87 ? lvl : -1;
            if (lvl >= 0)
            {
                name = CPackage.ArrFdHeadings[lvl].Fld_Label.ToString();
                strUnit = CPackage.ArrFdHeadings[lvl].Fld_Unit.ToString();
            }
            else
            {
                string error_str = "Programming Error: The Tag property for the control TextBox is not set.";
                caption = "Fatal Error";
                CPackage.MessageBox_OK_Error(error_str, caption);
                return false;
            }

            // Trim any leading or trailing spaces that the suer might put in the input
            text = text.Trim();
            textBox.Text = text;

            if (string.IsNullOrEmpty(text))
            {
                string my_str = "The value cannot be empty for " + name;
                caption = "Error in " + name;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            int intNum = 0;

            // int.TryParse refuses decimals and values outside the Int32 range, so "12.0" fails
            // here.
            if (!int.TryParse(text, out intNum))
            {
                string my_str = "Not a valid number! Non-numeric characters in the input for " + name;
                caption = "Error in " + name;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            // Both bounds are inclusive. With 1..9999, both 1 and 9999 pass.
            if ((intNum < min) || (intNum > max))
            {
                string my_str = string.Format("The value out of range. The valid range is {0} - {1} for {2}", min, max, name);
                caption = "Error in " + name;
                CPackage.MessageBox_OK_Error(my_str, caption);
                return false;
            }

            // if we got here then everything is hunky dorry
            textBox.Text = intNum.ToString();

            return true;
        }

        private void TxtLocked_Enter(object sender, EventArgs e)
        {
            // Shown every time the box gets focus, including when the user tabs into it. The box
            // is read-only, so the message is the only effect.
            string str = "The Locked property is handled by the software and users cannot change it." + 
                " All default feeds in the Feed Library are locked and cannot be altered or removed. " +
                "All feeds in the Ration are unlocked. All feeds added to the Feed Library by users are also unlocked. " +
                "Unlocked feeds in the Ration or in the Feed Library can be altered or removed. ";
            string strCap = "Locked Property";
            CPackage.MessageBox_OK_Exclamation(str, strCap);
        }

        private void CboTypes_Enter(object sender, EventArgs e)
        {
            ComboBox ctl = (ComboBox)sender;
            string str_ctl = "Feed Type";
            string str = "Warning! Changing the " + str_ctl + " is not recommended, because it is used in the calculation of nutrient requirements of dairy cattle. " + System.Environment.NewLine +
                "If you want to change it, be aware of its consequences";
            string strCap = str_ctl;
            CPackage.MessageBox_OK_Exclamation(str, strCap);
        }

        private void CboTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets Basis from the selected type text: any text containing "Concentrate" gives
            // "100", and any other non-blank text gives "0".
            string str = ((ComboBox)sender).SelectedItem.ToString();

            if (str.Length != 0 && !string.IsNullOrEmpty(str) && !string.IsNullOrWhiteSpace(str))
            {
                // This is a substring test, so an item such as "Concentrate Mix" also counts as a
                // concentrate.
                if (str.Contains("Concentrate"))
                {
                    TxtConcentration.Text = "100";
                    return;
                }
                else
                {
                    TxtConcentration.Text = "0";
                    return;
                }
            }
        }

        private void CboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // changing the Feed Category also changes the Feed Type and the Concentration to match
            // Type := Concentrate | Forage

            ComboBox ctl = (ComboBox)sender;
            // The selected item's text only filters out blank entries. The category value actually
            // used comes from ComboBoxGetTextRobust.
            string str = ctl.SelectedItem.ToString();

            if (str.Length != 0 && !string.IsNullOrEmpty(str) && !string.IsNullOrWhiteSpace(str))
            {
                string cat = "";
                if (CPackage.ComboBoxGetTextRobust(ctl, out cat) < 0)
                {
                    return;
                }
                // Only these three categories become Forage with Basis 0. For example, "Pasture"
                // gives Forage/0, and every other readable category gives Concentrate/100.
                if ((cat == "Grain Crop Forage") || (cat == "Grass/Legume Forage") || (cat == "Pasture"))
                {
                    TxtType.Text = "Forage";
                    TxtConcentration.Text = "0";
                    TxtType.Refresh();
                }
                else
                {
                    TxtType.Text = "Concentrate";
                    TxtConcentration.Text = "100";
                    TxtType.Refresh();
                }
                // Recalculates immediately, because the new Type changes the dNDF default and the
                // RUP inputs.
                Estimate_Feed_Energy();
            }
        }

        private void TxtConcentration_Enter(object sender, EventArgs e)
        {
            TextBox ctl = (TextBox)sender;
            string str_ctl = "Concentration";
            // Shown each time the read-only Concentration box gets focus. It does not change the
            // value.
            string str = "Warning! The " + str_ctl + " is a read only field. The program automatically sets it to 100% for concentrate feeds and to 0% for forage feeds.";
            string strCap = str_ctl;
            CPackage.MessageBox_OK_Exclamation(str, strCap);
        }

        private void CboCategories_Enter(object sender, EventArgs e)
        {
            ComboBox ctl = (ComboBox)sender;
            string str_ctl = "Feed Category";
            string str = "Warning! Changing the " + str_ctl + " is not recommended, because it is used in the calculation of the energy content of feeds. And also it is used to set the Feed Class to Concentrate or Roughage." + System.Environment.NewLine +
                "If you want to change it, be aware of its consequences.";
            string strCap = str_ctl;
            CPackage.MessageBox_OK_Exclamation(str, strCap);
        }

        private void CboClasses_Enter(object sender, EventArgs e)
        {
            ComboBox ctl = (ComboBox)sender;
            string str_ctl = "Feed Class";
            string str = "Warning! Changing the " + str_ctl + " is not recommended, because it is used in the calculation of energy content of feeds. " + System.Environment.NewLine +
                "If you want to change it, be aware of its consequences.";
            string strCap = str_ctl;
            CPackage.MessageBox_OK_Exclamation(str, strCap);
        }

        private void CboClasses_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = ((ComboBox)sender).SelectedItem.ToString();

            if (str.Length != 0 && !string.IsNullOrEmpty(str))
            {
                if (string.IsNullOrWhiteSpace(str))
                {
                    return;
                }
                else
                {
                    return;
                }
            }
        }

        private bool IsClassOK(object sender)
        {
            ComboBox cb = (ComboBox)sender;
            string str_search = "";
            if (CPackage.ComboBoxGetTextRobust(cb, out str_search) == 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private void TxtType_Enter(object sender, EventArgs e)
        {
            TextBox ctl = (TextBox)sender;
            string str_ctl = "Feed Type";
            string str = "Warning! The " + str_ctl + " is a read only field. The program automatically sets it to Concentrate  or Roughage, based on the Feed Category.";
            string strCap = str_ctl;
            CPackage.MessageBox_OK_Exclamation(str, strCap);
        }


        private void Estimate_Feed_Energy()
        {
            // Returns early while the form is still being built, so the estimators never read
            // boxes that do not exist yet.
            if (flgHalt_Calculation)
            {
                return;
            }

            // the order is important. 

            double dbl_FD_DNDF48_NDF = Extrcat_and_Estimate_Feed_FD_DNDF48_NDF();
            // Box 12 is written first because the DE estimate below reads it back as IVNDFD.
            ArrTextBoxes[12].Text = CPackage.ToString3Decimals(dbl_FD_DNDF48_NDF);
            ArrTextBoxes[12].Refresh();

            // RUP is computed and written to box 24 before DE, because the DE step reads box 24
            // for both RUP and RDP.
            double dbl_RUP = Extrcat_and_Esimate_Feed_RUP();
            ArrTextBoxes[24].Text = CPackage.ToString3Decimals(dbl_RUP);
            ArrTextBoxes[24].Refresh();



            // DE comes last and overwrites box 9. Its own previous value is also passed to the
            // estimator as an input.
            double dbl_DE = Extrcat_and_Estimate_Feed_DE();
            ArrTextBoxes[9].Text = CPackage.ToString3Decimals(dbl_DE);
            ArrTextBoxes[9].Refresh();
        }


        private double Extrcat_and_Esimate_Feed_RUP()
        {
            // Type and category both feed the RUP estimate, so a category change must update
            // TxtType before this runs.
            string forage_or_concen = TxtType.Text;
            string cat = CPackage.ComboBoxGetText(CboCategories);
            double fd_CP = CPackage.ConvertToDouble(ArrTextBoxes[14].Text);
            double fd_NPN = CPackage.ConvertToDouble(ArrTextBoxes[25].Text);
            double fd_pfrA = CPackage.ConvertToDouble(ArrTextBoxes[18].Text);
            double fd_pfrB = CPackage.ConvertToDouble(ArrTextBoxes[19].Text);
            double fd_pfrC = CPackage.ConvertToDouble(ArrTextBoxes[20].Text);
            double fd_KdRUP = CPackage.ConvertToDouble(ArrTextBoxes[23].Text);
            double fd_RUP = CPackage.ConvertToDouble(ArrTextBoxes[24].Text);
            double dbl_RUP;

            // Arguments are not passed in the order they are read: fd_NPN (box 25) goes last,
            // after fd_RUP (box 24).
            dbl_RUP = CPackage.Esimate_Feed_RUP(forage_or_concen, cat, fd_CP, fd_pfrA, fd_pfrB, fd_pfrC, fd_KdRUP, fd_RUP, fd_NPN);

            return dbl_RUP;
        }


        private double Extrcat_and_Estimate_Feed_DE()
        {
            // Reads the current contents of the boxes. Boxes 12 and 24 already hold the values
            // just computed by Estimate_Feed_Energy.
            double Ash = CPackage.ConvertToDouble(ArrTextBoxes[41].Text);
            double CP = CPackage.ConvertToDouble(ArrTextBoxes[14].Text);
            double DE = CPackage.ConvertToDouble(ArrTextBoxes[9].Text);
            double Fat = CPackage.ConvertToDouble(ArrTextBoxes[40].Text);
            double dRUP = CPackage.ConvertToDouble(ArrTextBoxes[21].Text);
            // FatDigest and FatDig both read box 39, and Fat and TFA both read box 40, so each
            // pair reaches the estimator with equal values unless the Young Calf rule below
            // changes them.
            double FatDigest =CPackage.ConvertToDouble(ArrTextBoxes[39].Text);
            double FatDig = CPackage.ConvertToDouble(ArrTextBoxes[39].Text);
            double Lig = CPackage.ConvertToDouble(ArrTextBoxes[13].Text);
            double NDF = CPackage.ConvertToDouble(ArrTextBoxes[11].Text);
            double IVNDFD = CPackage.ConvertToDouble(ArrTextBoxes[12].Text);
            double RUP = CPackage.ConvertToDouble(ArrTextBoxes[24].Text);
            // RDP is derived as the complement of RUP. For example, a RUP of 35 gives an RDP of
            // 65.
            double RDP = 100 - RUP;
            double Starch = CPackage.ConvertToDouble(ArrTextBoxes[15].Text);
            double StarchDig = CPackage.ConvertToDouble(ArrTextBoxes[16].Text);
            double TFA = CPackage.ConvertToDouble(ArrTextBoxes[40].Text);
            string feedName = TxtName.Text;
            string categoryName = "";
            // If the category cannot be read, the box's existing DE value is returned unchanged,
            // so box 9 keeps its old value.
            if (CPackage.ComboBoxGetTextRobust(CboCategories, out categoryName) < 0)
            {
                return DE;
            }
            string type = TxtType.Text;

            // For "Young Calf", both fat digestibilities are forced to 81 whatever the boxes hold.
            if (CPackage.CboAnimal_Type == "Young Calf")
            {
                FatDig = 81;
                FatDigest = 81;
            }

            // Every value read above, together with the feed name, category and type, goes to the
            // shared estimator, whose result becomes the new DE.
            DE = CPackage.Esimate_Feed_DE(feedName, categoryName, type, Ash, CP, DE, Fat, dRUP, FatDigest, FatDig, Lig, NDF, IVNDFD, RUP, RDP, Starch, StarchDig, TFA);
            return DE;
        }


        private void TxtUID_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Must run after MyInitializeComponent, because the nutrient boxes it tags are created
        /// there.
        /// </summary>
        private void MySetTolltips()
        {
            int cnt = 87;     // one for each field

            CPackage.SetToolip(TxtFeedLibrary, List_Tooltips, strForm_Name);
            CPackage.SetToolip(TxtUID, List_Tooltips, strForm_Name);
            CPackage.SetToolip(TxtIndex, List_Tooltips, strForm_Name);
            CPackage.SetToolip(TxtName, List_Tooltips, strForm_Name);
            CPackage.SetToolip(CboCategories, List_Tooltips, strForm_Name);
            CPackage.SetToolip(TxtType, List_Tooltips, strForm_Name);
            CPackage.SetToolip(TxtDM, List_Tooltips, strForm_Name);
            CPackage.SetToolip(TxtConcentration, List_Tooltips, strForm_Name);
            CPackage.SetToolip(TxtLocked, List_Tooltips, strForm_Name);


            // Nutrients
            for (int lpk = 9; lpk < cnt; lpk++)
            {
                // Each call passes the same list and form name, so every tooltip lands in
                // List_Tooltips.
                CPackage.SetToolip(ArrTextBoxes[lpk], List_Tooltips, strForm_Name);
            }

            CPackage.SetToolip(BtnCancel, List_Tooltips, strForm_Name);
            CPackage.SetToolip(BtnSave, List_Tooltips, strForm_Name);

        }


        private double Extrcat_and_Estimate_Feed_FD_DNDF48_NDF()
        {
            // A zero in box 12, including an empty box, is treated as "no value" and replaced by
            // the type default below.
            double fd_dNDF48_NDF = CPackage.ConvertToDouble(ArrTextBoxes[12].Text);
            string forage_or_consentrate = TxtType.Text;

            // use the default values
            if ((fd_dNDF48_NDF == 0) && (forage_or_consentrate == "Forage"))
            {
                // A zero value for a Forage feed becomes 48.3. Because Estimate_Feed_Energy writes
                // the result back, the default then stays in the box.
                fd_dNDF48_NDF = 48.3;
            }

            // A zero value for a Concentrate feed becomes 65. Any other type, or any nonzero
            // value, is returned unchanged.
            if ((fd_dNDF48_NDF == 0) && (forage_or_consentrate == "Concentrate"))
            {
                fd_dNDF48_NDF = 65;
            }
            return fd_dNDF48_NDF;
        }

        /// <summary>
        /// Releases the designer component container when disposing, then lets Form release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the fixed controls. Their Tags point each fixed control at its
        /// heading subscript, which IsTextOK, IsIntOK and IsNutOK use to build their messages and
        /// apply unit rules.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.LblUID = new System.Windows.Forms.Label();
            this.TxtUID = new System.Windows.Forms.TextBox();
            this.TxtIndex = new System.Windows.Forms.TextBox();
            this.LblIndex = new System.Windows.Forms.Label();
            this.LblName = new System.Windows.Forms.Label();
            this.TxtName = new System.Windows.Forms.TextBox();
            this.CboCategories = new System.Windows.Forms.ComboBox();
            this.LblCategory = new System.Windows.Forms.Label();
            this.LblType = new System.Windows.Forms.Label();
            this.LblDM = new System.Windows.Forms.Label();
            this.LblConcentration = new System.Windows.Forms.Label();
            this.TxtDM = new System.Windows.Forms.TextBox();
            this.TxtConcentration = new System.Windows.Forms.TextBox();
            this.LblLocked = new System.Windows.Forms.Label();
            this.TxtLocked = new System.Windows.Forms.TextBox();
            this.TxtType = new System.Windows.Forms.TextBox();
            this.LblFeedLibrary = new System.Windows.Forms.Label();
            this.TxtFeedLibrary = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // BtnSave
            // 
            this.BtnSave.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BtnSave.Location = new System.Drawing.Point(986, 577);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(138, 45);
            this.BtnSave.TabIndex = 100;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(839, 577);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(138, 45);
            this.BtnCancel.TabIndex = 101;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 0;
            // 
            // LblUID
            // 
            this.LblUID.Location = new System.Drawing.Point(312, 15);
            this.LblUID.Name = "LblUID";
            this.LblUID.Size = new System.Drawing.Size(46, 20);
            this.LblUID.TabIndex = 0;
            this.LblUID.Tag = "0";
            this.LblUID.Text = "UID";
            // 
            // TxtUID
            // 
            this.TxtUID.Location = new System.Drawing.Point(364, 15);
            this.TxtUID.Name = "TxtUID";
            this.TxtUID.Size = new System.Drawing.Size(148, 20);
            this.TxtUID.TabIndex = 0;
            this.TxtUID.Tag = "1";
            this.TxtUID.TextChanged += new System.EventHandler(this.TxtUID_TextChanged);
            // 
            // TxtIndex
            // 
            this.TxtIndex.Location = new System.Drawing.Point(577, 15);
            this.TxtIndex.Name = "TxtIndex";
            this.TxtIndex.Size = new System.Drawing.Size(148, 20);
            this.TxtIndex.TabIndex = 1;
            this.TxtIndex.Tag = "2";
            // 
            // LblIndex
            // 
            this.LblIndex.Location = new System.Drawing.Point(531, 15);
            this.LblIndex.Name = "LblIndex";
            this.LblIndex.Size = new System.Drawing.Size(79, 20);
            this.LblIndex.TabIndex = 1;
            this.LblIndex.Tag = "1";
            this.LblIndex.Text = "Index";
            // 
            // LblName
            // 
            this.LblName.Location = new System.Drawing.Point(28, 44);
            this.LblName.Name = "LblName";
            this.LblName.Size = new System.Drawing.Size(79, 20);
            this.LblName.TabIndex = 2;
            this.LblName.Tag = "2";
            this.LblName.Text = "Name";
            // 
            // TxtName
            // 
            this.TxtName.Location = new System.Drawing.Point(120, 44);
            this.TxtName.Name = "TxtName";
            this.TxtName.Size = new System.Drawing.Size(826, 20);
            this.TxtName.TabIndex = 2;
            this.TxtName.Tag = "2";
            // 
            // CboCategories
            // 
            this.CboCategories.FormattingEnabled = true;
            this.CboCategories.Location = new System.Drawing.Point(120, 67);
            this.CboCategories.Name = "CboCategories";
            this.CboCategories.Size = new System.Drawing.Size(214, 21);
            this.CboCategories.TabIndex = 3;
            this.CboCategories.Tag = "3";
            this.CboCategories.SelectedIndexChanged += new System.EventHandler(this.CboCategories_SelectedIndexChanged);
            this.CboCategories.Enter += new System.EventHandler(this.CboCategories_Enter);
            // 
            // LblCategory
            // 
            this.LblCategory.Location = new System.Drawing.Point(28, 67);
            this.LblCategory.Name = "LblCategory";
            this.LblCategory.Size = new System.Drawing.Size(79, 20);
            this.LblCategory.TabIndex = 3;
            this.LblCategory.Tag = "3";
            this.LblCategory.Text = "Category";
            // 
            // LblType
            // 
            this.LblType.Location = new System.Drawing.Point(361, 67);
            this.LblType.Name = "LblType";
            this.LblType.Size = new System.Drawing.Size(79, 20);
            this.LblType.TabIndex = 4;
            this.LblType.Tag = "4";
            this.LblType.Text = "Type";
            // 
            // LblDM
            // 
            this.LblDM.Location = new System.Drawing.Point(28, 98);
            this.LblDM.Name = "LblDM";
            this.LblDM.Size = new System.Drawing.Size(79, 20);
            this.LblDM.TabIndex = 5;
            this.LblDM.Tag = "5";
            this.LblDM.Text = "DM";
            // 
            // LblConcentration
            // 
            this.LblConcentration.Location = new System.Drawing.Point(361, 98);
            this.LblConcentration.Name = "LblConcentration";
            this.LblConcentration.Size = new System.Drawing.Size(79, 20);
            this.LblConcentration.TabIndex = 7;
            this.LblConcentration.Tag = "7";
            this.LblConcentration.Text = "Concentration";
            // 
            // TxtDM
            // 
            this.TxtDM.Location = new System.Drawing.Point(120, 98);
            this.TxtDM.Name = "TxtDM";
            this.TxtDM.Size = new System.Drawing.Size(148, 20);
            this.TxtDM.TabIndex = 5;
            this.TxtDM.Tag = "6";
            // 
            // TxtConcentration
            // 
            this.TxtConcentration.Location = new System.Drawing.Point(462, 98);
            this.TxtConcentration.Name = "TxtConcentration";
            this.TxtConcentration.ReadOnly = true;
            this.TxtConcentration.Size = new System.Drawing.Size(148, 20);
            this.TxtConcentration.TabIndex = 6;
            this.TxtConcentration.Tag = "7";
            this.TxtConcentration.Enter += new System.EventHandler(this.TxtConcentration_Enter);
            // 
            // LblLocked
            // 
            this.LblLocked.Location = new System.Drawing.Point(663, 98);
            this.LblLocked.Name = "LblLocked";
            this.LblLocked.Size = new System.Drawing.Size(53, 20);
            this.LblLocked.TabIndex = 102;
            this.LblLocked.Tag = "7";
            this.LblLocked.Text = "Locked";
            // 
            // TxtLocked
            // 
            this.TxtLocked.Location = new System.Drawing.Point(738, 98);
            this.TxtLocked.Name = "TxtLocked";
            this.TxtLocked.ReadOnly = true;
            this.TxtLocked.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtLocked.Size = new System.Drawing.Size(44, 20);
            this.TxtLocked.TabIndex = 7;
            this.TxtLocked.Tag = "7";
            this.TxtLocked.Enter += new System.EventHandler(this.TxtLocked_Enter);
            // 
            // TxtType
            // 
            this.TxtType.Location = new System.Drawing.Point(462, 67);
            this.TxtType.Name = "TxtType";
            this.TxtType.ReadOnly = true;
            this.TxtType.Size = new System.Drawing.Size(148, 20);
            this.TxtType.TabIndex = 105;
            this.TxtType.Tag = "1";
            this.TxtType.Enter += new System.EventHandler(this.TxtType_Enter);
            // 
            // LblFeedLibrary
            // 
            this.LblFeedLibrary.Location = new System.Drawing.Point(28, 15);
            this.LblFeedLibrary.Name = "LblFeedLibrary";
            this.LblFeedLibrary.Size = new System.Drawing.Size(79, 20);
            this.LblFeedLibrary.TabIndex = 106;
            this.LblFeedLibrary.Tag = "2";
            this.LblFeedLibrary.Text = "Feed Library";
            // 
            // TxtFeedLibrary
            // 
            this.TxtFeedLibrary.Location = new System.Drawing.Point(120, 15);
            this.TxtFeedLibrary.Name = "TxtFeedLibrary";
            this.TxtFeedLibrary.ReadOnly = true;
            this.TxtFeedLibrary.Size = new System.Drawing.Size(148, 20);
            this.TxtFeedLibrary.TabIndex = 107;
            this.TxtFeedLibrary.Tag = "0";
            // 
            // FormEditFeedComponents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1456, 634);
            this.Controls.Add(this.TxtFeedLibrary);
            this.Controls.Add(this.LblFeedLibrary);
            this.Controls.Add(this.TxtType);
            this.Controls.Add(this.TxtLocked);
            this.Controls.Add(this.LblLocked);
            this.Controls.Add(this.TxtConcentration);
            this.Controls.Add(this.TxtDM);
            this.Controls.Add(this.LblConcentration);
            this.Controls.Add(this.LblDM);
            this.Controls.Add(this.LblType);
            this.Controls.Add(this.LblCategory);
            this.Controls.Add(this.CboCategories);
            this.Controls.Add(this.TxtName);
            this.Controls.Add(this.LblName);
            this.Controls.Add(this.TxtIndex);
            this.Controls.Add(this.LblIndex);
            this.Controls.Add(this.TxtUID);
            this.Controls.Add(this.LblUID);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditFeedComponents";
            this.Text = "Edit Feed Components";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEditFeedComponents_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }  // class
}  // namespace
