using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using static TelbeVan.Tests.Fixture;

namespace TelbeVan.Tests
{
    /// <summary>
    /// The research module's infusions (Edit Infusion's table, CPackage.dataTable_Infusion) in the model, one test per
    /// infusion site: the same ration run with every infusion at 0 and then with the values given.
    /// </summary>
    public class ModelInfusionTests
    {
        // Corn silage 10, ground corn 5 and soybean meal 3 kg DM/d.
        private static readonly (string feed, double kgDM)[] Diet =
            { ("Corn Silage, Typical", 10), ("Corn Grain, Ground, Dry", 5), ("Soybean Meal, Solvent, 48% CP", 3) };

        /// <summary>
        /// Starts the program with the research module on (its marker file beside the exe), enters the ration for a
        /// lactating cow, runs the model, sets the infusion table's values and runs it again.
        /// </summary>
        private static (CModel before, CModel after) Run(params (string name, double value)[] infusion)
        {
            string marker = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "research", "Reserach_Module_On.txt");
            CModel before = null, after = null;
            File.WriteAllText(marker, "");
            try
            {
                Ui.Run(() =>
                {
                    FormMain form = Fixture.StartNew();
                    Assert.True(CPackage.flgResearchModuleOn);
                    Fixture.Ration(form, "Lactating Cow", Diet);
                    before = Fixture.RunModel(form);
                    foreach (DataRow row in CPackage.dataTable_Infusion.Tables[0].Rows)
                        foreach (var (name, value) in infusion.Where(i => i.name == (string)row["Name"]))
                            row["Value"] = value.ToString();
                    after = Fixture.RunModel(form);
                    Assert.Empty(Ui.Messages.Where(s => s.Contains("Error")));
                });
            }
            finally
            {
                File.Delete(marker);
            }
            return (before, after);
        }

        [Fact]
        public void Protein_infused_into_the_rumen_splits_into_RDP_and_RUP_by_its_fractions_and_its_RUP_is_digested_as_the_diets()
        {
            var (b, a) = Run(("Inf_Location", 1), ("Inf_CP_g", 200), ("Inf_CPARum_CP", 20), ("Inf_CPBRum_CP", 50), ("Inf_CPCRum_CP", 30), ("Inf_KdCPB", 6));
            // RUP as a feed's: 0.064 A + B Kp / (Kp + Kd) + C - 0.0254, the non-concentrate Kp 4.87 %/h; kg/d.
            double rup = 0.2 * (0.064 * 0.20 + 4.87 * 0.50 / (4.87 + 6) + 0.30 - 0.025368731563421825);
            double dcDiet = b.dt_data_frame["Dt_idRUPIn"] / b.dt_data_frame["Dt_RUPIn"];                 // Inf_dcRUP 0: the diet's
            Near(b.Tbl6_2_data_frame["An_CPIn_g"] + 200, a.Tbl6_2_data_frame["An_CPIn_g"]);
            Near(b.Tbl6_1_data_frame["An_RUPIn"] + rup, a.Tbl6_1_data_frame["An_RUPIn"]);
            Near(b.Tbl6_1_data_frame["An_idRUPIn"] + rup * dcDiet, a.Tbl6_1_data_frame["An_idRUPIn"]);
            Near(b.sb_data_frame["An_RUP"] + 100 * rup / 18, a.sb_data_frame["An_RUP"]);                 // % of 18 kg DM
            Near(b.sb_data_frame["An_RDP"] + 100 * (0.2 - rup) / 18, a.sb_data_frame["An_RDP"]);
            // Its RDP feeds the microbes; the RDP balance is supply less microbial CP.
            double miCP = a.Tbl6_1_data_frame["Du_MiCP"] - b.Tbl6_1_data_frame["Du_MiCP"];
            Assert.True(miCP > 0);
            Near(b.Tbl6_1_data_frame["An_RDPbal_g"] + 1000 * (0.2 - rup - miCP), a.Tbl6_1_data_frame["An_RDPbal_g"]);
        }

        [Fact]
        public void Lysine_infused_into_the_small_intestine_adds_to_duodenal_absorbed_Lys_and_MP_at_its_digestibility()
        {
            var (b, a) = Run(("Inf_Location", 2), ("Inf_Lys_g", 50), ("Inf_dcRUP", 90));
            Near(b.Tbl6_4_data_frame["Du_Lys"] + 50, a.Tbl6_4_data_frame["Du_Lys"]);
            Near(b.Tbl6_4_data_frame["Abs_Lys_g"] + 45, a.Tbl6_4_data_frame["Abs_Lys_g"]);              // report 6.4
            Near(b.sb_data_frame["Abs_Lys_g"] + 45, a.sb_data_frame["Abs_Lys_g"]);                      // sidebar
            Near(b.Tbl6_2_data_frame["An_MPIn_g"] + 45, a.Tbl6_2_data_frame["An_MPIn_g"]);              // CP is at least its AA
            Near(b.Tbl6_4_data_frame["Abs_Met_g"], a.Tbl6_4_data_frame["Abs_Met_g"]);
            Near(b.Tbl6_1_data_frame["Du_MiCP"], a.Tbl6_1_data_frame["Du_MiCP"]);                       // past the rumen
        }

        [Fact]
        public void Glucose_and_protein_infused_into_the_blood_are_absorbed_whole()
        {
            var (b, a) = Run(("Inf_Location", 3), ("Inf_Glc_g", 500), ("Inf_CP_g", 100));
            Near(b.Tbl6_2_data_frame["An_MPIn_g"] + 100, a.Tbl6_2_data_frame["An_MPIn_g"]);
            Near(b.Tbl6_1_data_frame["Du_MiCP"], a.Tbl6_1_data_frame["Du_MiCP"]);
            // ME (report 4.1): glucose 3.72 and protein 5.65 Mcal/kg, less the urinary energy of the protein's N (0.0143 Mcal/g).
            Near(b.Tbl4_1_data_frame["An_MEIn"] + 0.5 * 3.72 + 0.1 * 5.65 - 0.0143 * 100 / 6.25, a.Tbl4_1_data_frame["An_MEIn"]);
        }
    }
}
