using System;

namespace TelbeVan
{
   public partial class CModel
   {
      // Essential amino acids (report tables 6.4 and 6.5): duodenal flows, absorbed supply, net use and
      // efficiencies of absorbed AA, all in g/d. Flows and uses are true AA (the library's AA % CP taken as
      // such); Du_<AA>24h is what a 24-h acid hydrolysis of the duodenal flow would recover. Microbial and
      // absorbed AA are the protein part's (AbsorbedAA_g ...), so tables 6.3 and 6.4 agree.
      partial void ModelAminoAcids()
      {
         try
         {
            // Per-AA coefficients in the order of protEAA; compositions in g AA/100 g true protein.
            double[] rec24h = { 0.94, 0.93, 0.86, 0.94, 0.93, 0.92, 0.92, 0.93, 0.89, 0.88 };       // share recovered by 24-h hydrolysis
            double[] aaEndTP = { 4.61, 2.90, 4.09, 7.67, 6.23, 1.26, 3.98, 5.18, 1.29, 5.29 };      // endogenous (gut secretions) protein
            double[] aaScrfTP = { 9.60, 1.75, 2.96, 6.93, 5.64, 1.40, 3.61, 4.01, 0.73, 4.66 };     // scurf (skin, hair)
            double[] aaBodyTP = { 7.04, 3.04, 3.69, 8.27, 7.90, 2.37, 4.41, 4.84, 1.05, 5.15 };     // whole empty body
            double[] aaGestTP = aaBodyTP;                                                           // conceptus, as whole body
            double[] aaMlkTP = { 3.74, 2.92, 6.18, 10.56, 8.82, 3.03, 5.26, 4.62, 1.65, 6.90 };    // milk
            double bodyEAA = 0;                                                                     // EAA in body protein, g/100 g
            foreach (double x in aaBodyTP) bodyEAA += x;
            const double ur_Eff = 1.0;    // absorbed AA to endogenous urinary loss
            const double gest_Eff = 0.33; // absorbed AA to conceptus protein

            bool lactating = model_stage == "Lactating Cow";
            double dmIn = Val(dt_data_frame, "Dt_DMIn");                                            // kg DM/d
            double du_EndTP_g = 0.5 * 1.9 * 6.25 * dmIn;                                            // endogenous TP at duodenum: 1.9 g N/kg DMI, half true protein
            double ur_EAAEnd_g = 0.010 * 6.25 * bw;                                                 // endogenous urinary EAA, g/d: 0.010 g N/kg BW × 6.25
            double scrf_NP_g = Val(Tbl6_2_data_frame, Constants.Tbl6_2_Scrf_NP_g);                  // net protein uses (table 6.2), g/d
            double fe_NPend_g = Val(Tbl6_2_data_frame, Constants.Tbl6_2_Fe_NPend_g);
            double gest_NP_g = Val(Tbl6_2_data_frame, Constants.Tbl6_2_Gest_NPgain_g);
            double body_NP_g = Val(Tbl6_2_data_frame, Constants.Tbl6_2_Frm_NPgain_g) + Val(Tbl6_2_data_frame, Constants.Tbl6_2_Rsrv_NPgain_g);
            double mlk_NP_g = lactating ? 1000 * Val(mlk_data_frame, "Mlk_NP") : 0;                 // nutrient allowable milk protein, g/d
            double trg_Mlk_NP_g = lactating ? Val(Tbl6_2_data_frame, Constants.Tbl6_2_Trg_Mlk_NP_g) : 0; // user-entered milk protein, g/d

            for (int a = 0; a < protEAA.Length; a++)
            {
               string aa = protEAA[a];
               double dt_AARUPIn = RupAA_g(aa, false);                                              // AA in RUP
               double dt_IdAARUPIn = RupAA_g(aa, true);
               double du_AAMic = DuodenalMicAA_g(aa);
               double du_IdAAMic = AbsorbedMicAA_g(aa);
               double du_AAEndP = du_EndTP_g * aaEndTP[a] / 100;
               double du_AA = dt_AARUPIn + du_AAMic + du_AAEndP + Val(inf_data_frame, "Inf_" + aa + "RUPIn"); // total duodenal flow, infused AA included
               double abs_AA = AbsorbedAA_g(aa);                                                    // RUP + microbial + infused; endogenous AA is recycled

               double ur_AAEnd = ur_EAAEnd_g * aaBodyTP[a] / bodyEAA;
               double fe_AAMet = fe_NPend_g * aaEndTP[a] / 100;
               double scrf_AA = scrf_NP_g * aaScrfTP[a] / 100;
               double gest_AA = gest_NP_g * aaGestTP[a] / 100;
               double body_AA = body_NP_g * aaBodyTP[a] / 100;
               double mlk_AA = mlk_NP_g * aaMlkTP[a] / 100;
               double trg_Mlk_AA = trg_Mlk_NP_g * aaMlkTP[a] / 100;
               double an_AAUse = ur_AAEnd + fe_AAMet + scrf_AA + gest_AA + body_AA + mlk_AA;
               double trg_AAUse = ur_AAEnd + fe_AAMet + scrf_AA + gest_AA + body_AA + trg_Mlk_AA;
               double abs_AAxprt = abs_AA - ur_AAEnd / ur_Eff - gest_AA / gest_Eff;                // absorbed AA left for scurf, faeces, gain, milk

               Tbl6_4_data_frame["Dt_" + aa + "In"] = Val(dt_data_frame, "Dt_" + aa + "In");
               Tbl6_4_data_frame["Dt_" + aa + "RUPIn"] = dt_AARUPIn;
               Tbl6_4_data_frame["Du_" + aa + "Mic"] = du_AAMic;
               Tbl6_4_data_frame["Du_" + aa + "EndP"] = du_AAEndP;
               Tbl6_4_data_frame["Du_" + aa] = du_AA;
               Tbl6_4_data_frame["Du_" + aa + "24h"] = du_AA * rec24h[a];
               Tbl6_4_data_frame["Dt_Id" + aa + "RUPIn"] = dt_IdAARUPIn;
               Tbl6_4_data_frame["Du_Id" + aa + "Mic"] = du_IdAAMic;
               Tbl6_4_data_frame["Abs_" + aa + "_g"] = abs_AA;

               Tbl6_5_data_frame["Ur_" + aa + "End_g"] = ur_AAEnd;
               Tbl6_5_data_frame["Fe_" + aa + "Met_g"] = fe_AAMet;
               Tbl6_5_data_frame["Scrf_" + aa + "_g"] = scrf_AA;
               Tbl6_5_data_frame["Gest_" + aa + "_g"] = gest_AA;
               Tbl6_5_data_frame["Body_" + aa + "Gain_g"] = body_AA;
               Tbl6_5_data_frame["Mlk_" + aa + "_g"] = mlk_AA;
               Tbl6_5_data_frame["Trg_Mlk_" + aa + "_g"] = trg_Mlk_AA;
               Tbl6_5_data_frame["An_" + aa + "Use_g"] = an_AAUse;
               Tbl6_5_data_frame["Trg_" + aa + "Use_g"] = trg_AAUse;
               Tbl6_5_data_frame["AnNPx" + aa + "_Abs" + aa] = CPackage.SafeDiv(an_AAUse - ur_AAEnd - gest_AA, abs_AAxprt);
               Tbl6_5_data_frame["AnNPx" + aa + "User_Abs" + aa] = CPackage.SafeDiv(trg_AAUse - ur_AAEnd - gest_AA, abs_AAxprt);

               // Target efficiency (none for Arg) and the absorbed supply it asks for the user-entered use
               if (Arg_Met_Lys_thr != null && Arg_Met_Lys_thr.TryGetValue("Trg_Abs" + aa + "_NP" + aa, out double trg_Eff))
               {
                  Tbl6_5_data_frame["Trg_Abs" + aa + "_NPxprt" + aa] = trg_Eff;
                  Tbl6_4_data_frame["Trg_Abs" + aa + "_g"] = CPackage.SafeDiv(trg_AAUse - ur_AAEnd - gest_AA, trg_Eff) + ur_AAEnd / ur_Eff + gest_AA / gest_Eff;
               }
            }
            Tbl6_4_data_frame[Constants.Tbl6_4_cs_NA] = Constants.DOUBLE_NA;
            Tbl6_5_data_frame[Constants.Tbl6_5_cs_NA] = Constants.DOUBLE_NA;
         }
         catch (Exception ex)
         {
            CPackage.MessageBox_OK_Error(string.Format("{0} {1}", "Error! ModelAminoAcids(): ", ex.Message), "Error");
         }
      } // ModelAminoAcids
   }
}
