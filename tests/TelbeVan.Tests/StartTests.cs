/*
 * Each test starts the program through Fixture.Start inside Ui.Run and checks the static CPackage
 * fields and the main form that result. The tests cover a simulation file given on the command
 * line, loading of the library and sidebar data, the three tab pages shown at start, the module
 * buttons that switch pages, and a start with the library removed.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelbeVan.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_takes_a_simulation_file_named_on_the_command_line_into_batch_mode()
        {
            Ui.Run(() =>
            {
                // The path has a space in its folder, and the asserts show the split: "/tmp/some
                // folder/My Herd.nd8" yields the name "My Herd" without extension and the folder
                // "/tmp/some folder". Batch mode is held as the string "true", not a bool.
                Fixture.Start("/tmp/some folder/My Herd.nd8").Dispose();
                Assert.Equal("true", CPackage.SimulationBatch_Mode);
                Assert.Equal("My Herd", CPackage.SimulationFileName_Batch);
                Assert.Equal("/tmp/some folder", CPackage.strCurDirectoryName);
            });
        }

        [Fact]
        public void The_start_reads_the_shipped_library_and_opens_the_Inputs_pages()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                // The headings array is indexed by Headings_Index values, so these two lookups
                // check that entries landed at their enum positions.
                Assert.Equal("Fd_Name", CPackage.ArrFdHeadings[(int)Headings_Index.FD_NAME].Fld_Name);
                Assert.Equal("Fd_Locked", CPackage.ArrFdHeadings[(int)Headings_Index.FD_LOCKED].Fld_Name);
                Assert.All(CPackage.ArrFdCategories, category => Assert.False(string.IsNullOrEmpty(category.Fd_Category)));
                Assert.NotNull(CPackage.Dictionary_Tooltips);
                Assert.True(CPackage.DataTable_Sidebar.Rows.Count > 0);
                TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
                Assert.Equal(new[] { "TabPageProgramSettings", "TabPageAnimalDescription", "TabPageProduction" },
                             tabs.TabPages.Cast<TabPage>().Select(page => page.Name));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Each_module_button_shows_its_page_with_its_controls_wired()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
                // Each triple is the button to click, the tab page it must select, and a control
                // that must sit on that page. The Inputs button selects TabPageProgramSettings.
                foreach (var module in new[] { new[] { "BtnFeeds", "TabPageFeeds", "BtnAdd_Feeds_to_Ration" },
                                               new[] { "BtnRation", "TabPageRation", "BtnSetTo100Pct" },
                                               new[] { "BtnReports", "TabPageReports", "BtnGenerate_Selected_Reports" },
                                               new[] { "BtnInputs", "TabPageProgramSettings", "BtnResetDirectory" } })
                {
                    Ui.Click(form, module[0]);
                    Assert.Equal(module[1], tabs.SelectedTab.Name);
                    Assert.True(tabs.SelectedTab.Contains(Ui.Get<Control>(form, module[2])));
                }
            });
        }

        [Fact]
        public void Without_the_library_the_start_reports_it_and_makes_no_empty_library()
        {
            string library = Path.Combine(Fixture.Dir, "lib", "EvtaDex.mdb");
            Ui.Run(() =>
            {
                // A full start comes first, so the library is deleted only after the fixture
                // folder has been set up.
                Fixture.Start().Dispose();
                File.Delete(library);
                try
                {
                    // Program.Prepare is called directly with no arguments. It must report through
                    // Ui.Messages and must not recreate the deleted library file.
                    Program.Prepare(new string[0]);
                    Assert.NotEmpty(Ui.Messages);
                    Assert.False(File.Exists(library));
                }
                finally
                {
                    // This start is in finally, so it runs even when an assertion above fails.
                    Fixture.Start().Dispose();
                }
            });
        }
    }
}
