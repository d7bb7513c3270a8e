/*
 * Builds the intake and digestibility table as an RTF file. Report_04_3 opens the file, writes the
 * shared head, has Report_04_3_Body fill in the table, writes the tail, closes the writer and then
 * marks the file read-only. The body reads each nutrient's values from the model's
 * Tbl4_3_data_frame, with a missing key read as zero. It keeps metric running totals over the
 * first five rows, converts mass columns to pounds when the diet system is not metric, and writes
 * one RTF row per nutrient by reusing the cell array returned by the heading writer. Each method
 * catches its own exceptions, shows them in an error message box and returns a code instead of
 * throwing.
 */
using CommandLine;
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Factorization;
using MathNet.Numerics.LinearAlgebra.Solvers;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TelbeVan
{
	partial class FormMain : Form
	{
		/// <summary>
		/// Writes the body rows of the intake and digestibility table, one row per nutrient: NDF,
		/// Starch, FA, rOM, CP and finally OM. The OM row's energy concentration and its Fe_End
		/// cell are built from the five rows above it. The method returns 68 on every path,
		/// including early exit and caught exceptions, so callers cannot tell from the value alone
		/// whether rows were written.
		/// </summary>
		private int Report_04_3_Body(StreamWriter sw, CModel cModel)
		{
			int nRet = 68;
			try
			{
				// This exit comes before Report_04_3_Body_Heading is called, so for a young calf
				// the file still gets its head and tail from Report_04_3 but holds no table.
				if (CPackage.CboAnimal_Type == "Young Calf")
				{
					return nRet;
				}

				// These ten strings are reassigned before every row and then copied into cells 0
				// to 9, so no row keeps text from the row before it.
				string strCellContent0 = "";
				string strCellContent1 = "";
				string strCellContent2 = "";
				string strCellContent3 = "";
				string strCellContent4 = "";
				string strCellContent5 = "";
				string strCellContent6 = "";
				string strCellContent7 = "";
				string strCellContent8 = "";
				string strCellContent9 = "";
				string strLine = "";
				// These three totals are summed from the NDF, Starch, FA, rOM and CP values before
				// any unit conversion, so they always hold metric amounts. Only the OM row reads
				// them.
				double An_Diga_Total = 0;
				double Fe_End_Total = 0;
				double En_Total = 0;

				// The returned cells are reused for all six body rows. Cells 0 to 9 are written,
				// so the array needs at least ten entries; with fewer, the heading has already
				// been written when the index exception reaches the catch below.
				CRtfCell[] rtfRows = Report_04_3_Body_Heading(sw);
				// Only slots 1 to 6 are used, in NDF, Starch, FA, rOM, CP, OM order, and slot 0
				// stays zero. With ten heading cells each array gets 15 slots.
				int nVectors = rtfRows.Count() + 5;
				var strWords = new string[nVectors];
				var An_In = new double[nVectors];
				var TT_dcBase = new double[nVectors];
				var TT_dc = new double[nVectors];
				var An_DigIn = new double[nVectors];
				var Fe_End = new double[nVectors];
				var An_Diga = new double[nVectors];
				var TT_dca = new double[nVectors];
				var En_EnergyConc = new double[nVectors];
				var An_Dea = new double[nVectors];

				// The post-increment stores the label and then moves on, so iWord - 1 is always
				// the slot of the nutrient just named. NDF goes to slot 1 and leaves iWord at 2.
				int iWord = 1;
				strWords[iWord++] = "NDF";
				// Every lookup in this method follows the same rule: a present key gives its
				// value, and a missing key gives 0, which later shows as a zero cell rather than
				// an error.
				An_In[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_NDFIn") ?
						cModel.Tbl4_3_data_frame["An_NDFIn"] :
						0;
				TT_dcBase[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcNDF_Base") ?
						cModel.Tbl4_3_data_frame["TT_dcNDF_Base"] :
						0;
				TT_dc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcNDF") ?
						cModel.Tbl4_3_data_frame["TT_dcNDF"] :
						0;
				An_DigIn[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigNDFIn") ?
						cModel.Tbl4_3_data_frame["An_DigNDFIn"] :
						0;
				// NDF, Starch and FA all take their Fe_End value from the same cs_Zero key.
				Fe_End[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("cs_Zero") ?
						cModel.Tbl4_3_data_frame["cs_Zero"] :
						0;
				// For NDF, Starch and FA, An_Diga reads the same key as An_DigIn and TT_dca reads
				// the same key as TT_dc, so these column pairs show equal values in those rows.
				An_Diga[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigNDFIn") ?
						cModel.Tbl4_3_data_frame["An_DigNDFIn"] : 0;
				TT_dca[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcNDF") ?
						cModel.Tbl4_3_data_frame["TT_dcNDF"] :
						0;
				En_EnergyConc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("En_NDF") ?
						cModel.Tbl4_3_data_frame["En_NDF"] :
						0;
				An_Dea[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DENDFIn") ?
						cModel.Tbl4_3_data_frame["An_DENDFIn"] :
						0;

				// The totals have to be taken here, before the conversion below, so the OM row
				// combines metric values. Moving this after the conversion would mix pounds into
				// the totals.
				Fe_End_Total += Fe_End[iWord - 1];
				An_Diga_Total += An_Diga[iWord - 1];
				// The product weights each row's energy concentration by its digestible amount. OM
				// later divides this sum by An_Diga_Total.
				En_Total += An_Diga[iWord - 1] * En_EnergyConc[iWord - 1];

				// When the diet system is not metric, mass amounts are multiplied by the kg-to-lb
				// factor. With a factor of 2, an intake of 10 shows as 20. TT_dcBase, TT_dc,
				// TT_dca and An_Dea are left as read.
				An_In[iWord - 1] = An_In[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_DigIn[iWord - 1] = An_DigIn[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				Fe_End[iWord - 1] = Fe_End[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_Diga[iWord - 1] = An_Diga[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				// The energy concentration is a per-mass value, so it is multiplied by the inverse
				// factor. With a factor of 2, a concentration of 4 shows as 2.
				En_EnergyConc[iWord - 1] = En_EnergyConc[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : 1 / CPackage.dblConversion_Factor_kg_lb);

				// Starch repeats the NDF steps with the St keys and lands in slot 2.
				strWords[iWord++] = "Starch";
				An_In[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_StIn") ?
						cModel.Tbl4_3_data_frame["An_StIn"] :
						0;
				TT_dcBase[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcSt_Base") ?
						cModel.Tbl4_3_data_frame["TT_dcSt_Base"] :
						0;
				TT_dc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcSt") ?
						cModel.Tbl4_3_data_frame["TT_dcSt"] :
						0;
				An_DigIn[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigStIn") ?
						cModel.Tbl4_3_data_frame["An_DigStIn"] :
						0;
				Fe_End[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("cs_Zero") ?
						cModel.Tbl4_3_data_frame["cs_Zero"] :
						0; ;
				An_Diga[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigStIn") ?
						cModel.Tbl4_3_data_frame["An_DigStIn"] :
						0;
				TT_dca[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcSt") ?
						cModel.Tbl4_3_data_frame["TT_dcSt"] :
						0;
				En_EnergyConc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("En_St") ?
						cModel.Tbl4_3_data_frame["En_St"] :
						0;
				An_Dea[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DEStIn") ?
						cModel.Tbl4_3_data_frame["An_DEStIn"] :
						0;

				Fe_End_Total += Fe_End[iWord - 1];
				An_Diga_Total += An_Diga[iWord - 1];
				En_Total += An_Diga[iWord - 1] * En_EnergyConc[iWord - 1];

				An_In[iWord - 1] = An_In[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_DigIn[iWord - 1] = An_DigIn[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				Fe_End[iWord - 1] = Fe_End[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_Diga[iWord - 1] = An_Diga[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				En_EnergyConc[iWord - 1] = En_EnergyConc[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : 1 / CPackage.dblConversion_Factor_kg_lb);

				// FA lands in slot 3. Its base and adjusted digestibility both read TT_dcAnFA, so
				// those two cells always match.
				strWords[iWord++] = "FA";
				An_In[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_FAIn") ?
						cModel.Tbl4_3_data_frame["An_FAIn"] :
						0;
				TT_dcBase[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcAnFA") ?
						cModel.Tbl4_3_data_frame["TT_dcAnFA"] :
						0;
				TT_dc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcAnFA") ?
						cModel.Tbl4_3_data_frame["TT_dcAnFA"] :
						0;
				An_DigIn[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigFAIn") ?
						cModel.Tbl4_3_data_frame["An_DigFAIn"] :
						0;
				Fe_End[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("cs_Zero") ?
						cModel.Tbl4_3_data_frame["cs_Zero"] :
						0;
				An_Diga[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigFAIn") ?
						cModel.Tbl4_3_data_frame["An_DigFAIn"] :
						0;
				TT_dca[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcAnFA") ?
						cModel.Tbl4_3_data_frame["TT_dcAnFA"] :
						0;
				En_EnergyConc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("En_FA") ?
						cModel.Tbl4_3_data_frame["En_FA"] :
						0;
				An_Dea[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DEFAIn") ?
						cModel.Tbl4_3_data_frame["An_DEFAIn"] :
						0;

				Fe_End_Total += Fe_End[iWord - 1];
				An_Diga_Total += An_Diga[iWord - 1];
				En_Total += An_Diga[iWord - 1] * En_EnergyConc[iWord - 1];
				An_In[iWord - 1] = An_In[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_DigIn[iWord - 1] = An_DigIn[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				Fe_End[iWord - 1] = Fe_End[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_Diga[iWord - 1] = An_Diga[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				En_EnergyConc[iWord - 1] = En_EnergyConc[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : 1 / CPackage.dblConversion_Factor_kg_lb);

				// rOM lands in slot 4. Its base and adjusted digestibility both read TT_dcrOMt,
				// and Fe_End comes from its own Fe_rOMend key.
				strWords[iWord++] = "rOM";
				An_In[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_rOMIn") ?
						cModel.Tbl4_3_data_frame["An_rOMIn"] :
						0;
				TT_dcBase[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcrOMt") ?
						cModel.Tbl4_3_data_frame["TT_dcrOMt"] :
						0;
				TT_dc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcrOMt") ?
						cModel.Tbl4_3_data_frame["TT_dcrOMt"] :
						0;
				An_DigIn[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigrOMtIn") ?
						cModel.Tbl4_3_data_frame["An_DigrOMtIn"] :
						0;
				Fe_End[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("Fe_rOMend") ?
						cModel.Tbl4_3_data_frame["Fe_rOMend"] :
						0;
				// Unlike the first three rows, An_Diga and TT_dca here read separate a-suffixed
				// keys, so they can differ from An_DigIn and TT_dc.
				An_Diga[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigrOMaIn") ?
						cModel.Tbl4_3_data_frame["An_DigrOMaIn"] :
						0;

				TT_dca[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcrOMa") ?
						cModel.Tbl4_3_data_frame["TT_dcrOMa"] :
						0;
				En_EnergyConc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("En_rOM") ?
						cModel.Tbl4_3_data_frame["En_rOM"] :
						0;
				An_Dea[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DErOMIn") ?
						cModel.Tbl4_3_data_frame["An_DErOMIn"] :
						0;

				Fe_End_Total += Fe_End[iWord - 1];
				An_Diga_Total += An_Diga[iWord - 1];
				En_Total += An_Diga[iWord - 1] * En_EnergyConc[iWord - 1];
				An_In[iWord - 1] = An_In[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_DigIn[iWord - 1] = An_DigIn[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				Fe_End[iWord - 1] = Fe_End[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_Diga[iWord - 1] = An_Diga[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				En_EnergyConc[iWord - 1] = En_EnergyConc[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : 1 / CPackage.dblConversion_Factor_kg_lb);

				// CP lands in slot 5. Its base and adjusted digestibility both read TT_dcDtCPt.
				strWords[iWord++] = "CP";
				An_In[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_CPIn") ?
						cModel.Tbl4_3_data_frame["An_CPIn"] :
						0;
				TT_dcBase[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcDtCPt") ?
						cModel.Tbl4_3_data_frame["TT_dcDtCPt"] :
						0;
				TT_dc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcDtCPt") ?
						cModel.Tbl4_3_data_frame["TT_dcDtCPt"] :
						0;
				An_DigIn[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigCPtIn") ?
						cModel.Tbl4_3_data_frame["An_DigCPtIn"] :
						0;
				// Each of the two terms falls back to 0 on its own. With Fe_CPend 0.1 and
				// Fe_RumMiCP 0.2 the cell is 0.3; if Fe_RumMiCP is missing it is 0.1.
				Fe_End[iWord - 1] =
						(cModel.Tbl4_3_data_frame.ContainsKey("Fe_CPend") ?
						cModel.Tbl4_3_data_frame["Fe_CPend"] :
						0)

						+

						(cModel.Tbl4_3_data_frame.ContainsKey("Fe_RumMiCP") ?
						cModel.Tbl4_3_data_frame["Fe_RumMiCP"] :
						0);

				An_Diga[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigCPaIn") ?
						cModel.Tbl4_3_data_frame["An_DigCPaIn"] :
						0;

				TT_dca[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcDtCPa") ?
						cModel.Tbl4_3_data_frame["TT_dcDtCPa"] :
						0;
				En_EnergyConc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("En_CP") ?
						cModel.Tbl4_3_data_frame["En_CP"] :
						0;
				An_Dea[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DECPIn") ?
						cModel.Tbl4_3_data_frame["An_DECPIn"] :
						0;

				Fe_End_Total += Fe_End[iWord - 1];
				An_Diga_Total += An_Diga[iWord - 1];
				En_Total += An_Diga[iWord - 1] * En_EnergyConc[iWord - 1];
				An_In[iWord - 1] = An_In[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_DigIn[iWord - 1] = An_DigIn[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				Fe_End[iWord - 1] = Fe_End[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_Diga[iWord - 1] = An_Diga[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				En_EnergyConc[iWord - 1] = En_EnergyConc[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : 1 / CPackage.dblConversion_Factor_kg_lb);

				// OM lands in slot 6 and is not added to the totals. Its values come from the OM
				// keys, except Fe_End and the energy concentration, which are built from the five
				// rows above.
				strWords[iWord++] = "OM";
				An_In[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_OMIn") ?
						cModel.Tbl4_3_data_frame["An_OMIn"] :
						0;
				TT_dcBase[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcOMt_Base") ?
						cModel.Tbl4_3_data_frame["TT_dcOMt_Base"] :
						0;
				TT_dc[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcOMt") ?
				cModel.Tbl4_3_data_frame["TT_dcOMt"] :
						0;
				An_DigIn[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigOMtIn") ?
						cModel.Tbl4_3_data_frame["An_DigOMtIn"] :
						0;
				// OM takes the metric sum of the five Fe_End values above it, not a model key. It
				// is converted to pounds once, in the OM conversion step below.
				Fe_End[iWord - 1] = Fe_End_Total;
				An_Diga[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DigOMaIn") ?
						cModel.Tbl4_3_data_frame["An_DigOMaIn"] :
						0;
				TT_dca[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("TT_dcOMa") ?
						cModel.Tbl4_3_data_frame["TT_dcOMa"] :
						0;
				// This is the digestible-amount-weighted mean of the five concentrations. Rows
				// with An_Diga 2 at 4 and 3 at 5, all others zero, give 23 / 5 = 4.6. For a
				// non-metric diet that value is then divided by the factor below.
				En_EnergyConc[iWord - 1] = CPackage.SafeDiv(En_Total, An_Diga_Total);
				An_Dea[iWord - 1] =
						cModel.Tbl4_3_data_frame.ContainsKey("An_DEIn") ?
						cModel.Tbl4_3_data_frame["An_DEIn"] :
						0;
				// This conversion applies to OM's values, including the metric Fe_End_Total copied
				// into Fe_End, so each one is converted exactly once.
				An_In[iWord - 1] = An_In[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_DigIn[iWord - 1] = An_DigIn[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				Fe_End[iWord - 1] = Fe_End[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				An_Diga[iWord - 1] = An_Diga[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : CPackage.dblConversion_Factor_kg_lb);
				En_EnergyConc[iWord - 1] = En_EnergyConc[iWord - 1] * (CPackage.DIET_SYSTEM == "METRIC" ? 1 : 1 / CPackage.dblConversion_Factor_kg_lb);

				// Cell 0 takes a literal label, and cells 1 to 9 take the slot-1 values in column
				// order, each rounded to two decimals by ToString2Decimals.
				strCellContent0 = "NDF";
				strCellContent1 = CPackage.ToString2Decimals(An_In[1].ToString());
				strCellContent2 = CPackage.ToString2Decimals(TT_dcBase[1].ToString());
				strCellContent3 = CPackage.ToString2Decimals(TT_dc[1].ToString());
				strCellContent4 = CPackage.ToString2Decimals(An_DigIn[1].ToString());
				strCellContent5 = CPackage.ToString2Decimals(Fe_End[1].ToString());
				strCellContent6 = CPackage.ToString2Decimals(An_Diga[1].ToString());
				strCellContent7 = CPackage.ToString2Decimals(TT_dca[1].ToString());
				strCellContent8 = CPackage.ToString2Decimals(En_EnergyConc[1].ToString());
				strCellContent9 = CPackage.ToString2Decimals(An_Dea[1].ToString());

				rtfRows[0].strCellContent = strCellContent0;
				rtfRows[1].strCellContent = strCellContent1;
				rtfRows[2].strCellContent = strCellContent2;
				rtfRows[3].strCellContent = strCellContent3;
				rtfRows[4].strCellContent = strCellContent4;
				rtfRows[5].strCellContent = strCellContent5;
				rtfRows[6].strCellContent = strCellContent6;
				rtfRows[7].strCellContent = strCellContent7;
				rtfRows[8].strCellContent = strCellContent8;
				rtfRows[9].strCellContent = strCellContent9;

				// RtfGenerate_One_Row turns the ten current cell contents into the RTF text for
				// one table row, and that text is written as a single line.
				strLine = CPackage.RtfGenerate_One_Row(rtfRows, 11);
				sw.WriteLine(strLine);

				// The Starch row fills the same ten cells from slot 2, overwriting the NDF
				// contents.
				strCellContent0 = "Starch";
				strCellContent1 = CPackage.ToString2Decimals(An_In[2].ToString());
				strCellContent2 = CPackage.ToString2Decimals(TT_dcBase[2].ToString());
				strCellContent3 = CPackage.ToString2Decimals(TT_dc[2].ToString());
				strCellContent4 = CPackage.ToString2Decimals(An_DigIn[2].ToString());
				strCellContent5 = CPackage.ToString2Decimals(Fe_End[2].ToString());
				strCellContent6 = CPackage.ToString2Decimals(An_Diga[2].ToString());
				strCellContent7 = CPackage.ToString2Decimals(TT_dca[2].ToString());
				strCellContent8 = CPackage.ToString2Decimals(En_EnergyConc[2].ToString());
				strCellContent9 = CPackage.ToString2Decimals(An_Dea[2].ToString());

				rtfRows[0].strCellContent = strCellContent0;
				rtfRows[1].strCellContent = strCellContent1;
				rtfRows[2].strCellContent = strCellContent2;
				rtfRows[3].strCellContent = strCellContent3;
				rtfRows[4].strCellContent = strCellContent4;
				rtfRows[5].strCellContent = strCellContent5;
				rtfRows[6].strCellContent = strCellContent6;
				rtfRows[7].strCellContent = strCellContent7;
				rtfRows[8].strCellContent = strCellContent8;
				rtfRows[9].strCellContent = strCellContent9;

				strLine = CPackage.RtfGenerate_One_Row(rtfRows, 11);
				sw.WriteLine(strLine);

				// The FA row fills the cells from slot 3.
				strCellContent0 = "FA";
				strCellContent1 = CPackage.ToString2Decimals(An_In[3].ToString());
				strCellContent2 = CPackage.ToString2Decimals(TT_dcBase[3].ToString());
				strCellContent3 = CPackage.ToString2Decimals(TT_dc[3].ToString());
				strCellContent4 = CPackage.ToString2Decimals(An_DigIn[3].ToString());
				strCellContent5 = CPackage.ToString2Decimals(Fe_End[3].ToString());
				strCellContent6 = CPackage.ToString2Decimals(An_Diga[3].ToString());
				strCellContent7 = CPackage.ToString2Decimals(TT_dca[3].ToString());
				strCellContent8 = CPackage.ToString2Decimals(En_EnergyConc[3].ToString());
				strCellContent9 = CPackage.ToString2Decimals(An_Dea[3].ToString());

				rtfRows[0].strCellContent = strCellContent0;
				rtfRows[1].strCellContent = strCellContent1;
				rtfRows[2].strCellContent = strCellContent2;
				rtfRows[3].strCellContent = strCellContent3;
				rtfRows[4].strCellContent = strCellContent4;
				rtfRows[5].strCellContent = strCellContent5;
				rtfRows[6].strCellContent = strCellContent6;
				rtfRows[7].strCellContent = strCellContent7;
				rtfRows[8].strCellContent = strCellContent8;
				rtfRows[9].strCellContent = strCellContent9;

				strLine = CPackage.RtfGenerate_One_Row(rtfRows, 11);
				sw.WriteLine(strLine);

				// The rOM row fills the cells from slot 4.
				strCellContent0 = "rOM";
				strCellContent1 = CPackage.ToString2Decimals(An_In[4].ToString());
				strCellContent2 = CPackage.ToString2Decimals(TT_dcBase[4].ToString());
				strCellContent3 = CPackage.ToString2Decimals(TT_dc[4].ToString());
				strCellContent4 = CPackage.ToString2Decimals(An_DigIn[4].ToString());
				strCellContent5 = CPackage.ToString2Decimals(Fe_End[4].ToString());
				strCellContent6 = CPackage.ToString2Decimals(An_Diga[4].ToString());
				strCellContent7 = CPackage.ToString2Decimals(TT_dca[4].ToString());
				strCellContent8 = CPackage.ToString2Decimals(En_EnergyConc[4].ToString());
				strCellContent9 = CPackage.ToString2Decimals(An_Dea[4].ToString());

				rtfRows[0].strCellContent = strCellContent0;
				rtfRows[1].strCellContent = strCellContent1;
				rtfRows[2].strCellContent = strCellContent2;
				rtfRows[3].strCellContent = strCellContent3;
				rtfRows[4].strCellContent = strCellContent4;
				rtfRows[5].strCellContent = strCellContent5;
				rtfRows[6].strCellContent = strCellContent6;
				rtfRows[7].strCellContent = strCellContent7;
				rtfRows[8].strCellContent = strCellContent8;
				rtfRows[9].strCellContent = strCellContent9;

				strLine = CPackage.RtfGenerate_One_Row(rtfRows, 11);
				sw.WriteLine(strLine);			

				// The CP row fills the cells from slot 5.
				strCellContent0 = "CP";
				strCellContent1 = CPackage.ToString2Decimals(An_In[5].ToString());
				strCellContent2 = CPackage.ToString2Decimals(TT_dcBase[5].ToString());
				strCellContent3 = CPackage.ToString2Decimals(TT_dc[5].ToString());
				strCellContent4 = CPackage.ToString2Decimals(An_DigIn[5].ToString());
				strCellContent5 = CPackage.ToString2Decimals(Fe_End[5].ToString());
				strCellContent6 = CPackage.ToString2Decimals(An_Diga[5].ToString());
				strCellContent7 = CPackage.ToString2Decimals(TT_dca[5].ToString());
				strCellContent8 = CPackage.ToString2Decimals(En_EnergyConc[5].ToString());
				strCellContent9 = CPackage.ToString2Decimals(An_Dea[5].ToString());

				rtfRows[0].strCellContent = strCellContent0;
				rtfRows[1].strCellContent = strCellContent1;
				rtfRows[2].strCellContent = strCellContent2;
				rtfRows[3].strCellContent = strCellContent3;
				rtfRows[4].strCellContent = strCellContent4;
				rtfRows[5].strCellContent = strCellContent5;
				rtfRows[6].strCellContent = strCellContent6;
				rtfRows[7].strCellContent = strCellContent7;
				rtfRows[8].strCellContent = strCellContent8;
				rtfRows[9].strCellContent = strCellContent9;

				strLine = CPackage.RtfGenerate_One_Row(rtfRows, 11);
				sw.WriteLine(strLine);

				// The OM row fills the cells from slot 6 and closes the table.
				strCellContent0 = "OM";
				strCellContent1 = CPackage.ToString2Decimals(An_In[6].ToString());
				strCellContent2 = CPackage.ToString2Decimals(TT_dcBase[6].ToString());
				strCellContent3 = CPackage.ToString2Decimals(TT_dc[6].ToString());
				strCellContent4 = CPackage.ToString2Decimals(An_DigIn[6].ToString());
				strCellContent5 = CPackage.ToString2Decimals(Fe_End[6].ToString());
				strCellContent6 = CPackage.ToString2Decimals(An_Diga[6].ToString());
				strCellContent7 = CPackage.ToString2Decimals(TT_dca[6].ToString());
				strCellContent8 = CPackage.ToString2Decimals(En_EnergyConc[6].ToString());
				strCellContent9 = CPackage.ToString2Decimals(An_Dea[6].ToString());

				rtfRows[0].strCellContent = strCellContent0;
				rtfRows[1].strCellContent = strCellContent1;
				rtfRows[2].strCellContent = strCellContent2;
				rtfRows[3].strCellContent = strCellContent3;
				rtfRows[4].strCellContent = strCellContent4;
				rtfRows[5].strCellContent = strCellContent5;
				rtfRows[6].strCellContent = strCellContent6;
				rtfRows[7].strCellContent = strCellContent7;
				rtfRows[8].strCellContent = strCellContent8;
				rtfRows[9].strCellContent = strCellContent9;

				// The bottom border is set only now, before the OM row is generated, so the rule
				// appears under the last row and under no earlier one.
				CPackage.RTf_Border(rtfRows, Constants.RTF_BORDER_BOTTOM);
				strLine = CPackage.RtfGenerate_One_Row(rtfRows, 11);
				sw.WriteLine(strLine);

				// This clears the border again once the last row has been written, leaving the
				// cells with no border.
				CPackage.RTf_Border(rtfRows, Constants.RTF_BORDER_NONE);

			}

			catch (Exception e)
			{
				// Rows written before the failure stay in the stream, and the method still returns
				// 68 below.
				var strMessage = $"{"Error! Report_04_3_Body(): "} {e.Message}";
				var strCaption = "Error";
				CPackage.MessageBox_OK_Error(strMessage, strCaption);
			}

			return nRet;
		}

		/// <summary>
		/// Writes the whole file in stream order of head, body, then tail. It returns the body's
		/// code, or 0 when an exception happens before the body call.
		/// </summary>
		private int Report_04_3(CModel cModel)
		{
			int nRet = 0;
			try
			{
				string strFileName = "Report_04_3.rtf";
				// Report_Get_FullPath turns the fixed file name into the full path that is both
				// written and later marked read-only.
				var strFilePath = Report_Get_FullPath(strFileName);
				// This StreamWriter constructor creates the file or overwrites an existing one.
				var sw = new StreamWriter(strFilePath);
				// The head has to go in first because the body and tail append to the same writer
				// in call order.
				Report_Head(sw);

				// The body catches its own exceptions, so this call returns 68 even when writing
				// the table fails partway.
				nRet = Report_04_3_Body(sw, cModel);

				Report_Tail(sw);

				// Closing flushes the buffered text to disk, so the file is complete before its
				// attribute is changed.
				sw.Close();

				// Runs only when every write and the close succeeded. After an exception the file
				// is not marked read-only.
				Report_Set_Readoly(strFilePath);
			}

			catch (Exception e)
			{
				// Failures in the path, the writer or the head leave nRet at 0, while a failure in
				// the tail, close or read-only step leaves it at 68.
				var strMessage = $"{"Error! Report_04_3(): "} {e.Message}";
				var strCaption = "Error";
				CPackage.MessageBox_OK_Error(strMessage, strCaption);
			}

			return nRet;
		}
	}
}
