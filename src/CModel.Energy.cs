using System;
using System.Collections.Generic;
using static TelbeVan.Constants;

namespace TelbeVan
{
   public partial class CModel
   {
      // Energy: digestion of the diet's nutrients, gross, digestible, metabolizable and net energy supply,
      // the energy used for maintenance (with activity and environment), milk, gestation, frame gain and body
      // reserves, the balances and the production energy allows (tables 1.2, 1.3, 2.1, 4.1, 4.2, 4.3).
      // Energies in Mcal/d or Mcal/kg DM, amounts in kg/d, digestibilities in % (table 4.3), ratios in Tbl4_1
      // as fractions (the report shows them x100).
      //
      // Two supply values belong to the protein part (ModelProtein), which runs after this one: the rumen
      // microbial protein (for the microbial protein lost in faeces) and the urinary N (for urinary energy). ModelEnergy
      // first uses its own estimates of both; EnergyProteinAllowable(), called by ModelProtein at its end,
      // recomputes these tables with the protein part's values and adds the MP-allowable production.

      // Heats of combustion of the digested nutrients, Mcal/kg.
      private const double En_NDF_Mcal = 4.2, En_St_Mcal = 4.23, En_FA_Mcal = 9.4, En_rOM_Mcal = 4.0, En_CP_Mcal = 5.65, En_NPN_Mcal = 0.89;
      // Infused glucose, acetate, propionate, butyrate and mixed VFA (65:20:15 moles of the three), Mcal/kg.
      private const double En_Glc_Mcal = 3.72, En_Acet_Mcal = 3.48, En_Prop_Mcal = 4.93, En_Butr_Mcal = 5.92, En_VFA_Mcal = 4.28;

      partial void ModelEnergy()
      {
         EnergyTables(-1, -1);
      } // ModelEnergy

      // Called by ModelProtein at the end of its run (after it has stored micr_data_frame["Du_MiTP"], ["Du_idMiTP"] (kg/d),
      // excr_data_frame["Ur_Nout_g"] (g N/d), mp_data_frame["An_MPIn"] and ["An_MPuse"] (kg/d) and Tbl6_2's
      // Mlk_/Frm_/Rsrv_MPUse_g_Trg (g/d)). It recomputes the energy tables with the protein part's undigested
      // microbial true protein (Du_MiTP - Du_idMiTP, faecal) and urinary N (so the two parts agree), then fills Tbl1_3's MP-allowable milk (Mlk_Prod_MPalow) and
      // growth (Body_Gain_MPalowTrg), and the nutrient-predicted milk (the lower of energy- and MP-allowable
      // milk), its true protein (mlk_data_frame["Mlk_NP"] where the protein part predicts it) and its fat.
      internal void EnergyProteinAllowable()
      {
         bool miTP = micr_data_frame.ContainsKey("Du_MiTP") && micr_data_frame.ContainsKey("Du_idMiTP");
         EnergyTables(miTP ? micr_data_frame["Du_MiTP"] - micr_data_frame["Du_idMiTP"] : -1, Val(excr_data_frame, "Ur_Nout_g", -1));

         bool lact = model_stage == "Lactating Cow";
         double mpIn = Val(mp_data_frame, "An_MPIn", 0);                                    // kg/d
         double mpUse = Val(mp_data_frame, "An_MPuse", 0);                                  // kg/d
         double effMP = Val(Arg_Met_Lys_thr, "Trg_MP_NP", 0.69);                            // MP to net protein
         double mlkMP = Val(Tbl6_2_data_frame, "Mlk_MPUse_g_Trg", 0) / 1000;                 // kg MP/d to milk
         double mpPerKgMilk = (lact && mprod > 0 && mlkMP > 0) ? mlkMP / mprod : mprot / 100 / effMP;
         double mlkProdMPalow = lact ? Math.Max(0, CPackage.SafeDiv(mpIn - (mpUse - mlkMP), mpPerKgMilk)) : 0; // kg/d

         double frmGain = bw_gain_target, rsrvGain = reserves_fat_dy;                          // kg/d
         double gainMP = (Val(Tbl6_2_data_frame, "Frm_MPUse_g_Trg", 0) + Val(Tbl6_2_data_frame, "Rsrv_MPUse_g_Trg", 0)) / 1000; // kg MP/d to gain
         double mpPerKgGain = (frmGain + rsrvGain > 0 && gainMP > 0) ? gainMP / (frmGain + rsrvGain)
            : 0.85 * Val(bod_data_frame, "CPGain_FrmGain", 0.15) / effMP;                     // frame protein per kg BW gain / efficiency
         double bodyGainMPalow = CPackage.SafeDiv(mpIn - (mpUse - gainMP), mpPerKgGain);       // kg/d

         double mlkProd = lact ? Math.Min(Tbl1_3_data_frame[Tbl1_3_Mlk_Prod_NEalow], mlkProdMPalow) : 0;
         Tbl1_3_data_frame[Tbl1_3_Mlk_Prod_MPalow] = mlkProdMPalow;
         Tbl1_3_data_frame[Tbl1_3_Body_Gain_MPalowTrg] = bodyGainMPalow;
         Tbl1_3_data_frame[Tbl1_3_Mlk_Prod] = mlkProd;                                          // nutrient predicted milk, kg/d
         Tbl1_3_data_frame[Tbl1_3_Mlk_NP] = lact ? Val(mlk_data_frame, "Mlk_NP", mlkProd * mprot / 100) : 0; // kg/d
         Tbl1_3_data_frame[Tbl1_3_Mlk_Fat] = mlkProd * mfat / 100;                              // kg/d, at the entered fat %
         mlk_data_frame[mlk_Mlk_Prod_MPalow] = mlkProdMPalow;
         mlk_data_frame[mlk_Mlk_Prod] = mlkProd;
         bod_data_frame[bod_Body_Gain_MPalowTrg] = bodyGainMPalow;
      } // EnergyProteinAllowable

      // Fills the energy tables. feRumMiCPgiven (kg/d) and urNgiven (g/d) are the protein part's microbial protein
      // escaping intestinal digestion and urinary N; a negative value means "not known yet": the own estimate is used.
      private void EnergyTables(double feRumMiCPgiven, double urNgiven)
      {
         bool lact = model_stage == "Lactating Cow", dry = model_stage == "Dry Cow", calf = model_stage == "Young Calf";
         bool cow = lact || dry;

         // Intakes, kg/d: diet plus infusions (inf_data_frame, see DietInfusion).
         double dmIn = Val(dt_data_frame, dt_Dt_DMIn, 0) + Val(inf_data_frame, inf_Inf_DMIn);
         double cpIn = Val(dt_data_frame, dt_Dt_CPIn, 0) + Val(inf_data_frame, inf_Inf_CPIn);
         double npnIn = Val(dt_data_frame, "Dt_NPNIn", 0) + Val(inf_data_frame, inf_Inf_NPNCPIn);
         double ndfIn = Val(dt_data_frame, dt_Dt_NDFIn, 0) + Val(inf_data_frame, inf_Inf_NDFIn);
         double stIn = Val(dt_data_frame, dt_Dt_StIn, 0) + Val(inf_data_frame, inf_Inf_StIn);
         double faIn = Val(dt_data_frame, dt_Dt_FAIn, 0) + Val(inf_data_frame, inf_Inf_FAIn);
         double ashIn = Val(dt_data_frame, dt_Dt_AshIn, 0) + Val(inf_data_frame, inf_Inf_AshIn);
         double omIn = Math.Max(0, dmIn - ashIn);
         double rOMIn = Val(dt_data_frame, dt_Dt_rOMIn, 0) + Val(inf_data_frame, "Inf_rOMIn");     // residual OM
         double rupIn = Val(dt_data_frame, "Dt_RUPIn", 0) + Val(inf_data_frame, "Inf_RUPIn");
         double idRUPIn = Val(dt_data_frame, "Dt_idRUPIn", 0) + Val(inf_data_frame, "Inf_idRUPIn");
         double rdpIn = Val(dt_data_frame, "Dt_RDPIn", 0) + Val(inf_data_frame, inf_InfRum_RDPIn);
         // Infused glucose and VFA, digested in the rumen or absorbed whole: kg/d and their energy, Mcal/d.
         double solIn = 0, deSol = 0;
         foreach (var n in new[] { Tuple.Create(inf_Inf_GlcIn, En_Glc_Mcal), Tuple.Create(inf_Inf_AcetIn, En_Acet_Mcal),
            Tuple.Create(inf_Inf_PropIn, En_Prop_Mcal), Tuple.Create(inf_Inf_ButrIn, En_Butr_Mcal), Tuple.Create(inf_Inf_VFAIn, En_VFA_Mcal) })
         {
            solIn += Val(inf_data_frame, n.Item1);
            deSol += Val(inf_data_frame, n.Item1) * n.Item2;
         }
         double liqDMIn = Val(dt_data_frame, "Dt_LiqDMIn", 0);
         double liqShare = CPackage.SafeDiv(liqDMIn, dmIn);                                  // liquid feeds, fraction of DM
         double dmiBW = 100 * CPackage.SafeDiv(dmIn, bw);                                    // intake, % BW

         // Digestibility, % (table 4.3). NDF: per feed from lignin (truly digestible NDF, 75 % of the lignin-free,
         // lignin-unprotected part) or, with the in vitro option, from the 48 h in vitro NDF digestibility.
         double digNDFBase = 0;
         for (int i = 0; i < FeedCount; i++)
         {
            double ndf = FeedValue(i, Headings_Index.FD_NDF), lgNdf = Math.Min(1, CPackage.SafeDiv(FeedValue(i, Headings_Index.FD_LG), ndf));
            bool useIV = (eqn_nonfiber_infdgd == 2 || (eqn_nonfiber_infdgd == 1 && FeedIsForage(i))) && FeedValue(i, Headings_Index.FD_DNDF48_NDF) > 0;
            double dcNDF = useIV ? 12 + 0.61 * FeedValue(i, Headings_Index.FD_DNDF48_NDF) : 75 * (1 - lgNdf) * (1 - Math.Pow(lgNdf, 0.667)); // % NDF
            digNDFBase += FeedDMIn(i) * ndf / 100 * Math.Min(100, dcNDF) / 100;            // kg/d
         }
         double ttdcNDFBase = 100 * CPackage.SafeDiv(digNDFBase, Val(dt_data_frame, dt_Dt_NDFIn, 0));
         // Depressed by dietary starch above 26 % DM and by intake above 3.5 % of BW (faster passage).
         double dtSt = 100 * CPackage.SafeDiv(stIn, dmIn);
         double ttdcNDF = Math.Max(0, ttdcNDFBase - 0.59 * Math.Max(0, dtSt - 26) - 1.1 * Math.Max(0, dmiBW - 3.5));
         double ttdcStBase = 100 * CPackage.SafeDiv(Val(dt_data_frame, dig_Dt_DigStIn_Base, 0), Val(dt_data_frame, dt_Dt_StIn, 0));
         double ttdcSt = Math.Min(100, Math.Max(0, ttdcStBase - 1.0 * Math.Max(0, dmiBW - 3.5)));
         double ttdcFA = 100 * CPackage.SafeDiv(Val(dt_data_frame, dig_Dt_DigFAIn, 0), Val(dt_data_frame, dt_Dt_FAIn, 0));
         const double ttdcrOMt = 96;                                                           // residual OM, truly digested %

         // Microbial protein lost in faeces (own estimate: rumen microbial CP is 13 % of the TDN of the non-liquid
         // feeds, at most 85 % of their RDP; 82.4 % of it is true protein, of which 80 % is digested).
         double solidDEIn = 0;
         for (int i = 0; i < FeedCount; i++)
            if (!FeedIsLiquid(i)) solidDEIn += FeedDMIn(i) * FeedValue(i, Headings_Index.FD_DE_BASE);
         double duMiCP = Math.Min(0.13 * solidDEIn / 4.409, 0.85 * rdpIn * (1 - liqShare));  // kg/d
         double fe_RumMiCP = feRumMiCPgiven >= 0 ? feRumMiCPgiven : protMiTP_MiCP * duMiCP * (1 - protDcMiTP);

         // Digested amounts, kg/d: truly digested and apparently digested (truly less endogenous faecal losses).
         // Infused starch and FA: in the rumen and small intestine at Inf_ttdcSt and Inf_dcFA where above 0, else as
         // the diet's; in the blood whole.
         double infRumSI = Val(inf_data_frame, i_data_frame_Inf_Rum) + Val(inf_data_frame, i_data_frame_Inf_SI), infArt = Val(inf_data_frame, i_data_frame_Inf_Art);
         double dcInfSt = Val(inf, i_data_frame_Inf_ttdcSt) > 0 ? Val(inf, i_data_frame_Inf_ttdcSt) : ttdcSt;
         double dcInfFA = Val(inf, i_data_frame_Inf_dcFA) > 0 ? Val(inf, i_data_frame_Inf_dcFA) : ttdcFA;
         double digNDFIn = ndfIn * ttdcNDF / 100;
         double digStIn = Val(dt_data_frame, dt_Dt_StIn, 0) * ttdcSt / 100 + Val(inf_data_frame, inf_Inf_StIn) * (infRumSI * dcInfSt / 100 + infArt);
         double digFAIn = Val(dt_data_frame, dt_Dt_FAIn, 0) * ttdcFA / 100 + Val(inf_data_frame, inf_Inf_FAIn) * (infRumSI * dcInfFA / 100 + infArt);
         double digrOMtIn = rOMIn * ttdcrOMt / 100;
         double fe_rOMend = 0.028 * dmIn;                                                      // endogenous faecal rOM, kg/d
         double digrOMaIn = digrOMtIn - fe_rOMend;
         double digCPtIn = Math.Max(0, cpIn - Math.Max(0, rupIn - idRUPIn));                   // RDP plus digested RUP
         double fe_CPend = (12 + 0.12 * 100 * CPackage.SafeDiv(ndfIn, dmIn)) * dmIn / 1000;    // endogenous faecal CP, kg/d
         double digCPaIn = digCPtIn - fe_CPend - fe_RumMiCP;
         double digOMtIn = digNDFIn + digStIn + digFAIn + digrOMtIn + digCPtIn + solIn;
         double digOMaIn = digNDFIn + digStIn + digFAIn + digrOMaIn + digCPaIn + solIn;
         double digOMtBase = digNDFBase + Val(dt_data_frame, dig_Dt_DigStIn_Base, 0) + digFAIn + digrOMtIn + digCPtIn + solIn;

         // Energy supply, Mcal/d; infused glucose and VFA count with the residual OM's DE.
         double geIn = GrossEnergy(cpIn, npnIn, faIn, stIn, ndfIn, rOMIn) + deSol;
         double deNDF = digNDFIn * En_NDF_Mcal, deSt = digStIn * En_St_Mcal, deFA = digFAIn * En_FA_Mcal, derOM = digrOMaIn * En_rOM_Mcal + deSol;
         double deCP = Math.Max(0, digCPaIn * En_CP_Mcal - npnIn * (En_CP_Mcal - En_NPN_Mcal)); // NPN is digested but holds little energy
         double deIn = deNDF + deSt + deFA + derOM + deCP;

         // Gravid uterus: weight grows at a specific rate falling linearly through gestation (to about 1.8 x calf birth
         // weight at term, 6 kg at day 100 and 35 kg at day 200 of 280); its gain holds 0.95 Mcal/kg.
         double gestLen = days_gestation > 0 ? days_gestation : 280;
         bool preg = !calf && dpreg > 0 && dpreg <= gestLen;
         double calfBW = bwbirth > 0 ? bwbirth : 0.063 * bw_max;                               // kg
         double d280 = dpreg * 280 / gestLen;                                                  // day scaled to a 280 d gestation
         double grUterWt = preg ? 1.8 * calfBW * Math.Exp(-(0.0298 * (280 - d280) - 0.0000811 * (280 * 280 - d280 * d280) / 2)) : 0; // kg
         double grUterGain = preg ? (0.0298 - 0.0000811 * d280) * 280 / gestLen * grUterWt : 0; // kg/d
         double gestRE = 0.95 * grUterGain;                                                    // Mcal/d

         // Urinary N (own estimate: N intake less faecal N and N in milk, gain and conceptus, at least the endogenous
         // urinary N) and urinary energy (0.0143 Mcal/g N); gaseous (methane) energy.
         double frmGain = bw_gain_target, rsrvGain = reserves_fat_dy;                           // kg BW/d
         double matur = Math.Min(1, Math.Max(0, CPackage.SafeDiv(bw, bw_max)));
         double fatFrm = 0.067 + 0.375 * matur, cpFrm = 0.201 - 0.081 * matur;                  // per kg empty frame gain
         const double fatRsrv = 0.622, cpRsrv = 0.068;                                          // per kg empty reserves gain
         double frmGainEmpty = 0.85 * frmGain, rsrvGainEmpty = 0.855 * rsrvGain;                 // kg/d
         double mlkTP = lact ? mprod * mprot / 100 : 0;                                          // kg/d
         double urNest = 1000 / 6.25 * (digCPaIn - Math.Max(0, frmGainEmpty * cpFrm + rsrvGainEmpty * cpRsrv) - 0.125 * grUterGain) - 1000 * mlkTP / 6.38;
         double urN = urNgiven >= 0 ? urNgiven : Math.Max(0.053 * bw, urNest);                   // g N/d
         double urDE = 0.0143 * urN;
         double gasE = calf ? 0.03 * geIn * (1 - liqShare)
            : Math.Max(0, 0.294 * dmIn - 0.347 * 100 * CPackage.SafeDiv(faIn, dmIn) + 0.0409 * 100 * CPackage.SafeDiv(digNDFIn, dmIn));
         double meIn = deIn - urDE - gasE;
         double an_ME = CPackage.SafeDiv(meIn, dmIn);                                           // Mcal/kg DM

         // Efficiencies of ME use: milk (NEL) 0.66; maintenance 0.66 for cows (NEL system), from the diet's ME for
         // heifers (NEm/ME), milk vs starter for calves; frame gain from the diet's ME (NEg/ME), calves milk vs
         // starter; gestation 0.14; reserves 0.75 in lactation, 0.60 when dry; reserves lost yield NEL at 0.82.
         const double Kl = 0.66, Ky = 0.14;
         double nemConc = 1.37 * an_ME - 0.138 * an_ME * an_ME + 0.0105 * Math.Pow(an_ME, 3) - 1.12; // Mcal NEm/kg
         double negConc = 1.42 * an_ME - 0.174 * an_ME * an_ME + 0.0122 * Math.Pow(an_ME, 3) - 1.65; // Mcal NEg/kg
         double Km = cow ? Kl : calf ? 0.86 * liqShare + 0.75 * (1 - liqShare) : Math.Min(0.8, Math.Max(0.5, CPackage.SafeDiv(nemConc, an_ME)));
         double Kf = calf ? 0.69 * liqShare + 0.57 * (1 - liqShare) : Math.Min(0.6, Math.Max(0.2, CPackage.SafeDiv(negConc, an_ME)));
         double Kr = lact ? 0.75 : 0.60;
         double neIn = meIn * Kl;                                                               // NEL supply, Mcal/d

         // Maintenance (non-pregnant BW), activity (walks to the parlour, climbing, grazing) and cold stress of calves.
         double nemNS = (calf ? 0.086 : 0.10) * Math.Pow(Math.Max(0, bw - grUterWt), 0.75);    // Mcal/d
         double walkKm = h_d / 1000 * n_milkdel_trips, climbKm = h_v / 1000 * n_milkdel_trips / 2;
         double nemAct = 0.00045 * bw * walkKm + 0.0067 * bw * climbKm + 0.0012 * bw * n_walk_trips;
         double lct = age_days < 21 ? 15 : 5;                                                    // lower critical temperature, deg C
         double nemEnv = calf ? nemNS * (age_days < 21 ? 0.0201 : 0.0127) * Math.Max(0, lct - airtemp_max) : 0;
         double memNS = CPackage.SafeDiv(nemNS, Km), memAct = CPackage.SafeDiv(nemAct, Km), memEnv = CPackage.SafeDiv(nemEnv, Km);

         // Milk (entered yield and composition), gestation, frame gain and reserves.
         double milkNE = lact ? CPackage.CalcMilk_NEL_Con(mfat, mprot, 0, mlac) : 0;           // Mcal/kg milk
         double mlkNEout = lact ? mprod * milkNE : 0, mlkMEout = mlkNEout / Kl;
         double gestME = gestRE / Ky, gestNEL = gestME * Kl;
         double frmREperKg = 0.85 * (9.4 * fatFrm + 5.55 * cpFrm), rsrvREperKg = 0.855 * (9.4 * fatRsrv + 5.55 * cpRsrv); // Mcal/kg BW gain
         if (calf && frmGain > 0) frmREperKg = 0.84 * Math.Pow(bw, 0.355) * Math.Pow(frmGain, 1.2) / frmGain; // calves' gain (fattier than lean frame)
         double frmRE = frmGain * frmREperKg, rsrvRE = rsrvGain * rsrvREperKg;
         double frmME = CPackage.SafeDiv(frmRE, Kf), frmNEL = frmME * Kl;
         double rsrvME = rsrvRE >= 0 ? rsrvRE / Kr : rsrvRE * 0.82 / Kl, rsrvNEL = rsrvME * Kl;
         double meUse = memNS + memAct + memEnv + mlkMEout + gestME + frmME + rsrvME;
         double nelUse = nemNS + nemAct + nemEnv + mlkNEout + gestNEL + frmNEL + rsrvNEL;

         // Production energy allows: milk from the NEL left after the other uses; body gain (frame and reserves)
         // from the ME left after maintenance, gestation and milk, at the ME cost of the target gain (a loss
         // comes from reserves).
         double mlkNEalow = lact ? Math.Max(0, CPackage.SafeDiv(neIn - (nelUse - mlkNEout), milkNE)) : 0;
         double meForGain = meIn - (memNS + memAct + memEnv + mlkMEout + gestME);
         double mePerKgGain = (frmGain + rsrvGain > 0 && frmME + rsrvME > 0) ? (frmME + rsrvME) / (frmGain + rsrvGain)
            : cow ? rsrvREperKg / Kr : CPackage.SafeDiv(frmREperKg, Kf);
         double bodyGainNEalow = meForGain >= 0 ? CPackage.SafeDiv(meForGain, mePerKgGain) : CPackage.SafeDiv(meForGain * Km, 0.82 * rsrvREperKg);

         // Table 4.3: nutrient contributions to DE.
         var t43 = Tbl4_3_data_frame;
         t43[Tbl4_3_An_NDFIn] = ndfIn; t43[Tbl4_3_An_StIn] = stIn; t43[Tbl4_3_An_FAIn] = faIn; t43[Tbl4_3_An_rOMIn] = rOMIn;
         t43[Tbl4_3_An_CPIn] = cpIn; t43[Tbl4_3_An_OMIn] = omIn;
         t43[Tbl4_3_TT_dcNDF_Base] = ttdcNDFBase; t43[Tbl4_3_TT_dcNDF] = ttdcNDF;
         t43[Tbl4_3_TT_dcSt_Base] = ttdcStBase; t43[Tbl4_3_TT_dcSt] = ttdcSt; t43[Tbl4_3_TT_dcAnFA] = ttdcFA;
         t43[Tbl4_3_TT_dcrOMt] = ttdcrOMt; t43[Tbl4_3_TT_dcrOMa] = 100 * CPackage.SafeDiv(digrOMaIn, rOMIn);
         t43[Tbl4_3_TT_dcDtCPt] = 100 * CPackage.SafeDiv(digCPtIn, cpIn); t43[Tbl4_3_TT_dcDtCPa] = 100 * CPackage.SafeDiv(digCPaIn, cpIn);
         t43[Tbl4_3_TT_dcOMt_Base] = 100 * CPackage.SafeDiv(digOMtBase, omIn);
         t43[Tbl4_3_TT_dcOMt] = 100 * CPackage.SafeDiv(digOMtIn, omIn); t43[Tbl4_3_TT_dcOMa] = 100 * CPackage.SafeDiv(digOMaIn, omIn);
         t43[Tbl4_3_An_DigNDFIn] = digNDFIn; t43[Tbl4_3_An_DigStIn] = digStIn; t43[Tbl4_3_An_DigFAIn] = digFAIn;
         t43[Tbl4_3_An_DigrOMtIn] = digrOMtIn; t43[Tbl4_3_An_DigrOMaIn] = digrOMaIn;
         t43[Tbl4_3_An_DigCPtIn] = digCPtIn; t43[Tbl4_3_An_DigCPaIn] = digCPaIn;
         t43[Tbl4_3_An_DigOMtIn] = digOMtIn; t43[Tbl4_3_An_DigOMaIn] = digOMaIn;
         t43[Tbl4_3_Fe_rOMend] = fe_rOMend; t43[Tbl4_3_Fe_CPend] = fe_CPend; t43[Tbl4_3_Fe_RumMiCP] = fe_RumMiCP;
         t43[Tbl4_3_cs_Zero] = 0;
         t43[Tbl4_3_En_NDF] = En_NDF_Mcal; t43[Tbl4_3_En_St] = En_St_Mcal; t43[Tbl4_3_En_FA] = En_FA_Mcal;
         t43[Tbl4_3_En_rOM] = En_rOM_Mcal; t43[Tbl4_3_En_CP] = En_CP_Mcal;
         t43[Tbl4_3_An_DENDFIn] = deNDF; t43[Tbl4_3_An_DEStIn] = deSt; t43[Tbl4_3_An_DEFAIn] = deFA;
         t43[Tbl4_3_An_DErOMIn] = derOM; t43[Tbl4_3_An_DECPIn] = deCP; t43[Tbl4_3_An_DEIn] = deIn;
         foreach (var kv in t43) dig_data_frame[kv.Key] = kv.Value;

         // Table 4.1: energy supply (ratios as fractions).
         var t41 = Tbl4_1_data_frame;
         t41[Tbl4_1_An_GEIn] = geIn; t41[Tbl4_1_An_GE] = CPackage.SafeDiv(geIn, dmIn);
         t41[Tbl4_1_An_DEIn] = deIn; t41[Tbl4_1_An_DE] = CPackage.SafeDiv(deIn, dmIn);
         t41[Tbl4_1_Ur_DEout] = urDE; t41[Tbl4_1_UrDE_DMIn] = CPackage.SafeDiv(urDE, dmIn);
         t41[Tbl4_1_An_GasEOut] = gasE; t41[Tbl4_1_GasE_DMIn] = CPackage.SafeDiv(gasE, dmIn);
         t41[Tbl4_1_An_MEIn] = meIn; t41[Tbl4_1_An_ME] = an_ME;
         t41[Tbl4_1_An_NEIn] = neIn; t41[Tbl4_1_An_NE] = CPackage.SafeDiv(neIn, dmIn);
         t41[Tbl4_1_An_DE_GE] = CPackage.SafeDiv(deIn, geIn);
         t41[Tbl4_1_UrDE_GEIn] = CPackage.SafeDiv(urDE, geIn); t41[Tbl4_1_UrDE_DEIn] = CPackage.SafeDiv(urDE, deIn);
         t41[Tbl4_1_GasE_GEIn] = CPackage.SafeDiv(gasE, geIn); t41[Tbl4_1_GasE_DEIn] = CPackage.SafeDiv(gasE, deIn);
         t41[Tbl4_1_An_ME_GE] = CPackage.SafeDiv(meIn, geIn); t41[Tbl4_1_An_ME_DE] = CPackage.SafeDiv(meIn, deIn);
         t41[Tbl4_1_An_NE_GE] = CPackage.SafeDiv(neIn, geIn); t41[Tbl4_1_An_NE_DE] = CPackage.SafeDiv(neIn, deIn);
         t41[Tbl4_1_An_NE_ME] = CPackage.SafeDiv(neIn, meIn);
         t41[Tbl4_1_cs_HundredPct] = 100;

         // Table 4.2: NEL and ME use (NEL column: NEm for maintenance, ME x Kl for the other uses).
         var t42 = Tbl4_2_data_frame;
         t42[Tbl4_2_An_MEmUse_NS] = memNS; t42[Tbl4_2_An_NEmUse_NS] = nemNS; t42[Tbl4_2_An_NEmNS_DE] = CPackage.SafeDiv(nemNS, deIn);
         t42[Tbl4_2_An_MEmUse_Act] = memAct; t42[Tbl4_2_An_NEmUse_Act] = nemAct; t42[Tbl4_2_An_NEmAct_DE] = CPackage.SafeDiv(nemAct, deIn);
         t42[Tbl4_2_An_MEmUse_Env] = memEnv; t42[Tbl4_2_An_NEmUse_Env] = nemEnv; t42[Tbl4_2_An_NEmEnv_DE] = CPackage.SafeDiv(nemEnv, deIn);
         t42[Tbl4_2_Trg_Mlk_MEout] = mlkMEout; t42[Tbl4_2_Trg_Mlk_NEout] = mlkNEout; t42[Tbl4_2_Trg_NEmilk_DEIn] = CPackage.SafeDiv(mlkNEout, deIn);
         t42[Tbl4_2_Gest_MEuse] = gestME; t42[Tbl4_2_Gest_NELuse] = gestNEL; t42[Tbl4_2_Gest_NE_DE] = CPackage.SafeDiv(gestNEL, deIn);
         t42[Tbl4_2_Frm_MEgain] = frmME; t42[Tbl4_2_Frm_NELgain] = frmNEL; t42[Tbl4_2_Frm_NE_DE] = CPackage.SafeDiv(frmNEL, deIn);
         t42[Tbl4_2_Rsrv_MEgain] = rsrvME; t42[Tbl4_2_Rsrv_NELgain] = rsrvNEL; t42[Tbl4_2_Rsrv_NE_DE] = CPackage.SafeDiv(rsrvNEL, deIn);
         t42[Tbl4_2_Km_ME_NE] = Km; t42[Tbl4_2_Kl_ME_NE] = Kl; t42[Tbl4_2_Ky_ME_NE] = Ky; t42[Tbl4_2_Kf_ME_RE] = Kf; t42[Tbl4_2_Kr_ME_RE] = Kr;
         t42[Tbl4_2_Trg_MEuse] = meUse; t42[Tbl4_2_Trg_NELuse] = nelUse;
         t42[Tbl4_2_Trg_MEbal] = meIn - meUse; t42[Tbl4_2_Trg_NELbal] = neIn - nelUse;
         rpt042_data_frame[rpt042_An_MEIn] = meIn;

         // Table 2.1 (diet) and the hand-over keys.
         rpt02_data_frame[rpt02_An_ME] = an_ME;
         rpt02_data_frame[rpt02_An_NE] = CPackage.SafeDiv(neIn, dmIn);
         rpt02_data_frame[rpt02_An_rOM] = 100 * CPackage.SafeDiv(rOMIn, dmIn);                  // % DM
         // DCAD, mEq/kg DM: Na (23), K (39.1) less Cl (35.45), S (16.03 g/Eq), from % DM.
         rpt02_data_frame[rpt02_An_DCADmeq] = 10000 * (Val(dt_data_frame, "Dt_Na", 0) / 23 + Val(dt_data_frame, "Dt_K", 0) / 39.1
            - Val(dt_data_frame, "Dt_Cl", 0) / 35.45 - Val(dt_data_frame, "Dt_S", 0) / 16.03);
         enrg_data_frame[enrg_An_GasEOut] = gasE; enrg_data_frame[enrg_Ur_DEout] = urDE;
         enrg_data_frame[enrg_An_DEIn] = deIn; enrg_data_frame[enrg_An_DE] = CPackage.SafeDiv(deIn, dmIn);
         enrg_data_frame[enrg_An_DECPIn] = deCP; enrg_data_frame[enrg_An_DENDFIn] = deNDF; enrg_data_frame[enrg_An_DEStIn] = deSt;
         enrg_data_frame[enrg_An_DEFAIn] = deFA; enrg_data_frame[enrg_An_DErOMIn] = derOM;
         enrg_data_frame[enrg_An_DEInp] = deIn - deCP;                                          // DE from non-protein sources
         enrg_data_frame[enrg_An_MEIn] = meIn; enrg_data_frame[enrg_An_ME] = an_ME;
         enrg_data_frame[enrg_An_NEIn] = neIn; enrg_data_frame[enrg_An_NE] = CPackage.SafeDiv(neIn, dmIn);
         enrg_data_frame[enrg_Mlk_NEout] = mlkNEout; enrg_data_frame[enrg_Mlk_MEout] = mlkMEout; enrg_data_frame[enrg_MlkNE_Milk] = milkNE;
         enrg_data_frame[enrg_An_MEbal] = meIn - meUse; enrg_data_frame[enrg_An_NEbal] = neIn - nelUse;
         gest_data_frame[gest_GrUter_Wt] = grUterWt; gest_data_frame[gest_GrUter_BWgain] = grUterGain;
         gest_data_frame[gest_Fet_BWbrth] = calfBW; gest_data_frame[gest_Gest_MEuse] = gestME;
         bod_data_frame[bod_Frm_Gain] = frmGain; bod_data_frame[bod_Frm_Gain_empty] = frmGainEmpty; bod_data_frame[bod_Frm_Fatgain] = frmGainEmpty * fatFrm;
         bod_data_frame[bod_Rsrv_Gain] = rsrvGain; bod_data_frame[bod_Rsrv_Gain_empty] = rsrvGainEmpty; bod_data_frame[bod_Rsrv_Fatgain] = rsrvGainEmpty * fatRsrv;
         bod_data_frame["CPGain_FrmGain"] = cpFrm; bod_data_frame["CPGain_RsrvGain"] = cpRsrv;   // CP per kg empty gain
         bod_data_frame[bod_Body_Gain] = frmGain + rsrvGain; bod_data_frame[bod_Body_Gain_NEalow] = bodyGainNEalow;
         mlk_data_frame[mlk_Mlk_Prod_NEalow] = mlkNEalow;

         // Tables 1.2 and 1.3.
         Tbl1_2_data_frame[Tbl1_2_Trg_MilkProd_EPcor] = lact ? CPackage.Calc_Energy_Corected_Milk(mprod, mfat, mprot, true) : 0; // kg ECM/d
         Tbl1_2_data_frame[Tbl1_2_Trg_FrmGain] = frmGain;
         Tbl1_2_data_frame[Tbl1_2_Trg_RsrvGain] = rsrvGain;
         Tbl1_2_data_frame[Tbl1_2_GrUter_BWgain] = grUterGain;
         Tbl1_2_data_frame[Tbl1_2_An_BodConcgain] = frmGain + rsrvGain + grUterGain;             // total body gain, kg/d
         Tbl1_3_data_frame[Tbl1_3_An_DMIn] = dmIn;
         Tbl1_3_data_frame[Tbl1_3_Mlk_Prod_NEalow] = mlkNEalow;
         Tbl1_3_data_frame[Tbl1_3_Body_Gain_NEalow] = bodyGainNEalow;
         Tbl1_3_data_frame["GrUter_BWgain"] = grUterGain;
         // Until the protein part reports (EnergyProteinAllowable), predicted milk is the energy-allowable milk.
         Tbl1_3_data_frame[Tbl1_3_Mlk_Prod] = mlkNEalow;
         Tbl1_3_data_frame[Tbl1_3_Mlk_NP] = mlkNEalow * mprot / 100;
         Tbl1_3_data_frame[Tbl1_3_Mlk_Fat] = mlkNEalow * mfat / 100;
      } // EnergyTables
   }
}
