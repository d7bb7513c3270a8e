using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TelbeVan
{
   public partial class CModel
   {
      // Water, methane, manure and the nitrogen and mineral excretion (tables 8.1, 8.2). Metric: kg/d, g/d (N, macro
      // minerals), mg/d (micro minerals), L/d; the per-milk ratios are per kg of milk (0 when there is no milk).
      partial void ModelEnvironment()
      {
         bool isLact = model_stage == "Lactating Cow";
         bool isCalf = model_stage == "Young Calf";
         double milk = isLact ? mprod : 0;                                               // kg/d
         double dmi = Val(dt_data_frame, "Dt_DMIn");                                      // kg DM/d
         double dmPct = CPackage.DIET_TOTAL_DM_PCT;                                       // ration DM, % as fed
         double liqDmi = Val(dt_data_frame, "Dt_LiqDMIn");                                // kg DM/d of liquid calf feeds

         // Drinking water intake, kg/d: lactating cow, Murphy et al. (1983, J Dairy Sci 66:35) on DMI, milk, Na intake
         // (g/d) and temperature (°C); dry cow and heifer, Holter and Urban (1992, J Dairy Sci 75:1472) on ration DM %,
         // DMI and CP %; calf, about 4 kg per kg of dry (non-liquid) feed DM.
         double An_WaIn = Math.Max(0, isLact ? 15.99 + 1.58 * dmi + 0.90 * milk + 0.05 * Val(dt_data_frame, "Dt_NaIn") + 1.20 * airtemp_max
            : isCalf ? 4.0 * Math.Max(0, dmi - liqDmi)
            : -10.34 + 0.2296 * dmPct + 2.212 * dmi + 0.03944 * Math.Pow(Val(dt_data_frame, "Dt_CP"), 2));

         // Enteric methane from the gas energy: 13.28 kcal/g CH4, 0.716 g/L (0 °C, 1 atm).
         double gasE = Val(enrg_data_frame, "An_GasEOut", Val(Tbl4_1_data_frame, "An_GasEOut")); // Mcal/d
         double CH4out_g = 1000 * gasE / 13.28;
         double CH4out_L = CH4out_g / 0.716;

         // Nitrogen, g/d: manure (faeces + urine) = intake - products (milk, body and conceptus).
         double cpIn = Val(Tbl4_3_data_frame, "An_CPIn", Val(dt_data_frame, "Dt_CPIn")); // kg/d
         double An_NIn_g = 1000 * cpIn / 6.25;
         double An_Nprod_g = Val(excr_data_frame, "An_Nprod_g");
         rpt082_data_frame["An_NIn_g"] = An_NIn_g;
         rpt082_data_frame["An_Nprod_g"] = An_Nprod_g;
         rpt082_data_frame["Man_Nout_g"] = Math.Max(0, An_NIn_g - An_Nprod_g);
         rpt082_data_frame["An_Nprod_NIn"] = CPackage.SafeDiv(An_Nprod_g, An_NIn_g);

         // Minerals (macro g/d, micro mg/d): in steady state manure = intake - products; share of intake in products.
         string[] minerals = { "Ca", "P", "Mg", "Cl", "K", "Na", "Cu", "Fe", "Mn", "Zn" };  // the first 6 are macro
         double macroProd = 0;                                                             // g/d
         for (int i = 0; i < minerals.Length; i++)
         {
            string m = minerals[i];
            string kIn = "Dt_" + m + "In", kProd = "An_" + m + "_prod";
            double mIn = Val(rpt082_data_frame, kIn, Val(dt_data_frame, kIn));
            double mProd = Val(rpt082_data_frame, kProd, Val(an_data_frame, kProd));
            rpt082_data_frame[kIn] = mIn;
            rpt082_data_frame[kProd] = mProd;
            rpt082_data_frame["Man_" + m + "_out"] = Math.Max(0, mIn - mProd);
            rpt082_data_frame[m + "Prod_" + m + "In"] = CPackage.SafeDiv(mProd, mIn);
            if (i < 6) macroProd += mProd;
         }

         // Manure solids, kg/d: volatile solids = faecal OM (intake - apparently digested OM) + urinary OM taken as urea
         // (2.14 g urea/g N); ash = ash intake - minerals in products.
         double feOM = Math.Max(0, Val(Tbl4_3_data_frame, "An_OMIn") - Val(Tbl4_3_data_frame, "An_DigOMaIn"));
         double Man_VolSld = feOM + 2.14 * Val(excr_data_frame, "Ur_Nout_g") / 1000;
         double manAsh = Math.Max(0, Val(dt_data_frame, "Dt_AshIn") - macroProd / 1000);
         // Wet manure, kg/d: Nennich et al. (2005, J Dairy Sci 88:3721): lactating cow on DMI, dry cow and heifer on BW;
         // calf: solids + 75 % of the water taken in (drinking and liquid feed at 12.5 % solids, 7 kg water/kg DM; the
         // rest is lost by evaporation) less the water retained in gain (70 % of gain).
         double Man_out = isLact ? 2.63 * dmi + 9.4
            : model_stage == "Dry Cow" ? 0.022 * bw + 21.0
            : isCalf ? Man_VolSld + manAsh + 0.75 * (An_WaIn + 7.0 * liqDmi) - 0.7 * bw_gain
            : 0.018 * bw + 17.8;
         Man_out = Math.Max(Man_out, Man_VolSld + manAsh);
         double Man_Wa_out = Man_out - Man_VolSld - manAsh;                               // kg/d = L/d

         rpt081_data_frame["An_WaIn"] = An_WaIn;
         rpt081_data_frame["Man_out"] = Man_out;
         rpt081_data_frame["Man_VolSld"] = Man_VolSld;
         rpt081_data_frame["CH4out_g"] = CH4out_g;
         rpt081_data_frame["CH4out_L"] = CH4out_L;
         rpt081_data_frame["WaIn_Milk"] = CPackage.SafeDiv(An_WaIn, milk);               // L/kg milk
         rpt081_data_frame["ManWa_Milk"] = CPackage.SafeDiv(Man_Wa_out, milk);           // L/kg milk
         rpt081_data_frame["VolSlds_Milk"] = CPackage.SafeDiv(Man_VolSld, milk);         // kg/kg milk
         rpt081_data_frame["CH4g_Milk"] = CPackage.SafeDiv(CH4out_g, milk);             // g/kg milk
         rpt081_data_frame["CH4L_Milk"] = CPackage.SafeDiv(CH4out_L, milk);             // L/kg milk
      } // ModelEnvironment

      // The sidebar: each row of CPackage.DataTable_Sidebar names its model key in MAPPED_VARIABLE. The key's value (metric)
      // is taken from the tables the parts filled, or derived below from their keys for the few no report reads; it goes
      // to sb_data_frame (cs_NA when no part has it) and to the row: VALUE_METRIC = value x SCALING,
      // VALUE_ENGLISH = VALUE_METRIC x CONVERSION_FACTOR (an empty cell counts 1), each with the row's DECIMALS.
      partial void ModelSidebar()
      {
         var tables = new[] { rpt081_data_frame, rpt082_data_frame, rpt02_data_frame, rpt042_data_frame, Tbl1_2_data_frame,
            Tbl1_3_data_frame, Tbl4_1_data_frame, Tbl4_2_data_frame, Tbl4_3_data_frame, Tbl6_1_data_frame, Tbl6_2_data_frame,
            Tbl6_3_data_frame, Tbl6_4_data_frame, Tbl6_5_data_frame, Tbl7_1_data_frame, Tbl7_2_data_frame, Tbl7_3_data_frame,
            dt_data_frame, dmi_data_frame, dig_data_frame, enrg_data_frame, micr_data_frame, abs_data_frame, mp_data_frame,
            main_data_frame, gest_data_frame, mlk_data_frame, bod_data_frame, MV_data_frame, excr_data_frame,
            eff_data_frame, an_data_frame };
         Func<string, double> key = k => tables.Where(d => d.ContainsKey(k)).Select(d => d[k]).DefaultIfEmpty(double.NaN).First();
         Func<Headings_Index[], double> pctDM = cols => 100 * CPackage.SafeDiv(cols.Sum(c => CPackage.CalcNutAmountInRation(
            CPackage.DataTable_Ration, GridFeeds_Con, c)), key("Dt_DMIn"));                   // % DM
         Func<double, double> pctAn = kg => 100 * CPackage.SafeDiv(kg, key("An_DMIn"));          // % of DM eaten and infused
         string[] eaa = { "Arg", "His", "Ile", "Leu", "Lys", "Met", "Phe", "Thr", "Trp", "Val" };
         var derived = new Dictionary<string, Func<double>>
         {
            { "Abs_EAA_g", () => eaa.Sum(a => key("Abs_" + a + "_g")) },                             // g/d
            { "An_305RHA_MlkTP", () => mpr },                                                           // kg
            { "An_BodConcgain_NEalow", () => key("Body_Gain_NEalow") + key("GrUter_BWgain") },          // kg/d
            { "An_CP", () => pctAn(key("An_CPIn")) }, { "An_NDF", () => pctAn(key("An_NDFIn")) },     // % DM, diet and infusions
            { "An_St", () => pctAn(key("An_StIn")) }, { "An_FA", () => pctAn(key("An_FAIn")) },
            { "An_RDP", () => pctAn(key("Dt_RDPIn") + Val(inf_data_frame, "InfRum_RDPIn")) },
            { "An_RUP", () => pctAn(key("Dt_RUPIn") + Val(inf_data_frame, "Inf_RUPIn")) },
            { "An_DEnp", () => CPackage.SafeDiv(key("An_DEInp"), key("An_DMIn")) },                    // Mcal/kg DM
            { "An_MEbal", () => key("Trg_MEbal") }, { "An_NELbal", () => key("Trg_NELbal") },          // Mcal/d
            { "An_MEprod_Avail", () => key("An_MEIn") - key("An_MEmUse_NS") - key("An_MEmUse_Act") - key("An_MEmUse_Env") },
            { "An_MP", () => pctAn(key("An_MPIn")) },                                                   // % DM
            { "An_MP_ME", () => key("An_MPIn_MEIn") },                                                  // g/Mcal
            { "An_NPBal_g", () => key("An_MPBal_g") * key("Xprt_NP_MP") },                            // g/d
            { "K_MP_NP", () => key("Xprt_NP_MP") },
            { "Minimum_An_MPIn_g_Trg", () => key("An_MPuse_g_Trg") },                                 // g/d
            { "Du_MiN_g", () => 1000 * key("Du_MiCP") / 6.25 },                                         // g/d
            { "Mlk_Fat_g", () => 1000 * key("Mlk_Fat") },                                               // g/d
            { "Body_Gain", () => key("Trg_FrmGain") + key("Trg_RsrvGain") },                           // kg/d
            { "Trg_MilkProd", () => model_stage == "Lactating Cow" ? mprod : 0 },                       // kg/d
            { "Dt_UFA", () => pctDM(new[] { Headings_Index.FD_C161_FA, Headings_Index.FD_C181T_FA, Headings_Index.FD_C181C_FA,
               Headings_Index.FD_C182_FA, Headings_Index.FD_C183_FA }) },
            { "Dt_PUFA", () => pctDM(new[] { Headings_Index.FD_C182_FA, Headings_Index.FD_C183_FA }) },
         };
         foreach (DataRow row in CPackage.DataTable_Sidebar.Rows)
         {
            string k = row["MAPPED_VARIABLE"].ToString().Trim();
            double v = key(k);
            if (double.IsNaN(v) && derived.ContainsKey(k)) v = derived[k]();
            bool known = !double.IsNaN(v) && !double.IsInfinity(v) && v != -9999;
            sb_data_frame[k] = known ? v : -9999;                                                    // cs_NA
            Func<string, double> num = c => { double x = CPackage.ConvertToDouble(row[c].ToString()); return x == 0 ? 1 : x; };
            string fmt = "F" + Math.Max(0, CPackage.ConvertToInteger(row["DECIMALS"].ToString()));
            double metric = v * num("SCALING");
            row["VALUE_METRIC"] = known ? metric.ToString(fmt) : "N/A";
            row["VALUE_ENGLISH"] = known ? (metric * num("CONVERSION_FACTOR")).ToString(fmt) : "N/A";
         }
      } // ModelSidebar
   }
}
