using System;
using System.Collections.Generic;
using static TelbeVan.Constants;

namespace TelbeVan
{
   public partial class CModel
   {
      // The ration read once: per-feed dry matter intakes and the diet's nutrient intakes (dt_data_frame).
      // Amounts are metric and on a dry matter basis; the sums are those of CPackage.CalcNutAmountInRation
      // over the ration table (DataTable_Ration, column Fd_Amount_DM) and the model's copy of the feed grid.

      // kg DM/d of each ration feed, in ration row order (0 for a feed the ration helpers skip).
      private readonly List<double> fdDMIn = new List<double>();

      internal int FeedCount { get { return fdDMIn.Count; } }

      // kg DM/d of ration feed i.
      internal double FeedDMIn(int i)
      {
         return (i >= 0 && i < fdDMIn.Count) ? fdDMIn[i] : 0;
      }

      // Cell col of ration feed i as a number, in the library's unit (% DM, % CP, mg/kg ...); 0 if empty.
      internal double FeedValue(int i, Headings_Index col)
      {
         return CPackage.ConvertToDouble(FeedText(i, col));
      }

      // Cell col of ration feed i as text ("" if missing).
      internal string FeedText(int i, Headings_Index col)
      {
         if (GridFeeds_Con == null || i < 0 || i >= GridFeeds_Con.Rows.Count || (int)col < 0 || (int)col >= GridFeeds_Con.Columns.Count)
            return "";
         object value = GridFeeds_Con.Rows[i].Cells[(int)col].Value;
         return value == null ? "" : value.ToString().Trim();
      }

      // Ration feed i is a liquid calf feed (milk, milk replacer).
      internal bool FeedIsLiquid(int i)
      {
         return FeedText(i, Headings_Index.FD_CATEGORY).Contains("Calf Liquid Feed");
      }

      // Ration feed i is a forage (feed type "Forage").
      internal bool FeedIsForage(int i)
      {
         return FeedText(i, Headings_Index.FD_TYPE) == "Forage";
      }

      // Ration sum of a feed column, kg/d for % units (chained through % CP, % FA ... as the helper does),
      // mg/d for mg/kg, IU/d for IU/kg, Mcal/d for Mcal/kg.
      private double DtSum(Headings_Index col)
      {
         return CPackage.CalcNutAmountInRation(CPackage.DataTable_Ration, GridFeeds_Con, col);
      }

      partial void ModelDiet()
      {
         // Per-feed DM intake: the ration table's DM amount (kg, or lb in English units), skipped where the
         // amount or the feed's DM is not positive, as CalcNutAmountInRation does.
         fdDMIn.Clear();
         int nFeeds = Math.Min(CPackage.DataTable_Ration == null ? 0 : CPackage.DataTable_Ration.Rows.Count, GridFeeds_Con == null ? 0 : GridFeeds_Con.Rows.Count);
         for (int i = 0; i < nFeeds; i++)
         {
            double qty = CPackage.ConvertToDouble(CPackage.DataTable_Ration.Rows[i][(int)DataTable_Ration_Index.FD_AMOUNT_DM].ToString());
            if (CPackage.RdoMetric != "true") qty *= CPackage.dblConversion_Factor_lb_kg;
            fdDMIn.Add(qty > 0 && FeedValue(i, Headings_Index.FD_DM) > 0 ? qty : 0);
         }

         double dmIn = 0, liqDMIn = 0, forDMIn = 0, forNDFIn = 0;
         for (int i = 0; i < FeedCount; i++)
         {
            dmIn += FeedDMIn(i);
            if (FeedIsLiquid(i)) liqDMIn += FeedDMIn(i);
            if (FeedIsForage(i))
            {
               forDMIn += FeedDMIn(i);
               forNDFIn += FeedDMIn(i) * FeedValue(i, Headings_Index.FD_NDF) / 100;
            }
         }
         dt_data_frame[dt_Dt_DMIn] = dmIn;                                       // kg DM/d, liquid feeds included
         dt_data_frame["Dt_LiqDMIn"] = liqDMIn;                                  // kg DM/d of liquid calf feeds
         dt_data_frame[dt_Dt_ForIn] = forDMIn;                                   // kg DM/d of forages
         dt_data_frame["Dt_ForDM"] = 100 * CPackage.SafeDiv(forDMIn, dmIn);       // forage, % DM
         dt_data_frame[dt_Dt_For] = dt_data_frame["Dt_ForDM"];
         dt_data_frame[dt_Dt_ForNDFIn] = forNDFIn;                               // kg/d
         dt_data_frame[dt_Dt_ForNDF] = 100 * CPackage.SafeDiv(forNDFIn, dmIn);    // forage NDF, % DM

         // Nutrients in % DM (or % of CP / FA / RUP / starch): intake kg/d and concentration % DM.
         var kgNutrients = new Dictionary<string, Headings_Index>
         {
            { "CP", Headings_Index.FD_CP }, { "RUP", Headings_Index.FD_RUP_BASE }, { "NDF", Headings_Index.FD_NDF },
            { "ADF", Headings_Index.FD_ADF }, { "St", Headings_Index.FD_ST }, { "FA", Headings_Index.FD_FA },
            { "CFat", Headings_Index.FD_CFAT }, { "Ash", Headings_Index.FD_ASH }, { "Lg", Headings_Index.FD_LG },
            { "WSC", Headings_Index.FD_WSC }, { "NPN", Headings_Index.FD_NPN_CP }, { "NDFIP", Headings_Index.FD_NDFIP },
            { "ADFIP", Headings_Index.FD_ADFIP }, { "CPA", Headings_Index.FD_CPARU }, { "CPB", Headings_Index.FD_CPBRU },
            { "CPC", Headings_Index.FD_CPCRU },
            { "C120", Headings_Index.FD_C120_FA }, { "C140", Headings_Index.FD_C140_FA }, { "C160", Headings_Index.FD_C160_FA },
            { "C161", Headings_Index.FD_C161_FA }, { "C180", Headings_Index.FD_C180_FA }, { "C181t", Headings_Index.FD_C181T_FA },
            { "C181c", Headings_Index.FD_C181C_FA }, { "C182", Headings_Index.FD_C182_FA }, { "C183", Headings_Index.FD_C183_FA },
            { "OtherFA", Headings_Index.FD_OTHERFA_FA }
         };
         foreach (var n in kgNutrients)
         {
            double amount = DtSum(n.Value);                                         // kg/d
            dt_data_frame["Dt_" + n.Key + "In"] = amount;
            dt_data_frame["Dt_" + n.Key] = 100 * CPackage.SafeDiv(amount, dmIn);   // % DM
         }
         double cpIn = dt_data_frame[dt_Dt_CPIn];
         double rupIn = dt_data_frame["Dt_RUPIn"];
         dt_data_frame["Dt_RDPIn"] = Math.Max(0, cpIn - rupIn);                      // kg/d
         dt_data_frame["Dt_RDP"] = 100 * CPackage.SafeDiv(dt_data_frame["Dt_RDPIn"], dmIn);
         dt_data_frame[dt_Dt_NPNCPIn] = dt_data_frame["Dt_NPNIn"];                   // NPN as CP equivalent, kg/d
         dt_data_frame[dt_Dt_NPNCP] = dt_data_frame["Dt_NPN"];
         dt_data_frame[dt_Dt_OMIn] = Math.Max(0, dmIn - dt_data_frame[dt_Dt_AshIn]);  // kg/d
         dt_data_frame[dt_Dt_OM] = 100 * CPackage.SafeDiv(dt_data_frame[dt_Dt_OMIn], dmIn);
         // NDF free of the protein it holds (that protein is counted in CP).
         dt_data_frame[dt_Dt_NDFnfIn] = Math.Max(0, dt_data_frame[dt_Dt_NDFIn] - dt_data_frame["Dt_NDFIPIn"]);
         dt_data_frame[dt_Dt_NDFnf] = 100 * CPackage.SafeDiv(dt_data_frame[dt_Dt_NDFnfIn], dmIn);
         // Residual OM: organic matter that is not CP, NDF, starch or fatty acids (sugars, organic acids, glycerol ...).
         dt_data_frame[dt_Dt_rOMIn] = Math.Max(0, dt_data_frame[dt_Dt_OMIn] - cpIn - dt_data_frame[dt_Dt_NDFIn] - dt_data_frame[dt_Dt_StIn] - dt_data_frame[dt_Dt_FAIn]);
         dt_data_frame[dt_Dt_rOM] = 100 * CPackage.SafeDiv(dt_data_frame[dt_Dt_rOMIn], dmIn);
         dt_data_frame["Dt_idRUPIn"] = DtSum(Headings_Index.FD_DCRUP);                 // digestible RUP, kg/d
         dt_data_frame[dig_Dt_DigStIn_Base] = DtSum(Headings_Index.FD_DCST);          // starch digested at the feeds' own digestibility, kg/d
         dt_data_frame[dig_Dt_DigFAIn] = DtSum(Headings_Index.FD_DCFA);               // digestible FA, kg/d
         dt_data_frame[enrg_Dt_DEIn] = DtSum(Headings_Index.FD_DE_BASE);              // Mcal/d from the feeds' DE
         dt_data_frame[enrg_Dt_DE] = CPackage.SafeDiv(dt_data_frame[enrg_Dt_DEIn], dmIn); // Mcal/kg DM

         // Gross energy from heats of combustion (Mcal/kg): protein 5.65, NPN (urea-like) 0.89, FA 9.4, starch 4.23,
         // NDF 4.2, residual OM 4.0.
         dt_data_frame[enrg_Dt_GEIn] = GrossEnergy(cpIn, dt_data_frame["Dt_NPNIn"], dt_data_frame[dt_Dt_FAIn], dt_data_frame[dt_Dt_StIn],
            dt_data_frame[dt_Dt_NDFIn], dt_data_frame[dt_Dt_rOMIn]);

         // Macro minerals: g/d and % DM.
         var macro = new Dictionary<string, Headings_Index>
         {
            { "Ca", Headings_Index.FD_CA }, { "P", Headings_Index.FD_P }, { "Mg", Headings_Index.FD_MG }, { "Na", Headings_Index.FD_NA },
            { "Cl", Headings_Index.FD_CL }, { "K", Headings_Index.FD_K }, { "S", Headings_Index.FD_S }
         };
         foreach (var m in macro)
         {
            double g = 1000 * DtSum(m.Value);
            dt_data_frame["Dt_" + m.Key + "In"] = g;                                     // g/d
            dt_data_frame["Dt_" + m.Key] = 100 * CPackage.SafeDiv(g / 1000, dmIn);       // % DM
         }
         // Trace minerals (mg/d, mg/kg DM) and vitamins (IU/d and IU/kg DM for A, D, E; mg/d and mg/kg DM for the others).
         var perKg = new Dictionary<string, Headings_Index>
         {
            { "Co", Headings_Index.FD_CO }, { "Cr", Headings_Index.FD_CR }, { "Cu", Headings_Index.FD_CU }, { "Fe", Headings_Index.FD_FE },
            { "I", Headings_Index.FD_I }, { "Mn", Headings_Index.FD_MN }, { "Mo", Headings_Index.FD_MO }, { "Se", Headings_Index.FD_SE },
            { "Zn", Headings_Index.FD_ZN }, { "VitA", Headings_Index.FD_VITA }, { "VitD", Headings_Index.FD_VITD }, { "VitE", Headings_Index.FD_VITE },
            { "B_Carotene", Headings_Index.FD_B_CAROTENE }, { "Biotin", Headings_Index.FD_BIOTIN }, { "Choline", Headings_Index.FD_CHOLINE },
            { "Niacin", Headings_Index.FD_NIACIN }
         };
         foreach (var t in perKg)
         {
            double amount = DtSum(t.Value);
            dt_data_frame["Dt_" + t.Key + "In"] = amount;                                // mg/d or IU/d
            dt_data_frame["Dt_" + t.Key] = CPackage.SafeDiv(amount, dmIn);               // mg/kg or IU/kg DM
         }

         // Essential amino acids (% CP in the library), g/d; those in RUP are the amino acid part's (RupAA_g).
         var aa = new Dictionary<string, Headings_Index>
         {
            { "Arg", Headings_Index.FD_ARG_CP }, { "His", Headings_Index.FD_HIS_CP }, { "Ile", Headings_Index.FD_ILE_CP },
            { "Leu", Headings_Index.FD_LEU_CP }, { "Lys", Headings_Index.FD_LYS_CP }, { "Met", Headings_Index.FD_MET_CP },
            { "Phe", Headings_Index.FD_PHE_CP }, { "Thr", Headings_Index.FD_THR_CP }, { "Trp", Headings_Index.FD_TRP_CP },
            { "Val", Headings_Index.FD_VAL_CP }
         };
         foreach (var a in aa)
            dt_data_frame["Dt_" + a.Key + "In"] = 1000 * DtSum(a.Value);                 // g/d
         DietInfusion();
      } // ModelDiet

      // The research module's infusions (g/d in the table) into inf_data_frame, kg/d (amino acids g/d). Inf_Location
      // puts them in the rumen (1: counted as eaten), the small intestine (2: past the rumen) or, for any other value
      // (the table's 3), the blood (absorbed whole); Inf_Rum, Inf_SI and Inf_Art hold these as shares. Infused CP is at
      // least its amino acids; in the rumen it splits into RDP and RUP by its own fractions and Kd as a feed's does;
      // RUP and the CP infused into the small intestine are digested at Inf_dcRUP, where 0 at the diet's RUP digestibility.
      private void DietInfusion()
      {
         double loc = Val(inf, i_data_frame_Inf_Location, 3);
         double rum = loc == 1 ? 1 : 0, si = loc == 2 ? 1 : 0, art = 1 - rum - si;
         inf_data_frame[i_data_frame_Inf_Rum] = rum; inf_data_frame[i_data_frame_Inf_SI] = si; inf_data_frame[i_data_frame_Inf_Art] = art;
         double named = 0;                                                          // named nutrients of the infused DM, kg/d
         foreach (string n in new[] { "DM", "NPNCP", "NDF", "ADF", "St", "FA", "Ash", "Glc", "Acet", "Prop", "Butr", "VFA" })
         {
            inf_data_frame["Inf_" + n + "In"] = Val(inf, "Inf_" + n + "_g") / 1000;
            if (n != "DM" && n != "NPNCP" && n != "ADF") named += inf_data_frame["Inf_" + n + "In"];
         }
         double aaIn = 0;
         foreach (string aa in protEAA) aaIn += Val(inf, "Inf_" + aa + "_g");
         double cp = Math.Max(Val(inf, i_data_frame_Inf_CP_g), aaIn) / 1000;      // kg/d
         double rupShare = CPackage.Esimate_Feed_RUP("", "", 0, Val(inf, i_data_frame_Inf_CPARum_CP), Val(inf, i_data_frame_Inf_CPBRum_CP),
            Val(inf, i_data_frame_Inf_CPCRum_CP), Val(inf, i_data_frame_Inf_KdCPB), 0, 100 * CPackage.SafeDiv(inf_data_frame[inf_Inf_NPNCPIn], cp)) / 100;
         double dcRUP = Val(inf, i_data_frame_Inf_dcRUP) > 0 ? Val(inf, i_data_frame_Inf_dcRUP) / 100
            : CPackage.SafeDiv(dt_data_frame["Dt_idRUPIn"], dt_data_frame["Dt_RUPIn"]);
         double rupIn = rum * cp * rupShare + si * cp;                               // infused CP reaching the duodenum
         inf_data_frame[inf_Inf_CPIn] = cp;
         inf_data_frame[inf_InfRum_CPIn] = rum * cp;
         inf_data_frame[inf_InfRum_RUPIn] = rum * cp * rupShare;
         inf_data_frame[inf_InfRum_RDPIn] = rum * cp * (1 - rupShare);
         inf_data_frame[inf_InfSI_CPIn] = si * cp;
         inf_data_frame[inf_InfSI_idCPIn] = si * cp * dcRUP;
         inf_data_frame[inf_InfArt_TPIn] = art * cp;
         inf_data_frame["Inf_RUPIn"] = rupIn;
         inf_data_frame["Inf_idRUPIn"] = rupIn * dcRUP;
         foreach (string aa in protEAA)
         {
            double g = Val(inf, "Inf_" + aa + "_g"), du = g * (rum * rupShare + si);   // g/d reaching the duodenum
            inf_data_frame["Inf_" + aa + "RUPIn"] = du;
            inf_data_frame["Inf_Id" + aa + "In"] = du * dcRUP + art * g;            // absorbed
         }
         // Residual OM: infused DM that is not ash, CP or a named nutrient, at least the ether extract that is not FA.
         inf_data_frame["Inf_rOMIn"] = Math.Max(Math.Max(0, Val(inf, i_data_frame_Inf_EE_g) / 1000 - inf_data_frame[inf_Inf_FAIn]),
            inf_data_frame[inf_Inf_DMIn] - cp - named);
      } // DietInfusion

      // Gross energy (Mcal/d) of intakes in kg/d; npnIn is CP equivalent and is part of cpIn.
      private static double GrossEnergy(double cpIn, double npnIn, double faIn, double stIn, double ndfIn, double rOMIn)
      {
         return En_CP_Mcal * Math.Max(0, cpIn - npnIn) + En_NPN_Mcal * npnIn + En_FA_Mcal * faIn + En_St_Mcal * stIn + En_NDF_Mcal * ndfIn + En_rOM_Mcal * rOMIn;
      }
   }
}
