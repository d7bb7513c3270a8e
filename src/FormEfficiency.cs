/*
 * Builds one row of label, text box and unit label for each row in the first table of
 * CPackage.dataTable_Efficiency, using columns 1, 2 and 3. Each box is checked when focus leaves
 * it, and must hold a number from 0 to 1. Save checks every box in row order, asks for
 * confirmation, copies the box texts into column 2 and writes the XML. Default fills the boxes
 * with factory values but leaves the table as it was. The four arrays and each control's Tag share
 * the table's row index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;

namespace TelbeVan
{
    public partial class FormEfficiency : Form
    {
        List<ToolTip> List_Tooltips = new List<ToolTip>();
        string strForm_Name = "FormEfficiency";

        /// <summary>
        /// Set to false only when Cancel or Save closes the form.
        /// </summary>
        bool X_Clicked = true;

        /// <summary>
        /// True while the row controls are being built, and false once they are added or building
        /// fails.
        /// </summary>
        bool flgHalt_Calculation = true;

        /// <summary>
        /// These sizes are taken once from the row count, so the table must already be loaded
        /// before the form is constructed.
        /// </summary>
        Label[] ArrLabels = new Label[CPackage.dataTable_Efficiency.Tables[0].Rows.Count];
        TextBox[] ArrTextBoxes = new TextBox[CPackage.dataTable_Efficiency.Tables[0].Rows.Count];
        Label[] ArrUnits = new Label[CPackage.dataTable_Efficiency.Tables[0].Rows.Count];
        ToolTip[] ArrToolTips = new ToolTip[CPackage.dataTable_Efficiency.Tables[0].Rows.Count];

        public FormEfficiency()
        {
            InitializeComponent();

            MyInitializeComponent();
        }

        /// <summary>
        /// Rows start at y=100 and step 40 pixels down. After rows 9, 19 and 29 the top resets and
        /// x moves 635 pixels right, so the second column of ten starts at x=655. Every text box
        /// gets the same Leave check. If building throws, an error box is shown and the form still
        /// opens with whatever controls were built.
        /// </summary>
        private void MyInitializeComponent()
        {
            try
            {
                flgHalt_Calculation = true;

                int NumberOfRows = CPackage.dataTable_Efficiency.Tables[0].Rows.Count;

                string str;

                int Column_Left_X = 20;
                int Row_Top_Y = 100;
                int Lbl_Txt_Height = 20;

                int Lbl_Width = 200;
                int Txt_Width = 175;
                int Unt_Width = 215;

                int IncrYLocation = 20 + Lbl_Txt_Height;

                int IncrXLocation = Lbl_Width + 30;

                int UntXLocation = 420;

                for (int i = 0; i < NumberOfRows; i++)
                {
                    ArrLabels[i] = new Label();
                    ArrLabels[i].Name = string.Format("Lbl{0}", i);
                    str = CPackage.dataTable_Efficiency.Tables[0].Rows[i].ItemArray[1].ToString();
                    ArrLabels[i].Text = str;
                    ArrLabels[i].AutoSize = false;
                    ArrLabels[i].Size = new Size(Lbl_Width, Lbl_Txt_Height);
                    ArrLabels[i].TextAlign = ContentAlignment.MiddleRight;
                    ArrLabels[i].Location = new Point(Column_Left_X, Row_Top_Y);
                    ArrLabels[i].Tag = "" + (i).ToString();
                    ArrLabels[i].TabIndex = i;

                    ArrTextBoxes[i] = new TextBox();
                    ArrTextBoxes[i].Name = string.Format("Txt{0}", i);
                    str = CPackage.dataTable_Efficiency.Tables[0].Rows[i].ItemArray[2].ToString();
                    ArrTextBoxes[i].Text = str;
                    ArrTextBoxes[i].AutoSize = false;
                    ArrTextBoxes[i].Size = new Size(Txt_Width, Lbl_Txt_Height);
                    ArrTextBoxes[i].TextAlign = HorizontalAlignment.Right;
                    ArrTextBoxes[i].Location = new Point(Column_Left_X + IncrXLocation, Row_Top_Y);
                    ArrTextBoxes[i].Tag = "" + (i).ToString();
                    ArrTextBoxes[i].TabIndex = i;

                    ArrUnits[i] = new Label();
                    ArrUnits[i].Name = string.Format("Unt{0}", i);
                    str = CPackage.dataTable_Efficiency.Tables[0].Rows[i].ItemArray[3].ToString();
                    ArrUnits[i].Text = str;
                    ArrUnits[i].AutoSize = false;
                    ArrUnits[i].Size = new Size(Unt_Width, Lbl_Txt_Height);
                    ArrUnits[i].TextAlign = ContentAlignment.MiddleLeft;
                    ArrUnits[i].Location = new Point(Column_Left_X + UntXLocation, Row_Top_Y);
                    ArrUnits[i].Tag = "" + (i).ToString();
                    ArrUnits[i].TabIndex = i;

                    CPackage.SetToolip(ArrTextBoxes[i], List_Tooltips, strForm_Name);

                    ArrTextBoxes[i].Leave += Nut_Leave;

                    Row_Top_Y += IncrYLocation;

                    if ((i == 9) || (i == 19) || (i == 29))
                    {
                        Row_Top_Y = 100;
                        Column_Left_X = Column_Left_X + UntXLocation + Unt_Width;
                    }
                }

                for (int i = 0; i < NumberOfRows; i++)
                {
                    this.Controls.Add(ArrLabels[i]);
                    this.Controls.Add(ArrTextBoxes[i]);
                    this.Controls.Add(ArrUnits[i]);
                }

                flgHalt_Calculation = false;

                CPackage.SetToolip(richTextBox1, List_Tooltips, strForm_Name);
                CPackage.SetToolip(BtnCancel, List_Tooltips, strForm_Name);
                CPackage.SetToolip(BtnDefault, List_Tooltips, strForm_Name);
                CPackage.SetToolip(BtnSave, List_Tooltips, strForm_Name);
            }
            catch (Exception ex)
            {
                string strMessage_body = string.Format("{0} {1}", "Error! Efficiency: MyInitializeComponent(): ", ex.Message);

                string strMessage_Title = "Error";

                CPackage.MessageBox_OK_Error(strMessage_body, strMessage_Title);

                flgHalt_Calculation = false;
            }
        }

        /// <summary>
        /// Both flags are false, so an empty box is rejected when focus leaves it.
        /// </summary>
        private void Nut_Leave(object sender, EventArgs e)
        {
            Boolean IsNullOK = false;
            Boolean IsZeroOk = false;

            IsNutOK(sender, IsNullOK, IsZeroOk);
        }



        /// <summary>
        /// The Tag gives the row, and column 1 of that row names the value in messages. Each
        /// failure shows an error, moves focus back to the box and returns false.
        /// </summary>
        private Boolean IsNutOK(object sender, Boolean IsNullOK, Boolean IsZeroOk)
        {
            TextBox curTxtBox = (TextBox)sender;

            int i = CPackage.ConvertToInteger(curTxtBox.Tag.ToString());

            string curVarName = CPackage.dataTable_Efficiency.Tables[0].Rows[i].ItemArray[1].ToString();
            string str = curTxtBox.Text;
            str = str.Trim();
            // The trimmed text is written back even when the value later fails a check.
            curTxtBox.Text = str;

            if (String.IsNullOrEmpty(str))
            {
                if (IsNullOK == true) return true;

                string strMessage_body = "The value cannot be empty for " + curVarName;

                string strMessage_Title = "Error in " + curVarName;

                CPackage.MessageBox_OK_Error(strMessage_body, strMessage_Title);

                curTxtBox.Focus();

                return false;
            }

            Double MyDouble = 0.0;

            bool res = Double.TryParse(str, out MyDouble);

            if (!res)
            {
                string strMessage_body = "Not a valid number! Non-numeric characters in the input for " + curVarName;

                string strMessage_Title = "Error in " + curVarName;

                CPackage.MessageBox_OK_Error(strMessage_body, strMessage_Title);

                curTxtBox.Focus();

                return false;
            }

            if (MyDouble < 0)
            {
                string strMessage_body = "The value cannot be negative for " + curVarName;

                string strMessage_Title = "Error in " + curVarName;

                CPackage.MessageBox_OK_Error(strMessage_body, strMessage_Title);

                curTxtBox.Focus();

                return false;
            }

            if (MyDouble > 1)
            {
                string strMessage_body = "The value cannot be greater than one for " + curVarName;

                string strMessage_Title = "Error in " + curVarName;

                CPackage.MessageBox_OK_Error(strMessage_body, strMessage_Title);

                curTxtBox.Focus();

                return false;
            }

            // A valid value is rewritten in Double's default form, so " 0.50 " becomes "0.5".
            curTxtBox.Text = MyDouble.ToString();

            return true;
        }

        private void BtnDefault_Click(object sender, EventArgs e)
        {
            // The table is reset to defaults first, then column 2 is copied into the boxes by row
            // index. The previous column 2 values are then put back, so the table changes only on Save.
            int OldRows = CPackage.dataTable_Efficiency.Tables[0].Rows.Count;
            object[] OldValues = new object[OldRows];
            for (int i = 0; i < OldRows; i++)
            {
                OldValues[i] = CPackage.dataTable_Efficiency.Tables[0].Rows[i][2];
            }

            CPackage.InitDataTable_Efficiency();

            string str;

            int NumberOfRows = CPackage.dataTable_Efficiency.Tables[0].Rows.Count;

            for (int i = 0; i < NumberOfRows; i++)
            {
                str = CPackage.dataTable_Efficiency.Tables[0].Rows[i].ItemArray[2].ToString();
                ArrTextBoxes[i].Text = str;
            }

            // The bound keeps both arrays in range if the defaults have a different row count than
            // before.
            for (int i = 0; i < OldRows && i < NumberOfRows; i++)
            {
                CPackage.dataTable_Efficiency.Tables[0].Rows[i][2] = OldValues[i];
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            string Message_body = "Are you sure you want to discard changes?";
            string Message_Tite = "Cancel?";

            DialogResult DlgResult = CPackage.MessageBox_YesNo_Warning(Message_body, Message_Tite);

            // On No the form stays open with its edits.
            if ((DlgResult == System.Windows.Forms.DialogResult.Yes))
            {
                X_Clicked = false;

                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

                this.Close();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Nothing is confirmed or saved unless every box passes.
            bool IsOkLocal = IsEvderythingOK();

            if (!IsOkLocal)
            {
                return; 
            }

            string Message_body = "Are you sure you want to save changes?";
            string Message_Tite = "Save";

            DialogResult DlgResult = CPackage.MessageBox_YesNo_Warning(Message_body, Message_Tite);

            if ((DlgResult == System.Windows.Forms.DialogResult.Yes))
            {
                Save();

                X_Clicked = false;

                // OK tells the caller the table and XML were updated.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                this.Close();
            }
        }

        private Boolean IsEvderythingOK()
        {
            bool IsOkLocal = true;
            bool IsNullOK = false;
            bool IsZeroOk = false;

            int i = 0;

            int n = CPackage.dataTable_Efficiency.Tables[0].Rows.Count;
            Object sender = null; ;

            // Stops at the first bad box, so only one message appears and focus stays on it. With
            // zero rows the result is true.
            for (i = 0; i < n; i++)
            {
                sender = ArrTextBoxes[i];
                IsOkLocal = IsNutOK(sender, IsNullOK, IsZeroOk);
                if (!IsOkLocal)
                {
                    break;
                }
            }

            return IsOkLocal;
        }

        private void Save()
        {
            int NumberOfRows = CPackage.dataTable_Efficiency.Tables[0].Rows.Count;

            string myStrSetting = "0";

            for (int Ind = 0; Ind < NumberOfRows; Ind++)
            {
                // Text is stored as a string, already normalised by IsNutOK during validation.
                myStrSetting = ArrTextBoxes[Ind].Text;

                CPackage.dataTable_Efficiency.Tables[0].Rows[Ind][2] = myStrSetting;
            }

            CPackage.SaveDataTable_Efficiency_xml();
        }

    }
}
