/*
 * Handlers for the main form's menu and input controls. The help item opens the about box modally.
 * The grazing radio button decides, together with the chosen animal type, which pasture inputs can
 * be edited and what they show. Topography, monensin and grazing choices are copied into string
 * fields on CPackage, where other code reads them. During a load, the handler leaves the pasture
 * text boxes to be filled from the file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        private Label LblChoosePotential;



        //--------------------------
        //--- File
        //--------------------------
        private void TxtTotal_Intake_TextChanged(object sender, EventArgs e)
        {

        }

        //-----------------------
        //--- Help
        //-------------------------

        private void aboutTheProgrammerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose a form when it closes, so the using block disposes the
            // about box once the modal call returns.
            using (FormAboutProgrammer f = new FormAboutProgrammer())
            {
                f.ShowDialog();
            }
        }


        private void RdoNoGrazing_CheckedChanged(object sender, EventArgs e)
        {
            // The branch follows RdoGrazing rather than the sender: when grazing is not checked,
            // the page is set for no grazing. Both CPackage flags are written as the strings
            // "true" and "false", so each branch leaves them opposite.
            if (!RdoGrazing.Checked)
            {
                CPackage.RdoNoGrazing = "true";
                CPackage.RdoGrazing = "false";

                // Topography is set to Mild even when the box is then disabled, so it holds a
                // value in every branch.
                CPackage.ComboBoxSetText(CboTopography, "Mild");
                CboTopography.Enabled = false;
                TxtDistance_Pasture_Milking_Center.Text = "N/A";
                TxtDistance_Pasture_Milking_Center.ReadOnly = true;
                TxtOne_Way_Trips.Text = "N/A";
                TxtOne_Way_Trips.ReadOnly = true;
            }
            else
            {
                CPackage.RdoNoGrazing = "false";
                CPackage.RdoGrazing = "true";

                // The four animal types are matched on the exact text by separate ifs. Lactating
                // Cow opens both pasture inputs at 0. Dry Cow opens only the distance. Replacement
                // Heifer and Young Calf get the same locked N/A state as no grazing. A type
                // matching none of them leaves the three controls as they were, and only the flags
                // change.
                string strCboAnimal_Type = CPackage.ComboBoxGetText(CboAnimal_Type);

                if (strCboAnimal_Type == "Lactating Cow")
                {
                    CPackage.ComboBoxSetText(CboTopography, "Mild");
                    CboTopography.Enabled = true;

                    TxtDistance_Pasture_Milking_Center.Text = "0";
                    TxtDistance_Pasture_Milking_Center.ReadOnly = false;
                    TxtOne_Way_Trips.Text = "0";
                    TxtOne_Way_Trips.ReadOnly = false;
                }
                if (strCboAnimal_Type == "Dry Cow")
                {
                    CPackage.ComboBoxSetText(CboTopography, "Mild");
                    CboTopography.Enabled = true;

                    TxtDistance_Pasture_Milking_Center.Text = "0";
                    TxtDistance_Pasture_Milking_Center.ReadOnly = false;
                    TxtOne_Way_Trips.Text = "N/A";
                    TxtOne_Way_Trips.ReadOnly = true;
                }
                if (strCboAnimal_Type == "Replacement Heifer")
                {
                    CPackage.ComboBoxSetText(CboTopography, "Mild");

                    CboTopography.Enabled = false;
                    TxtDistance_Pasture_Milking_Center.Text = "N/A";
                    TxtDistance_Pasture_Milking_Center.ReadOnly = true;
                    TxtOne_Way_Trips.Text = "N/A";
                    TxtOne_Way_Trips.ReadOnly = true;
                }
                if (strCboAnimal_Type == "Young Calf")
                {
                    CPackage.ComboBoxSetText(CboTopography, "Mild");

                    CboTopography.Enabled = false;
                    TxtDistance_Pasture_Milking_Center.Text = "N/A";
                    TxtDistance_Pasture_Milking_Center.ReadOnly = true;
                    TxtOne_Way_Trips.Text = "N/A";
                    TxtOne_Way_Trips.ReadOnly = true;
                }
            }

            // The boxes were set from code, which runs no validation, so they are stored here;
            // not while a load fills the page, which sets them from the file next.
            if (CPackage.flgConvertSystem)
            {
                CPackage.TxtDistance_Pasture_Milking_Center = TxtDistance_Pasture_Milking_Center.Text;
                CPackage.TxtOne_Way_Trips = TxtOne_Way_Trips.Text;
            }
        }


        private void CboTopography_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the CPackage copy in step with the box, stored as the displayed text.
            CPackage.CboTopography = CPackage.ComboBoxGetText(CboTopography);
        }

        private void BtnEDit_Infusion_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main form waits until the infusion form closes.
            FormInfusion f = new FormInfusion();
            f.ShowDialog();
        }

        private void BtnEdit_Equation_Flags_Click(object sender, EventArgs e)
        {
            FormEquationFlags f = new FormEquationFlags();
            f.ShowDialog();
        }

        private void CboMonensin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the text through the sender, so the handler only works when wired to a
            // ComboBox; any other control makes the cast throw InvalidCastException.
            CPackage.CboMonensin = CPackage.ComboBoxGetText((ComboBox)sender);
        }
    }
}
