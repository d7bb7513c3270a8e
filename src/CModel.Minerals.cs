using System;
using System.Collections.Generic;

namespace TelbeVan
{
   public partial class CModel
   {
      // Minerals and vitamins (tables 7.1 macro and 7.2 trace minerals, 7.3 vitamins) and the minerals in products for
      // table 8.2. Factorial requirements of absorbed mineral (the published 2001 dairy
      // requirements, with the 2021 revision where noted): maintenance (faecal and urinary endogenous losses), gestation (from day 190),
      // milk and growth. Macro minerals in g/d and % DM, trace minerals in mg/d and mg/kg DM, vitamins in IU or mg.
      // S, Co, I and Se, and all minerals of a calf fed liquid feeds, are required as a dietary concentration.
      partial void ModelMinerals()
      {
         bool isLact = model_stage == "Lactating Cow";
         bool isDry = model_stage == "Dry Cow";
         bool isHeifer = model_stage == "Replacement Heifer";
         bool isCalf = model_stage == "Young Calf";
         bool isCow = isLact || isDry;

         // Ration sum of a feed column: Σ DM intake (kg/d) × concentration × unit.
         Func<Headings_Index, double, double> feedIn = (col, unit) =>
         {
            double s = 0;
            for (int i = 0; i < FeedCount; i++) s += FeedDMIn(i) * FeedValue(i, col) * unit;
            return s;
         };
         double feedDMI = 0;
         for (int i = 0; i < FeedCount; i++) feedDMI += FeedDMIn(i);
         double dmi = Val(dt_data_frame, "Dt_DMIn", feedDMI);                   // kg DM/d
         bool liquidCalf = isCalf && Val(dt_data_frame, "Dt_LiqDMIn", 0) > 0;   // calf fed milk or milk replacer
         double milk = isLact ? Math.Max(0, mprod) : 0;                         // kg/d
         double gain = Math.Max(0, bw_gain);                                    // kg/d
         double mw = bw_max > 0 ? bw_max : bw;                                  // kg mature BW
         double growScale = bw > 0 ? Math.Pow(CPackage.SafeDiv(mw, bw), 0.22) : 1; // growth (2001 requirements): (MW/BW)^0.22
         double t = isCalf ? 0 : Math.Max(0, dpreg);                            // d pregnant
         double late = t >= 190 ? 1 : 0;                                        // pregnancy needs counted from day 190
         double gestScale = late * (bwbirth > 0 ? bwbirth / 45.0 : 1);          // the published curves are for a 45 kg calf
         // Conceptus mineral on day t is a·exp((b − c·t)·t) g (2001 requirements): the day's gain is that less the day before's.
         Func<double, double, double, double> gestExp = (a, b, c) =>
            gestScale * (a * Math.Exp((b - c * t) * t) - a * Math.Exp((b - c * (t - 1)) * (t - 1)));
         double milkCa = animal_breed == "Jersey" ? 1.45 : animal_breed == "Holstein" ? 1.22 : 1.37; // g Ca/kg milk

         // Factorial minerals. Per mineral: feed and AC columns, the AC used where a feed has none, absorbed maintenance
         // (faecal, urinary; g/d or mg/d), gestation (g/d or mg/d), content of milk (per kg) and of gain (per kg), and the
         // dietary need of a liquid-fed calf (% DM or mg/kg DM).
         var fact = new (string M, bool Macro, Headings_Index Col, Headings_Index Ac, double AcDef, double Fec, double Ur,
            double Gest, double Milk, double Grow, double Calf)[]
         {
            ("Ca", true, Headings_Index.FD_CA, Headings_Index.FD_ACCA, 0.30, 0.9 * dmi, 0,        // faecal 0.9 g/kg DMI (2021 requirements)
               gestExp(0.02456, 0.05581, 0.00007), milkCa, 9.83 * growScale, 1.00),
            ("P", true, Headings_Index.FD_P, Headings_Index.FD_ACPTOT, 0.64, (isCow ? 1.0 : 0.8) * dmi, 0.002 * bw,
               gestExp(0.02743, 0.05527, 0.000075), 0.90, 1.2 + 4.635 * growScale, 0.70),
            ("Mg", true, Headings_Index.FD_MG, Headings_Index.FD_ACMG, 0.16, 0.003 * bw, 0.0007 * bw, // urinary: 2021 requirements
               0.33 * gestScale, 0.15, 0.45, 0.07),
            ("Cl", true, Headings_Index.FD_CL, Headings_Index.FD_ACCL, 0.90, 0.0225 * bw, 0, 1.0 * gestScale, 1.15, 1.0, 0.25),
            ("K", true, Headings_Index.FD_K, Headings_Index.FD_ACK, 0.90, (isLact ? 6.1 : 2.6) * dmi, 0.038 * bw,
               1.027 * gestScale, 1.50, 1.6, 0.65),
            ("Na", true, Headings_Index.FD_NA, Headings_Index.FD_ACNA, 0.90, (isLact ? 0.038 : 0.015) * bw, 0,
               1.39 * gestScale, 0.63, 1.4, 0.40),
            ("Cu", false, Headings_Index.FD_CU, Headings_Index.FD_ACCU, 0.04, 0.0071 * bw, 0,
               (t < 225 ? 1.5 : 2.0) * gestScale, 0.15, 1.15, 10),
            ("Fe", false, Headings_Index.FD_FE, Headings_Index.FD_ACFE, 0.10, 0, 0, 18 * gestScale, 1.0, 34, 100),
            ("Mn", false, Headings_Index.FD_MN, Headings_Index.FD_ACMN, 0.0075, 0.002 * bw, 0, 0.3 * gestScale, 0.03, 0.7, 40),
            ("Zn", false, Headings_Index.FD_ZN, Headings_Index.FD_ACZN, 0.15, 0.033 * bw, 0.012 * bw, 12 * gestScale, 4.0, 24, 40),
         };
         foreach (var f in fact)
         {
            IDictionary<string, Double> tbl = f.Macro ? Tbl7_1_data_frame : Tbl7_2_data_frame;
            double unit = f.Macro ? 10 : 1;                                     // feed % DM → g/kg; mg/kg as it is
            double dtIn = Val(dt_data_frame, "Dt_" + f.M + "In", feedIn(f.Col, unit)); // g/d or mg/d
            double absIn = 0, acDMI = 0;                                        // absorbed; Σ DMI × AC
            for (int i = 0; i < FeedCount; i++)
            {
               double ac = FeedValue(i, f.Ac);
               if (ac <= 0) ac = f.AcDef;
               absIn += FeedDMIn(i) * FeedValue(i, f.Col) * unit * ac;
               acDMI += FeedDMIn(i) * ac;
            }
            // Diet AC = absorbed / intake (intake-weighted); with none of the mineral in the ration, DMI-weighted.
            double acDiet = dtIn > 0 ? CPackage.SafeDiv(absIn, dtIn) : CPackage.SafeDiv(acDMI, feedDMI);
            double y = f.Gest, l = f.Milk * milk, g = f.Grow * gain;            // gestation, milk, growth
            double req = liquidCalf ? f.Calf * unit * dmi : f.Fec + f.Ur + y + l + g;
            double reqDM = liquidCalf ? f.Calf : CPackage.SafeDiv(CPackage.SafeDiv(req, acDiet), dmi) / unit; // % DM or mg/kg

            tbl["Dt_" + f.M + "In"] = dtIn;
            tbl["Dt_" + f.M] = Val(dt_data_frame, "Dt_" + f.M, CPackage.SafeDiv(dtIn, dmi) / unit);
            tbl["Dt_ac" + f.M] = f.Macro ? acDiet : 100 * acDiet;               // macro g/g (report ×100), trace g/100 g
            tbl["Abs_" + f.M + "In"] = absIn;
            tbl["An_" + f.M + "_y"] = y;
            tbl["An_" + f.M + "_l"] = l;
            tbl["An_" + f.M + "_g"] = g;
            tbl["An_" + f.M + "_req"] = req;
            tbl["An_" + f.M + "_bal"] = liquidCalf ? dtIn - req : absIn - req;
            tbl["Dt_" + f.M + "Req_DMI"] = reqDM;
            if (f.Macro) tbl["Fe_" + f.M + "_m"] = f.Fec; else tbl["An_" + f.M + "_m"] = f.Fec + f.Ur;
            if (f.Macro && (f.M == "P" || f.M == "Mg" || f.M == "K")) tbl["Ur_" + f.M + "_m"] = f.Ur;
            an_data_frame["An_" + f.M + "_prod"] = y + l + g;                  // minerals leaving in products
            rpt082_data_frame["An_" + f.M + "_prod"] = y + l + g;
            rpt082_data_frame["Dt_" + f.M + "In"] = dtIn;
         }

         // Minerals required as a dietary concentration (S % DM; Co, I, Se mg/kg DM): S 0.20 % (0.29 % liquid-fed calf),
         // Co 0.2 (2021 requirements; 0.11 liquid-fed calf), I 0.5, Se 0.3 mg/kg DM.
         var diet = new (string M, bool Macro, Headings_Index Col, double Conc)[]
         {
            ("S", true, Headings_Index.FD_S, liquidCalf ? 0.29 : 0.20),
            ("Co", false, Headings_Index.FD_CO, liquidCalf ? 0.11 : 0.2),
            ("I", false, Headings_Index.FD_I, 0.5),
            ("Se", false, Headings_Index.FD_SE, 0.3),
         };
         foreach (var f in diet)
         {
            IDictionary<string, Double> tbl = f.Macro ? Tbl7_1_data_frame : Tbl7_2_data_frame;
            double unit = f.Macro ? 10 : 1;
            double dtIn = Val(dt_data_frame, "Dt_" + f.M + "In", feedIn(f.Col, unit));
            double req = f.Conc * unit * dmi;                                   // g/d or mg/d
            tbl["Dt_" + f.M + "In"] = dtIn;
            tbl["Dt_" + f.M] = Val(dt_data_frame, "Dt_" + f.M, CPackage.SafeDiv(dtIn, dmi) / unit);
            tbl["Dt_" + f.M + "Req_DMI"] = f.Conc;
            tbl["An_" + f.M + "_req"] = req;
            tbl["An_" + f.M + "_bal"] = dtIn - req;
         }
         // Co has no AC column in the library: cobalt is poorly absorbed (its need is for B12 synthesis in the rumen);
         // taken as 5 % of intake.
         Tbl7_2_data_frame["Dt_acCo"] = 5.0;                                   // g/100 g
         Tbl7_2_data_frame["Abs_CoIn"] = 0.05 * Tbl7_2_data_frame["Dt_CoIn"];  // mg/d

         // Vitamins A, D, E (IU/d): cows A 110, D 30 IU/kg BW, E 0.8 (lactating) or 1.6 (dry) IU/kg BW; heifers A 80,
         // D 30, E 0.8 IU/kg BW; calves A 9000, D 600, E 50 IU/kg DM (2001 requirements).
         var vit = new (string V, Headings_Index Col, double PerBW, double CalfPerDM)[]
         {
            ("VitA", Headings_Index.FD_VITA, isHeifer ? 80 : 110, 9000),
            ("VitD", Headings_Index.FD_VITD, 30, 600),
            ("VitE", Headings_Index.FD_VITE, isDry ? 1.6 : 0.8, 50),
         };
         foreach (var v in vit)
         {
            double vIn = Val(dt_data_frame, "Dt_" + v.V + "In", feedIn(v.Col, 1)); // IU/d
            double req = isCalf ? v.CalfPerDM * dmi : v.PerBW * bw;             // IU/d
            Tbl7_3_data_frame["Dt_" + v.V + "In"] = vIn;
            Tbl7_3_data_frame["Dt_" + v.V] = CPackage.SafeDiv(vIn, dmi);       // IU/kg DM
            Tbl7_3_data_frame["Dt_" + v.V + "Req_DMI"] = CPackage.SafeDiv(req, dmi);
            Tbl7_3_data_frame["An_" + v.V + "_req"] = req;
            Tbl7_3_data_frame["An_" + v.V + "_bal"] = vIn - req;
         }
         // Other vitamins (mg/kg DM and mg/d): supply only.
         var other = new (string V, Headings_Index Col)[]
         {
            ("B_Carotene", Headings_Index.FD_B_CAROTENE), ("Biotin", Headings_Index.FD_BIOTIN),
            ("Choline", Headings_Index.FD_CHOLINE), ("Niacin", Headings_Index.FD_NIACIN),
         };
         foreach (var v in other)
         {
            double vIn = Val(dt_data_frame, "Dt_" + v.V + "In", feedIn(v.Col, 1)); // mg/d
            Tbl7_3_data_frame["Dt_" + v.V + "In"] = vIn;
            Tbl7_3_data_frame["Dt_" + v.V] = CPackage.SafeDiv(vIn, dmi);       // mg/kg DM
         }

         // Fixed report cells.
         Tbl7_1_data_frame["cs_NA"] = -9999;
         Tbl7_2_data_frame["cs_NA"] = -9999;
         Tbl7_2_data_frame["cs_Blank"] = -1111;
      } // ModelMinerals
   }
}
