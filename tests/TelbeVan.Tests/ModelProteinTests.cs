/*
 * Checks the model's protein results against hand sums from the library's feed values and against
 * the relations that tie tables 6.1–6.3 to each other, to table 6.4 and to the N excretion keys.
 * Each test starts a fresh form, enters a ration and runs the model through Fixture. The second
 * test changes CPackage inputs between runs, so each step depends on the values the earlier steps
 * left. AllFinite is the shared closing check that no cell is NaN or infinite. The efficiency test
 * writes the research marker and deletes it and the saved efficiency table in finally, so later
 * tests don't read the 0.5.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TelbeVan.Tests.Fixture;

namespace TelbeVan.Tests
{
    /// <summary>
    /// The protein part of the model (ModelProtein: tables 6.1, 6.2, 6.3 and the N hand-over keys) on known rations of
    /// shipped feeds, run as Reports > Generate runs it.
    /// </summary>
    public class ModelProteinTests
    {
        // Corn silage 10, alfalfa hay 4, ground corn 6 and soybean meal 3 kg DM/d.
        private static readonly (string feed, double kgDM)[] Diet = { ("Corn Silage, Typical", 10), ("Alfalfa Hay, Mid-Maturity", 4),
                                                                      ("Corn Grain, Ground, Dry", 6), ("Soybean Meal, Solvent, 48% CP", 3) };

        // Every cell of the three tables is a finite number.
        private static void AllFinite(CModel m)
        {
            // The cell's key is the failure message, so a NaN or infinite value names its cell.
            foreach (var t in new[] { m.Tbl6_1_data_frame, m.Tbl6_2_data_frame, m.Tbl6_3_data_frame })
                Assert.All(t, kv => Assert.False(double.IsNaN(kv.Value) || double.IsInfinity(kv.Value), kv.Key));
        }

        [Fact]
        public void Known_ration_gives_the_hand_worked_protein_sums_and_the_protein_tables_keep_their_relations()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.StartNew();
                Fixture.Ration(form, "Lactating Cow", Diet);
                CModel m = Fixture.RunModel(form);
                var t1 = m.Tbl6_1_data_frame; var t2 = m.Tbl6_2_data_frame; var t3 = m.Tbl6_3_data_frame;
                // The exact key counts of tables 6.1, 6.2 and 6.3; adding or dropping a key fails
                // here.
                Assert.Equal(new[] { 10, 35, 49 }, new[] { t1.Count, t2.Count, t3.Count });          // every key the reports read

                // Plain sums from the library (CP % DM; RUP % CP; dRUP % RUP; Lys % CP), kg/d.
                double[] cp = { 10 * 0.088, 4 * 0.195, 6 * 0.09, 3 * 0.53 };
                // Each array is in Diet's order (silage, alfalfa, corn, soybean meal). CP kg × RUP
                // fraction: 0.88×0.27575 + 0.78×0.30064 + 0.54×0.45665 + 1.59×0.35918 ≈ 1.295 kg
                // RUP.
                double[] rup = { cp[0] * 0.27575, cp[1] * 0.30064, cp[2] * 0.45665, cp[3] * 0.35918 };
                double[] dc = { 0.60, 0.65, 0.90, 0.93 }, lys = { 2.54, 4.98, 2.83, 6.28 };
                Near(1000 * cp.Sum(), t2["An_CPIn_g"], 1e-4);                                         // 3790 g/d
                Near(rup.Sum(), t1["An_RUPIn"], 1e-4);                                              // 1.295 kg/d
                Near(rup.Select((r, i) => r * dc[i]).Sum(), t1["An_idRUPIn"], 1e-4);                // 1.051 kg/d
                // RDP supply is CP − RUP ≈ 3.79 − 1.295 = 2.495 kg, less microbial CP, in grams.
                Near(1000 * (cp.Sum() - rup.Sum() - t1["Du_MiCP"]), t1["An_RDPbal_g"], 1e-4);       // RDP supply - MiCP

                // Microbial and MP supply: MiTP 82.4 % of MiCP, digested 80 %; MP = digested MiTP + digested RUP.
                Near(0.80 * 0.824 * t1["Du_MiCP"], t1["Du_idMiTP"]);
                Near(t1["Du_idMiTP"] + t1["An_idRUPIn"], t1["An_MPIn"]);
                // Table 6.2 holds the same MP supply as table 6.1, in g rather than kg.
                Near(1000 * t1["An_MPIn"], t2["An_MPIn_g"]);
                Assert.InRange(t1["Du_MiCP"], 1.5, 3.0);
                Assert.InRange(t1["An_MPIn"], 1.8, 3.2);
                // Zero because no reserve loss is entered; the second test makes it positive with
                // a negative replenishment rate.
                Assert.Equal(0, t1["Body_MPUse_kg_Trg"]);                                              // no loss entered

                // Use: MP = NP / 0.69, urinary endogenous at 1, gestation at 0.33; totals of the parts; balances.
                foreach (string f in new[] { "Scrf_NP_g:Scrf_MPUse_g_Trg", "Fe_NPend_g:Fe_MPendUse_g_Trg", "Frm_NPgain_g:Frm_MPUse_g_Trg",
                                             "Rsrv_NPgain_g:Rsrv_MPUse_g_Trg", "Trg_Mlk_NP_g:Mlk_MPUse_g_Trg", "Mlk_NP_g:Mlk_MPUse_g" })
                    Near(t2[f.Split(':')[0]] / 0.69, t2[f.Split(':')[1]]);
                Near(t2["Ur_NPend_g"], t2["Ur_MPendUse_g"]);
                Near(t2["Gest_NPgain_g"] / 0.33, t2["Gest_MPUse_g_Trg"]);
                Near(0.86 * t2["Scrf_CP_g"], t2["Scrf_NP_g"]);
                Near(0.86 * t2["Frm_CPgain_g"], t2["Frm_NPgain_g"]);
                double milk = CPackage.ConvertToDouble(CPackage.TxtMilk_Production);
                // When the protein is not entered as true protein, the entry is scaled by 0.951 to
                // true protein.
                double tp = CPackage.ConvertToDouble(CPackage.TxtMilk_Protein) * (CPackage.RdoTrue_Protein == "true" ? 1 : 0.951);
                // For example 35 kg milk at 3.2 % true protein gives 35 × 3.2 × 10 = 1120 g NP/d.
                Near(milk * tp * 10, t2["Trg_Mlk_NP_g"]);
                string[] np = { "Scrf_NP_g", "Ur_NPend_g", "Fe_NPend_g", "Frm_NPgain_g", "Rsrv_NPgain_g", "Gest_NPgain_g" };
                string[] mp = { "Scrf_MPUse_g_Trg", "Ur_MPendUse_g", "Fe_MPendUse_g_Trg", "Frm_MPUse_g_Trg", "Rsrv_MPUse_g_Trg", "Gest_MPUse_g_Trg" };
                // The np and mp arrays list the same uses in the same order. The _Trg totals add
                // target milk NP; the plain totals add the model's predicted Mlk_NP_g.
                Near(np.Sum(k => t2[k]) + t2["Trg_Mlk_NP_g"], t2["Trg_NPuse_g"]);
                Near(np.Sum(k => t2[k]) + t2["Mlk_NP_g"], t2["An_NPuse_g"]);
                Near(mp.Sum(k => t2[k]) + t2["Mlk_MPUse_g_Trg"], t2["An_MPuse_g_Trg"]);
                Near(mp.Sum(k => t2[k]) + t2["Mlk_MPUse_g"], t2["An_MPuse_g"]);
                Near(t2["An_MPIn_g"] - t2["An_MPuse_g_Trg"], t2["An_MPBal_g_Trg"]);
                Near(t2["An_MPIn_g"] - t2["An_MPuse_g"], t2["An_MPBal_g"]);
                // MP left for export uses: supply less urinary endogenous and gestation MP.
                double xprtMP = t2["An_MPIn_g"] - t2["Ur_MPendUse_g"] - t2["Gest_MPUse_g_Trg"];
                double xprtNP = t2["Scrf_NP_g"] + t2["Fe_NPend_g"] + t2["Frm_NPgain_g"] + t2["Rsrv_NPgain_g"];
                Near((xprtNP + t2["Trg_Mlk_NP_g"]) / xprtMP, t2["Xprt_NP_MP_Trg"]);
                Near((xprtNP + t2["Mlk_NP_g"]) / xprtMP, t2["Xprt_NP_MP"]);
                // MP supply per Mcal ME intake, from table 4.1; the next line uses target ME use
                // from table 4.2.
                Near(t2["An_MPIn_g"] / m.Tbl4_1_data_frame["An_MEIn"], t2["An_MPIn_MEIn"]);
                Near(t2["An_MPuse_g_Trg"] / m.Tbl4_2_data_frame["Trg_MEuse"], t2["An_MPuse_MEuse"]);
                Assert.Equal(-9999, t2["cs_NA"]);

                // Table 6.3: predicted milk NP = intercept + the contributions; each = variable x coefficient; absorbed AA =
                // digested microbial AA (Lys 9.44 % of MiTP) + digested RUP AA; the squared term over His, Ile, Leu, Lys, Met.
                Near(m.Tbl6_4_data_frame["Dt_IdLysRUPIn"] + 0.80 * 0.0944 * 1000 * m.micr_data_frame["Du_MiTP"], t3["Abs_Lys_g"]);
                // Per feed: RUP kg × 1000 × digestibility × Lys % / 100 gives g of digested RUP
                // Lys.
                Near(rup.Select((r, i) => 1000 * r * dc[i] * lys[i] / 100).Sum(), m.Tbl6_4_data_frame["Dt_IdLysRUPIn"], 1e-4);
                Near(new[] { "His", "Ile", "Leu", "Lys", "Met" }.Sum(a => t3["Abs_" + a + "_g"] * t3["Abs_" + a + "_g"]), t3["Abs_EAA2b_g"]);
                string[] aas = { "Arg", "His", "Ile", "Leu", "Lys", "Met", "Phe", "Thr", "Trp", "Val" };
                foreach (string a in aas)
                {
                    Near(t3["Abs_" + a + "_g"] * t3["mPrt_k_" + a], t3["MlkNP_Abs" + a]);
                    // AbsorbedAA_g must return exactly the table's absorbed amount for each of the
                    // ten amino acids.
                    Assert.Equal(t3["Abs_" + a + "_g"], m.AbsorbedAA_g(a));
                }
                Near(t3["An_BW_612"] * t3["mPrt_k_BW"], t3["An_BW_612_X_mPrt_k_BW"]);
                Near(t3["An_DigNDF_17_06"] * t3["mPrt_k_DigNDF"], t3["MlkNP_NDF"]);
                Near(t3["An_DEInp"] * t3["mPrt_k_DEInp"], t3["MlkNP_DEInp"]);
                Near(t3["Abs_EAA2b_g"] * t3["mPrt_k_EAA2"], t3["MlkNP_AbsEAA"]);
                Near(t3["Abs_OthAA_g"] * t3["mPrt_k_OthAA"], t3["MlkNP_AbsOthAA"]);
                // Body weight is centred at 612 kg before its coefficient applies.
                Near(CPackage.ConvertToDouble(CPackage.TxtBody_Weight) - 612, t3["An_BW_612"]);
                // 23 is this ration's DMI (10 + 4 + 6 + 3 kg), so digestible NDF is taken as % of
                // DMI and then centred at 17.06.
                Near(100 * m.Tbl4_3_data_frame["An_DigNDFIn"] / 23 - 17.06, t3["An_DigNDF_17_06"]);
                string[] terms = { "An_BW_612_X_mPrt_k_BW", "MlkNP_NDF", "MlkNP_DEInp", "MlkNP_AbsEAA", "MlkNP_AbsOthAA" };
                // Predicted milk NP is the intercept plus the five non-AA terms and the ten AA
                // terms.
                Near(t3["mPrt_Int"] + terms.Sum(k => t3[k]) + aas.Sum(a => t3["MlkNP_Abs" + a]), t3["Mlk_NP_g"]);
                Assert.Equal(t3["Mlk_NP_g"], t2["Mlk_NP_g"]);
                Assert.Equal(t1["An_DEInp"], t3["An_DEInp"]);
                Assert.InRange(t3["Mlk_NP_g"], 700, 1500);
                Assert.InRange(t3["MlkNP_MlkNPmx"], 0.3, 0.95);

                // Hand-over keys and N: manure = urine + faeces; urine = intake - faeces - scurf - products.
                Near(t1["An_MPIn"], m.mp_data_frame["An_MPIn"]);
                Near(t2["An_MPuse_g_Trg"] / 1000, m.mp_data_frame["An_MPuse"]);
                Near(t3["Mlk_NP_g"] / 1000, m.Tbl1_3_data_frame["Mlk_NP"]);
                var ex = m.excr_data_frame;
                Near(ex["Ur_Nout_g"] + ex["Fe_Nout_g"], ex["Man_Nout_g"]);
                // N from CP by /6.25; urinary N is what is left after faeces, scurf and products.
                Near(t2["An_CPIn_g"] / 6.25 - ex["Fe_Nout_g"] - ex["Scrf_N_g"] - ex["An_Nprod_g"], ex["Ur_Nout_g"]);
                Near(1000 * (m.Tbl4_3_data_frame["An_CPIn"] - m.Tbl4_3_data_frame["An_DigCPaIn"]) / 6.25, ex["Fe_Nout_g"]);  // as table 4.3
                // Milk NP is turned into N with 6.38, and tissue and conceptus gains with 6.25.
                Near(t2["Trg_Mlk_NP_g"] / 6.38 + (t2["Frm_NPgain_g"] + t2["Rsrv_NPgain_g"] + t2["Gest_NPgain_g"]) / 6.25, ex["An_Nprod_g"]);
                AllFinite(m);
                Assert.Empty(Ui.Messages.Where(s => s.Contains("Error")));
            });
        }

        [Fact]
        public void Each_animal_type_gets_its_protein_uses_and_inputs_move_the_dependent_cells()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.StartNew();
                Fixture.Ration(form, "Lactating Cow", Diet);
                CModel cow = Fixture.RunModel(form);
                // Stays at 45 for the later loss and herd-average runs, since nothing resets it.
                CPackage.TxtMilk_Production = "45";
                CModel moreMilk = Fixture.RunModel(form);
                Assert.True(moreMilk.Tbl6_2_data_frame["Mlk_MPUse_g_Trg"] > cow.Tbl6_2_data_frame["Mlk_MPUse_g_Trg"]);
                Assert.True(moreMilk.Tbl6_2_data_frame["An_MPBal_g_Trg"] < cow.Tbl6_2_data_frame["An_MPBal_g_Trg"]);
                CPackage.TxtBody_Reserve_Replenishment_Rate = "-0.5";
                CModel loss = Fixture.RunModel(form);
                // Mobilised reserve and frame MP show as negative uses; their negated sum in g
                // equals the body MP supply in kg × 1000.
                Near(-loss.Tbl6_2_data_frame["Rsrv_MPUse_g_Trg"] - loss.Tbl6_2_data_frame["Frm_MPUse_g_Trg"], 1000 * loss.Tbl6_1_data_frame["Body_MPUse_kg_Trg"]);
                Assert.True(loss.Tbl6_1_data_frame["Body_MPUse_kg_Trg"] > 0);
                CPackage.TxtRolling_Herd_Average = "300";                                  // kg true protein per 305 d
                Assert.Equal(300, Fixture.RunModel(form).mlk_data_frame["An_305RHA_MlkTP"]);

                // Reset to 0 so the dry cow and heifer runs have no reserve loss left from above.
                CPackage.TxtBody_Reserve_Replenishment_Rate = "0";
                CPackage.CboAnimal_Type = "Dry Cow";
                CPackage.TxtDays_Pregnant = "250";
                CModel dry = Fixture.RunModel(form);
                Assert.Equal(0, dry.Tbl6_2_data_frame["Trg_Mlk_NP_g"]);
                Assert.Equal(0, dry.Tbl6_2_data_frame["Mlk_NP_g"]);
                Assert.True(dry.Tbl6_2_data_frame["Gest_MPUse_g_Trg"] > 5 * cow.Tbl6_2_data_frame["Gest_MPUse_g_Trg"]);   // 250 vs 50 d
                Assert.InRange(dry.Tbl6_2_data_frame["Gest_NPgain_g"], 50, 150);

                CPackage.CboAnimal_Type = "Replacement Heifer";
                // Days pregnant goes back to 0; otherwise the 250 set for the dry cow would carry
                // into the heifer.
                CPackage.TxtBody_Weight = "400"; CPackage.TxtGrowth_Rate = "0.8"; CPackage.TxtDays_Pregnant = "0";
                CModel heifer = Fixture.RunModel(form);
                Assert.InRange(heifer.Tbl6_2_data_frame["Frm_NPgain_g"], 60, 160);
                Assert.Equal(0, heifer.Tbl6_2_data_frame["Gest_NPgain_g"]);
                Assert.True(heifer.Tbl6_2_data_frame["Scrf_NP_g"] < cow.Tbl6_2_data_frame["Scrf_NP_g"]);
                AllFinite(heifer);

                // Young calf on whole milk and starter: the milk's protein by-passes the rumen (all RUP, 95 % digested),
                // microbial protein comes from the starter alone.
                form.Dispose();
                FormMain calfForm = Fixture.Start();
                Ui.Menu(calfForm, "NewSimulationToolStripMenuItem");
                Ui.Messages.Clear();
                Fixture.Ration(calfForm, "Young Calf", ("Whole Milk, Holstein", 0.8), ("Calf Starter, Texturized, 20% CP", 0.7));
                CModel calf = Fixture.RunModel(calfForm);
                var c1 = calf.Tbl6_1_data_frame;
                // Milk CP 0.8 × 0.256 = 0.2048 kg; starter CP 0.7 × 0.22 = 0.154 kg, and its RUP ≈
                // 0.0533 kg, so An_RUPIn ≈ 0.258 kg.
                double milkCP = 0.8 * 0.256, starterCP = 0.7 * 0.22, starterRUP = starterCP * 0.34587;
                Near(milkCP + starterRUP, c1["An_RUPIn"], 1e-4);
                // 0.2048 × 0.95 + 0.0533 × 0.85 ≈ 0.1946 + 0.0453 ≈ 0.240 kg.
                Near(milkCP * 0.95 + starterRUP * 0.85, c1["An_idRUPIn"], 1e-4);
                // Feed index 1 is the starter, the second feed entered.
                double starterDE = calf.FeedValue(1, Headings_Index.FD_DE_BASE);                   // Mcal/kg DM (the program's estimate)
                // Microbial CP is the lesser of the energy term and 85 % of the starter's RDP
                // (0.85 × 0.1007 ≈ 0.0856 kg).
                Near(Math.Min(0.13 * 0.7 * starterDE / 4.409, 0.85 * (starterCP - starterRUP)), c1["Du_MiCP"], 1e-4);
                Assert.True(calf.Tbl6_2_data_frame["Frm_NPgain_g"] > 0);
                Assert.Equal(0, calf.Tbl6_2_data_frame["Trg_Mlk_NP_g"]);
                AllFinite(calf);
                Assert.Empty(Ui.Messages.Where(s => s.Contains("Error")));
            });
        }

        [Fact]
        public void A_target_MP_efficiency_saved_in_Edit_Efficiency_reaches_the_MP_use_for_milk()
        {
            string research = Path.Combine(Fixture.Dir, "research", "Reserach_Module_On.txt");
            File.WriteAllText(research, "");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.StartNew();
                    Fixture.Ration(form, "Lactating Cow", Diet);
                    var before = Fixture.RunModel(form).Tbl6_2_data_frame;
                    // The handler is registered before the click that opens the dialog.
                    // BeginInvoke queues the Save click on the dialog's message loop instead of
                    // running it inside the handler.
                    Ui.OnDialog<FormEfficiency>(dialog =>
                    {
                        Ui.Get<TextBox[]>(dialog, "ArrTextBoxes")[9].Text = "0.5";        // Trg_MP_NP
                        dialog.BeginInvoke(new Action(() => Ui.Click(dialog, "BtnSave")));
                    });
                    Ui.Click(form, "BtnEdit_Efficiency");
                    var after = Fixture.RunModel(form).Tbl6_2_data_frame;
                    // Milk MP use scales by the ratio of the old efficiency to the new one: 0.69 /
                    // 0.5 = 1.38 times as much.
                    Near(before["Mlk_MPUse_g_Trg"] * 0.69 / 0.5, after["Mlk_MPUse_g_Trg"]);
                    Assert.True(after["An_MPBal_g_Trg"] < before["An_MPBal_g_Trg"]);
                });
            }
            finally
            {
                File.Delete(research);
                // Removes the saved efficiency table as well as the marker, so later tests don't
                // read the 0.5.
                File.Delete(Path.Combine(Fixture.Dir, "research", "DataTable_Efficiency.xml"));
            }
        }
    }
}
