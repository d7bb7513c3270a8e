namespace TelbeVan
{
    /// <summary>
    /// Infusion input positions with the same order as DataSet_Research; INF_COUNT gives the number
    /// of inputs.
    /// </summary>
    public enum Infusion_Index
    {
        INF_ACET_G, // Acetate infusion amount (gm).
        INF_ADF_G, // ADF Infusion amount in grams.
        INF_ARG_G, // Arginine Infusion amount in grams.
        INF_ART, // Artery ID (Jugular or Mesenteric).
        INF_ASH_G, // Ash Infusion amount in grams.
        INF_BUTR_G, // Butyrate infusion amount (gm).
        INF_CP_G, // CP Infusion amount in grams.
        INF_CPARUM_CP, // Arginine ruminally protected % CP.
        INF_CPBRUM_CP, // CPBRUM as a percent of certain CP.
        INF_CPCRUM_CP, // CPCRUM as a percent of certain CP.
        INF_DCRUP, // Glycine infusion amount (gm).
        INF_DM_G, // DM Infusion amount in grams.
        INF_EE_G, // Ethyl ester infusion amount (gm).
        INF_FA_G, // Fatty acid Infusion amount in grams.
        INF_GLC_G, // Glucose infusion amount (gm).
        INF_HIS_G, // Histidine Infusion amount in grams.
        INF_ILE_G, // Isoleucine Infusion amount in grams.
        INF_KDCPB, // Effective fractional kd for the rumen undegrd. protein (%/h).
        INF_LEU_G, // Leucine Infusion amount in grams.
        INF_LYS_G, // Lysine Infusion amount in grams.
        INF_MET_G, // Methionine Infusion amount in grams.
        INF_NDF_G, // NDF Infusion amount in grams.
        INF_NPNCP_G, // NPNCP Infusion amount in grams.
        INF_PHE_G, // Phenylalanine Infusion amount in grams.
        INF_PROP_G, // Propionate infusion amount (gm).
        /// <summary>
        /// Stored as a number: 0 means abomasal and 1 means ruminal.
        /// </summary>
        INF_RUM, // Infusion is abomasal or ruminal. (0=Abomasal; 1=Ruminal).
        INF_SI,
        INF_ST_G, // TP53Infusion amount in grams.
        INF_THR_G, // Threonine Infusion amount in grams.
        INF_TRP_G, // Tryptophan Infusion amount in grams.
        INF_TTDCST, // TP53TTD (5 components) as percent of TP53in diet.
        INF_VAL_G, // Valine Infusion amount in grams.
        INF_VFA_G, // VFA Infusion amount in grams under development.
        /// <summary>
        /// Always last, so its value (33) equals the number of infusion inputs; new inputs go above
        /// it.
        /// </summary>
        INF_COUNT

    } // Infusion_Index



} // TelbeVan
