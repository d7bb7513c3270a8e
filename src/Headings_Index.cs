using System.Linq;

namespace TelbeVan
{
    /// <summary>
    /// Feed library column positions; values run on in order from FD_LIBR at 0, so inserting a
    /// member shifts every later column.
    /// </summary>
    public enum Headings_Index
    {
        FD_LIBR,
                       
        UID,           //  UID
        FD_INDEX,      //  "MIBENIX Index (NDS or LFTC)" or "My Feedstuff Code."
        FD_NAME,       //  Feedstuff Name
        FD_CATEGORY,   //  Category.
        FD_TYPE,       //  Type (defaults to MOLASSES).
        FD_DM,         //  % DM
        FD_CONC,       //  Concentrate = "C" or Forage = "F."
        FD_LOCKED,     //  Locked in the ration.
        
        /// <summary>
        /// Marks where nutrient columns start; it shares its value with FD_DE_BASE, so loops from
        /// FD_NUT_BEGIN to FD_NUT_END take in every nutrient.
        /// </summary>
        FD_NUT_BEGIN,
        // Energy.
        FD_DE_BASE = FD_NUT_BEGIN,    //  DE @ Base.
        FD_ADF,        //  ADF
        FD_NDF,        //  NDF
        FD_DNDF48_NDF, //  dNDF% of NDF
        FD_LG,         //  Lignin (oc).
        // Protein.
        FD_CP,         //  CP
        FD_ST,         //  Soluble protein
        FD_DCST,       //  Degrad
        FD_WSC,        //  WSC
        FD_CPARU,      //  CP from Arg
        FD_CPBRU,      //  CP from Bacteria
        FD_CPCRU,      //  CP from Protozoa
        FD_DCRUP,      //  dRUP% of RUP or "not used"
        FD_CPS_CP,     //  CP from Sugar%
        // RUP Estimate.
        FD_KDRUP,      //  Kd RUP
        FD_RUP_BASE,   //  RUP @ Base
        // From Request Template.
        FD_NPN_CP,     //  NPN     
        FD_NDFIP,      //  NDFIP 
        FD_ADFIP,      //  ADFIP 
        // Spares.
        FD_ARG_CP,     //  ARG 
        FD_HIS_CP,     //  HIS 
        FD_ILE_CP,     //  ILE 
        FD_LEU_CP,     //  LEU 
        FD_LYS_CP,     //  LYS 
        FD_MET_CP,     //  MET 
        FD_PHE_CP,     //  PHE 
        FD_THR_CP,     //  THR 
        FD_TRP_CP,     //  TRP 
        FD_VAL_CP,     //  VAL         
        // Fat and Fatty Acids
        FD_CFAT,       //  C Fat
        FD_DCFA,       //  dCFA
        FD_FA,         //  FFatty ACIDS
        // Minerals.
        // Calcium.
        FD_ASH,        //  Ash.
        FD_C120_FA,    //  C120
        FD_C140_FA,    //  C140
        FD_C160_FA,    //  C160
        FD_C161_FA,    //  C161
        FD_C180_FA,    //  C180
        FD_C181T_FA,   //  Trans C181
        FD_C181C_FA,   //  C181
        FD_C182_FA,    //  C182
        FD_C183_FA,    //  C183
        FD_OTHERFA_FA, //  Other
        FD_CA,         //  Ca
        // Phosphorus
        FD_P,          //  P
        FD_PINORG_P,   //  PinOrg
        FD_PORG_P,     //  POrg
        // Sodium and Chloride
        FD_NA,         //  Na
        FD_CL,         //  Cl
        // Dietary Cations and Anaions
        FD_K,          //  K
        FD_MG,         //  Mg
        FD_S,          //  S
        // Full Set of Trace Minerals.
        FD_CR,         //  CR
        FD_CO,         //  CO
        FD_CU,         //  CU
        FD_FE,         //  FE
        FD_I,          //  I
        FD_MN,         //  MN
        FD_MO,         //  MO
        FD_SE,         //  SE
        FD_ZN,         //  ZN
        // Vitamins (excluding Vit K dicky, Folate and B12).
        FD_B_CAROTENE, //  Beta carotene.
        FD_BIOTIN,     //  Vitamin B7.
        FD_CHOLINE,    //  Vitamin B4.
        FD_NIACIN,     //  Vitamin B3.
        FD_VITA,       //  Vitamin A.
        FD_VITD,       //  Vitamin D.
        FD_VITE,       //  Vitamin E.
        // Additives.
        FD_ACCA,       //  AcCa 
        FD_ACPTOT,     //  AcP 
        FD_ACNA,       //  AcNa 
        FD_ACCL,       //  AcCl 
        FD_ACK,        //  AcK 
        FD_ACCU,       //  AcCu 
        FD_ACFE,       //  AcFe 
        FD_ACMG,       //  AcMg 
        FD_ACMN,       //  AcMn 
        FD_ACZN,       //  AcZn 
        /// <summary>
        /// Same value as FD_ACZN, so a range ending here includes the last additive column.
        /// </summary>
        FD_NUT_END = FD_ACZN,
        /// <summary>
        /// One past the last nutrient, giving the length of an array holding one entry per heading.
        /// </summary>
        ArrFdHeadings_Size,
        // Nutrients
        FD_UNKNOWN = 1000,
        FD_ALL = 2000,
        /// <summary>
        /// Fixed at 201, out of the running sequence; a column that reaches 201 would share its
        /// value.
        /// </summary>
        FD_ME = 201
    } // Headings_Index Enum --------------------------
} // TelbeVan
