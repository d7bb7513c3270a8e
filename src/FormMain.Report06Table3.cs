/*
 * Writes the data rows of a four-column RTF table into a StreamWriter, one row per model term.
 * Every value comes from the cModel.Tbl6_3_data_frame lookup by a fixed key, and 0 is used
 * wherever a key is absent. The heading helper supplies one shared cell array; each row refills
 * cells 0 to 3, sets borders, turns the cells into one RTF row string and writes it only when the
 * animal type is exactly "Lactating Cow". After the last row the table is closed, followed by six
 * lettered footnotes for lactating cows or one not-applicable note otherwise. Any exception is
 * shown in an error dialog and the fixed return code is still returned.
 */
using System;
using System.IO;
using System.Windows.Forms;

using CommandLine;
using MathNet.Numerics.LinearAlgebra;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Builds the table body for sw from cModel. The blocks below run top to bottom in report
        /// order, so a new term is added by inserting a whole block where its row should print,
        /// with its label, its three keys, its border setting and the gated write.
        /// </summary>
        private int Report_06_3_Body(StreamWriter sw, CModel cModel)
        {
            // Never reassigned below, so the caller gets 69 both after a full run and after a
            // caught exception, and the return value cannot tell the two apart.
            int intReturn = 69;
            // The heading call, every row and every footnote share this one try, so a failure part
            // way leaves the rows already written in sw and skips the rest, including the table
            // end and all footnotes.
            try
            {
                // The string == comparison is exact and ordinal, so any other spelling or case, or
                // a null type, gives false. The flag is read once here and then gates each row
                // write and the choice of footnotes.
                bool isLactatingCow = (CPackage.CboAnimal_Type == "Lactating Cow");
                // s holds the current row label, s1 to s3 the three formatted values and s4 the
                // generated RTF text; all five are reused by every row and footnote.
                string s = "";
                string s1 = "";
                string s2 = "";
                string s3 = "";
                string s4 = "";

                // The heading helper is given sw and is called for every animal type, before the
                // flag is consulted. The returned array is shared by all rows: each block
                // overwrites cells 0 to 3, so it must hold at least four cells, or the first
                // assignment throws into the catch below.
                CRtfCell[] ca_RtfCell = Report_06_3_Body_Heading(sw);

                // Reassigned by every row block: the three values feed column 1 (independent
                // variable), column 2 (regression coefficient) and column 3 (milk protein term) of
                // the current row.
                double d_IndependentVar = 0F;
                double d_RegressionCoef = 0F;
                double d_MilkProtein = 0F;
                // Intercept
                s = "Intercept";

                // Each lookup checks ContainsKey first, so a missing entry yields 0 instead of
                // throwing KeyNotFoundException. In this row the first and second columns both
                // read the same "cs_NA" entry, so both show that entry's value, or 0 when it is
                // absent; only the third column has a row-specific key.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_3_data_frame["cs_NA"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_3_data_frame["cs_NA"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_Int") ? cModel.Tbl6_3_data_frame["mPrt_Int"] : 0;
                // double.ToString() renders the number in the current culture before the helpers
                // see it. The coefficient goes through the five-decimal helper and the other two
                // through the two-decimal one. Example: a missing key gives 0, so the string "0"
                // is passed on.
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                // Column layout kept by every block: cell 0 label, cell 1 independent value, cell
                // 2 coefficient, cell 3 milk protein value. Adding a column would mean changing
                // the heading helper and every block.
                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                // Borders are set on the cells before the row string is generated, so whatever
                // border is in force at that call is what the generated row carries.
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // The row text is generated even when it will not be written. Every row and
                // footnote call here passes the same argument 11, so editing it in one call
                // changes only that row.
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                // For any animal other than a lactating cow nothing is written here, so the table
                // gets only its heading followed by the table end.
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }

                // Resetting the shared cells to no border at the start of each block keeps a
                // border chosen for one row from carrying into the next.
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // (BW - 612), kg
                s = "(BW - 612), kg (b)";

                // Example: if the lookup holds An_BW_612 = -12 and lacks "mPrt_k_BW", cells 1 and
                // 2 receive the helper output for "-12" and "0", and the row is still written.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("An_BW_612") ? cModel.Tbl6_3_data_frame["An_BW_612"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_BW") ? cModel.Tbl6_3_data_frame["mPrt_k_BW"] : 0;
                // The third column reads a product-named entry; nothing here multiplies the first
                // two columns, so the cell shows whatever value the model stored under that key.
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("An_BW_612_X_mPrt_k_BW") ? cModel.Tbl6_3_data_frame["An_BW_612_X_mPrt_k_BW"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // (Digested NDF - 17.06)
                s = "(Digested NDF - 17.06), % DM (c)";

                // Same three-key pattern as the rows above (input, coefficient, milk protein
                // value), each falling back to 0 on its own.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("An_DigNDF_17_06") ? cModel.Tbl6_3_data_frame["An_DigNDF_17_06"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_DigNDF") ? cModel.Tbl6_3_data_frame["mPrt_k_DigNDF"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_NDF") ? cModel.Tbl6_3_data_frame["MlkNP_NDF"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // Row labels are literal text. Trailing spaces in some labels are kept as they are
                // and end up inside the cell.
                s = "Non-protein DEIn, Mcal/d ";

                // Non-protein DE intake row; its three keys are independent, so any one can be
                // missing while the others still print.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("An_DEInp") ? cModel.Tbl6_3_data_frame["An_DEInp"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_DEInp") ? cModel.Tbl6_3_data_frame["mPrt_k_DEInp"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_DEInp") ? cModel.Tbl6_3_data_frame["MlkNP_DEInp"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Arg, g/d ";

                // The amino acid rows from Arg to Val each use keys built from one pattern:
                // Abs_X_g, mPrt_k_X and MlkNP_AbsX. A misspelled key is not reported; ContainsKey
                // just fails and the cell silently prints 0.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Arg_g") ? cModel.Tbl6_3_data_frame["Abs_Arg_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Arg") ? cModel.Tbl6_3_data_frame["mPrt_k_Arg"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsArg") ? cModel.Tbl6_3_data_frame["MlkNP_AbsArg"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // The amino acid rows are written in alphabetical order of their abbreviations
                // (Arg, His, Ile, Leu, Lys, Met, Phe, Thr, Trp, Val), and that order comes only
                // from the order of these blocks.
                s = "Absorbed His, g/d ";

                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_His_g") ? cModel.Tbl6_3_data_frame["Abs_His_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_His") ? cModel.Tbl6_3_data_frame["mPrt_k_His"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsHis") ? cModel.Tbl6_3_data_frame["MlkNP_AbsHis"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Ile, g/d ";

                // Ile row: same key pattern; the value defaults apply per column, so a partly
                // filled lookup gives a row with some real values and some zeros.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Ile_g") ? cModel.Tbl6_3_data_frame["Abs_Ile_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Ile") ? cModel.Tbl6_3_data_frame["mPrt_k_Ile"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsIle") ? cModel.Tbl6_3_data_frame["MlkNP_AbsIle"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Leu, g/d ";

                // Leu row, written only under the lactating-cow flag like every other row.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Leu_g") ? cModel.Tbl6_3_data_frame["Abs_Leu_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Leu") ? cModel.Tbl6_3_data_frame["mPrt_k_Leu"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsLeu") ? cModel.Tbl6_3_data_frame["MlkNP_AbsLeu"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Lys, g/d ";

                // Lys row; its label, keys and write follow the same sequence as the neighbouring
                // blocks.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Lys_g") ? cModel.Tbl6_3_data_frame["Abs_Lys_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Lys") ? cModel.Tbl6_3_data_frame["mPrt_k_Lys"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsLys") ? cModel.Tbl6_3_data_frame["MlkNP_AbsLys"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Met, g/d ";

                // Met row; the cell array still holds the previous row's contents until the four
                // assignments below overwrite them all.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Met_g") ? cModel.Tbl6_3_data_frame["Abs_Met_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Met") ? cModel.Tbl6_3_data_frame["mPrt_k_Met"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsMet") ? cModel.Tbl6_3_data_frame["MlkNP_AbsMet"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Phe, g/d ";

                // Phe row, same pattern and defaults.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Phe_g") ? cModel.Tbl6_3_data_frame["Abs_Phe_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Phe") ? cModel.Tbl6_3_data_frame["mPrt_k_Phe"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsPhe") ? cModel.Tbl6_3_data_frame["MlkNP_AbsPhe"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Thr, g/d ";

                // Thr row, same pattern and defaults.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Thr_g") ? cModel.Tbl6_3_data_frame["Abs_Thr_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Thr") ? cModel.Tbl6_3_data_frame["mPrt_k_Thr"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsThr") ? cModel.Tbl6_3_data_frame["MlkNP_AbsThr"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Trp, g/d ";

                // Trp row, same pattern and defaults.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Trp_g") ? cModel.Tbl6_3_data_frame["Abs_Trp_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Trp") ? cModel.Tbl6_3_data_frame["mPrt_k_Trp"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsTrp") ? cModel.Tbl6_3_data_frame["MlkNP_AbsTrp"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Absorbed Val, g/d ";

                // Val row, the last of the single amino acid rows.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_Val_g") ? cModel.Tbl6_3_data_frame["Abs_Val_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_Val") ? cModel.Tbl6_3_data_frame["mPrt_k_Val"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsVal") ? cModel.Tbl6_3_data_frame["MlkNP_AbsVal"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // Label marker (d) matches the fourth footnote below.
                s = "Squared EAA, g^2/d (d) ";

                // Unlike the single amino acid rows, these keys do not share one suffix: the first
                // column reads "Abs_EAA2b_g", the second "mPrt_k_EAA2" and the third
                // "MlkNP_AbsEAA".
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_EAA2b_g") ? cModel.Tbl6_3_data_frame["Abs_EAA2b_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_EAA2") ? cModel.Tbl6_3_data_frame["mPrt_k_EAA2"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsEAA") ? cModel.Tbl6_3_data_frame["MlkNP_AbsEAA"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // Label marker (e) matches the fifth footnote below.
                s = "Absorbed Other AA, g/d (e)";

                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("Abs_OthAA_g") ? cModel.Tbl6_3_data_frame["Abs_OthAA_g"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("mPrt_k_OthAA") ? cModel.Tbl6_3_data_frame["mPrt_k_OthAA"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_AbsOthAA") ? cModel.Tbl6_3_data_frame["MlkNP_AbsOthAA"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s = "Nutr Allow Milk NP, g/d ";

                // As in the intercept row, the first two columns read "cs_NA", so only the third
                // column, "Mlk_NP_g", is specific to this row.
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_3_data_frame["cs_NA"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_3_data_frame["cs_NA"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("Mlk_NP_g") ? cModel.Tbl6_3_data_frame["Mlk_NP_g"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }


                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);
                // Label marker (f) matches the last footnote. The footnote mentions a 0.80 limit,
                // but this method only prints the value and checks nothing.
                s = "Nutr Allow Milk NP / User Enter Max NP (305d RHA) (f)";

                // Third cell reads "MlkNP_MlkNPmx"; the first two columns again come from "cs_NA".
                d_IndependentVar = cModel.Tbl6_3_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_3_data_frame["cs_NA"] : 0;
                d_RegressionCoef = cModel.Tbl6_3_data_frame.ContainsKey("cs_NA") ? cModel.Tbl6_3_data_frame["cs_NA"] : 0;
                d_MilkProtein = cModel.Tbl6_3_data_frame.ContainsKey("MlkNP_MlkNPmx") ? cModel.Tbl6_3_data_frame["MlkNP_MlkNPmx"] : 0;
                s1 = CPackage.ToString2Decimals(d_IndependentVar.ToString());
                s2 = CPackage.ToString5Decimals(d_RegressionCoef.ToString());
                s3 = CPackage.ToString2Decimals(d_MilkProtein.ToString());

                ca_RtfCell[0].strCellContent = s;
                ca_RtfCell[1].strCellContent = s1;
                ca_RtfCell[2].strCellContent = s2;
                ca_RtfCell[3].strCellContent = s3;
                // The final row gets a bottom border so the table body ends with a rule. This is
                // the only block that uses RTF_BORDER_BOTTOM instead of RTF_BORDER_NONE.
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_BOTTOM);
                s4 = CPackage.RtfGenerate_One_Row(ca_RtfCell, 11);
                if (isLactatingCow)
                {
                    sw.WriteLine(s4);
                }

                // Puts the shared cells back to no border after the final row, so the array does
                // not keep the bottom border.
                CPackage.RTf_Border(ca_RtfCell, Constants.RTF_BORDER_NONE);

                // Called for every animal type, so the table is closed before the footnotes even
                // when no data rows were written.
                Report_Table_Ends(sw);



                // Footnote letters (b) to (f) match markers in the row labels above, so changing a
                // label's marker means changing the matching note too. Each note is formatted and
                // written as its own line.
                if (isLactatingCow)
                {
                    // Each note string is replaced by the footnote formatter's output before
                    // writing, so sw receives that output rather than the plain text.
                    s4 = "(a) Regression coefficient from Eqn. 6.6 adjusted based on user entered Rolling Herd Average Protein,";
                    s4 = CPackage.RtfFormatReport_Footnote(s4, 11);
                    sw.WriteLine(s4);

                    // Order of these writes is the order the notes appear under the table.
                    s4 = "(b) centered to 612 kg,";
                    s4 = CPackage.RtfFormatReport_Footnote(s4, 11);
                    sw.WriteLine(s4);

                    s4 = "(c) centered to 17.06% of DM.";
                    s4 = CPackage.RtfFormatReport_Footnote(s4, 11);
                    sw.WriteLine(s4);

                    s4 = "(d) the sum of the squared supplies of each EAA with non-zero coefficients,";
                    s4 = CPackage.RtfFormatReport_Footnote(s4, 11);
                    sw.WriteLine(s4);

                    s4 = "(e) includes all AA other than the EAA with non-zero coefficients,";
                    s4 = CPackage.RtfFormatReport_Footnote(s4, 11);
                    sw.WriteLine(s4);

                    // The 0.80 limit here is report text only; nothing in this method compares the
                    // ratio against it.
                    s4 = "(f) nutrient allowable NP production as a proportion of the maximum calculated from the user entered 305d RHA milk protein. This ratio should not be greater than 0.80 under normal feeding conditions.";
                    s4 = CPackage.RtfFormatReport_Footnote(s4, 11);
                    sw.WriteLine(s4);


                }
                else
                {
                    // The single note for non-lactating animals. In this case the table above it
                    // has no data rows, only the heading and the table end.
                    s4 = "This table is only applicable to lactating cows. It does not apply to dry cows, replacement heifers, and calves. ";
                    s4 = CPackage.RtfFormatReport_Footnote(s4, 11);
                    sw.WriteLine(s4);
                }

            }
            catch (Exception ex)
            {
                // The dialog text starts with the method name and then shows only ex.Message, not
                // the stack trace or inner exceptions.
                string errMsg = string.Format("{0} {1}", "Error! Report_06_3_Body(): ", ex.Message);
                string caption = "Error";

                // The exception is handled here and not rethrown, so the caller carries on with a
                // partly written stream and gets no signal beyond the dialog.
                CPackage.MessageBox_OK_Error(errMsg, caption);
            }

            // Reached on both the normal and the exception path, always with the value set at the
            // start.
            return intReturn;
        }
    }
}
