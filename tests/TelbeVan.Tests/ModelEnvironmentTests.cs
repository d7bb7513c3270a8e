/*
 * Runs the whole program on a lactating-cow ration and checks the environment results of reports
 * 8.1 and 8.2 (methane, drinking water, manure, and nitrogen and mineral excretion) against their
 * defining formulas. It then checks how report 8.1, the research Debug button and the sidebar show
 * or keep those results. Each test works inside Ui.Run through Fixture: start the form, enter the
 * ration, run the model, then read the model's named data frames. Values set on CPackage stay in
 * place for later runs of the same form, so a second RunModel sees the changed input. Files a test
 * writes (marker, preset, simulation) are deleted in finally so the next test starts without them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TelbeVan.Tests
{
    public class ModelEnvironmentTests
    {
        // Lactating cow (the start's defaults: 650 kg, 35 kg milk): kg DM/d of each feed and its CP % DM in the library.
        static readonly (string feed, double kgDM)[] Diet = { ("Corn Silage, Typical", 9), ("Alfalfa Haylage, Mid-Maturity", 6),
                                                              ("Corn Grain, Ground, Dry", 6), ("Soybean Meal, Solvent, 48% CP", 2.5),
                                                              ("Limestone, Ground", 0.2), ("Salt, Sodium Chloride", 0.1) };
        /// <summary>
        /// CP % DM of each Diet feed, in Diet's order; the Zip in the N check pairs them by
        /// position, so both arrays must be reordered together.
        /// </summary>
        static readonly double[] CP = { 8.8, 21, 9, 53, 0, 0 };

        [Fact]
        public void Lactating_cow_methane_water_manure_and_excretion_follow_their_defining_relations()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                Fixture.Ration(form, "Lactating Cow", Diet);
                // The rpt081 and rpt082 frames read below are the data behind reports 8.1 and 8.2.
                CModel m = Fixture.RunModel(form);
                var t81 = m.rpt081_data_frame;
                var t82 = m.rpt082_data_frame;
                // Must match the form's default milk production, because the water and per-milk
                // checks use it in place of the model's value.
                double milk = 35;

                // Methane from the gas energy: 13.28 kcal/g, 0.716 g/L.
                Assert.Equal(1000 * m.enrg_data_frame["An_GasEOut"] / 13.28, t81["CH4out_g"], 6);
                Assert.Equal(t81["CH4out_g"] / 0.716, t81["CH4out_L"], 6);
                Assert.InRange(t81["CH4out_g"], 350, 650);

                // Drinking water (Murphy et al. 1983) on DMI, milk, Na intake and temperature.
                double dmi = Diet.Sum(d => d.kgDM);
                // Temperature is read from CPackage's text box, so the check follows whatever
                // temperature the form holds.
                double temp = CPackage.ConvertToDouble(CPackage.TxtTemperature);
                // With dmi = 23.8 kg, the first three terms are 15.99 + 37.604 + 31.5 = 85.094
                // kg/d before the Na and temperature terms.
                Assert.Equal(15.99 + 1.58 * dmi + 0.90 * milk + 0.05 * m.dt_data_frame["Dt_NaIn"] + 1.20 * temp, t81["An_WaIn"], 6);
                // For 23.8 kg DMI: 2.63 × 23.8 + 9.4 = 71.994 kg/d of manure.
                Assert.Equal(2.63 * dmi + 9.4, t81["Man_out"], 6);
                Assert.InRange(t81["Man_VolSld"], 4, 10);

                // Per kg of milk.
                foreach (var pair in new[] { new[] { "WaIn_Milk", "An_WaIn" }, new[] { "VolSlds_Milk", "Man_VolSld" },
                                             new[] { "CH4g_Milk", "CH4out_g" }, new[] { "CH4L_Milk", "CH4out_L" } })
                    Assert.Equal(t81[pair[1]] / milk, t81[pair[0]], 9);
                Assert.InRange(t81["ManWa_Milk"], 0.5, 3);

                // N intake by hand from the feeds' CP; manure = intake - products; share in products.
                double nIn = 1000 * Diet.Zip(CP, (d, c) => d.kgDM * c / 100).Sum() / 6.25;
                Assert.Equal(nIn, t82["An_NIn_g"], 6);
                // The excretion frame and report 8.2 must hold exactly the same product N, with no
                // rounding between them.
                Assert.Equal(m.excr_data_frame["An_Nprod_g"], t82["An_Nprod_g"]);
                Assert.Equal(t82["An_NIn_g"] - t82["An_Nprod_g"], t82["Man_Nout_g"], 9);
                Assert.Equal(t82["An_Nprod_g"] / t82["An_NIn_g"], t82["An_Nprod_NIn"], 9);
                Assert.InRange(t82["An_Nprod_NIn"], 0.2, 0.4);
                foreach (string x in new[] { "Ca", "P", "Mg", "Cl", "K", "Na", "Cu", "Fe", "Mn", "Zn" })
                {
                    // The mineral symbol is the failure message, so a failing assertion names the
                    // mineral.
                    Assert.True(t82["Dt_" + x + "In"] > t82["An_" + x + "_prod"] && t82["An_" + x + "_prod"] > 0, x);
                    Assert.Equal(t82["Dt_" + x + "In"] - t82["An_" + x + "_prod"], t82["Man_" + x + "_out"], 9);
                    Assert.Equal(t82["An_" + x + "_prod"] / t82["Dt_" + x + "In"], t82[x + "Prod_" + x + "In"], 9);
                }

                // More milk: more drinking water (0.90 kg/kg milk), less methane per kg milk.
                CPackage.TxtMilk_Production = "45";
                // Same form, same ration: only milk changed, so DMI, Na intake and temperature
                // terms stay fixed.
                CModel more = Fixture.RunModel(form);
                // 10 kg more milk × 0.90 = 9 kg/d more water.
                Assert.Equal(t81["An_WaIn"] + 9, more.rpt081_data_frame["An_WaIn"], 6);
                Assert.True(more.rpt081_data_frame["CH4g_Milk"] < t81["CH4g_Milk"]);
            });
        }

        [Fact]
        public void In_English_units_report_8_1_gives_the_methane_volume_in_US_gallons()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                Fixture.Ration(form, "Lactating Cow", Diet);
                Ui.Get<RadioButton>(form, "RdoEnglish").Checked = true;
                CModel m = Fixture.RunModel(form);
                // Report_08_1 is a private instance method, reached by reflection with the run's
                // model as its only argument; it writes Report_08_1.rtf into the output folder.
                typeof(FormMain).GetMethod("Report_08_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { m });
                string report = File.ReadAllText(Path.Combine(Fixture.Dir, "output", "Report_08_1.rtf"));
                // 0.264172 US gallons per litre; the string goes through the same no-decimals
                // formatting the report uses so the texts can match.
                string gallons = CPackage.ToStringNoDecimals((m.rpt081_data_frame["CH4out_L"] * 0.264172).ToString());
                // Regex over the RTF table: the methane row's label cell, then a right-aligned
                // value cell, then a units cell with any alignment letter reading gal/d.
                Assert.Matches(@"Enteric Methane Production\\cell\s*\\intbl\\qr " + gallons + @"\\cell\s*\\intbl\\q. gal/d\\cell", report);
            });
        }

        [Fact]
        public void The_research_Debug_button_runs_the_model_after_its_guards_and_writes_nothing()
        {
            string flag = Path.Combine(Fixture.Dir, "research", "Reserach_Module_On.txt");
            // An empty marker file is enough; its presence turns the research module on for the
            // form started next.
            File.WriteAllText(flag, "");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    Ui.Click(form, "BtnRation");
                    Ui.Click(form, "BtnDebug");
                    // Only the last message is compared, so messages from starting the form don't
                    // matter.
                    Assert.Equal(new[] { "Warning! Cannot proceed because there is no feeds in the diet." }, Ui.Messages.Skip(Ui.Messages.Count - 1));
                    Fixture.Ration(form, "Lactating Cow", Diet);
                    // Snapshots the message count and the output folder listing before the second
                    // Debug click.
                    int messages = Ui.Messages.Count;
                    string[] output = Directory.GetFiles(Path.Combine(Fixture.Dir, "output"));
                    Ui.Click(form, "BtnDebug");
                    Assert.Equal(messages, Ui.Messages.Count);
                    // Arrays are compared in order, so this holds when the same files are listed
                    // again and no file is added or removed.
                    Assert.Equal(output, Directory.GetFiles(Path.Combine(Fixture.Dir, "output")));
                });
            }
            finally
            {
                // Deleting the marker keeps later tests from starting with the research module on.
                File.Delete(flag);
            }
        }

        [Fact]
        public void The_sidebar_shows_a_chosen_result_from_the_run_in_metric_and_English()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                // Default results per animal type are switched off so the chosen item for slot 14
                // is not replaced.
                Ui.Get<CheckBox>(form, "ChkUse_Default_Results_Based_On_Animal_Type").Checked = false;
                Ui.Get<ComboBox>(form, "CboRation_Results_14").SelectedItem = "Water Intake";
                Fixture.Ration(form, "Lactating Cow", Diet);
                Ui.Click(form, "BtnRefreshSidebar");
                // Rows are zero-based, so row 13 is the sidebar line for CboRation_Results_14.
                DataGridViewRow row = Ui.Get<DataGridView>(form, "DataGridView_Sidebar").Rows[13];
                double water = Fixture.RunModel(form).rpt081_data_frame["An_WaIn"];
                Assert.Equal("Water Intake", row.Cells[0].Value);
                Assert.Equal(water.ToString("F1"), row.Cells[1].Value);
                Assert.Equal("kg/d", row.Cells[2].Value);

                Ui.Get<RadioButton>(form, "RdoEnglish").Checked = true;
                // Lets the radio button's queued window messages be handled before the sidebar is
                // refreshed in English units.
                Application.DoEvents();
                Ui.Click(form, "BtnRefreshSidebar");
                // Single fails unless exactly one sidebar row maps to An_WaIn.
                var sidebar = CPackage.DataTable_Sidebar.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["MAPPED_VARIABLE"] == "An_WaIn");
                double metric = double.Parse((string)sidebar["VALUE_METRIC"]), english = double.Parse((string)sidebar["VALUE_ENGLISH"]);
                Assert.Equal(water, metric, 1);
                // 2.2046226218487757 lb per kg; the 0.2 tolerance allows for both values being
                // stored as rounded text.
                Assert.InRange(Math.Abs(english - metric * 2.2046226218487757), 0, 0.2);
                Assert.Equal(sidebar["VALUE_ENGLISH"], row.Cells[1].Value);
                Assert.Equal("lb/d", row.Cells[2].Value);
                Assert.DoesNotContain(Ui.Messages, s => s.StartsWith("Error"));
            });
        }

        [Fact]
        public void The_chosen_results_survive_remember_and_load_and_a_saved_simulation()
        {
            // Where Remember writes the lactating-cow preset; deleted in finally.
            string preset = Path.Combine(Fixture.Dir, "setup", "Sidebar_Lactating_Cow.XML");
            string simulation = Path.Combine(Fixture.Dir, "simulations", "ModelEnvironmentTests.nd8");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.Start();
                    ComboBox result14 = Ui.Get<ComboBox>(form, "CboRation_Results_14");
                    Ui.Get<CheckBox>(form, "ChkUse_Default_Results_Based_On_Animal_Type").Checked = false;
                    result14.SelectedItem = "Water Intake";
                    Ui.Click(form, "BtnRememberRationResults");
                    Assert.True(File.Exists(preset));
                    result14.SelectedItem = "Diet CP";
                    // Load must restore Water Intake over the Diet CP chosen just before.
                    Ui.Click(form, "BtnLoadRationResults");
                    Assert.Equal("Water Intake", result14.Text);

                    // Saved under the test's name, which the simulation path above expects.
                    Assert.True(CPackage.SaveSimulation("ModelEnvironmentTests", false));
                    form.Dispose();
                    // A new form opened from the saved file must bring back both the slot 14
                    // choice and the unchecked default box.
                    form = Fixture.Start(simulation);
                    Assert.Equal("Water Intake", Ui.Get<ComboBox>(form, "CboRation_Results_14").Text);
                    Assert.False(Ui.Get<CheckBox>(form, "ChkUse_Default_Results_Based_On_Animal_Type").Checked);
                    Assert.DoesNotContain(Ui.Messages, s => s.StartsWith("Error"));
                });
            }
            finally
            {
                File.Delete(preset);
                File.Delete(simulation);
            }
        }
    }
}

