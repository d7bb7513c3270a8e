/*
 * Runs the diet and energy parts of the model on a fixed ration of three library feeds for the
 * default lactating cow, then checks hand-worked intakes and the sums and ratios that join tables
 * 4.1, 4.2, 4.3, 1.2 and 1.3. The first test builds a new simulation, enters the ration, runs the
 * model and asserts on the returned CModel's data frames. It then overwrites three MP figures and
 * calls EnergyProteinAllowable to check the allowable-milk rule by hand. The second test drives
 * the Reports buttons through three input errors and one successful run, with a script on PATH in
 * place of the viewer.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TelbeVan.Tests.Fixture;

namespace TelbeVan.Tests
{
    /// <summary>
    /// The diet and energy parts of the model (ModelDiet, ModelEnergy) on a known ration of shipped feeds for the
    /// default lactating cow, and the job Reports > Generate.
    /// </summary>
    public class ModelEnergyTests
    {
        // Corn silage 10, ground corn 5 and soybean meal 3 kg DM/d.
        private static readonly (string feed, double kgDM)[] Diet =
            { ("Corn Silage, Typical", 10), ("Corn Grain, Ground, Dry", 5), ("Soybean Meal, Solvent, 48% CP", 3) };

        /// <summary>
        /// Each expected intake multiplies the kg DM of each feed by its library composition, so a
        /// change to those library values breaks these checks before any model change does.
        /// </summary>
        [Fact]
        public void Known_ration_gives_the_hand_worked_intakes_and_the_energy_tables_keep_their_relations()
        {
            Ui.Run(() =>
            {
                // A new simulation (File > New: the template's lactating cow, metric, DM basis).
                FormMain form = Fixture.StartNew();
                Fixture.Ration(form, "Lactating Cow", Diet);
                CModel m = Fixture.RunModel(form);
                var dt = m.dt_data_frame;

                // Plain sums from the library's composition (% DM unless noted), kg/d.
                Near(18, dt["Dt_DMIn"]);
                Near(10 * 0.088 + 5 * 0.09 + 3 * 0.53, dt["Dt_CPIn"], 1e-4);                    // 2.92
                Near(10 * 0.41 + 5 * 0.095 + 3 * 0.098, dt["Dt_NDFIn"], 1e-4);                  // 4.869
                Near(10 * 0.32 + 5 * 0.72 + 3 * 0.02, dt["Dt_StIn"], 1e-4);                     // 6.86
                Near(10 * 0.023 + 5 * 0.033 + 3 * 0.01, dt["Dt_FAIn"], 1e-4);                   // 0.425
                // CP per feed is 0.88, 0.45 and 1.59 kg/d, times each feed's RUP share: 0.2427 +
                // 0.2055 + 0.5711 ≈ 1.019 kg/d.
                double rup = 0.88 * 0.27575 + 0.45 * 0.45665 + 1.59 * 0.35918;                   // RUP % CP
                Near(rup, dt["Dt_RUPIn"], 1e-3);
                Near(0.88 * 0.27575 * 0.60 + 0.45 * 0.45665 * 0.90 + 1.59 * 0.35918 * 0.93, dt["Dt_idRUPIn"], 1e-3);
                // RDP is CP less RUP: 2.92 − 1.019 ≈ 1.901 kg/d.
                Near(2.92 - rup, dt["Dt_RDPIn"], 1e-3);
                // 29.68 + 17.84 + 12.135 = 59.655 Mcal/d.
                Near(10 * 2.968 + 5 * 3.568 + 3 * 4.045, dt["Dt_DEIn"], 1e-3);                  // Mcal/d from the feeds' DE
                Near(1000 * (10 * 0.0025 + 5 * 0.0004 + 3 * 0.0035), dt["Dt_CaIn"], 1e-4);       // 37.5 g/d
                Near(10 * 24 + 5 * 24 + 3 * 55, dt["Dt_ZnIn"], 1e-4);                           // 525 mg/d
                Near(1000 * (0.88 * 0.0254 + 0.45 * 0.0283 + 1.59 * 0.0628), dt["Dt_LysIn"], 1e-4); // g/d, Lys % CP
                // Forage is the 10 kg of corn silage out of 18 kg DM, about 55.6 %.
                Near(100.0 * 10 / 18, dt["Dt_ForDM"]);
                // Ash is 0.43 + 0.075 + 0.21 = 0.715 kg, so OM is 17.285 kg and residual OM is
                // about 2.211 kg/d.
                double om = 18 - (10 * 0.043 + 5 * 0.015 + 3 * 0.07);
                Near(om - 2.92 - 4.869 - 6.86 - 0.425, dt["Dt_rOMIn"], 1e-4);                   // residual OM
                // The third argument asks for equality to 6 decimal places.
                Assert.Equal(18, m.Tbl1_3_data_frame["An_DMIn"], 6);

                // Table 4.3: digested = intake x digestibility; apparent = truly digested - endogenous faecal;
                // DE of each nutrient = apparently digested x heat of combustion; DE and OM are the sums of the rows.
                var t43 = m.Tbl4_3_data_frame;
                Near(t43["An_NDFIn"] * t43["TT_dcNDF"] / 100, t43["An_DigNDFIn"]);
                Near(t43["An_StIn"] * t43["TT_dcSt"] / 100, t43["An_DigStIn"]);
                Near(t43["An_DigrOMtIn"] - t43["Fe_rOMend"], t43["An_DigrOMaIn"]);
                Near(t43["An_DigCPtIn"] - t43["Fe_CPend"] - t43["Fe_RumMiCP"], t43["An_DigCPaIn"]);
                Near(100 * t43["An_DigCPaIn"] / t43["An_CPIn"], t43["TT_dcDtCPa"]);
                foreach (string n in new[] { "NDF", "St", "FA" })
                    Near(t43["An_Dig" + n + "In"] * t43["En_" + n], t43["An_DE" + n + "In"]);
                Near(t43["An_DigrOMaIn"] * t43["En_rOM"], t43["An_DErOMIn"]);
                Near(new[] { "NDF", "St", "FA", "rOM", "CP" }.Sum(n => t43["An_DE" + n + "In"]), t43["An_DEIn"]);
                Near(new[] { "NDF", "St", "FA", "rOMa", "CPa" }.Sum(n => t43["An_Dig" + n + "In"]), t43["An_DigOMaIn"]);
                // Starch is 6.86 / 18 ≈ 38 % DM, so the depressed NDF digestibility must sit at or
                // below its base value.
                Assert.InRange(t43["TT_dcNDF"], 30, t43["TT_dcNDF_Base"]);                       // starch above 26 % DM depresses it

                // Table 4.1: DE = GE - faecal energy; ME = DE - urinary - gaseous; NEL = ME x Kl; ratios are fractions.
                var t41 = m.Tbl4_1_data_frame;
                // Faecal energy is the undigested amount of each nutrient times a fixed Mcal/kg
                // factor, summed over the five nutrient rows.
                double faecalE = 4.2 * (t43["An_NDFIn"] - t43["An_DigNDFIn"]) + 4.23 * (t43["An_StIn"] - t43["An_DigStIn"])
                                 + 9.4 * (t43["An_FAIn"] - t43["An_DigFAIn"]) + 4.0 * (t43["An_rOMIn"] - t43["An_DigrOMaIn"])
                                 + 5.65 * (t43["An_CPIn"] - t43["An_DigCPaIn"]);
                Near(t41["An_GEIn"] - faecalE, t41["An_DEIn"]);
                // Tables 4.1 and 4.3 compute DE separately and must agree.
                Near(t43["An_DEIn"], t41["An_DEIn"]);
                Near(t41["An_DEIn"] - t41["Ur_DEout"] - t41["An_GasEOut"], t41["An_MEIn"]);
                Near(t41["An_MEIn"] * m.Tbl4_2_data_frame["Kl_ME_NE"], t41["An_NEIn"]);
                // ME per kg DM divides by the 18 kg DM intake.
                Near(t41["An_MEIn"] / 18, t41["An_ME"]);
                Near(t41["An_MEIn"] / t41["An_DEIn"], t41["An_ME_DE"]);
                Near(t41["Ur_DEout"] / t41["An_GEIn"], t41["UrDE_GEIn"]);
                Near(t41["An_GasEOut"] / t41["An_DEIn"], t41["GasE_DEIn"]);
                Assert.Equal(100, t41["cs_HundredPct"]);
                Assert.InRange(t41["An_ME"], 2.4, 3.0);                                         // Mcal/kg DM
                Assert.InRange(t41["An_GasEOut"] / t41["An_GEIn"], 0.04, 0.08);
                // The same values are copied into other frames for other reports, so they are
                // compared exactly rather than within a tolerance.
                Assert.Equal(t41["An_ME"], m.rpt02_data_frame["An_ME"]);
                Assert.Equal(t41["An_MEIn"], m.rpt042_data_frame["An_MEIn"]);
                Assert.Equal(t41["An_GasEOut"], m.enrg_data_frame["An_GasEOut"]);

                // Table 4.2: NE = ME x efficiency; use = sum of the functions; balance = supply - use; table 1.3's
                // energy-allowable milk leaves no NEL over.
                var t42 = m.Tbl4_2_data_frame;
                Near(t42["An_MEmUse_NS"] * t42["Km_ME_NE"], t42["An_NEmUse_NS"]);
                Near(t42["Trg_Mlk_MEout"] * t42["Kl_ME_NE"], t42["Trg_Mlk_NEout"]);
                double milk = CPackage.ConvertToDouble(CPackage.TxtMilk_Production);              // kg/d entered
                // Protein not entered as true protein is scaled by 0.951 before the milk NEL per
                // kg is worked out.
                double trueProtein = CPackage.ConvertToDouble(CPackage.TxtMilk_Protein) * (CPackage.RdoTrue_Protein == "true" ? 1 : 0.951);
                double milkNE = CPackage.CalcMilk_NEL_Con(CPackage.ConvertToDouble(CPackage.TxtMilk_Fat), trueProtein, 0, CPackage.ConvertToDouble(CPackage.TxtMilk_Lactose));
                Near(milk * milkNE, t42["Trg_Mlk_NEout"]);
                Near(t42["Trg_Mlk_NEout"] / t41["An_DEIn"], t42["Trg_NEmilk_DEIn"]);
                string[] uses = { "An_MEmUse_NS", "An_MEmUse_Act", "An_MEmUse_Env", "Trg_Mlk_MEout", "Gest_MEuse", "Frm_MEgain", "Rsrv_MEgain" };
                Near(uses.Sum(k => t42[k]), t42["Trg_MEuse"]);
                Near(t41["An_MEIn"] - t42["Trg_MEuse"], t42["Trg_MEbal"]);
                Near(t41["An_NEIn"] - t42["Trg_NELuse"], t42["Trg_NELbal"]);
                // Energy-allowable milk is the NEL left after the non-milk uses, divided by NEL
                // per kg of milk.
                Near(t41["An_NEIn"] - (t42["Trg_NELuse"] - t42["Trg_Mlk_NEout"]), m.Tbl1_3_data_frame["Mlk_Prod_NEalow"] * milkNE);
                var t12 = m.Tbl1_2_data_frame;
                Near(t12["Trg_FrmGain"] + t12["Trg_RsrvGain"] + t12["GrUter_BWgain"], t12["An_BodConcgain"]);
                Assert.True(t12["GrUter_BWgain"] > 0);                                          // 50 days pregnant

                // MP-allowable milk once the protein part reports: MP left for milk / MP per kg of the entered milk.
                m.mp_data_frame["An_MPIn"] = 2.6;
                // These MP figures are written over the model's own so the rule can be worked by
                // hand: (2.6 − (2.4 − 1.6)) / (1.6 / milk) = 1.125 × milk, with the 1600 g
                // expected to enter as 1.6 kg.
                m.mp_data_frame["An_MPuse"] = 2.4;
                m.Tbl6_2_data_frame["Mlk_MPUse_g_Trg"] = 1600;
                // EnergyProteinAllowable rereads the frames, so it must run after they are
                // overwritten.
                m.EnergyProteinAllowable();
                Near((2.6 - (2.4 - 1.6)) / (1.6 / milk), m.Tbl1_3_data_frame["Mlk_Prod_MPalow"]);
                // Reported milk is the lower of the two allowances.
                Near(Math.Min(m.Tbl1_3_data_frame["Mlk_Prod_NEalow"], m.Tbl1_3_data_frame["Mlk_Prod_MPalow"]), m.Tbl1_3_data_frame["Mlk_Prod"]);
                Assert.Empty(Ui.Messages.Where(s => s.Contains("Error")));
            });
        }

        /// <summary>
        /// Checks, in order, the messages for an empty diet, for no report checked and for zero
        /// total intake, plus a successful run with reports 1 and 4.
        /// </summary>
        [Fact]
        public void Generate_reports_writes_the_checked_reports_joins_them_and_hands_the_result_to_the_viewer()
        {
            // A stand-in for the report viewer that notes the file it is handed.
            string viewerDir = Path.Combine(Path.GetTempPath(), "TelbeVan.Tests.viewer");
            string handed = Path.Combine(viewerDir, "handed.txt");
            Directory.CreateDirectory(viewerDir);
            // The script writes its arguments into handed.txt, so the file the application passes
            // to its viewer can be read back.
            File.WriteAllText(Path.Combine(viewerDir, "wordpad.exe"), "#!/bin/sh\necho \"$*\" > \"" + handed + "\"\n");
            // The script needs execute permission, which this test gets from chmod, so it expects
            // a Unix-like host.
            using (var chmod = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x \"" + viewerDir + "/wordpad.exe\"") { UseShellExecute = false }))
                chmod.WaitForExit();
            // Deleting handed.txt stops a file left from an earlier run from satisfying the wait
            // below.
            File.Delete(handed);
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the script's folder first on PATH makes a launch of wordpad.exe find the
            // script; the finally block puts the old PATH back.
            Environment.SetEnvironmentVariable("PATH", viewerDir + Path.PathSeparator + path);
            string output = Path.Combine(Fixture.Dir, "output");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.StartNew();
                    Ui.Click(form, "BtnReports");
                    Ui.Click(form, "BtnGenerate_Selected_Reports");
                    Assert.Contains("no feeds in the diet", Ui.Messages.Last());

                    Fixture.Ration(form, "Lactating Cow", Diet);
                    Ui.Click(form, "BtnReports");
                    // Unchecking all ten report boxes must give the no-report message.
                    foreach (string box in new[] { "00", "01", "02", "03", "04", "05", "06", "07", "08", "09" })
                        Ui.Get<CheckBox>(form, "Chk_" + box + "_Report").Checked = false;
                    Ui.Click(form, "BtnGenerate_Selected_Reports");
                    Assert.Contains("No report is selected", Ui.Messages.Last());

                    // Clearing the output folder lets the Exists and Single checks see only this
                    // run's files; attributes are reset first so read-only files can also be
                    // deleted.
                    foreach (string file in Directory.GetFiles(output))
                    {
                        File.SetAttributes(file, FileAttributes.Normal);
                        File.Delete(file);
                    }
                    Ui.Get<CheckBox>(form, "Chk_01_Report").Checked = true;
                    Ui.Get<CheckBox>(form, "Chk_04_Report").Checked = true;
                    // A successful run must add no message at all.
                    int messages = Ui.Messages.Count;
                    Ui.Click(form, "BtnGenerate_Selected_Reports");
                    Assert.Equal(messages, Ui.Messages.Count);

                    Assert.True(File.Exists(Path.Combine(output, "Report_01.rtf")));
                    string report4 = File.ReadAllText(Path.Combine(output, "Report_04.rtf"));
                    foreach (string table in new[] { "4.1 Energy Supply", "4.2 NEL and ME Requirements", "4.3 Nutrient Contributions to DE" })
                        Assert.Contains(table, report4);
                    // Report 2 was unchecked, so its file must not be written.
                    Assert.False(File.Exists(Path.Combine(output, "Report_02.rtf")));
                    // Single fails unless exactly one joined report was written.
                    string final = Directory.GetFiles(output, "report-*.rtf").Single();
                    string text = File.ReadAllText(final);
                    // The joined file keeps the checked reports in number order, split by RTF page
                    // breaks.
                    Assert.True(text.IndexOf("Report 1. Animal Inputs") < text.IndexOf("Report 4. Energy"));
                    Assert.Contains("\\page", text);
                    // The viewer is started without waiting for it, so the test polls for up to
                    // 100 × 50 ms = 5 s.
                    for (int i = 0; i < 100 && !File.Exists(handed); i++) Thread.Sleep(50);
                    Assert.Equal(final, File.ReadAllText(handed).Trim());

                    // A total intake of zero must block generation, even with a valid ration.
                    CPackage.TxtTotal_Intake = "0";
                    Ui.Click(form, "BtnGenerate_Selected_Reports");
                    Assert.Contains("total intake is less than or equal to zero", Ui.Messages.Last());
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
