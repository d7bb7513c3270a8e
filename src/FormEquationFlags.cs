/*
 * Lets the user choose, for each of nine model quantities, which equation variant the calculations
 * use, and stores each choice as an integer flag on CPackage. The constructor builds the controls,
 * fills each drop-down list, attaches tooltips and calls ReadFlags, which selects the item at the
 * index equal to the current flag. Save runs IsEvderythingOK, asks for confirmation and calls
 * WriteFlags to copy every SelectedIndex back. Cancel, the Defaults button and the window close
 * button never write flags. X_Clicked is shared by the buttons and the FormClosing handler so that
 * a Save or Cancel closes without a second prompt.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TelbeVan
{
    /// <summary>
    /// A combo's SelectedIndex is the flag value itself, and items are added so the leading number
    /// in each item's text equals its index (Cbo1 index 3 reads "3 = MP Allowable"), so inserting
    /// or reordering items changes the meaning of every stored flag.
    /// </summary>
    public class FormEquationFlags : System.Windows.Forms.Form
    {
        #region Components
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.ComboBox Cbo9;
        private System.Windows.Forms.ComboBox Cbo8;
        private System.Windows.Forms.ComboBox Cbo7;
        private System.Windows.Forms.ComboBox Cbo6;
        private System.Windows.Forms.ComboBox Cbo5;
        private System.Windows.Forms.ComboBox Cbo4;
        private System.Windows.Forms.ComboBox Cbo3;
        private System.Windows.Forms.ComboBox Cbo2;
        private System.Windows.Forms.ComboBox Cbo1;
        private System.Windows.Forms.Label Lbl9;
        private System.Windows.Forms.Label Lbl8;
        private System.Windows.Forms.Label Lbl7;
        private System.Windows.Forms.Label Lbl6;
        private System.Windows.Forms.Label Lbl5;
        private System.Windows.Forms.Label Lbl4;
        private System.Windows.Forms.Label Lbl3;
        private System.Windows.Forms.Label Lbl2;
        private System.Windows.Forms.Label Lbl1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button BtnDefaults;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnSave;
        #endregion
        #region Data members
        /// <summary>
        /// Passed to CPackage.SetToolip together with strForm_Name for every control that gets a
        /// tooltip.
        /// </summary>
        List<ToolTip> List_Tooltips = new List<ToolTip> { };
        string strForm_Name = "FormEquationFlags";
        /// <summary>
        /// Starts true so that a close not started by Save or Cancel, such as the title-bar X,
        /// makes the closing handler ask for confirmation; both buttons set it false just before
        /// Close.
        /// </summary>
        bool X_Clicked = true;
        /// <summary>
        /// Set true while MyInitializeComponent fills and selects the combos, and set false when it
        /// finishes, whether it succeeds or fails.
        /// </summary>
        bool flgHalt_Calculation = true;

        #endregion
        #region Constructor
        public FormEquationFlags()
        {

            // Must run first, because it creates the controls that MyInitializeComponent then
            // relabels, fills and selects.
            InitializeComponent();

            MyInitializeComponent();
            
        }


        /// <summary>
        /// Overwrites the designer label texts (Lbl8 gets the full Rumen Undegraded Protein name
        /// and Lbl7 gains its default), clears and refills each combo's items, attaches tooltips,
        /// then loads the current flags. If a stored flag is outside its combo's range, setting
        /// SelectedIndex throws ArgumentOutOfRangeException. The catch then shows the message and
        /// leaves that combo and every later one in ReadFlags unselected. For example, a milk
        /// production flag of 5 fails because Cbo1 only has indices 0 to 4.
        /// </summary>
        private void MyInitializeComponent()
        {

            try
            {
                flgHalt_Calculation = true;

              

                Lbl1.Text = "Milk Production (default=1)";

                Lbl2.Text = "Milk Protein (default=1)";

                Lbl3.Text = "Milk Fat (default=1)";

                Lbl4.Text = "Milk Lactose (default=0)";

                Lbl5.Text = "Frame Gain (default=0)";

                Lbl6.Text = "Reserve Gain (default=0)";

                Lbl7.Text = "Microbial Nitrogen (default=1)";

                Lbl8.Text = "Rumen Undegraded Protein (default=1)";

                Lbl9.Text = "Dry Matter Intake (default=0)";

                Cbo1.Items.Clear();
                Cbo1.Items.Add("0 = Inputted by user");
                Cbo1.Items.Add("1 = Component based prediction");
                Cbo1.Items.Add("2 = NE Allowable");
                Cbo1.Items.Add("3 = MP Allowable");
                Cbo1.Items.Add("4 = Min (NE Allowable , MP Allowable)");

                Cbo2.Items.Clear();
                Cbo2.Items.Add("0 = Inputted by user");
                Cbo2.Items.Add("1 = MIDELIO 2021 prediction equation");
                Cbo2.Items.Add("2 = VT prediction equation");

                Cbo3.Items.Clear();
                Cbo3.Items.Add("0 = Inputted by user");
                Cbo3.Items.Add("1 = Prediction equation");

                Cbo4.Items.Clear();
                Cbo4.Items.Add("0 = Inputted by user");
                Cbo4.Items.Add("1 = No prediction equation currently");

                Cbo5.Items.Clear();
                Cbo5.Items.Add("0 = Inputted by user");
                Cbo5.Items.Add("1 = No prediction equation currently available");

                Cbo6.Items.Clear();
                Cbo6.Items.Add("0 = Inputted by user");
                Cbo6.Items.Add("1 = No prediction equation currently available");

                Cbo7.Items.Clear();
                Cbo7.Items.Add("0 = No Inputted option currently available");
                Cbo7.Items.Add("1 = MIDELIO 2021 (Moraes) nonlinear equation");
                Cbo7.Items.Add("2 = Hanigan 2021 linear equation");
                Cbo7.Items.Add("3 = White 2017 nonlinear equation");

                Cbo8.Items.Clear();
                Cbo8.Items.Add("0 = No Inputted option currently available");
                Cbo8.Items.Add("1 = Prediction equation");


                Cbo9.Items.Clear();
                Cbo9.Items.Add("0 =  Inputted by user");
                Cbo9.Items.Add("1 =  Milk fed calf");
                Cbo9.Items.Add("2 =  All heifers, animal factors only, MIBENIX equation, individual animal");
                Cbo9.Items.Add("3 =  All heifers, animal and feed factors, MIBENIX equation, individual animal");
                Cbo9.Items.Add("4 =  Holstein heifer, animal factors only, individual prepartum");
                Cbo9.Items.Add("5 =  Holstein heifer, animal and feed factors, individual prepartum");
                Cbo9.Items.Add("6 =  Holstein x Jersey heifer, animal factors only, individual prepartum");
                Cbo9.Items.Add("7 =  Holstein x Jersey heifer, animal and feed factors, individual prepartum");
                Cbo9.Items.Add("8 =  Lactating, cow factors only");
                Cbo9.Items.Add("9 =  Lactating, cow and feed factors");
                Cbo9.Items.Add("10 =  Dry, MIBENIX 2020");
                Cbo9.Items.Add("11 =  Dry, Hayirli, 2003");
                Cbo9.Items.Add("12 =  All heifers, animal factors only, MIBENIX equation, pen based intake");
                Cbo9.Items.Add("13 =  All heifers, animal and feed factors, MIBENIX equation, pen based intake");
                Cbo9.Items.Add("14 =  Holstein heifer, animal factors only, pen prepartum");
                Cbo9.Items.Add("15 =  Holstein heifer, animal and feed factors, pen prepartum");
                Cbo9.Items.Add("16 =  Holstein x Jersey heifer, animal factors only, pen prepartum");
                Cbo9.Items.Add("17 =  Holstein x Jersey heifer, animal and feed factors, pen prepartum");
                Cbo9.Items.Add("18 =  Holstein x Jersey heifer, animal and feed factors, pen prepartum");

                
                CPackage.SetToolip(Cbo1, List_Tooltips, this.strForm_Name);

                CPackage.SetToolip(Cbo2, List_Tooltips, this.strForm_Name);

                CPackage.SetToolip(Cbo3, List_Tooltips, this.strForm_Name);

                CPackage.SetToolip(Cbo4, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(Cbo5, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(Cbo6, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(Cbo7, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(Cbo8, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(Cbo9, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(BtnCancel, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(BtnDefaults, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(BtnSave, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(richTextBox1, List_Tooltips, this.strForm_Name);
                CPackage.SetToolip(richTextBox2, List_Tooltips, this.strForm_Name);

                
                ReadFlags();
                flgHalt_Calculation = false;
                
            }
            catch (Exception ex)
            {
                string strMessage = string.Format("{0} {1}", "Error! Equation Flags: MyInitializeComponent(): ", ex.Message);

                string strCaption = "Error";

                CPackage.MessageBox_OK_Error(strMessage, strCaption);
                flgHalt_Calculation = false;
            }
        }

        #endregion
        #region Event handlers

        private void BtnCancel_Click(object sender, EventArgs e)
        {

            string strMessage = "Are you sure you want to discard changes?";
            string strCaption = "Cancel?";

            // Answering No leaves the form open with the edited selections intact.
            if (CPackage.MessageBox_YesNo_Warning(strMessage, strCaption) == DialogResult.Yes)
            {

                // Cleared before Close so that FormEquationFlags_FormClosing_1 does not ask a
                // second time.
                this.X_Clicked = false;

                this.DialogResult = DialogResult.Cancel;

                this.Close();
            }
        }

        
        private void BtnSave_Click(object sender, EventArgs e)
        {

            // On failure the validation has already shown an error and focused the bad combo, so
            // returning here just keeps the form open for correction.
            if(!IsEvderythingOK())
            {
                return;
            }
            
            string strMessage = "Are you sure you want to save changes?";
            string strCaption = "Save";

            if (CPackage.MessageBox_YesNo_Warning(strMessage, strCaption) == DialogResult.Yes)
            {

                // Flags reach CPackage only here, after validation and confirmation.
                WriteFlags();

                this.X_Clicked = false;

                // Lets the caller tell a saved close (OK) from a discarded one (Cancel).
                this.DialogResult = DialogResult.OK;

                this.Close();
            }
        }

        #endregion
        #region Other methods

        /// <summary>
        /// Uses each flag directly as an index, so it must lie between -1 and the combo's item
        /// count minus one; -1 leaves that combo with no selection.
        /// </summary>
        void ReadFlags()
        {
            Cbo1.SelectedIndex = CPackage.Equation_Flag_mProd_eqn;
            Cbo2.SelectedIndex = CPackage.Equation_Flag_mPrt_eqn;
            Cbo3.SelectedIndex = CPackage.Equation_Flag_mFat_eqn;
            Cbo4.SelectedIndex = CPackage.Equation_Flag_mLac_eqn;
            Cbo5.SelectedIndex = CPackage.Equation_Flag_FrmGain_eqn;
            Cbo6.SelectedIndex = CPackage.Equation_Flag_RsrvGain_eqn;
            Cbo7.SelectedIndex = CPackage.Equation_Flag_MiN_eqn;
            Cbo8.SelectedIndex = CPackage.Equation_Flag_RUP_eqn;
            Cbo9.SelectedIndex = CPackage.Equation_Flag_DMIn_eqn;
        }

        /// <summary>
        /// Reverse of ReadFlags. It copies each SelectedIndex back to the matching CPackage flag,
        /// one field per combo, and does no range or validity check of its own. Save runs
        /// IsEvderythingOK before calling it.
        /// </summary>
        void WriteFlags()
        {
            CPackage.Equation_Flag_mProd_eqn = Cbo1.SelectedIndex;
            CPackage.Equation_Flag_mPrt_eqn = Cbo2.SelectedIndex;
            CPackage.Equation_Flag_mFat_eqn = Cbo3.SelectedIndex;
            CPackage.Equation_Flag_mLac_eqn = Cbo4.SelectedIndex;
            CPackage.Equation_Flag_FrmGain_eqn = Cbo5.SelectedIndex;
            CPackage.Equation_Flag_RsrvGain_eqn = Cbo6.SelectedIndex;
            CPackage.Equation_Flag_MiN_eqn = Cbo7.SelectedIndex;
            CPackage.Equation_Flag_RUP_eqn = Cbo8.SelectedIndex;
            CPackage.Equation_Flag_DMIn_eqn = Cbo9.SelectedIndex;

        }

        /// <summary>
        /// Rejects a selection whose display text contains "No inputted option" or "No prediction
        /// equation", ignoring case, so placeholder entries cannot be saved. Combos are checked in
        /// a fixed order, and the first bad one stops the scan with an error box. With the lists
        /// built in MyInitializeComponent, this blocks item 1 of Cbo4, Cbo5 and Cbo6 and item 0 of
        /// Cbo7 and Cbo8. Cbo9 item 0 reads "Inputted by user" and passes.
        /// </summary>
        bool IsEvderythingOK()
        {
            // Never changes from true; every failing check returns false directly.
            bool flg_Everything_OK = true;

            string strNotValid1 = "No inputted option";
            string strNotValid2 = "No prediction equation";
            string strFlag = "";
            string strCboValue = "";

            ComboBox cboControl = null;
            
            
            //------------------------------------milk prod

            strFlag = "Flag for Milk Production";
            cboControl = Cbo1;
            // GetItemText returns the displayed string of the selected item, so the check depends
            // on the item wording rather than on the index.
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            // IndexOf with OrdinalIgnoreCase matches the phrase anywhere in the text, so "No
            // Inputted option currently available" is caught by the lower-case pattern.
            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                // Moves the user to the combo that needs changing before returning false.
                cboControl.Focus();

                return false;
            }

            strFlag = "Flag for Milk Production";
            cboControl = Cbo1;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------milk prot

            strFlag = "Flag for Milk Protein";
            cboControl = Cbo2;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------milk fat

            strFlag = "Flag for Milk Fat";
            cboControl = Cbo3;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------milk Lac

            strFlag = "Flag for Milk Lactose";
            cboControl = Cbo4;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------Frame Gain

            strFlag = "Flag for Frame Gain";
            cboControl = Cbo5;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------Reserve Gain

            strFlag = "Flag for Body Reserve Gain";
            cboControl = Cbo6;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------Microbial Nitrogen

            strFlag = "Flag for Microbial Nitrogen ";
            cboControl = Cbo7;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------RUP

            strFlag = "Flag for Rumen Undegraded Protein ";
            cboControl = Cbo8;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //------------------------------------DMI

            strFlag = "Flag for Dry Matter Intake";
            cboControl = Cbo9;
            strCboValue = cboControl.GetItemText(cboControl.SelectedItem);

            if (strCboValue.IndexOf(strNotValid1, StringComparison.OrdinalIgnoreCase) >= 0
                || strCboValue.IndexOf(strNotValid2, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string msg = "The selected option is not valid for " + strFlag;
                string cap = "Error in " + strFlag;
                CPackage.MessageBox_OK_Error(msg, cap);

                cboControl.Focus();

                return false;
            }

            //---------------------------------------------------------

            return flg_Everything_OK;
        }

       

        #endregion

        /// <summary>
        /// Puts the defaults named in the label texts (1,1,1,0,0,0,1,1,0 for Cbo1 to Cbo9) into the
        /// combos only; nothing reaches CPackage until Save. All of these defaults pass
        /// IsEvderythingOK.
        /// </summary>
        private void BtnDefaults_Click(object sender, EventArgs e)
        {
            Cbo1.SelectedIndex = 1;
            Cbo2.SelectedIndex = 1;
            Cbo3.SelectedIndex = 1;
            Cbo4.SelectedIndex = 0;
            Cbo5.SelectedIndex = 0;
            Cbo6.SelectedIndex = 0;
            Cbo7.SelectedIndex = 1;
            Cbo8.SelectedIndex = 1;
            Cbo9.SelectedIndex = 0;
        }

        /// <summary>
        /// Same confirmation logic as FormEquationFlags_FormClosing_1, which is the handler
        /// InitializeComponent attaches to FormClosing.
        /// </summary>
        private void FormEquationFlags_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.X_Clicked == true)
            {

                string strMessage = "Are you sure you want to close the form and discard changes?";
                string strCaption = "Cancel?";

                if (CPackage.MessageBox_YesNo_Warning(strMessage, strCaption) != DialogResult.Yes)
                {

                    this.X_Clicked = true;

                    e.Cancel = true;

                    return;
                }


            }
        }

        private void FormEquationFlags_FormClosing_1(object sender, FormClosingEventArgs e)
        {

            // Prompts only while X_Clicked is still true, that is, when the close was not started
            // by Save or Cancel.
            if (this.X_Clicked == true)
            {

                string strMessage = "Are you sure you want to close the form and discard changes?";
                string strCaption = "Cancel?";

                if (CPackage.MessageBox_YesNo_Warning(strMessage, strCaption) != DialogResult.Yes)
                {

                    this.X_Clicked = true;

                    // Cancelling the close keeps the form and its unsaved selections, and
                    // X_Clicked stays true so a later close prompts again.
                    e.Cancel = true;

                    return;
                }


            }
        }

        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// lets the base Form release its controls.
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
        /// Creates and lays out the controls. DropDownList style stops typing in the combos, so a
        /// selection is either one of the listed items or none. Cbo9 and Lbl9 sit in the top row
        /// above Cbo1, and the two read-only rich text boxes load their text from the form's
        /// resources. Only FormEquationFlags_FormClosing_1 is hooked to FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEquationFlags));
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.Cbo9 = new System.Windows.Forms.ComboBox();
            this.Cbo8 = new System.Windows.Forms.ComboBox();
            this.Cbo7 = new System.Windows.Forms.ComboBox();
            this.Cbo6 = new System.Windows.Forms.ComboBox();
            this.Cbo5 = new System.Windows.Forms.ComboBox();
            this.Cbo4 = new System.Windows.Forms.ComboBox();
            this.Cbo3 = new System.Windows.Forms.ComboBox();
            this.Cbo2 = new System.Windows.Forms.ComboBox();
            this.Cbo1 = new System.Windows.Forms.ComboBox();
            this.Lbl9 = new System.Windows.Forms.Label();
            this.Lbl8 = new System.Windows.Forms.Label();
            this.Lbl7 = new System.Windows.Forms.Label();
            this.Lbl6 = new System.Windows.Forms.Label();
            this.Lbl5 = new System.Windows.Forms.Label();
            this.Lbl4 = new System.Windows.Forms.Label();
            this.Lbl3 = new System.Windows.Forms.Label();
            this.Lbl2 = new System.Windows.Forms.Label();
            this.Lbl1 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.BtnDefaults = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox2
            // 
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox2.Location = new System.Drawing.Point(579, 83);
            this.richTextBox2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(452, 444);
            this.richTextBox2.TabIndex = 49;

            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");

            this.richTextBox2.WordWrap = false;
            // 
            // Cbo9
            // 
            this.Cbo9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo9.FormattingEnabled = true;
            this.Cbo9.Location = new System.Drawing.Point(239, 80);
            this.Cbo9.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo9.Name = "Cbo9";
            this.Cbo9.Size = new System.Drawing.Size(334, 26);
            this.Cbo9.TabIndex = 48;
            // 
            // Cbo8
            // 
            this.Cbo8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo8.FormattingEnabled = true;
            this.Cbo8.Location = new System.Drawing.Point(239, 496);
            this.Cbo8.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo8.Name = "Cbo8";
            this.Cbo8.Size = new System.Drawing.Size(334, 26);
            this.Cbo8.TabIndex = 47;
            // 
            // Cbo7
            // 
            this.Cbo7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo7.FormattingEnabled = true;
            this.Cbo7.Location = new System.Drawing.Point(239, 444);
            this.Cbo7.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo7.Name = "Cbo7";
            this.Cbo7.Size = new System.Drawing.Size(334, 26);
            this.Cbo7.TabIndex = 46;
            // 
            // Cbo6
            // 
            this.Cbo6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo6.FormattingEnabled = true;
            this.Cbo6.Location = new System.Drawing.Point(239, 392);
            this.Cbo6.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo6.Name = "Cbo6";
            this.Cbo6.Size = new System.Drawing.Size(334, 26);
            this.Cbo6.TabIndex = 45;
            // 
            // Cbo5
            // 
            this.Cbo5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo5.FormattingEnabled = true;
            this.Cbo5.Location = new System.Drawing.Point(239, 340);
            this.Cbo5.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo5.Name = "Cbo5";
            this.Cbo5.Size = new System.Drawing.Size(334, 26);
            this.Cbo5.TabIndex = 44;
            // 
            // Cbo4
            // 
            this.Cbo4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo4.FormattingEnabled = true;
            this.Cbo4.Location = new System.Drawing.Point(239, 288);
            this.Cbo4.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo4.Name = "Cbo4";
            this.Cbo4.Size = new System.Drawing.Size(334, 26);
            this.Cbo4.TabIndex = 43;
            // 
            // Cbo3
            // 
            this.Cbo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo3.FormattingEnabled = true;
            this.Cbo3.Location = new System.Drawing.Point(239, 236);
            this.Cbo3.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo3.Name = "Cbo3";
            this.Cbo3.Size = new System.Drawing.Size(334, 26);
            this.Cbo3.TabIndex = 42;
            // 
            // Cbo2
            // 
            this.Cbo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo2.FormattingEnabled = true;
            this.Cbo2.Location = new System.Drawing.Point(239, 184);
            this.Cbo2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo2.Name = "Cbo2";
            this.Cbo2.Size = new System.Drawing.Size(334, 26);
            this.Cbo2.TabIndex = 41;
            // 
            // Cbo1
            // 
            this.Cbo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbo1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cbo1.FormattingEnabled = true;
            this.Cbo1.Location = new System.Drawing.Point(239, 132);
            this.Cbo1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Cbo1.Name = "Cbo1";
            this.Cbo1.Size = new System.Drawing.Size(334, 26);
            this.Cbo1.TabIndex = 40;
            // 
            // Lbl9
            // 
            this.Lbl9.Location = new System.Drawing.Point(18, 80);
            this.Lbl9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl9.Name = "Lbl9";
            this.Lbl9.Size = new System.Drawing.Size(211, 24);
            this.Lbl9.TabIndex = 39;
            this.Lbl9.Text = "Dry Matter Intake (default=0)";
            this.Lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl8
            // 
            this.Lbl8.Location = new System.Drawing.Point(18, 496);
            this.Lbl8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl8.Name = "Lbl8";
            this.Lbl8.Size = new System.Drawing.Size(211, 24);
            this.Lbl8.TabIndex = 38;
            this.Lbl8.Text = "RUP (default=1)";
            this.Lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl7
            // 
            this.Lbl7.Location = new System.Drawing.Point(18, 444);
            this.Lbl7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl7.Name = "Lbl7";
            this.Lbl7.Size = new System.Drawing.Size(211, 24);
            this.Lbl7.TabIndex = 37;
            this.Lbl7.Text = "Microbial Nitrogen";
            this.Lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl6
            // 
            this.Lbl6.Location = new System.Drawing.Point(18, 392);
            this.Lbl6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl6.Name = "Lbl6";
            this.Lbl6.Size = new System.Drawing.Size(211, 24);
            this.Lbl6.TabIndex = 36;
            this.Lbl6.Text = "Reserve Gain (default=0)";
            this.Lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl5
            // 
            this.Lbl5.Location = new System.Drawing.Point(18, 340);
            this.Lbl5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl5.Name = "Lbl5";
            this.Lbl5.Size = new System.Drawing.Size(211, 24);
            this.Lbl5.TabIndex = 35;
            this.Lbl5.Text = "Frame Gain (default=0)";
            this.Lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl4
            // 
            this.Lbl4.Location = new System.Drawing.Point(18, 288);
            this.Lbl4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl4.Name = "Lbl4";
            this.Lbl4.Size = new System.Drawing.Size(211, 24);
            this.Lbl4.TabIndex = 34;
            this.Lbl4.Text = "Milk Lactose (default=0)";
            this.Lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl3
            // 
            this.Lbl3.Location = new System.Drawing.Point(18, 236);
            this.Lbl3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl3.Name = "Lbl3";
            this.Lbl3.Size = new System.Drawing.Size(211, 24);
            this.Lbl3.TabIndex = 33;
            this.Lbl3.Text = "Milk Fat (default=1)";
            this.Lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl2
            // 
            this.Lbl2.Location = new System.Drawing.Point(18, 184);
            this.Lbl2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl2.Name = "Lbl2";
            this.Lbl2.Size = new System.Drawing.Size(211, 24);
            this.Lbl2.TabIndex = 32;
            this.Lbl2.Text = "Milk Protein (default=1)\r\n";
            this.Lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl1
            // 
            this.Lbl1.Location = new System.Drawing.Point(18, 132);
            this.Lbl1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Lbl1.Name = "Lbl1";
            this.Lbl1.Size = new System.Drawing.Size(211, 24);
            this.Lbl1.TabIndex = 31;
            this.Lbl1.Text = "Milk Production (default=1)";
            this.Lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(21, 15);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(1010, 53);
            this.richTextBox1.TabIndex = 30;

            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");

            // 
            // BtnDefaults
            // 
            this.BtnDefaults.Location = new System.Drawing.Point(29, 558);
            this.BtnDefaults.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.BtnDefaults.Name = "BtnDefaults";
            this.BtnDefaults.Size = new System.Drawing.Size(200, 44);
            this.BtnDefaults.TabIndex = 29;
            this.BtnDefaults.Text = "Set to Factory Defults";
            this.BtnDefaults.UseVisualStyleBackColor = true;
            this.BtnDefaults.Click += new System.EventHandler(this.BtnDefaults_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(750, 558);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(117, 44);
            this.BtnCancel.TabIndex = 28;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSave.Location = new System.Drawing.Point(900, 558);
            this.BtnSave.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(117, 44);
            this.BtnSave.TabIndex = 27;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // FormEquationFlags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 618);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.Cbo9);
            this.Controls.Add(this.Cbo8);
            this.Controls.Add(this.Cbo7);
            this.Controls.Add(this.Cbo6);
            this.Controls.Add(this.Cbo5);
            this.Controls.Add(this.Cbo4);
            this.Controls.Add(this.Cbo3);
            this.Controls.Add(this.Cbo2);
            this.Controls.Add(this.Cbo1);
            this.Controls.Add(this.Lbl9);
            this.Controls.Add(this.Lbl8);
            this.Controls.Add(this.Lbl7);
            this.Controls.Add(this.Lbl6);
            this.Controls.Add(this.Lbl5);
            this.Controls.Add(this.Lbl4);
            this.Controls.Add(this.Lbl3);
            this.Controls.Add(this.Lbl2);
            this.Controls.Add(this.Lbl1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.BtnDefaults);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEquationFlags";
            this.Text = "Equation Flags";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEquationFlags_FormClosing_1);
            this.ResumeLayout(false);

        }
    }
}
