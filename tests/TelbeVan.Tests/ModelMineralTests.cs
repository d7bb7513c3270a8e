using System;
using System.Linq;
using Xunit;
using static TelbeVan.Tests.Fixture;

namespace TelbeVan.Tests
{
    /// <summary>
    /// The minerals and vitamins part of the model (ModelMinerals: tables 7.1-7.3 and the minerals in products for 8.2)
    /// on a known ration of shipped feeds, run as Reports > Generate runs the model.
    /// </summary>
    public class ModelMineralTests
    {
        private static readonly string[] Macro = { "Ca", "P", "Mg", "Cl", "K", "Na" };
        private static readonly string[] Trace = { "Cu", "Fe", "Mn", "Zn" };

        [Fact]
        public void Known_ration_gives_the_hand_worked_intakes_and_the_mineral_tables_keep_their_relations()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                // Default lactating Holstein: 650 kg, 35 kg milk/d, 50 days pregnant, 0.1 kg/d gain.
                Fixture.Ration(form, "Lactating Cow", ("Corn Silage, Typical", 10), ("Alfalfa Hay, Mid-Maturity", 5),
                               ("Corn Grain, Ground, Dry", 5), ("Limestone, Ground", 0.2));
                CModel m = Fixture.RunModel(form);
                var t1 = m.Tbl7_1_data_frame;
                var t2 = m.Tbl7_2_data_frame;
                var t3 = m.Tbl7_3_data_frame;
                double dmi = 20.2;

                // Plain sums from the library (Ca, P % DM; Zn mg/kg; AC of Ca g/g): silage, alfalfa hay, corn, limestone.
                Near(1000 * (10 * 0.0025 + 5 * 0.014 + 5 * 0.0004 + 0.2 * 0.38), t1["Dt_CaIn"], 1e-4);              // 173 g/d
                Near(1000 * (10 * 0.0024 + 5 * 0.0028 + 5 * 0.003 + 0.2 * 0.0002), t1["Dt_PIn"], 1e-4);             // 53.04 g/d
                Near(10 * 24 + 5 * 22 + 5 * 24 + 0.2 * 20, t2["Dt_ZnIn"], 1e-4);                                    // 474 mg/d
                Near(10 * 2.5 * 0.3 + 5 * 14 * 0.3 + 5 * 0.4 * 0.6 + 0.2 * 380 * 0.7, t1["Abs_CaIn"], 1e-4);        // 82.9 g/d
                Near(173.0 / dmi / 10, t1["Dt_Ca"], 1e-4);                                                           // % DM
                Near(474.0 / dmi, t2["Dt_Zn"], 1e-4);                                                                // mg/kg DM
                Near(1.22 * 35, t1["An_Ca_l"]);                                                                      // Holstein milk Ca
                Assert.Equal(0, t1["An_Ca_y"]);                                                                      // before day 190

                // Factorial minerals: requirement = maintenance + gestation + milk + growth; balance = absorbed - requirement;
                // absorbed = intake x AC; requirement as % DM (mg/kg) = requirement / AC / DMI.
                foreach (string x in Macro)
                {
                    double maint = t1["Fe_" + x + "_m"] + (t1.ContainsKey("Ur_" + x + "_m") ? t1["Ur_" + x + "_m"] : 0);
                    double prod = t1["An_" + x + "_y"] + t1["An_" + x + "_l"] + t1["An_" + x + "_g"];
                    Near(maint + prod, t1["An_" + x + "_req"]);
                    Near(t1["Abs_" + x + "In"] - t1["An_" + x + "_req"], t1["An_" + x + "_bal"]);
                    Near(t1["Dt_" + x + "In"] * t1["Dt_ac" + x], t1["Abs_" + x + "In"]);
                    Near(t1["An_" + x + "_req"] / t1["Dt_ac" + x] / dmi / 10, t1["Dt_" + x + "Req_DMI"]);
                    Near(prod, m.rpt082_data_frame["An_" + x + "_prod"]);
                    Assert.Equal(t1["Dt_" + x + "In"], m.rpt082_data_frame["Dt_" + x + "In"]);
                    Assert.InRange(t1["Dt_ac" + x], 0.1, 1);
                }
                foreach (string x in Trace)
                {
                    double prod = t2["An_" + x + "_y"] + t2["An_" + x + "_l"] + t2["An_" + x + "_g"];
                    Near(t2["An_" + x + "_m"] + prod, t2["An_" + x + "_req"]);
                    Near(t2["Abs_" + x + "In"] - t2["An_" + x + "_req"], t2["An_" + x + "_bal"]);
                    Near(t2["Dt_" + x + "In"] * t2["Dt_ac" + x] / 100, t2["Abs_" + x + "In"]);                  // AC in g/100 g
                    Near(t2["An_" + x + "_req"] / (t2["Dt_ac" + x] / 100) / dmi, t2["Dt_" + x + "Req_DMI"]);
                    Near(prod, m.rpt082_data_frame["An_" + x + "_prod"]);
                    Assert.Equal(t2["Dt_" + x + "In"], m.rpt082_data_frame["Dt_" + x + "In"]);
                }
                // Required as a diet concentration: requirement = concentration x DMI; balance = intake - requirement.
                Near(t1["Dt_SReq_DMI"] * 10 * dmi, t1["An_S_req"]);
                Near(t1["Dt_SIn"] - t1["An_S_req"], t1["An_S_bal"]);
                foreach (string x in new[] { "Co", "I", "Se" })
                {
                    Near(t2["Dt_" + x + "Req_DMI"] * dmi, t2["An_" + x + "_req"]);
                    Near(t2["Dt_" + x + "In"] - t2["An_" + x + "_req"], t2["An_" + x + "_bal"]);
                }
                foreach (string v in new[] { "VitA", "VitD", "VitE" })
                {
                    Near(t3["An_" + v + "_req"] / dmi, t3["Dt_" + v + "Req_DMI"]);
                    Near(t3["Dt_" + v + "In"] - t3["An_" + v + "_req"], t3["An_" + v + "_bal"]);
                }
                Near(110 * 650, t3["An_VitA_req"]);                                                                 // IU/d
                Near(10 * 300 + 5 * 1500 + 0.2 * 0, t3["Dt_VitDIn"], 1e-4);                                          // IU/d
                Assert.Equal(-9999, t1["cs_NA"]);
                Assert.Equal(-1111, t2["cs_Blank"]);
                // Plausible for a 35 kg cow: Ca 0.5-0.8 % DM, P 0.3-0.45 % DM, Zn 40-70 mg/kg required.
                Assert.InRange(t1["Dt_CaReq_DMI"], 0.5, 0.8);
                Assert.InRange(t1["Dt_PReq_DMI"], 0.3, 0.45);
                Assert.InRange(t2["Dt_ZnReq_DMI"], 40, 70);

                // Late gestation adds the conceptus's minerals; more milk adds milk minerals.
                CPackage.TxtDays_Pregnant = "260";
                CPackage.TxtMilk_Production = "45";
                CModel late = Fixture.RunModel(form);
                Assert.InRange(late.Tbl7_1_data_frame["An_Ca_y"], 3, 15);                                         // g/d
                Assert.True(late.Tbl7_2_data_frame["An_Zn_y"] > 0);
                Near(1.22 * 45, late.Tbl7_1_data_frame["An_Ca_l"]);
                Assert.True(late.Tbl7_1_data_frame["An_P_req"] > t1["An_P_req"]);
                Assert.Empty(Ui.Messages.Where(s => s.Contains("Error")));
            });
        }

        [Fact]
        public void A_calf_fed_liquid_feeds_is_required_a_diet_concentration_and_its_balance_is_intake_less_requirement()
        {
            Ui.Run(() =>
            {
                FormMain form = Fixture.Start();
                // The program's defaults for a calf; the starter's 0.5 kg DM goes in the Total NonLiquid Intake box.
                Fixture.Ration(form, "Young Calf", ("Whole Milk, Holstein", 0.8), ("Calf Starter, Texturized, 20% CP", 0.5));
                CModel m = Fixture.RunModel(form);
                var t1 = m.Tbl7_1_data_frame;
                var t2 = m.Tbl7_2_data_frame;
                double dmi = 1.3;
                Near(1.00 * 10 * dmi, t1["An_Ca_req"]);                         // 1.0 % DM of a milk-fed calf's diet
                Near(1.00, t1["Dt_CaReq_DMI"]);
                Near(100 * dmi, t2["An_Fe_req"]);                               // 100 mg/kg DM
                foreach (string x in Macro.Concat(new[] { "S" }))
                    Near(t1["Dt_" + x + "In"] - t1["An_" + x + "_req"], t1["An_" + x + "_bal"]);
                foreach (string x in Trace.Concat(new[] { "Co", "I", "Se" }))
                    Near(t2["Dt_" + x + "In"] - t2["An_" + x + "_req"], t2["An_" + x + "_bal"]);
                Assert.Equal(0, t1["An_Ca_y"] + t1["An_Ca_l"]);                 // no pregnancy, no milk
                Assert.True(t1["An_Ca_g"] > 0);
                Near(9000 * dmi, m.Tbl7_3_data_frame["An_VitA_req"]);           // IU/d
            });
        }
    }
}
