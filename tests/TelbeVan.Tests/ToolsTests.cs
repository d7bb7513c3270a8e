/*
 * These tests drive the Program Settings and Reports tools of FormMain. A dialog opened by a click
 * is answered by a handler passed to Ui.OnDialog before that click. A file dialog gets its path
 * from Ui.OnFileDialog in the same way. Persistence is checked by disposing the form and calling
 * Fixture.Start again. Tests that write Setup.txt, the research file or xls workbooks delete them
 * in finally, so one test's saved settings do not carry into another.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelbeVan.Tests
{
    /// <summary>Program Settings tools, the research dialogs, the report viewer and the Excel export.</summary>
    public class ToolsTests
    {
        /// <summary>
        /// Holds the saved viewer choice. Tests that change it delete the file in finally.
        /// </summary>
        private static readonly string Setup = Path.Combine(Fixture.Dir, "setup", "Setup.txt");
        /// <summary>
        /// Research tests write this file empty before starting the program and delete it
        /// afterwards. The name's spelling is used exactly as it stands on disk.
        /// </summary>
        private static readonly string Research = Path.Combine(Fixture.Dir, "research", "Reserach_Module_On.txt");

        /// <summary>
        /// Presses a dialog's button once the dialog handler has returned, so that the timer can answer the message box
        /// the button opens.
        /// </summary>
        private static void ClickLater(Form dialog, string button)
        {
            // BeginInvoke queues the click on the dialog's message loop, so it runs only after the
            // OnDialog handler has returned.
            dialog.BeginInvoke(new Action(() => Ui.Click(dialog, button)));
        }

        /// <summary>Types a value into a grid cell as a user does.</summary>
        private static void Type(DataGridView grid, int row, int column, string value)
        {
            // CurrentCell is set first so that BeginEdit opens the editor on this cell.
            // EditingControl is only available after BeginEdit. EndEdit then commits the text as a
            // user's edit would.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.EndEdit();
        }

        [Fact]
        public void The_chosen_report_viewer_shows_on_the_Reports_page_and_survives_a_restart()
        {
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    Ui.Click(form, "BtnReports");
                    // The handler is registered before the click that opens the dialog, and it
                    // runs when that dialog appears.
                    Ui.OnDialog<FormSwitch_Report_Viewer>(dialog =>
                    {
                        Ui.Get<RadioButton>(dialog, "RdoTextMaker").Checked = true;
                        Ui.Click(dialog, "BtnOK");
                    });
                    Ui.Click(form, "btnSwitch_Text_Editor");
                    Assert.Equal("TextMaker", Ui.Get<TextBox>(form, "Txt_Cur_Text_Editor").Text);

                    // Disposing the form and starting again makes the program re-read the saved
                    // choice. Choosing TextMaker also sets the spreadsheet editor to
                    // PlanMaker.exe.
                    form.Dispose();
                    form = Fixture.Start();
                    Assert.Equal("TextMaker", Ui.Get<TextBox>(form, "Txt_Cur_Text_Editor").Text);
                    Assert.Equal("PlanMaker.exe", CPackage.strXlsEditor);
                });
            }
            finally { File.Delete(Setup); }
        }

        [Fact]
        public void Word_where_it_is_not_installed_falls_back_to_WordPad_with_a_warning()
        {
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    Ui.Click(form, "BtnReports");
                    Ui.OnDialog<FormSwitch_Report_Viewer>(dialog =>
                    {
                        Ui.Get<RadioButton>(dialog, "RdoWord").Checked = true;
                        // ClickLater is needed here because BtnOK opens the "Word is not
                        // installed" message box, which must be answered after the handler
                        // returns.
                        ClickLater(dialog, "BtnOK");
                    });
                    Ui.Click(form, "btnSwitch_Text_Editor");
                    Assert.Contains(Ui.Messages, message => message.Contains("Word is not installed"));
                    Assert.Equal("Wordpad", Ui.Get<TextBox>(form, "Txt_Cur_Text_Editor").Text);
                    Assert.Equal("wordpad.exe", CPackage.strRtfEditor);
                });
            }
            finally { File.Delete(Setup); }
        }

        [Fact]
        public void Reset_puts_back_the_simulation_folder_and_cleanup_empties_output_and_xls()
        {
            Ui.Run(() =>
            {
                // Starting with a file in a temp folder gives the reset a different folder to put
                // back. The expected value joins the fixture folder with a backslash.
                FormMain form = Fixture.Start(Path.Combine(Path.GetTempPath(), "Elsewhere", "Herd.nd8"));
                Ui.Click(form, "BtnResetDirectory");
                Assert.Equal(Fixture.Dir + @"\simulations", CPackage.strCurDirectoryName);

                string report = Path.Combine(Fixture.Dir, "output", "report.rtf");
                string book = Path.Combine(Fixture.Dir, "xls", "Feeds.xls");
                // Empty files are enough, because the cleanup check only tests whether the files
                // still exist.
                File.WriteAllText(report, "");
                File.WriteAllText(book, "");
                Ui.Click(form, "BtnCleanup");
                Assert.False(File.Exists(report));
                Assert.False(File.Exists(book));
            });
        }

        [Fact]
        public void Backup_copies_the_library_to_backup_and_a_restore_brings_a_removed_user_feed_back()
        {
            string backup = Path.Combine(Fixture.Dir, "backup");
            // This snapshot lets the test pick out the copy made by the backup as the single file
            // that is new. Single fails if there are zero or two new files.
            string[] before = Directory.GetFiles(backup);
            string copy = null;
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    // The feed is unlocked before the backup. After the delete the check returns
                    // 0, and after the restore it returns 1 again.
                    CPackage.SQLUnlock("Wheat Straw", "Library");
                    Ui.Click(form, "BtnBackupFeedLibrary");
                    copy = Directory.GetFiles(backup).Except(before).Single();
                    Assert.StartsWith("Library-", Path.GetFileName(copy));

                    CPackage.SQLDelete("Wheat Straw", "Library");
                    Assert.Equal(0, CPackage.SQLDoesFeedExistsandLocked("Wheat Straw", "Library"));
                    // The file dialog opened by the restore is answered with the path of the
                    // backup just made.
                    Ui.OnFileDialog(copy);
                    Ui.Click(form, "BtnRestoreFeedLibrary");
                    Assert.Equal(1, CPackage.SQLDoesFeedExistsandLocked("Wheat Straw", "Library"));
                    // No message may begin with "INSERT", so the restore must not show raw SQL
                    // text.
                    Assert.DoesNotContain(Ui.Messages, message => message.StartsWith("INSERT"));
                });
            }
            finally { if (copy != null) File.Delete(copy); }
        }

        [Fact]
        public void A_restore_from_outside_the_backup_folder_is_refused()
        {
            // The copy sits in the temp folder rather than the backup folder, which must make the
            // restore refuse it.
            string elsewhere = Path.Combine(Path.GetTempPath(), "Library-elsewhere.mdb");
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                File.Copy(Path.Combine(Fixture.Dir, "lib", "EvtaDex.mdb"), elsewhere, true);
                Ui.OnFileDialog(elsewhere);
                Ui.Click(form, "BtnRestoreFeedLibrary");
                Assert.Contains(Ui.Messages, message => message.StartsWith("Error! You cannot use other folders to restore feed library."));
            });
            File.Delete(elsewhere);
        }

        [Fact]
        public void Equation_flags_edited_and_saved_are_kept()
        {
            File.WriteAllText(Research, "");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    Ui.OnDialog<FormEquationFlags>(dialog =>
                    {
                        // Choosing index 3 in Cbo7 is expected to set Equation_Flag_MiN_eqn to 3.
                        Ui.Get<ComboBox>(dialog, "Cbo7").SelectedIndex = 3;
                        ClickLater(dialog, "BtnSave");
                    });
                    Ui.Click(form, "BtnEdit_Equation_Flags");
                    Assert.Equal(3, CPackage.Equation_Flag_MiN_eqn);

                    int shown = -1;
                    // Reopening the dialog and reading Cbo7 before cancelling shows whether the
                    // saved flag is loaded back into the combo box.
                    Ui.OnDialog<FormEquationFlags>(dialog => { shown = Ui.Get<ComboBox>(dialog, "Cbo7").SelectedIndex; ClickLater(dialog, "BtnCancel"); });
                    Ui.Click(form, "BtnEdit_Equation_Flags");
                    Assert.Equal(3, shown);
                });
            }
            finally { File.Delete(Research); }
        }

        [Fact]
        public void Efficiency_edited_and_saved_is_kept_across_a_restart()
        {
            File.WriteAllText(Research, "");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    Ui.OnDialog<FormEfficiency>(dialog =>
                    {
                        // ArrTextBoxes is fetched as an array, and only its first box is edited.
                        Ui.Get<TextBox[]>(dialog, "ArrTextBoxes")[0].Text = "0.8";
                        ClickLater(dialog, "BtnSave");
                    });
                    Ui.Click(form, "BtnEdit_Efficiency");

                    form.Dispose();
                    form = Fixture.Start();
                    // The value is read after a restart and compared as the string "0.8".
                    Assert.Equal("0.8", CPackage.dataTable_Efficiency.Tables[0].Rows[0]["Value"]);

                    // Default then Cancel leaves the saved values in force.
                    Ui.OnDialog<FormEfficiency>(dialog =>
                    {
                        // Default refills the boxes, and Cancel must then discard them, so row 0
                        // still reads "0.8".
                        Ui.Click(dialog, "BtnDefault");
                        ClickLater(dialog, "BtnCancel");
                    });
                    Ui.Click(form, "BtnEdit_Efficiency");
                    Assert.Equal("0.8", CPackage.dataTable_Efficiency.Tables[0].Rows[0]["Value"]);
                });
            }
            finally { File.Delete(Research); }
        }

        [Fact]
        public void Infusions_edited_and_saved_are_kept_across_a_restart()
        {
            File.WriteAllText(Research, "");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    Ui.OnDialog<FormInfusion>(dialog =>
                    {
                        DataGridView grid = Ui.Get<DataGridView>(dialog, "GridInfusion");
                        // The column is found by its name "Value". Row 0 is the row that reads
                        // Name Inf_Acet_g after the restart.
                        Type(grid, 0, grid.Columns["Value"].Index, "150");
                        ClickLater(dialog, "BtnSave");
                    });
                    Ui.Click(form, "BtnEdit_Infusion");

                    form.Dispose();
                    Fixture.Start();
                    Assert.Equal("Inf_Acet_g", CPackage.dataTable_Infusion.Tables[0].Rows[0]["Name"]);
                    Assert.Equal("150", CPackage.dataTable_Infusion.Tables[0].Rows[0]["Value"]);
                });
            }
            finally { File.Delete(Research); }
        }

        [Fact]
        public void The_Excel_export_writes_the_ration_and_inputs_and_hands_the_workbook_to_the_viewer()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // The stubs/bin folder, resolved relative to the fixture folder, is put first on PATH
            // with a ':' separator. The original PATH is put back in finally.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(Fixture.Dir, "../../../../../stubs/bin")) + ":" + path);
            File.WriteAllText(Setup, "3");
            // Existing .sys files in simulations are removed before the start, and the xls folder
            // is snapshotted so the new workbook can be found with Except.
            foreach (string file in Directory.GetFiles(Path.Combine(Fixture.Dir, "simulations"), "*.sys")) File.Delete(file);
            string[] before = Directory.GetFiles(Path.Combine(Fixture.Dir, "xls"));
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    Ui.Click(form, "BtnFeeds");
                    Fixture.AddFeeds(form, "Corn Silage, Typical", "Corn Grain, Ground, Dry");
                    Ui.Click(form, "BtnRation");
                    DataGridView grid = Ui.Get<DataGridView>(form, "DataGridView_Ration");
                    // Column 2 takes the amounts 12 and 8. The later asserts expect shares of 60
                    // and 40 for these two rows: 12/(12+8) = 60% and 8/20 = 40%.
                    Type(grid, 0, 2, "12");
                    Type(grid, 1, 2, "8");
                    Ui.Click(form, "BtnSetTo100Pct");
                    Ui.Click(form, "BtnReports");
                    Ui.Click(form, "BtmGenerateXls");

                    Assert.DoesNotContain(Ui.Messages, message => message.StartsWith("Error"));
                    string[] book = File.ReadAllLines(Directory.GetFiles(Path.Combine(Fixture.Dir, "xls")).Except(before).Single());
                    // The workbook must contain exactly these four bracketed section lines, in
                    // this order.
                    Assert.Equal(new[] { "[Composition]", "[Unit]", "[Intake]", "[Input]" }, book.Where(line => line.StartsWith("[")));
                    string[] intake = book.SkipWhile(line => line != "[Intake]").ToArray();
                    // The asserts read entries 2 and 3 after the [Intake] heading line as the
                    // first and second feed rows.
                    Assert.StartsWith("1\tCorn Silage, Typical\t35\t12\t60\t", intake[2]);
                    Assert.StartsWith("2\tCorn Grain, Ground, Dry\t88\t8\t40\t", intake[3]);
                    Assert.Contains(book.SkipWhile(line => line != "[Input]"), line => line.StartsWith("1\tSimulation File Name\t"));

                    // In English units the intake is given in lb.
                    Ui.Click(form, "BtnInputs");
                    Ui.Get<RadioButton>(form, "RdoEnglish").Checked = true;
                    Ui.Click(form, "BtnReports");
                    Ui.Click(form, "BtmGenerateXls");
                    // The first export's workbook is also new, so the newest file by last write
                    // time is taken. From it, the last Dry Matter Intake line is split on tabs.
                    string[] intakeRow = File.ReadAllLines(Directory.GetFiles(Path.Combine(Fixture.Dir, "xls")).Except(before).OrderBy(File.GetLastWriteTime).Last())
                        .Last(line => line.Contains("\tDry Matter Intake\t")).Split('\t');
                    Assert.Equal("lb", intakeRow[3]);
                    // Field 3 must be "lb". Field 2 must equal the 20 kg total (12 + 8) divided by
                    // dblConversion_Factor_lb_kg, to 3 decimal places.
                    Assert.Equal(20 / CPackage.dblConversion_Factor_lb_kg, double.Parse(intakeRow[2]), 3);
                });
            }
            finally
            {
                // The cleanup restores PATH, removes Setup.txt and deletes only the workbooks this
                // test created.
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(Setup);
                foreach (string file in Directory.GetFiles(Path.Combine(Fixture.Dir, "xls")).Except(before)) File.Delete(file);
            }
        }
    }
}
