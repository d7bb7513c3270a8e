using System;
using System.Windows.Forms;

namespace TelbeVan
{
    /// <summary>
    /// Modal "please wait" box: runs the work it is handed once it is shown, on the UI thread, and
    /// closes when the work returns, so ShowDialog returns only after the work is done.
    /// </summary>
    public class frmWaitForm : Form
    {
        private readonly Action Work;

        private Label LblWait;

        public frmWaitForm(Action work)
        {
            Work = work;
            LblWait = new Label();
            SuspendLayout();
            LblWait.Dock = DockStyle.Fill;
            LblWait.Name = "LblWait";
            LblWait.Text = "Please wait ...";
            LblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ClientSize = new System.Drawing.Size(260, 80);
            ControlBox = false;
            Controls.Add(LblWait);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "frmWaitForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Working";
            Shown += new EventHandler(frmWaitForm_Shown);
            ResumeLayout(false);
        }

        private void frmWaitForm_Shown(object sender, EventArgs e)
        {
            Refresh();
            try
            {
                Work();
            }
            finally
            {
                Close();
            }
        }
    }
}
