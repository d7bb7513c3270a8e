using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;
using static TelbeVan.Tests.Fixture;

namespace TelbeVan.Tests
{
    /// <summary>
    /// The amino acid part of the model (ModelAminoAcids, report tables 6.4 and 6.5) on a known ration of shipped feeds
    /// for the default lactating cow, run as Reports > Generate runs it.
    /// </summary>
    public class ModelAminoAcidTests
    {
        private static readonly string[] AA = { "Arg", "His", "Ile", "Leu", "Lys", "Met", "Phe", "Thr", "Trp", "Val" };
        // Corn silage 10, ground corn 5 and soybean meal 3 kg DM/d.
        private static readonly (string feed, double kgDM)[] Diet =
            { ("Corn Silage, Typical", 10), ("Corn Grain, Ground, Dry", 5), ("Soybean Meal, Solvent, 48% CP", 3) };

        /// <summary>
        /// On a new simulation (File > New): enters the ration, sets the animal's inputs given as CPackage field/value pairs
        /// and runs the model as Reports > Generate does.
        /// </summary>
        private static CModel Run(params string[] inputs) => Run(null, inputs);

        /// <summary>The same, and then hands the form and the model to a report writer.</summary>
        private static CModel Run(Action<FormMain, CModel> report, params string[] inputs)
        {
            CModel model = null;
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                Ui.Menu(form, "NewSimulationToolStripMenuItem");
                Fixture.Ration(form, "Lactating Cow", Diet);
                for (int i = 0; i + 1 < inputs.Length; i += 2)
                    typeof(CPackage).GetField(inputs[i]).SetValue(null, inputs[i + 1]);
                model = Fixture.RunModel(form);
                report?.Invoke(form, model);
                Assert.Empty(Ui.Messages.Where(s => s.Contains("Error")));
            });
            return model;
        }

        [Fact]
        public void Known_ration_gives_the_hand_worked_AA_intakes_and_the_duodenal_flow_is_the_sum_of_its_sources()
        {
            CModel m = Run();
            var t4 = m.Tbl6_4_data_frame;

            // Σ kg DM × CP (% DM) × AA (% CP), g/d; RUP AA also × RUP (% CP), and digestible RUP AA × dRUP (% RUP).
            Near(1000 * (10 * 0.088 * 0.0254 + 5 * 0.09 * 0.0283 + 3 * 0.53 * 0.0628), t4["Dt_LysIn"], 1e-4);       // 134.9
            Near(1000 * (10 * 0.088 * 0.0150 + 5 * 0.09 * 0.0212 + 3 * 0.53 * 0.0141), t4["Dt_MetIn"], 1e-4);       // 45.2
            Near(1000 * (0.88 * 0.27575 * 0.0254 + 0.45 * 0.45665 * 0.0283 + 1.59 * 0.35918 * 0.0628), t4["Dt_LysRUPIn"], 1e-4);
            Near(1000 * (0.88 * 0.27575 * 0.0254 * 0.60 + 0.45 * 0.45665 * 0.0283 * 0.90 + 1.59 * 0.35918 * 0.0628 * 0.93), t4["Dt_IdLysRUPIn"], 1e-4);

            foreach (string aa in AA)
            {
                // duodenal flow = RUP AA + microbial AA + endogenous AA; absorbed = digested RUP AA + digested microbial AA
                Near(t4["Dt_" + aa + "RUPIn"] + t4["Du_" + aa + "Mic"] + t4["Du_" + aa + "EndP"], t4["Du_" + aa]);
                Near(t4["Dt_Id" + aa + "RUPIn"] + t4["Du_Id" + aa + "Mic"], t4["Abs_" + aa + "_g"]);
                Assert.Equal(m.Tbl6_3_data_frame["Abs_" + aa + "_g"], t4["Abs_" + aa + "_g"]);                      // tables 6.3 and 6.4 agree
                Assert.InRange(t4["Du_" + aa + "24h"], 0.8 * t4["Du_" + aa], t4["Du_" + aa]);                        // a 24-h hydrolysis recovers less
                Assert.InRange(t4["Dt_Id" + aa + "RUPIn"], 0.5 * t4["Dt_" + aa + "RUPIn"], t4["Dt_" + aa + "RUPIn"]);
                Assert.InRange(t4["Du_" + aa + "EndP"], 0.01 * t4["Du_" + aa], 0.15 * t4["Du_" + aa]);
            }
            Assert.InRange(t4["Abs_Lys_g"], 100, 250);
            Assert.InRange(t4["Abs_Met_g"], 30, 80);

            // every key of the tables' Constants groups holds a finite number; Arg has no target
            foreach (FieldInfo f in typeof(Constants).GetFields().Where(f => f.Name.StartsWith("Tbl6_4_") || f.Name.StartsWith("Tbl6_5_")))
            {
                var table = f.Name.StartsWith("Tbl6_4_") ? t4 : m.Tbl6_5_data_frame;
                string key = (string)f.GetValue(null);
                Assert.True(table.ContainsKey(key) && !double.IsNaN(table[key]) && !double.IsInfinity(table[key]), f.Name);
            }
            Assert.Equal(-9999, t4["cs_NA"]);
            Assert.False(t4.ContainsKey("Trg_AbsArg_g"));
        }

        [Fact]
        public void Net_AA_use_is_the_sum_of_its_parts_and_efficiency_is_net_use_over_absorbed()
        {
            foreach (string animal in new[] { "Lactating Cow", "Dry Cow" })
            {
                CModel m = Run("CboAnimal_Type", animal, "TxtDays_Pregnant", animal == "Dry Cow" ? "250" : "50");
                var t4 = m.Tbl6_4_data_frame;
                var t5 = m.Tbl6_5_data_frame;
                foreach (string aa in AA)
                {
                    double ur = t5["Ur_" + aa + "End_g"], gest = t5["Gest_" + aa + "_g"], abs = t4["Abs_" + aa + "_g"];
                    double parts = ur + t5["Fe_" + aa + "Met_g"] + t5["Scrf_" + aa + "_g"] + gest + t5["Body_" + aa + "Gain_g"];
                    Near(parts + t5["Mlk_" + aa + "_g"], t5["An_" + aa + "Use_g"]);
                    Near(parts + t5["Trg_Mlk_" + aa + "_g"], t5["Trg_" + aa + "Use_g"]);
                    // endogenous urinary and gestation use absorbed AA at 1 and 0.33; the other uses share what is left
                    double absXprt = abs - ur - gest / 0.33;
                    Near((t5["An_" + aa + "Use_g"] - ur - gest) / absXprt, t5["AnNPx" + aa + "_Abs" + aa]);
                    Near((t5["Trg_" + aa + "Use_g"] - ur - gest) / absXprt, t5["AnNPx" + aa + "User_Abs" + aa]);
                    if (aa == "Arg") continue;
                    // the target supply meets the user-entered use at exactly the target efficiency
                    Near(t5["Trg_Abs" + aa + "_NPxprt" + aa], (t5["Trg_" + aa + "Use_g"] - ur - gest) / (t4["Trg_Abs" + aa + "_g"] - ur - gest / 0.33));
                }
                Assert.Equal(0.72, t5["Trg_AbsLys_NPxprtLys"]);                                                       // the run's target
                if (animal == "Lactating Cow")
                {
                    Assert.InRange(t5["Trg_Mlk_Lys_g"], 50, 200);
                    Assert.InRange(t5["AnNPxLysUser_AbsLys"], 0.4, 1.0);
                }
                else
                    Assert.True(t5["Mlk_Lys_g"] == 0 && t5["Trg_Mlk_Lys_g"] == 0 && t5["Gest_Lys_g"] > 2, t5["Gest_Lys_g"].ToString());
            }
        }

        [Fact]
        public void Report_6_5_shows_Args_user_entered_efficiency_and_no_target()
        {
            CModel m = Run((form, model) => typeof(FormMain).GetMethod("Report_06", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { model }));
            string report = File.ReadAllText(Path.Combine(Fixture.Dir, "output", "Report_06_5.rtf"));
            string[] arg = Regex.Split(report.Substring(report.IndexOf(" Arg\\cell")), @"\\cell").Skip(10).Take(3).Select(c => c.Split(' ').Last()).ToArray();
            Assert.Equal(new[] { "N/A", CPackage.ToString2Decimals(m.Tbl6_5_data_frame["AnNPxArg_AbsArg"]), CPackage.ToString2Decimals(m.Tbl6_5_data_frame["AnNPxArgUser_AbsArg"]) }, arg);
        }
    }
}
