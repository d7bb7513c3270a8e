/*
 * Lets the user pick feeds from an Access feed library and add them to the ration shown in
 * FormMain. The constructor fills the category combo, which starts on "All" and loads the
 * feed-name list. Changing the category reloads the names. Selecting a name appends it to
 * GridFeeds unless it is already in the grid or already locked in FeedList. The add button walks
 * the grid, appends each feed to formMain.LstFeeds and runs CPackage's SQL steps for it. The
 * shared flag CPackage.flgLstFd_Names_SelectedIndexChanged_Enable mutes the name-list handler
 * while InitFd_Names rebuilds the list.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelbeVan
{
    public class FormGetFeeds : Form
    {
        private IContainer components;

        /// <summary>
        /// Set by the constructor; the add button writes into its LstFeeds, so it must be non-null
        /// whenever the grid has rows.
        /// </summary>
        public FormMain formMain;

        private ComboBox CboFd_Categories;

        private Label LblFd_Categories;

        private DataGridView GridFeeds;

        private Button BtnAdd_Feeds_to_Ration;

        private Button BtnCancel;

        private Label LblMessage;

        private Label LblFridFeeds;

        private ListBox LstFd_Names;

        private Label LblFd_Names;

        /// <summary>
        /// Passed, together with strForm_Name, to every CPackage.SetToolip call in the constructor.
        /// </summary>
        private List<ToolTip> List_Tooltips = new List<ToolTip>();

        private string strForm_Name = "FormGetFeeds";

        public FormGetFeeds(FormMain formMain)
        {
            InitializeComponent();
            this.formMain = formMain;

            // Runs before the grid headings are set. This is harmless because InitFd_Names selects
            // a name with the handler muted, so no row reaches GridFeeds during construction.
            InitFd_Categories();
            CPackage.InitGridFeedsHeadings(GridFeeds);
            CPackage.SetToolip(BtnAdd_Feeds_to_Ration, List_Tooltips, strForm_Name);
            CPackage.SetToolip(BtnCancel, List_Tooltips, strForm_Name);
            CPackage.SetToolip(CboFd_Categories, List_Tooltips, strForm_Name);
            CPackage.SetToolip(GridFeeds, List_Tooltips, strForm_Name);
            CPackage.SetToolip(LstFd_Names, List_Tooltips, strForm_Name);
        }

        private void InitFd_Categories()
        {
            string value = "";
            int num = 0;
            string strAccess_Library_Table_Name = "Library";
            string strAccess_Library_Table_Fd_Category = "Fd_Category";
            // Jet 4.0 OLE DB path built as startup folder, separator, FeedLibraryFolder,
            // separator, FeedLibraryName; e.g. "C:\App" + "Lib" + "Feeds.mdb" gives Data
            // Source=C:\App\Lib\Feeds.mdb.
            string s = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", System.Windows.Forms.Application.StartupPath, (System.IO.Path.DirectorySeparatorChar.ToString() + CPackage.FeedLibraryFolder + System.IO.Path.DirectorySeparatorChar + CPackage.FeedLibraryName));
            // Sorting by category puts repeats next to each other; only categories not yet listed
            // are added below.
            string value2 = string.Format("SELECT * FROM {0} ORDER BY {1}", strAccess_Library_Table_Name, strAccess_Library_Table_Fd_Category);
            using (OleDbConnection connection = new OleDbConnection(s))
            {
                OleDbCommand oleDbCommand = new OleDbCommand(value2, connection);
                try
                {
                    connection.Open();
                    using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader())
                    {
                        // "All" is always item 0, which InitFd_Names treats as "no filter".
                        CboFd_Categories.Items.Clear();
                        value = "All";
                        CboFd_Categories.Items.Add(value);
                        while (oleDbDataReader.Read())
                        {
                            value = oleDbDataReader["Fd_Category"].ToString();
                            // FindString matches items that begin with the text, ignoring case. It
                            // therefore skips exact repeats, and also a category whose text is a
                            // prefix of an item already present, such as one that "All" starts
                            // with.
                            num = CboFd_Categories.FindString(value);
                            if (num < 0)
                            {
                                CboFd_Categories.Items.Add(value);
                            }
                        }
                        // Always true once the query succeeds, because "All" was added first.
                        if (CboFd_Categories.Items.Count >= 1)
                        {
                            num = 0;
                            value = CboFd_Categories.Items[num].ToString();
                            CboFd_Categories.Text = value;
                            // Setting SelectedIndex raises CboFd_Categories_SelectedIndexChanged,
                            // which itself calls InitFd_Names with the same value.
                            CboFd_Categories.SelectedIndex = num;
                            InitFd_Names(value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Open, query or read failures are shown in a message box and swallowed,
                    // leaving the combo empty or partly filled.
                    string message = string.Format("{0} {1}", "Error! Feed Library Access database: ", ex.Message);
                    string strCap = "Database Error";
                    CPackage.MessageBox_OK_Error(message, strCap);
                }
            }
        }

        private void InitFd_Names(string StrWhere_Val)
        {
            // Off while the list is cleared and reselected, so those selection changes don't add
            // feeds to the grid. It is turned back on after the using block because the catch does
            // not rethrow.
            CPackage.flgLstFd_Names_SelectedIndexChanged_Enable = false;
            string strAccess_Library_Table_Name = "Library";
            string strAccess_Library_Table_Fd_Category = "Fd_Category";
            string strAccess_Library_Table_Fd_Name = "Fd_Name";
            string str = string.Format("{0}{1}{2}", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", System.Windows.Forms.Application.StartupPath, (System.IO.Path.DirectorySeparatorChar.ToString() + CPackage.FeedLibraryFolder + System.IO.Path.DirectorySeparatorChar + CPackage.FeedLibraryName));
            // The ? is an OLE DB positional placeholder bound below, so the category text never
            // enters the SQL string.
            string value = string.Format("SELECT * FROM {0} WHERE  {1} = ? ORDER BY {2}", new string[3]
            {
            strAccess_Library_Table_Name,
            strAccess_Library_Table_Fd_Category,
            strAccess_Library_Table_Fd_Name
            });
            // "All" uses a query with no placeholder, which is why the parameter is added only for
            // other values.
            if (StrWhere_Val == "All")
            {
                value = string.Format("SELECT * FROM {0}  ORDER BY {1}", strAccess_Library_Table_Name, strAccess_Library_Table_Fd_Name);
            }
            using (OleDbConnection oleDbConnection = new OleDbConnection(str))
            {
                OleDbCommand oleDbCommand = new OleDbCommand(value, oleDbConnection);
                if (StrWhere_Val != "All")
                {
                    // OLE DB binds parameters by position, so the "?" name is not used for
                    // matching; a null category is sent as an empty string.
                    oleDbCommand.Parameters.AddWithValue("?", StrWhere_Val ?? "");
                }
                try
                {
                    oleDbConnection.Open();
                    using (OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader())
                    {
                        LstFd_Names.Items.Clear();
                        while (oleDbDataReader.Read())
                        {
                            // Adds the raw field value; the list displays it through ToString.
                            LstFd_Names.Items.Add(oleDbDataReader["Fd_Name"]);
                        }
                        if (LstFd_Names.Items.Count >= 1)
                        {
                            // Selects the first name while the handler is muted.
                            int num = 0;
                            string text = LstFd_Names.Items[num].ToString();
                            LstFd_Names.Text = text;
                            LstFd_Names.SelectedIndex = num;
                        }
                    }
                }
                catch (Exception ex)
                {
                    string message = string.Format("{0} {1}", "Error! Feed Library Access database: ", ex.Message);
                    string strCap = "Database Error";
                    CPackage.MessageBox_OK_Error(message, strCap);
                }
            }
            CPackage.flgLstFd_Names_SelectedIndexChanged_Enable = true;
        }

        /// <summary>
        /// Reloads the names for the chosen category; index -1 (no selection) is ignored.
        /// </summary>
        private void CboFd_Categories_SelectedIndexChanged(object sender, EventArgs e)
        {
            string StrWhere_Val = "";
            int selectedIndex = CboFd_Categories.SelectedIndex;
            if (selectedIndex >= 0)
            {
                StrWhere_Val = CboFd_Categories.Items[selectedIndex].ToString();
                InitFd_Names(StrWhere_Val);
            }
        }

        /// <summary>
        /// Linear scan comparing the column 3 cell text, the same column the add button reads as
        /// the feed name, with an exact, case-sensitive match. Returns the first matching row index
        /// or -1.
        /// </summary>
        private int SearchGridFeeds(string StrSearch_Value)
        {
            int result = -1;
            int num = 3;
            foreach (DataGridViewRow row in GridFeeds.Rows)
            {
                if (row.Cells[num].Value.ToString().Equals(StrSearch_Value))
                {
                    result = row.Index;
                    break;
                }
            }
            return result;
        }

        private void BtnAdd_Feeds_to_Ration_Click(object sender, EventArgs e)
        {
            // An empty grid means nothing was picked, so the form just closes.
            if (GridFeeds.Rows.Count < 1)
            {
                Close();
                return;
            }
            string strLibraryTable = "Library";
            string strRationTable = "FeedList";
            int index = 3;
            string text = "";
            // For each row, the later CPackage calls take the same name and FeedList table, so the
            // insert from Library runs first. It is followed by the energy estimate, the copy into
            // the ration data table and finally the unlock.
            foreach (DataGridViewRow row in GridFeeds.Rows)
            {
                text = row.Cells[index].Value.ToString();
                formMain.LstFeeds.Items.Add(text);
                CPackage.SQLInsert(text, strRationTable, strLibraryTable);
                CPackage.SQLEstimate_Feed_Energy(text, strRationTable);
                CPackage.SQLAddFeedFromFeedList2DataTable_Ration(text, strRationTable);
                CPackage.SQLUnlock(text, strRationTable);
            }
            // Selects the first entry of the main form's list, which now holds at least the feeds
            // just added.
            formMain.LstFeeds.SelectedIndex = 0;
            Close();
        }

        private void FormGetFeeds_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // With an empty grid there is nothing to lose, so no confirmation is asked. Otherwise
            // the picked rows are discarded on Yes, since nothing is written until the add button.
            if (GridFeeds.Rows.Count < 1)
            {
                Close();
                return;
            }
            string strMsg = "Are you sure you want to Cancel this dialog box?";
            string strCap = "Cancel?";
            if (CPackage.MessageBox_YesNo_Warning(strMsg, strCap) == DialogResult.Yes)
            {
                Close();
            }
        }

        private void LstFd_Names_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while InitFd_Names is rebuilding the list.
            if (CPackage.flgLstFd_Names_SelectedIndexChanged_Enable)
            {
                string text = "";
                int selectedIndex = LstFd_Names.SelectedIndex;
                if (selectedIndex >= 0)
                {
                    text = LstFd_Names.Items[selectedIndex].ToString();
                    // A name already in the grid is rejected before the database check, so that
                    // query runs only for new picks.
                    if (SearchGridFeeds(text) >= 0)
                    {
                        string strMsg = string.Format("Feed [{0}] already exists in the selected ingredients list. Duplicate addition ignored.", text);
                        string strCap = "Duplicate Feed";
                        CPackage.MessageBox_OK_Exclamation(strMsg, strCap);
                    }
                    else if (CPackage.SQLDoesFeedExistsandLocked(text, "FeedList") > 0)
                    {
                        string strMsg2 = string.Format("Feed [{0}] already exists in the ration. Duplicate addition ignored.", text);
                        string strCap2 = "Duplicate Feed";
                        CPackage.MessageBox_OK_Exclamation(strMsg2, strCap2);
                    }
                    else
                    {
                        CPackage.AddRow(GridFeeds, text, CPackage.strAccess_Library_Table_Name);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout at fixed pixel positions in a 986 by 684 client area. It wires the combo
        /// and list SelectedIndexChanged handlers, both button clicks and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            CboFd_Categories = new System.Windows.Forms.ComboBox();
            LblFd_Categories = new System.Windows.Forms.Label();
            GridFeeds = new System.Windows.Forms.DataGridView();
            BtnAdd_Feeds_to_Ration = new System.Windows.Forms.Button();
            BtnCancel = new System.Windows.Forms.Button();
            LblMessage = new System.Windows.Forms.Label();
            LblFridFeeds = new System.Windows.Forms.Label();
            LstFd_Names = new System.Windows.Forms.ListBox();
            LblFd_Names = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)GridFeeds).BeginInit();
            SuspendLayout();
            CboFd_Categories.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            CboFd_Categories.FormattingEnabled = true;
            CboFd_Categories.Location = new System.Drawing.Point(50, 29);
            CboFd_Categories.Name = "CboFd_Categories";
            CboFd_Categories.Size = new System.Drawing.Size(403, 26);
            CboFd_Categories.TabIndex = 0;
            CboFd_Categories.SelectedIndexChanged += new System.EventHandler(CboFd_Categories_SelectedIndexChanged);
            LblFd_Categories.AutoSize = true;
            LblFd_Categories.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            LblFd_Categories.Location = new System.Drawing.Point(31, 9);
            LblFd_Categories.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            LblFd_Categories.Name = "LblFd_Categories";
            LblFd_Categories.Size = new System.Drawing.Size(154, 18);
            LblFd_Categories.TabIndex = 2;
            LblFd_Categories.Text = "Select a feed category";
            GridFeeds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridFeeds.Location = new System.Drawing.Point(53, 395);
            GridFeeds.Name = "GridFeeds";
            GridFeeds.RowTemplate.Height = 24;
            GridFeeds.Size = new System.Drawing.Size(861, 193);
            GridFeeds.TabIndex = 4;
            BtnAdd_Feeds_to_Ration.BackColor = System.Drawing.SystemColors.ActiveCaption;
            BtnAdd_Feeds_to_Ration.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            BtnAdd_Feeds_to_Ration.Location = new System.Drawing.Point(537, 619);
            BtnAdd_Feeds_to_Ration.Name = "BtnAdd_Feeds_to_Ration";
            BtnAdd_Feeds_to_Ration.Size = new System.Drawing.Size(371, 53);
            BtnAdd_Feeds_to_Ration.TabIndex = 6;
            BtnAdd_Feeds_to_Ration.Text = "Add selected ingredients to the ration";
            BtnAdd_Feeds_to_Ration.UseVisualStyleBackColor = false;
            BtnAdd_Feeds_to_Ration.Click += new System.EventHandler(BtnAdd_Feeds_to_Ration_Click);
            BtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            BtnCancel.Location = new System.Drawing.Point(376, 619);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new System.Drawing.Size(146, 53);
            BtnCancel.TabIndex = 7;
            BtnCancel.Text = "Cancel";
            BtnCancel.UseVisualStyleBackColor = true;
            BtnCancel.Click += new System.EventHandler(BtnCancel_Click);
            LblMessage.AutoSize = true;
            LblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 163);
            LblMessage.ForeColor = System.Drawing.Color.Purple;
            LblMessage.Location = new System.Drawing.Point(31, 591);
            LblMessage.Name = "LblMessage";
            LblMessage.Size = new System.Drawing.Size(767, 17);
            LblMessage.TabIndex = 8;
            LblMessage.Text = "To delete a feed in the selected ingredient list, select that row and press the DEL key on your keyboard.";
            LblFridFeeds.AutoSize = true;
            LblFridFeeds.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            LblFridFeeds.Location = new System.Drawing.Point(31, 375);
            LblFridFeeds.Name = "LblFridFeeds";
            LblFridFeeds.Size = new System.Drawing.Size(244, 17);
            LblFridFeeds.TabIndex = 9;
            LblFridFeeds.Text = "Selected ingredients and their profile:";
            LstFd_Names.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            LstFd_Names.FormattingEnabled = true;
            LstFd_Names.ItemHeight = 20;
            LstFd_Names.Location = new System.Drawing.Point(53, 84);
            LstFd_Names.Name = "LstFd_Names";
            LstFd_Names.Size = new System.Drawing.Size(855, 284);
            LstFd_Names.TabIndex = 10;
            LstFd_Names.SelectedIndexChanged += new System.EventHandler(LstFd_Names_SelectedIndexChanged);
            LblFd_Names.AutoSize = true;
            LblFd_Names.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            LblFd_Names.Location = new System.Drawing.Point(31, 61);
            LblFd_Names.Name = "LblFd_Names";
            LblFd_Names.Size = new System.Drawing.Size(175, 18);
            LblFd_Names.TabIndex = 11;
            LblFd_Names.Text = "Select one or more feeds";
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(986, 684);
            Controls.Add(LblFd_Names);
            Controls.Add(LstFd_Names);
            Controls.Add(LblFridFeeds);
            Controls.Add(LblMessage);
            Controls.Add(BtnCancel);
            Controls.Add(BtnAdd_Feeds_to_Ration);
            Controls.Add(GridFeeds);
            Controls.Add(LblFd_Categories);
            Controls.Add(CboFd_Categories);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 163);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormGetFeeds";
            Text = "Select one or more feeds from MIBENIX dairy feed library";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormGetFeeds_FormClosing);
            ((System.ComponentModel.ISupportInitialize)GridFeeds).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
