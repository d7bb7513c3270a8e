using System;
using System.Collections.Generic;
using static TelbeVan.CPackage;
using K = TelbeVan.Constants;


namespace TelbeVan
{
   // Rumen, microbial and metabolizable protein: report tables 6.1, 6.2 and 6.3, and the protein and nitrogen
   // hand-over keys (micr_, mp_, mlk_, excr_). Amounts in kg/d, keys ending in _g in g/d; efficiencies in g/g.
   public partial class CModel
   {
      // The ten essential amino acids, in the order of the per-AA coefficient lists below.
      private static readonly string[] protEAA = { "Arg", "His", "Ile", "Leu", "Lys", "Met", "Phe", "Thr", "Trp", "Val" };
      // Amino acid composition of microbial true protein, g AA/100 g MiTP.
      private static readonly double[] protMiTP_AA = { 5.47, 2.21, 6.99, 9.23, 9.44, 2.63, 6.30, 6.23, 1.37, 6.88 };
      // Milk NP from absorbed AA (2021 requirements, eqn 6.6): g NP per g absorbed AA; AA without an effect have 0.
      private static readonly double[] protMlkNP_kAA = { 0, 1.675, 0.885, 0.466, 1.153, 1.839, 0, 0, 0, 0 };

      private const double protMiTP_MiCP = 0.824;    // true protein share of microbial CP, g/g
      private const double protDcMiTP = 0.80;        // intestinal digestibility of microbial true protein, g/g
      private const double protNP_CP_Body = 0.86;    // net (true) protein per CP of body, scurf and conceptus tissue
      private const double protNP_CP_FeEnd = 0.73;   // true protein per CP of metabolic faecal protein
      private const double protMlkTP_CP = Constants.CONVERSION_FACTOR_MILK_CRUDE_PROTEIN_TO_MILK_TRUE_PROTEIN;     // milk true protein per milk CP
      private const double protKgest_MP_NP = 0.33;   // MP to NP efficiency for the gravid uterus
      private const double protAA_MP = 1.15;         // g free (hydrated) AA per g MP protein

      private bool protCalf;                         // young calf: its liquid feeds by-pass the rumen

      partial void ModelProtein()
      {
         bool lact = model_stage == "Lactating Cow";
         protCalf = model_stage == "Young Calf";
         double Kmp = Val(Arg_Met_Lys_thr, "Trg_MP_NP", 0.69);   // target MP to NP efficiency (all but urine, gestation)

         // ---- Intakes (kg/d): diet plus infusions (DietInfusion) ----
         double DMIn = Val(dt_data_frame, "Dt_DMIn") + Val(inf_data_frame, K.inf_Inf_DMIn);
         double An_CPIn = Val(dt_data_frame, "Dt_CPIn") + Val(inf_data_frame, K.inf_Inf_CPIn);
         double An_RUPIn = Val(inf_data_frame, "Inf_RUPIn"), An_idRUPIn = Val(inf_data_frame, "Inf_idRUPIn");
         double Dry_RDPIn = Val(inf_data_frame, K.inf_InfRum_RDPIn), Dry_TDNIn = 0;
         for (int i = 0; i < FeedCount; i++)
         {
            double CP_i = FeedDMIn(i) * FeedValue(i, Headings_Index.FD_CP) / 100;
            double RUP_i = CP_i * ProtFeedRUP_CP(i);
            An_RUPIn += RUP_i;
            An_idRUPIn += RUP_i * ProtFeedDcRUP(i);
            if (!FeedIsLiquid(i))
            {
               Dry_RDPIn += CP_i - RUP_i;
               Dry_TDNIn += FeedDMIn(i) * FeedValue(i, Headings_Index.FD_DE_BASE) / 4.409;   // TDN kg = DE Mcal / 4.409
            }
         }
         double An_RDPIn = An_CPIn - An_RUPIn - Val(inf_data_frame, K.inf_InfArt_TPIn);   // blood CP by-passes the rumen and gut

         // ---- Rumen digestion (kg/d); total-tract digestion from the energy part (table 4.3) ----
         double Dt_St = Val(dt_data_frame, "Dt_St"), Dt_StIn = Val(dt_data_frame, "Dt_StIn");
         // rumen starch digestibility, % starch, at most the total-tract one
         double Rum_dcSt = 70.6 - 1.45 * DMIn + 0.424 * Val(dt_data_frame, "Dt_ForNDF") + 1.39 * Dt_St - 0.0219 * Dt_St * Dt_St;
         Rum_dcSt = Math.Max(0, Math.Min(Rum_dcSt, Val(Tbl4_3_data_frame, K.Tbl4_3_TT_dcSt)));
         double Rum_DigStIn = (Dt_StIn + Val(inf_data_frame, K.inf_Inf_StIn) * Val(inf_data_frame, K.i_data_frame_Inf_Rum)) * Rum_dcSt / 100;
         double An_DigNDFIn = Val(Tbl4_3_data_frame, K.Tbl4_3_An_DigNDFIn);
         double Rum_DigNDFIn = 0.90 * An_DigNDFIn;                                         // about 9/10 of fibre digestion is ruminal

         // ---- Microbial protein ----
         double Du_MiN_g;
         if (protCalf)   // starter only: 13 % of its TDN, at most 85 % of its RDP
            Du_MiN_g = Math.Min(0.13 * Dry_TDNIn, 0.85 * Dry_RDPIn) * 1000 / 6.25;
         else            // RDP supply with saturation in rumen-digested NDF and starch (2021 requirements)
            Du_MiN_g = (100.8 + 81.56 * An_RDPIn) / (1 + 0.0939 / Math.Max(Rum_DigNDFIn, 0.01) + 0.0274 / Math.Max(Rum_DigStIn, 0.01));
         Du_MiN_g = Math.Max(0, Du_MiN_g);
         double Du_MiCP = Du_MiN_g * 6.25 / 1000;
         double Du_MiTP = protMiTP_MiCP * Du_MiCP;
         double Du_idMiTP = protDcMiTP * Du_MiTP;
         double An_RDPbal_g = (An_RDPIn - Du_MiCP) * 1000;                                 // RDP supply - RDP captured as MiCP

         // ---- MP supply (CP infused into the blood is absorbed whole) ----
         double An_MPIn = Du_idMiTP + An_idRUPIn + Val(inf_data_frame, K.inf_InfArt_TPIn);
         double An_MPIn_g = An_MPIn * 1000;

         // ---- Protein use (g/d): net protein, CP and MP at target efficiencies ----
         double Scrf_CP_g = 0.20 * Math.Pow(Math.Max(bw, 0), 0.60);
         double Scrf_NP_g = protNP_CP_Body * Scrf_CP_g;
         double Scrf_MPUse_g_Trg = Scrf_NP_g / Kmp;
         double Ur_Nend_g = 0.053 * bw;
         double Ur_NPend_g = 6.25 * Ur_Nend_g;
         double Ur_MPendUse_g = Ur_NPend_g;                                                // efficiency 1
         double Fe_CPend_g = Val(Tbl4_3_data_frame, K.Tbl4_3_Fe_CPend) * 1000;        // metabolic faecal CP (energy part)
         double Fe_NPend_g = protNP_CP_FeEnd * Fe_CPend_g;
         double Fe_MPendUse_g_Trg = Fe_NPend_g / Kmp;
         // empty-body gains and their CP content as the energy part has them (else 0.85 of BW gain, 0.201 - 0.081 BW/mature BW)
         double Frm_Gain_empty = Val(bod_data_frame, K.bod_Frm_Gain_empty, 0.85 * bw_gain_target);          // kg/d
         double CPGain_FrmGain = Val(bod_data_frame, "CPGain_FrmGain", 0.201 - 0.081 * Math.Min(1, SafeDiv(bw, bw_max))); // kg CP/kg
         double Frm_CPgain_g = 1000 * Frm_Gain_empty * CPGain_FrmGain;
         double Frm_NPgain_g = protNP_CP_Body * Frm_CPgain_g;
         double Frm_MPUse_g_Trg = Frm_NPgain_g / Kmp;
         double Rsrv_Gain_empty = Val(bod_data_frame, K.bod_Rsrv_Gain_empty, 0.855 * reserves_fat_dy);      // kg/d, < 0 when lost
         double Rsrv_CPgain_g = 1000 * Rsrv_Gain_empty * Val(bod_data_frame, "CPGain_RsrvGain", 0.068);
         double Rsrv_NPgain_g = protNP_CP_Body * Rsrv_CPgain_g;
         double Rsrv_MPUse_g_Trg = Rsrv_NPgain_g / Kmp;
         double Body_MPUse_g_Trg = Frm_MPUse_g_Trg + Rsrv_MPUse_g_Trg;
         double GrUter_BWgain = Val(Tbl1_3_data_frame, "GrUter_BWgain");               // kg/d (energy part)
         double Gest_NCPgain_g = 1000 * GrUter_BWgain * 0.125;                             // 0.125 kg CP/kg gravid uterus gain
         double Gest_NPgain_g = protNP_CP_Body * Gest_NCPgain_g;
         double Gest_MPUse_g_Trg = Gest_NPgain_g / protKgest_MP_NP;
         double Trg_Mlk_NP_g = lact ? mprod * mprot / 100 * 1000 : 0;                      // user-entered milk true protein
         double Mlk_MPUse_g_Trg = Trg_Mlk_NP_g / Kmp;
         double NPuse_NonMlk_g = Scrf_NP_g + Ur_NPend_g + Fe_NPend_g + Frm_NPgain_g + Rsrv_NPgain_g + Gest_NPgain_g;
         double MPuse_NonMlk_g = Scrf_MPUse_g_Trg + Ur_MPendUse_g + Fe_MPendUse_g_Trg + Body_MPUse_g_Trg + Gest_MPUse_g_Trg;
         double Trg_NPuse_g = NPuse_NonMlk_g + Trg_Mlk_NP_g;
         double An_MPuse_g_Trg = MPuse_NonMlk_g + Mlk_MPUse_g_Trg;
         double An_MPBal_g_Trg = An_MPIn_g - An_MPuse_g_Trg;
         // export NP (scurf, faecal, body, milk) per MP left after endogenous urinary and gestation use
         double MPxprt_g = An_MPIn_g - Ur_MPendUse_g - Gest_MPUse_g_Trg;
         double NPxprt_NonMlk_g = Scrf_NP_g + Fe_NPend_g + Frm_NPgain_g + Rsrv_NPgain_g;
         double Xprt_NP_MP_Trg = MPxprt_g > 0 ? (NPxprt_NonMlk_g + Trg_Mlk_NP_g) / MPxprt_g : 0;

         micr_data_frame["Du_MiCP"] = Du_MiCP;
         micr_data_frame["Du_MiTP"] = Du_MiTP;
         micr_data_frame["Du_idMiTP"] = Du_idMiTP;
         micr_data_frame[K.micr_Du_MiN_g] = Du_MiN_g;
         micr_data_frame[K.micr_Du_MiCP_g] = Du_MiCP * 1000;
         micr_data_frame[K.micr_Du_MiTP_g] = Du_MiTP * 1000;
         micr_data_frame[K.micr_Du_idMiTP_g] = Du_idMiTP * 1000;

         // ---- Table 6.3: milk NP predicted from absorbed AA, DE from non-protein and NDF (lactating cow) ----
         double An_DEInp = Val(enrg_data_frame, "An_DEInp");                           // DE from non-protein, Mcal/d
         double An_DigNDF_17_06 = SafeDiv(An_DigNDFIn, DMIn) * 100 - 17.06;                // % DM, centred
         double An_BW_612 = bw - 612;
         double mPrt_Int = -97.0, mPrt_k_OthAA = 0.0773, mPrt_k_DEInp = 10.79, mPrt_k_DigNDF = -4.595, mPrt_k_BW = -0.4201;
         // the curvature of the AA response is eased for herds of a higher 305-d milk protein (280 kg = reference)
         double mPrt_k_EAA2 = -0.00215 * 280 / (mpr > 0 ? mpr : 280);
         double Abs_EAA2b_g = 0, Abs_EAAk_g = 0, MlkNP_AbsAA = 0, MlkNP_AAmx = 0;
         for (int a = 0; a < protEAA.Length; a++)
         {
            string aa = protEAA[a];
            double Abs_g = AbsorbedAA_g(aa), k = protMlkNP_kAA[a];
            Tbl6_3_data_frame["Abs_" + aa + "_g"] = Abs_g;
            Tbl6_3_data_frame["mPrt_k_" + aa] = k;
            Tbl6_3_data_frame["MlkNP_Abs" + aa] = k * Abs_g;
            abs_data_frame["Abs_" + aa + "_g"] = Abs_g;
            MlkNP_AbsAA += k * Abs_g;
            if (k == 0) continue;
            Abs_EAA2b_g += Abs_g * Abs_g;
            Abs_EAAk_g += Abs_g;
            MlkNP_AAmx += -k * k / (4 * mPrt_k_EAA2);                                        // top of k x + kEAA2 x^2
         }
         double Abs_OthAA_g = Math.Max(0, protAA_MP * An_MPIn_g - Abs_EAAk_g);              // all AA but those with a coefficient
         double MlkNP_AbsEAA = mPrt_k_EAA2 * Abs_EAA2b_g;
         double MlkNP_AbsOthAA = mPrt_k_OthAA * Abs_OthAA_g;
         double MlkNP_DEInp = mPrt_k_DEInp * An_DEInp;
         double MlkNP_NDF = mPrt_k_DigNDF * An_DigNDF_17_06;
         double An_BW_612_X_mPrt_k_BW = mPrt_k_BW * An_BW_612;
         double MlkNP_Other = mPrt_Int + MlkNP_AbsOthAA + MlkNP_DEInp + MlkNP_NDF + An_BW_612_X_mPrt_k_BW;
         double Mlk_NP_g = lact ? Math.Max(0, MlkNP_Other + MlkNP_AbsAA + MlkNP_AbsEAA) : 0;   // nutrient-allowable milk NP
         double Mlk_NPmx = Math.Max(0, MlkNP_Other + MlkNP_AAmx);                          // g/d at the top of the AA response
         double MlkNP_MlkNPmx = SafeDiv(Mlk_NP_g, Mlk_NPmx);

         Tbl6_3_data_frame[K.Tbl6_3_cs_NA] = -9999;
         Tbl6_3_data_frame[K.Tbl6_3_mPrt_Int] = mPrt_Int;
         Tbl6_3_data_frame[K.Tbl6_3_An_BW_612] = An_BW_612;
         Tbl6_3_data_frame[K.Tbl6_3_mPrt_k_BW] = mPrt_k_BW;
         Tbl6_3_data_frame[K.Tbl6_3_An_BW_612_X_mPrt_k_BW] = An_BW_612_X_mPrt_k_BW;
         Tbl6_3_data_frame[K.Tbl6_3_An_DigNDF_17_06] = An_DigNDF_17_06;
         Tbl6_3_data_frame[K.Tbl6_3_mPrt_k_DigNDF] = mPrt_k_DigNDF;
         Tbl6_3_data_frame[K.Tbl6_3_MlkNP_NDF] = MlkNP_NDF;
         Tbl6_3_data_frame[K.Tbl6_3_An_DEInp] = An_DEInp;
         Tbl6_3_data_frame[K.Tbl6_3_mPrt_k_DEInp] = mPrt_k_DEInp;
         Tbl6_3_data_frame[K.Tbl6_3_MlkNP_DEInp] = MlkNP_DEInp;
         Tbl6_3_data_frame[K.Tbl6_3_Abs_EAA2b_g] = Abs_EAA2b_g;
         Tbl6_3_data_frame[K.Tbl6_3_mPrt_k_EAA2] = mPrt_k_EAA2;
         Tbl6_3_data_frame[K.Tbl6_3_MlkNP_AbsEAA] = MlkNP_AbsEAA;
         Tbl6_3_data_frame[K.Tbl6_3_Abs_OthAA_g] = Abs_OthAA_g;
         Tbl6_3_data_frame[K.Tbl6_3_mPrt_k_OthAA] = mPrt_k_OthAA;
         Tbl6_3_data_frame[K.Tbl6_3_MlkNP_AbsOthAA] = MlkNP_AbsOthAA;
         Tbl6_3_data_frame[K.Tbl6_3_Mlk_NP_g] = Mlk_NP_g;
         Tbl6_3_data_frame[K.Tbl6_3_MlkNP_MlkNPmx] = MlkNP_MlkNPmx;
         abs_data_frame[K.abs_Abs_EAA2b_g] = Abs_EAA2b_g;
         abs_data_frame[K.abs_Abs_OthAA_g] = Abs_OthAA_g;

         // ---- Use at nutrient-allowable milk NP ----
         double Mlk_MPUse_g = Mlk_NP_g / Kmp;
         double An_NPuse_g = NPuse_NonMlk_g + Mlk_NP_g;
         double An_NCPuse_g = Scrf_CP_g + Fe_CPend_g + Frm_CPgain_g + Rsrv_CPgain_g + Gest_NCPgain_g + Mlk_NP_g / protMlkTP_CP;
         double An_MPuse_g = MPuse_NonMlk_g + Mlk_MPUse_g;
         double An_MPBal_g = An_MPIn_g - An_MPuse_g;
         double Xprt_NP_MP = MPxprt_g > 0 ? (NPxprt_NonMlk_g + Mlk_NP_g) / MPxprt_g : 0;

         // ---- Table 6.1 ----
         Tbl6_1_data_frame[K.Tbl6_1_An_DEInp] = An_DEInp;
         Tbl6_1_data_frame[K.Tbl6_1_Rum_DigStIn] = Rum_DigStIn;
         Tbl6_1_data_frame[K.Tbl6_1_Rum_DigNDFIn] = Rum_DigNDFIn;
         Tbl6_1_data_frame[K.Tbl6_1_Du_MiCP] = Du_MiCP;
         Tbl6_1_data_frame[K.Tbl6_1_An_RDPbal_g] = An_RDPbal_g;
         Tbl6_1_data_frame[K.Tbl6_1_An_RUPIn] = An_RUPIn;
         Tbl6_1_data_frame[K.Tbl6_1_An_MPIn] = An_MPIn;
         Tbl6_1_data_frame[K.Tbl6_1_Du_idMiTP] = Du_idMiTP;
         Tbl6_1_data_frame[K.Tbl6_1_An_idRUPIn] = An_idRUPIn;
         Tbl6_1_data_frame[K.Tbl6_1_Body_MPUse_kg_Trg] = Math.Max(0, -Body_MPUse_g_Trg) / 1000;   // MP yielded by body loss

         // ---- Table 6.2 ----
         IDictionary<string, double> t2 = Tbl6_2_data_frame;
         t2[K.Tbl6_2_cs_NA] = -9999;
         t2[K.Tbl6_2_Scrf_NP_g] = Scrf_NP_g;
         t2[K.Tbl6_2_Scrf_CP_g] = Scrf_CP_g;
         t2[K.Tbl6_2_Scrf_MPUse_g_Trg] = Scrf_MPUse_g_Trg;
         t2[K.Tbl6_2_Ur_NPend_g] = Ur_NPend_g;
         t2[K.Tbl6_2_Ur_MPendUse_g] = Ur_MPendUse_g;
         t2[K.Tbl6_2_Fe_NPend_g] = Fe_NPend_g;
         t2[K.Tbl6_2_Fe_CPend_g] = Fe_CPend_g;
         t2[K.Tbl6_2_Fe_MPendUse_g_Trg] = Fe_MPendUse_g_Trg;
         t2[K.Tbl6_2_Frm_NPgain_g] = Frm_NPgain_g;
         t2[K.Tbl6_2_Frm_CPgain_g] = Frm_CPgain_g;
         t2[K.Tbl6_2_Frm_MPUse_g_Trg] = Frm_MPUse_g_Trg;
         t2[K.Tbl6_2_Rsrv_NPgain_g] = Rsrv_NPgain_g;
         t2[K.Tbl6_2_Rsrv_CPgain_g] = Rsrv_CPgain_g;
         t2[K.Tbl6_2_Rsrv_MPUse_g_Trg] = Rsrv_MPUse_g_Trg;
         t2[K.Tbl6_2_Gest_NPgain_g] = Gest_NPgain_g;
         t2[K.Tbl6_2_Gest_NCPgain_g] = Gest_NCPgain_g;
         t2[K.Tbl6_2_Gest_MPUse_g_Trg] = Gest_MPUse_g_Trg;
         t2[K.Tbl6_2_Trg_Mlk_NP_g] = Trg_Mlk_NP_g;
         t2[K.Tbl6_2_Mlk_MPUse_g_Trg] = Mlk_MPUse_g_Trg;
         t2[K.Tbl6_2_Trg_NPuse_g] = Trg_NPuse_g;
         t2[K.Tbl6_2_An_MPuse_g_Trg] = An_MPuse_g_Trg;
         t2[K.Tbl6_2_An_CPIn_g] = An_CPIn * 1000;
         t2[K.Tbl6_2_An_MPIn_g] = An_MPIn_g;
         t2[K.Tbl6_2_An_MPBal_g_Trg] = An_MPBal_g_Trg;
         t2[K.Tbl6_2_Xprt_NP_MP_Trg] = Xprt_NP_MP_Trg;
         t2[K.Tbl6_2_Mlk_NP_g] = Mlk_NP_g;
         t2[K.Tbl6_2_Mlk_MPUse_g] = Mlk_MPUse_g;
         t2[K.Tbl6_2_An_NPuse_g] = An_NPuse_g;
         t2[K.Tbl6_2_An_NCPuse_g] = An_NCPuse_g;
         t2[K.Tbl6_2_An_MPuse_g] = An_MPuse_g;
         t2[K.Tbl6_2_An_MPBal_g] = An_MPBal_g;
         t2[K.Tbl6_2_Xprt_NP_MP] = Xprt_NP_MP;

         // ---- Hand-over: MP (kg/d and g/d), milk, body and gestation ----
         mp_data_frame["An_MPIn"] = An_MPIn;
         mp_data_frame["An_MPuse"] = An_MPuse_g_Trg / 1000;                                 // at user-entered production
         mp_data_frame[K.mp_An_MPIn_g] = An_MPIn_g;
         mp_data_frame[K.mp_An_MPuse_g_Trg] = An_MPuse_g_Trg;
         mp_data_frame[K.mp_An_MPuse_g] = An_MPuse_g;
         mp_data_frame[K.mp_An_MPBal_g] = An_MPBal_g;
         mp_data_frame[K.mp_Scrf_MPUse_g] = Scrf_MPUse_g_Trg;
         mp_data_frame[K.mp_Ur_MPendUse_g] = Ur_MPendUse_g;
         mp_data_frame[K.mp_Fe_MPendUse_g] = Fe_MPendUse_g_Trg;
         mp_data_frame[K.mp_Gest_MPUse_g_Trg] = Gest_MPUse_g_Trg;
         mp_data_frame[K.mp_Body_MPUse_g_Trg] = Body_MPUse_g_Trg;
         mp_data_frame[K.mp_Mlk_MPUse_g] = Mlk_MPUse_g;
         mp_data_frame["Mlk_MPUse_g_Trg"] = Mlk_MPUse_g_Trg;
         mp_data_frame["Trg_MP_NP"] = Kmp;
         mlk_data_frame["Mlk_NP"] = Mlk_NP_g / 1000;
         mlk_data_frame[K.mlk_Mlk_NP_g] = Mlk_NP_g;
         mlk_data_frame[K.mlk_Mlk_NPmx] = Mlk_NPmx;
         mlk_data_frame[K.mlk_MlkNP_MlkNPmx] = MlkNP_MlkNPmx;
         mlk_data_frame[K.mlk_An_305RHA_MlkTP] = mpr;
         // milk NP the MP left after all other target uses allows, at the target efficiency
         mlk_data_frame[K.mlk_Mlk_NP_MPalow_Trg_g] = lact ? Math.Max(0, (An_MPIn_g - MPuse_NonMlk_g) * Kmp) : 0;
         // MP left for body gain after maintenance, gestation and user-entered milk
         bod_data_frame[K.bod_An_MPavail_Gain_Trg] = An_MPIn_g - (MPuse_NonMlk_g - Body_MPUse_g_Trg) - Mlk_MPUse_g_Trg;
         bod_data_frame[K.bod_Body_NPgain_g] = Frm_NPgain_g + Rsrv_NPgain_g;
         gest_data_frame[K.gest_Gest_NPuse_g] = Gest_NPgain_g;

         // ---- Nitrogen (g N/d): faeces = undigested RUP + undigested MiTP + metabolic faecal CP; urine by balance ----
         double An_NIn_g = An_CPIn * 1000 / 6.25;
         double Fe_CP_g = (An_RUPIn - An_idRUPIn) * 1000 + (Du_MiTP - Du_idMiTP) * 1000 + Fe_CPend_g;
         double Fe_Nout_g = Fe_CP_g / 6.25;
         double Scrf_N_g = Scrf_CP_g / 6.25;
         double Mlk_N_g = Trg_Mlk_NP_g / 6.38;                                              // milk protein N factor 6.38
         double Body_N_g = (Frm_NPgain_g + Rsrv_NPgain_g) / 6.25;
         double Gest_N_g = Gest_NPgain_g / 6.25;
         double An_Nprod_g = Mlk_N_g + Body_N_g + Gest_N_g;
         // no less than the endogenous loss: a shortfall is met from body protein
         double Ur_Nout_g = Math.Max(Ur_Nend_g, An_NIn_g - Fe_Nout_g - Scrf_N_g - An_Nprod_g);
         excr_data_frame[K.excr_Ur_Nend_g] = Ur_Nend_g;
         excr_data_frame[K.excr_Ur_Nout_g] = Ur_Nout_g;
         excr_data_frame["Fe_Nout_g"] = Fe_Nout_g;
         excr_data_frame[K.excr_Man_Nout_g] = Ur_Nout_g + Fe_Nout_g;
         excr_data_frame["An_Nprod_g"] = An_Nprod_g;
         excr_data_frame["An_NIn_g"] = An_NIn_g;
         excr_data_frame["Scrf_N_g"] = Scrf_N_g;

         // The energy part redoes its tables with this part's faecal microbial protein and urinary N and adds the
         // MP-allowable production (table 1.3); the ME ratios are taken after it, from the final ME.
         EnergyProteinAllowable();
         t2[K.Tbl6_2_An_MPIn_MEIn] = SafeDiv(An_MPIn_g, Val(enrg_data_frame, "An_MEIn"));             // g/Mcal
         t2[K.Tbl6_2_An_MPuse_MEuse] = SafeDiv(An_MPuse_g_Trg, Val(Tbl4_2_data_frame, "Trg_MEuse"));  // g/Mcal
      } // ModelProtein

      // Absorbed amino acid aa (Arg, His, Ile, Leu, Lys, Met, Phe, Thr, Trp, Val), g/d: digested microbial AA +
      // digested dietary RUP AA + absorbed infused AA. Endogenous protein entering the duodenum is not counted: what of it is absorbed
      // replaces what the gut secretes (metabolic faecal protein is a requirement in table 6.2). Needs ModelProtein.
      internal double AbsorbedAA_g(string aa)
      {
         return AbsorbedMicAA_g(aa) + RupAA_g(aa, true) + Val(inf_data_frame, "Inf_Id" + aa + "In");
      }

      // Duodenal flow of microbial AA aa, g/d (microbial true protein × its AA composition).
      internal double DuodenalMicAA_g(string aa)
      {
         int a = Array.IndexOf(protEAA, aa);
         return a < 0 ? 0 : Val(micr_data_frame, "Du_MiTP") * 1000 * protMiTP_AA[a] / 100;
      }

      // Digested microbial AA aa, g/d.
      internal double AbsorbedMicAA_g(string aa)
      {
         return protDcMiTP * DuodenalMicAA_g(aa);
      }

      // AA aa of the rumen-undegraded feed protein, g/d: Σ feeds CP × RUP share × AA (% CP), × RUP digestibility when digested.
      internal double RupAA_g(string aa, bool digested)
      {
         int a = Array.IndexOf(protEAA, aa);
         if (a < 0) return 0;
         Headings_Index col = Headings_Index.FD_ARG_CP + a;                                 // FD_ARG_CP … FD_VAL_CP, % CP
         double g = 0;
         for (int i = 0; i < FeedCount; i++)
            g += FeedDMIn(i) * FeedValue(i, Headings_Index.FD_CP) / 100 * ProtFeedRUP_CP(i) * (digested ? ProtFeedDcRUP(i) : 1) * FeedValue(i, col) / 100 * 1000;
         return g;
      }

      // Share of feed i's CP that escapes the rumen, g/g (a calf's liquid feed by-passes it).
      private double ProtFeedRUP_CP(int i)
      {
         return (protCalf && FeedIsLiquid(i)) ? 1.0 : FeedValue(i, Headings_Index.FD_RUP_BASE) / 100;
      }

      // Intestinal digestibility of feed i's RUP, g/g (a calf's liquid feed 0.95 unless the feed gives one).
      private double ProtFeedDcRUP(int i)
      {
         double dc = FeedValue(i, Headings_Index.FD_DCRUP) / 100;
         return (protCalf && FeedIsLiquid(i) && dc <= 0) ? 0.95 : dc;
      }
   }
}
