/*
 * Static helpers on the partial CPackage class: RTF string builders, cell-alignment setters with
 * save and restore, small numeric helpers, ration calculations over feed grids, zip wrappers, and
 * file housekeeping. The nutrient path sums, over every feed row, a dry-matter quantity from
 * CalcQTYInOneFeed times a per-unit concentration from CalcNutConcentrationInOneFeed. Both helpers
 * apply the same feed type and category filters. Rows of the quantity source and the nutrient grid
 * are matched by position. The efficiency routines share the DataSet in dataTable_Efficiency: Init
 * or Read fills it, Get and Set work on its first table in memory, and Save writes it back to the
 * same XML path under the startup folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Data;
using System.IO;
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;

namespace TelbeVan
{
    static partial class CPackage
    {
        #region RTF Math
        /// <summary>
        /// Returns str exactly as given. The flag parameters do not change the result, so callers
        /// get the plain text back.
        /// </summary>
        public static string RtfBasic_Character_Formating(
                    string str,
                    bool flgItalic = false,
                    bool flgBold = false,
                    bool flgUnderline = false,
                    bool flgSuperscript = false,
                    bool flgSubscript = false,
                    bool flgSmallCaps = false,
                    bool flgStrikthrough = false)
        {
            return str;
        }
        /// <summary>
        /// Sets every cell's vertical alignment, but only when the value is exactly "Top", "Center"
        /// or "Bottom" (case-sensitive). Any other string leaves all cells unchanged.
        /// </summary>
        public static void Rtf_Vertical_Allignment_Cells(CRtfCell[] rtfCells, string strRtf_Vertical_Allignment)
        {
            for (int i = 0; i < rtfCells.Count(); i++)
            {
                if (strRtf_Vertical_Allignment == "Top"
                    || strRtf_Vertical_Allignment == "Center"
                    || strRtf_Vertical_Allignment == "Bottom")
                {
                    rtfCells[i].strVerticalAllignment = strRtf_Vertical_Allignment;
                }
            }
        }
        /// <summary>
        /// Saves each affected cell's current horizontal alignment into
        /// strHorizontalAllignment_Saved before overwriting it, so
        /// Rtf_Horzontal_Allignment_Cells_Restore can undo the change. Calling this twice without a
        /// restore in between saves the first call's alignment, so the original value is lost. Pair
        /// each call with a restore.
        /// </summary>
        public static void Rtf_Horzontal_Allignment_Cells(CRtfCell[] rtfCells, string strRtf_Horizontal_Allignment, bool flgSkip_First_Cell = true)
        {
            for (int i = 0; i < rtfCells.Count(); i++)
            {
                // With the default flgSkip_First_Cell this reduces to i != 0, which keeps the
                // first (label) cell's alignment. Passing false aligns every cell.
                if (!flgSkip_First_Cell || (flgSkip_First_Cell && i != 0))
                {
                    if (strRtf_Horizontal_Allignment == "Left"
                    || strRtf_Horizontal_Allignment == "Center"
                    || strRtf_Horizontal_Allignment == "Right")
                    {
                        rtfCells[i].strHorizontalAllignment_Saved = rtfCells[i].strHorizontalAllignment;
                        rtfCells[i].strHorizontalAllignment = strRtf_Horizontal_Allignment;
                    }
                }
            }
        }
        /// <summary>
        /// Restores only cells whose saved value is a recognised alignment. The saved value is then
        /// set to "", so a second restore, or a restore on a cell that was never changed, does
        /// nothing.
        /// </summary>
        public static void Rtf_Horzontal_Allignment_Cells_Restore(CRtfCell[] rtfCells)
        {
            for (int i = 0; i < rtfCells.Count(); i++)
            {
                if (rtfCells[i].strHorizontalAllignment_Saved == "Left"
                    || rtfCells[i].strHorizontalAllignment_Saved == "Center"
                    || rtfCells[i].strHorizontalAllignment_Saved == "Right")
                {
                    rtfCells[i].strHorizontalAllignment = rtfCells[i].strHorizontalAllignment_Saved;
                    rtfCells[i].strHorizontalAllignment_Saved = "";
                }
            }
        }
        /// <summary>
        /// Single-cell version of the alignment setter: only the cell at position index is saved
        /// and changed. An index outside the array matches no cell and changes nothing.
        /// </summary>
        public static void Rtf_Horzontal_Allignment_Cell(CRtfCell[] rtfCells, string strRtf_Horizontal_Allignment, int index)
        {
            for (int i = 0; i < rtfCells.Count(); i++)
            {
                if (i == index)
                {
                    if (strRtf_Horizontal_Allignment == "Left"
                        || strRtf_Horizontal_Allignment == "Center"
                        || strRtf_Horizontal_Allignment == "Right")
                    {
                        rtfCells[i].strHorizontalAllignment_Saved = rtfCells[i].strHorizontalAllignment;
                        rtfCells[i].strHorizontalAllignment = strRtf_Horizontal_Allignment;
                    }
                }
            }
        }
        /// <summary>
        /// Undoes Rtf_Horzontal_Allignment_Cell for one position using the same saved-value rule.
        /// An out-of-range index is ignored.
        /// </summary>
        public static void Rtf_Horzontal_Allignment_Cell_Restore(CRtfCell[] rtfCells, int index)
        {
            for (int i = 0; i < rtfCells.Count(); i++)
            {
                if (i == index)
                {
                    if (rtfCells[i].strHorizontalAllignment_Saved == "Left"
                        || rtfCells[i].strHorizontalAllignment_Saved == "Center"
                        || rtfCells[i].strHorizontalAllignment_Saved == "Right")
                    {
                        rtfCells[i].strHorizontalAllignment = rtfCells[i].strHorizontalAllignment_Saved;
                        rtfCells[i].strHorizontalAllignment_Saved = "";
                    }
                }
            }
        }
        /// <summary>
        /// Builds a bold RTF group ending in a paragraph break. RTF \fs takes half-points, hence
        /// the doubling: the default 12 gives "{\fs24\b &lt;line&gt;\par}".
        /// </summary>
        public static string RtfFormatTable_Name(string line, int intFontSize = 12)
        {
            return string.Format("{0}{1}{2}{3} {4}{5}{6}", "{", "\\fs", intFontSize * 2, "\\b", line, "\\par", "}");
        }
        /// <summary>
        /// Same layout as the table name, with a larger default size of 13, which emits \fs26.
        /// </summary>
        public static string RtfFormatReport_Name(string line, int intFontSize = 13)
        {
            return string.Format("{0}{1}{2}{3} {4}{5}{6}", "{", "\\fs", intFontSize * 2, "\\b", line, "\\par", "}");
        }
        /// <summary>
        /// Not bold. \pard resets paragraph formatting inside the group, and the default size of 11
        /// emits \fs22.
        /// </summary>
        public static string RtfFormatReport_Footnote(string line, int intFontSize = 11)
        {
            return string.Format("{0}{1}{2} {3}{4}{5}", "{", "\\pard\\fs", intFontSize * 2, line, "\\par", "}");
        }
        /// <summary>
        /// Emits a bare \par, which ends the current paragraph and produces an empty line when used
        /// between paragraphs.
        /// </summary>
        public static string RtfFormatBlank_Line()
        {
            return string.Format("{0}", "\\par");
        }

        #endregion RTF Math

        #region Math

        /// <summary>
        /// Returns the first nCount characters, or the whole string when it is not longer than
        /// nCount. For example, Left("Protein", 3) gives "Pro".
        /// </summary>
        public static string Left(string str, int nCount)
        {
            if (str.Length > nCount)
            {
                return str.Substring(0, nCount);
            }
            else
                return str;
        }

        /// <summary>
        /// Sums X[fromIndex..toIndex] inclusive at both ends. If either bound is out of range the
        /// result is 0. If fromIndex &gt; toIndex the loop never runs, so the result is also 0.
        /// </summary>
        public static double XlsSum(double[] X, int fromIndex, int toIndex)
        {
            double dblResult = 0;

            if(fromIndex >= 0 && toIndex < X.Count())
            {
                for (int i = fromIndex; i <= toIndex; i++)
                {
                    dblResult += X[i];
                }
            }
            return dblResult;
        }
        /// <summary>
        /// Weighted average of Y using X as weights normalised by their own sum. For example,
        /// X={1,3} and Y={10,20} give 10·0.25 + 20·0.75 = 17.5. Both arrays must reach toIndex, or
        /// 0 is returned.
        /// </summary>
        public static double XlsSumProduct(double[] X, double[] Y, int fromIndex, int toIndex)
        {
            double dblResult = 0;

            if (fromIndex >= 0 && toIndex < X.Count() && toIndex < Y.Count())
            {
                // The sum is taken once, before the loop, so every term is divided by the same
                // total.
                double dblSum = CPackage.XlsSum(X, fromIndex: fromIndex, toIndex: toIndex);
                for (int i = fromIndex; i <= toIndex; i++)
                {
                    dblResult += Y[i] * CPackage.SafeDiv(X[i], dblSum);
                }
            }
            return dblResult;
        }
        #endregion Math

        #region Nutrition math
        /// <summary>
        /// Total diet quantity over the nutrient grid's rows that pass both filters. Quantities
        /// come from dgvQTY at the same row index, so both grids must list the same feeds in the
        /// same order.
        /// </summary>
        public static double CalcDietQTY(
            DataGridView dgvQTY,
            DataGridView dgvNUT,
            string strFilter_FD_TYPE,
            string strFilter_FD_CATEGORY)
        {
            double result = 0.0;
            double dblQTY = 0.0;
            double dblDM = 0.0;

            try
            {
                for (int i = 0, nRowCount = dgvNUT.Rows.Count; i < nRowCount; i++)
                {
                    // A filter containing "All" (for example "All Feed Types") accepts every row.
                    // Otherwise the row's cell text must contain the filter as a substring.
                    if (dgvNUT.Rows[i].Cells[(int)Headings_Index.FD_TYPE].Value.ToString().Contains(strFilter_FD_TYPE) ||
                        strFilter_FD_TYPE.Contains("All"))
                    {
                        if (dgvNUT.Rows[i].Cells[(int)Headings_Index.FD_CATEGORY].Value.ToString().Contains(strFilter_FD_CATEGORY) ||
                            strFilter_FD_CATEGORY.Contains("All"))
                        {
                            dblQTY = CPackage.ConvertToDouble(dgvQTY.Rows[i].Cells[(int)DataGridView_Ration_Index.FD_QTY].Value.ToString());
                            dblDM = CPackage.ConvertToDouble(dgvNUT.Rows[i].Cells[(int)Headings_Index.FD_DM].Value.ToString());

                            // When quantities are not already on a dry-matter basis, the as-fed
                            // amount is scaled by the DM percent. For example, 10 at 88 % DM
                            // becomes 8.8.
                            if (RdoDry_Matter != "true")
                                dblQTY *= (dblDM / 100);

                            // Non-metric input is converted with the shared lb/kg factor after the
                            // DM scaling. The order of the two factors does not change the
                            // product.
                            if (RdoMetric != "true")
                                dblQTY *= (dblConversion_Factor_lb_kg);

                            result += dblQTY;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! CalcNutConcentrationInRation. This function now returns zero: ", exc.Message);
                string sCaption = "Calculation Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return 0.0;
            }

            return result;
        }
        #endregion Nutrition math
        #region zip
        /// <summary>
        /// Wraps ZipFile.CreateFromDirectory, which throws if zipPath already exists. Exceptions
        /// are not caught here.
        /// </summary>
        public static void ZipFolder(string startPath, string zipPath)
        {
            System.IO.Compression.ZipFile.CreateFromDirectory(startPath, zipPath);
        }
        /// <summary>
        /// Wraps ZipFile.ExtractToDirectory. This overload throws if a file being extracted already
        /// exists in extractPath.
        /// </summary>
        public static void UnZipFolder(string zipPath, string extractPath)
        {
            System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, extractPath);
        }

        #endregion zip

        #region Nutrition Concentration
        /// <summary>
        /// Nutrient amount in the ration: the sum over rows of quantity × per-unit concentration.
        /// For example, 10 kg DM of a feed whose NDF is 30 in "% DM" adds 10 × 0.30 = 3 kg. Rows
        /// removed by the filters return 0 from both helpers and add nothing.
        /// </summary>
        public static double CalcNutAmountInManyFeeds(DataTable dtQTY,
            DataGridView dgvNUT,
            Headings_Index NutIndex,
            string strFilter_FD_TYPE = "All Feed Types",
            string strFilter_FD_CATEGORY = "All Feed Categories")
        {
            double result = 0.0;
            double dblNutAmount = 0.0, dblQTY = 0.0, dblNutConc = 0.0;

            for (int i = 0; i < dgvNUT.Rows.Count; i++)
            {
                dblQTY = CalcQTYInOneFeed(i, dtQTY, dgvNUT, strFilter_FD_TYPE, strFilter_FD_CATEGORY);
                dblNutConc = CalcNutConcentrationInOneFeed(i, dgvNUT, NutIndex, strFilter_FD_TYPE, strFilter_FD_CATEGORY);
                dblNutAmount = dblQTY * dblNutConc;
                result += dblNutAmount;
            }
            return result;
        }
        /// <summary>
        /// Dry-matter, metric quantity of a single feed row. Returns 0 for a row outside the grid
        /// or one rejected by either filter.
        /// </summary>
        public static double CalcQTYInOneFeed(int row,
            DataTable dtQTY,
            DataGridView dgvNUT,
            string strFilter_FD_TYPE = "All Feed Types",
            string strFilter_FD_CATEGORY = "All Feed Categories")
        {
            double result = 0.0;
            double dblQTY = 0.0;
            double dblDM = 0.0;

            if (row < 0 || row >= dgvNUT.Rows.Count)
                return 0.0;

            // The filter checks run outside the try, so an exception here, such as a null cell
            // value, reaches the caller instead of the message box.
            if (!dgvNUT.Rows[row].Cells[(int)Headings_Index.FD_TYPE].Value.ToString().Contains(strFilter_FD_TYPE) &&
                        !strFilter_FD_TYPE.Contains("All"))
            {
                return 0.0;
            }

            if (!dgvNUT.Rows[row].Cells[(int)Headings_Index.FD_CATEGORY].Value.ToString().Contains(strFilter_FD_CATEGORY) &&
                        !strFilter_FD_CATEGORY.Contains("All"))
            {
                return 0.0;
            }

            try
            {
                // Column 2 of the quantity table holds the amount, and its rows are matched to
                // grid rows by position.
                dblQTY = CPackage.ConvertToDouble(dtQTY.Rows[row][2].ToString());
                dblDM = CPackage.ConvertToDouble(dgvNUT.Rows[row].Cells[(int)Headings_Index.FD_DM].Value.ToString());

                // Same basis conversion as CalcDietQTY: as-fed amounts become DM through the DM
                // percent, then non-metric amounts are converted through
                // dblConversion_Factor_lb_kg.
                if (RdoDry_Matter != "true")
                    dblQTY *= (dblDM / 100);

                if (RdoMetric != "true")
                    dblQTY *= (dblConversion_Factor_lb_kg);

                result = dblQTY;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! CalcQTYOneFeed(). This function now returns zero: ", exc.Message);
                string sCaption = "Calculation Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return 0.0;
            }

            return result;
        }
        /// <summary>
        /// Converts a feed's nutrient cell into an amount per unit of dry matter, chosen by the
        /// unit text stored for that column in ArrFdHeadings. Multiplying the result by a kg DM
        /// quantity yields kg, Mcal or IU, matching CalcNutUnitPerDay. Rows that fail the guards or
        /// filters give 0.
        /// </summary>
        public static double CalcNutConcentrationInOneFeed(
            int row,
            DataGridView dgvNUT,
            Headings_Index NutIndex,
            string strFilter_FD_TYPE = "All Feed Types",
            string strFilter_FD_CATEGORY = "All Feed Categories")
        {
            double dblNut = 0.0;
            string strUnit = "";

            if (row < 0 || row >= dgvNUT.Rows.Count)
                return 0.0;

            // Only columns between FD_NUT_BEGIN and FD_NUT_END count as nutrients. This relies on
            // the enum values following the grid's column order, as the (int) casts used as column
            // indexes also do.
            if (NutIndex < Headings_Index.FD_NUT_BEGIN || NutIndex > Headings_Index.FD_NUT_END)
                return 0.0;

            if (!dgvNUT.Rows[row].Cells[(int)Headings_Index.FD_TYPE].Value.ToString().Contains(strFilter_FD_TYPE) &&
                        !strFilter_FD_TYPE.Contains("All"))
            {
                return 0.0;
            }

            if (!dgvNUT.Rows[row].Cells[(int)Headings_Index.FD_CATEGORY].Value.ToString().Contains(strFilter_FD_CATEGORY) &&
                        !strFilter_FD_CATEGORY.Contains("All"))
            {
                return 0.0;
            }

            try
            {
                dblNut = CPackage.ConvertToDouble(dgvNUT.Rows[row].Cells[(int)NutIndex].Value.ToString());

                // Unit matching is exact and case-sensitive. A unit text not listed below falls to
                // the final else and is returned unscaled.
                strUnit = ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();
                // Each percent-of-another-nutrient branch swaps NutIndex for the base column and
                // recurses. The recursive call repeats the guards and filters and resolves the
                // base column through that column's own unit. It returns one hundredth of that
                // result.
                if (strUnit == "% CP")
                {
                    NutIndex = Headings_Index.FD_CP;
                    return 0.01 * CalcNutConcentrationInOneFeed(row: row,
                        dgvNUT: dgvNUT,
                        NutIndex: NutIndex,
                        strFilter_FD_TYPE: strFilter_FD_TYPE,
                        strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "% FA")
                {
                    NutIndex = Headings_Index.FD_FA;
                    return 0.01 * CalcNutConcentrationInOneFeed(row: row,
                        dgvNUT: dgvNUT,
                        NutIndex: NutIndex,
                        strFilter_FD_TYPE: strFilter_FD_TYPE,
                        strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "% Fat")
                {
                    NutIndex = Headings_Index.FD_FA;
                    return 0.01 * CalcNutConcentrationInOneFeed(row: row,
                        dgvNUT: dgvNUT,
                        NutIndex: NutIndex,
                        strFilter_FD_TYPE: strFilter_FD_TYPE,
                        strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "% NDF")
                {
                    NutIndex = Headings_Index.FD_NDF;
                    return 0.01 * CalcNutConcentrationInOneFeed(row: row,
                        dgvNUT: dgvNUT,
                        NutIndex: NutIndex,
                        strFilter_FD_TYPE: strFilter_FD_TYPE,
                        strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "% P")
                {
                    NutIndex = Headings_Index.FD_P;
                    return 0.01 * CalcNutConcentrationInOneFeed(row: row,
                        dgvNUT: dgvNUT,
                        NutIndex: NutIndex,
                        strFilter_FD_TYPE: strFilter_FD_TYPE,
                        strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "% RUP")
                {
                    NutIndex = Headings_Index.FD_RUP_BASE;
                    return 0.01 * CalcNutConcentrationInOneFeed(row: row,
                        dgvNUT: dgvNUT,
                        NutIndex: NutIndex,
                        strFilter_FD_TYPE: strFilter_FD_TYPE,
                        strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "% Starch")
                {
                    NutIndex = Headings_Index.FD_ST;
                    return 0.01 * CalcNutConcentrationInOneFeed(row: row,
                            dgvNUT: dgvNUT,
                            NutIndex: NutIndex,
                            strFilter_FD_TYPE: strFilter_FD_TYPE,
                            strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_ACCA)
                {
                    NutIndex = Headings_Index.FD_CA;
                    return CalcNutConcentrationInOneFeed(row: row,
                            dgvNUT: dgvNUT,
                            NutIndex: NutIndex,
                            strFilter_FD_TYPE: strFilter_FD_TYPE,
                            strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_ACPTOT)
                {
                    NutIndex = Headings_Index.FD_P;
                    return CalcNutConcentrationInOneFeed(row: row,
                            dgvNUT: dgvNUT,
                            NutIndex: NutIndex,
                            strFilter_FD_TYPE: strFilter_FD_TYPE,
                            strFilter_FD_CATEGORY: strFilter_FD_CATEGORY);
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_NA)
                {
                    // These g/g branches keep the same index, whose value was already parsed
                    // above, so that value is returned unscaled.
                    NutIndex = Headings_Index.FD_NA;
                    return dblNut;
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_CL)
                {
                    NutIndex = Headings_Index.FD_CL;
                    return dblNut;
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_K)
                {
                    NutIndex = Headings_Index.FD_K;
                    return dblNut;
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_CU)
                {
                    NutIndex = Headings_Index.FD_CU;
                    return dblNut;
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_FE)
                {
                    NutIndex = Headings_Index.FD_FE;
                    return dblNut;
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_MG)
                {
                    NutIndex = Headings_Index.FD_MG;
                    return dblNut;
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_MN)
                {
                    NutIndex = Headings_Index.FD_MN;
                    return dblNut;
                }
                else if (strUnit == "g/g" && NutIndex == Headings_Index.FD_ZN)
                {
                    NutIndex = Headings_Index.FD_ZN;
                    return dblNut;
                }
                else if (strUnit == "N/A")
                {
                    return 0.0;
                }
                else if (strUnit == "% As Fed")
                {
                    return 0.0;
                }
                else if (strUnit == "% DM")
                {
                    return 0.01 * dblNut;
                }
                else if (strUnit == "%h")
                {
                    return 0.24 * dblNut;
                }
                else if (strUnit == "mg/kg")
                {
                    return 0.000001 * dblNut;
                }
                else if (strUnit == "ppm")
                {
                    return 0.000001 * dblNut;
                }
                else if (strUnit == "Mcal/kg")
                {
                    return dblNut;
                }
                else if (strUnit == "IU/kg")
                {
                    return dblNut;
                }
                else
                    return dblNut;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error!  CalcNutConcentrationInOneFeed(). This function now returns zero: ", exc.Message);
                string sCaption = "Calculation Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return 0.0;
            }
        }
        /// <summary>
        /// Picks the daily unit from the column's unit text. "Mcal" is tested first, then "IU".
        /// Everything else, including percent, g/g and ppm columns, is reported in kg/d because
        /// their concentrations are fractions of DM.
        /// </summary>
        public static string CalcNutUnitPerDay(Headings_Index NutIndex)
        {
            string strUnit = ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();
            string strResult = "kg/d";

            if (strUnit.Contains("Mcal"))
            {
                strResult = "Mcal/d";
            }
            else if (strUnit.Contains("IU"))
            {
                strResult = "IU/d";
            }
            else
            {
                strResult = "kg/d";
            }

            return strResult;
        }
        /// <summary>
        /// Runs the NDF amount and unit calculations over the shared ration table and feed grid and
        /// discards every result. Its only visible effect is an error message box if a step fails.
        /// </summary>
        public static void Trial_CalcNutAmountInManyFeeds()
        {
            Headings_Index NutIndex = Headings_Index.FD_NDF;
            CPackage.CalcNutAmountInManyFeeds(dtQTY: DataTable_Ration, dgvNUT: GridFeeds_Con, NutIndex: NutIndex
                , strFilter_FD_TYPE: "All Feed Types", strFilter_FD_CATEGORY: "All Feed Categories");
            string str = CPackage.ArrFdHeadings[(int)NutIndex].Fld_Unit.ToString();

            CPackage.CalcNutUnitPerDay(NutIndex);
        }
        #endregion Nutrition Concentration

        #region Research
        /// <summary>
        /// Loads the efficiency table from the research folder under the startup path. Reading
        /// requires both that the file exists and that the research module is on. Otherwise the
        /// defaults are rebuilt and written to that path, replacing any existing file.
        /// </summary>
        public static bool ReadDataTable_Efficiency_xml()
        {
            try
            {
                string strResearchFolder = string.Concat(Application.StartupPath
                    , System.IO.Path.DirectorySeparatorChar.ToString()
                    , ResearchFolder
                    , System.IO.Path.DirectorySeparatorChar.ToString()
                    , EfficiencyFileNameWithoutExtension
                    , EfficiencyFileNameExtension);
                bool btestEfficiencyFileName = System.IO.File.Exists(strResearchFolder);

                if (btestEfficiencyFileName && flgResearchModuleOn)
                {
                    // Clear removes rows from every table in the DataSet before ReadXml fills it
                    // again, so old rows are not merged with the file's rows.
                    dataTable_Efficiency.Clear();
                    dataTable_Efficiency.ReadXml(strResearchFolder);
                }
                else
                {
                    InitDataTable_Efficiency();
                    dataTable_Efficiency.WriteXml(strResearchFolder);
                }

                // Reaching here returns true. Failures in InitDataTable_Efficiency are reported by
                // that method's own message box.
                return true;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! ReadDataTable_Efficiency_xml(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return false;
            }
        }
        /// <summary>
        /// Persists the in-memory efficiency table to the same XML path Read uses.
        /// SetValueDataTable_Efficiency changes only memory, so this call is needed to keep its
        /// edits.
        /// </summary>
        public static bool SaveDataTable_Efficiency_xml()
        {
            try
            {
                string strResearchFolder = string.Concat(Application.StartupPath
                    , System.IO.Path.DirectorySeparatorChar.ToString()
                    , ResearchFolder
                    , System.IO.Path.DirectorySeparatorChar.ToString()
                    , EfficiencyFileNameWithoutExtension
                    , EfficiencyFileNameExtension);

                dataTable_Efficiency.WriteXml(strResearchFolder);

                return true;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! SaveDataTable_Efficiency_xml(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return false;
            }
        }
        /// <summary>
        /// Rebuilds the DataSet as one "Efficiency" table with the default rows. Tables are dropped
        /// first so the new table is always Tables[0], which every other efficiency method indexes.
        /// </summary>
        public static bool InitDataTable_Efficiency()
        {
            try
            {
                string strResearchFolder = string.Concat(Application.StartupPath
                    , System.IO.Path.DirectorySeparatorChar.ToString()
                    , ResearchFolder
                    , System.IO.Path.DirectorySeparatorChar.ToString()
                    , EfficiencyFileNameWithoutExtension
                    , EfficiencyFileNameExtension);

                dataTable_Efficiency.Tables.Clear();
                dataTable_Efficiency.Clear();
                dataTable_Efficiency.Tables.Add("Efficiency");
                // Columns.Add(name) creates string columns in the order NO, Name, Value, Tip. The
                // other methods read them by position 1, 2 and 3.
                dataTable_Efficiency.Tables[0].Columns.Add("NO");
                dataTable_Efficiency.Tables[0].Columns.Add("Name");
                dataTable_Efficiency.Tables[0].Columns.Add("Value");
                dataTable_Efficiency.Tables[0].Columns.Add("Tip");

                int iNumber = 0;
                string sName = "";
                double dblValue = 0.0;
                string sTip = "";

                iNumber = 1;
                sName = "Trg_AbsHis_NPHis";
                dblValue = 0.75;
                sTip = "His Efficiency (g/g)";
                // Numbers are stored as text through the current culture's ToString. Under a
                // comma-decimal culture, 0.75 is stored as "0,75" and must be read back through
                // ConvertToDouble.
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 2;
                sName = "Trg_AbsIle_NPIle";
                dblValue = 0.71;
                sTip = "Ile Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 3;
                sName = "Trg_AbsLeu_NPLeu";
                dblValue = 0.73;
                sTip = "Leu Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 4;
                sName = "Trg_AbsLys_NPLys";
                dblValue = 0.72;
                sTip = "Lys Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 5;
                sName = "Trg_AbsMet_NPMet";
                dblValue = 0.73;
                sTip = "Met Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 6;
                sName = "Trg_AbsPhe_NPPhe";
                dblValue = 0.60;
                sTip = "Phe Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 7;
                sName = "Trg_AbsThr_NPThr";
                dblValue = 0.64;
                sTip = "Thr Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 8;
                sName = "Trg_AbsTrp_NPTrp";
                dblValue = 0.86;
                sTip = "Trp Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 9;
                sName = "Trg_AbsVal_NPVal";
                dblValue = 0.74;
                sTip = "Val Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                iNumber = 10;
                sName = "Trg_MP_NP";
                dblValue = 0.69;
                sTip = "Target MP to NP Efficiency (g/g)";
                InitDataTable_Efficiency_OneRow(iNumber.ToString(), sName, dblValue.ToString(), sTip);

                return true;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! InitDataTable_Efficiency(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return false;
            }
        }
        /// <summary>
        /// Appends one row to Tables[0], so it requires InitDataTable_Efficiency to have created
        /// the table. A missing table is caught and reported, and false is returned.
        /// </summary>
        public static bool InitDataTable_Efficiency_OneRow(
            string sNumber,
            string sName,
            string sValue,
            string sTip)
        {
            try
            {
                DataRow drNew = dataTable_Efficiency.Tables[0].NewRow();

                drNew[0] = sNumber;
                drNew[1] = sName;
                drNew[2] = sValue;
                drNew[3] = sTip;

                dataTable_Efficiency.Tables[0].Rows.Add(drNew);
                return true;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! InitDataTable_Efficiency_OneRow(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return false;
            }
        }
        /// <summary>
        /// Linear scan by the Name column. There is no early exit, so if a name appears twice the
        /// last match wins. An unknown name returns 0.0. For example, the default "Trg_MP_NP" gives
        /// 0.69.
        /// </summary>
        public static double GetValueDataTable_Efficiency(string sName)
        {
            double result = 0.0;

            try
            {
                for (int i = 0; i < dataTable_Efficiency.Tables[0].Rows.Count; i++)
                {
                    if (dataTable_Efficiency.Tables[0].Rows[i][1].ToString() == sName.ToString())
                    {
                        result = CPackage.ConvertToDouble(dataTable_Efficiency.Tables[0].Rows[i][2].ToString());
                    }
                }
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! GetValueDataTable_Efficiency(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
            }

            return result;
        }
        /// <summary>
        /// Rounds to two decimals with Math.Round's default to-even midpoint rule, for example
        /// 0.7449 becomes 0.74. It stores the rounded value as text in every row whose name
        /// matches. The rounded value is returned even when no row matched.
        /// </summary>
        public static double SetValueDataTable_Efficiency(string sName, double dblValue)
        {
            dblValue = Math.Round(dblValue, 2);
            string TestCase = dblValue.ToString();

            try
            {
                for (int i = 0; i < dataTable_Efficiency.Tables[0].Rows.Count; i++)
                {
                    if (dataTable_Efficiency.Tables[0].Rows[i][1].ToString() == sName.ToString())
                    {
                        dataTable_Efficiency.Tables[0].Rows[i][2] = TestCase;
                    }
                }
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! SetValueDataTable_Efficiency(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
            }

            return dblValue;
        }
        /// <summary>
        /// Same name lookup as the value getter, returning the Tip column. An unknown name gives
        /// "".
        /// </summary>
        public static string GetTipDataTable_Efficiency(string sName)
        {
            string result = "";

            try
            {
                for (int i = 0; i < dataTable_Efficiency.Tables[0].Rows.Count; i++)
                {
                    if (dataTable_Efficiency.Tables[0].Rows[i][1].ToString() == sName.ToString())
                    {
                        result = dataTable_Efficiency.Tables[0].Rows[i][3].ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! GetTipDataTable_Efficiency(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
            }

            return result;
        }
        #endregion Research

        #region IsFileLocked
        /// <summary>
        /// Treats a file as locked when it cannot be opened with FileShare.None. A missing file
        /// counts as unlocked. Only IOException is caught, so errors such as
        /// UnauthorizedAccessException reach the caller.
        /// </summary>
        public static bool IsFileLocked(FileInfo fileInfo)
        {
            try
            {
                if (fileInfo.Exists)
                {
                    using (FileStream stream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        stream.Close();
                    }
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Resets attributes to Normal so that read-only files can be deleted. Returns false only
        /// on IOException, and true for a missing file.
        /// </summary>
        public static bool ClearAllFileAttributes(FileInfo fileInfo)
        {
            try
            {
                if (fileInfo.Exists)
                {
                    global::System.IO.File.SetAttributes(fileInfo.FullName, FileAttributes.Normal);
                }
            }
            catch (IOException)
            {
                return false;
            }
            return true;
        }
        #endregion IsFileLocked

        #region cleanup
        /// <summary>
        /// Deletes every unlocked file directly inside the given startup subfolder; subfolders are
        /// not touched. A missing folder throws from EnumerateFiles, which is outside the per-file
        /// try.
        /// </summary>
        public static void CleanupFolder(string strFolder)
        {
            DirectoryInfo info = new DirectoryInfo(Application.StartupPath + System.IO.Path.DirectorySeparatorChar.ToString() + strFolder);
            foreach (FileInfo fileInfo in info.EnumerateFiles())
            {
                try
                {
                    if (!IsFileLocked(fileInfo))
                    {
                        ClearAllFileAttributes(fileInfo);
                        fileInfo.Delete();
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// Copies lib/EvtaDex.mdb to backup/Library-&lt;timestamp&gt;.mdb, overwriting any file
        /// with that name. The backup folder must already exist, or the copy fails and false is
        /// returned.
        /// </summary>
        public static bool BackupFeedLibrary()
        {
            try
            {
                DateTime localDate = DateTime.Now;
                // The format gives year-month-day, a literal x, then hours-minutes-seconds. This
                // avoids colons and keeps names sortable to the second.
                string strToday = localDate.ToString("yyyy-MM-ddxHH-mm-ss");
                string strBackupFeedLibraryMdb = "EvtaDex.mdb";
                string strBackupFileToRestore = "Library-" + strToday + ".mdb";
                string strBackupFolder = "backup";
                string strLibFolder = "lib";

                // The paths repeat the "backup" and "lib" literals rather than using the variables
                // shown in the success message, so a rename must change both places.
                string strFileBackup = Application.StartupPath
                    + System.IO.Path.DirectorySeparatorChar.ToString()
                    + "backup"
                    + System.IO.Path.DirectorySeparatorChar.ToString()
                    + strBackupFileToRestore;

                string strFileToRestore = Application.StartupPath
                    + System.IO.Path.DirectorySeparatorChar.ToString()
                    + "lib"
                    + System.IO.Path.DirectorySeparatorChar.ToString()
                    + strBackupFeedLibraryMdb;

                global::System.IO.File.Copy(strFileToRestore, strFileBackup, true);
                MessageBox.Show(String.Format(
                    "Success! The feed libray {0} from the {1} subfolder was successfully backed up as {2} in the {3} subfolder.",
                    strBackupFeedLibraryMdb, strLibFolder, strBackupFileToRestore, strBackupFolder));
                return true;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! BackupFeedLibrary(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return false;
            }
        }

        #endregion cleanup

        /// <summary>
        /// Lets the user pick an .mdb file and accepts it only from the startup backup folder. The
        /// file is passed to SQLRestoreFeedLibrary, whose result is returned. Cancelling the dialog
        /// returns false.
        /// </summary>
        public static bool RestoreFeedLibrary()
        {
            try
            {
                string strFeedLibraryFileToRestore = Application.StartupPath + System.IO.Path.DirectorySeparatorChar.ToString() + "backup";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = strFeedLibraryFileToRestore;
                openFileDialog.Filter = "Feed Library Files (*.mdb)|*.mdb";
                openFileDialog.Title = "Restore Feed Library";
                openFileDialog.DefaultExt = ".mdb";
                openFileDialog.AddExtension = true;

                openFileDialog.RestoreDirectory = true;

                openFileDialog.CheckFileExists = true;
                // Check if path valid. The default is true.
                openFileDialog.CheckPathExists = true;
                // Check valid Win32 file names. The default is true.
                openFileDialog.ValidateNames = true;


                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string strFilePath = openFileDialog.FileName;
                    string strFolderPath = Path.GetDirectoryName(strFilePath);
                    string strFilename = Path.GetFileNameWithoutExtension(strFilePath);
                    string strExtension = Path.GetExtension(strFilePath);
                    // The extension check compares upper-cased text, so ".MDB" and ".mdb" are both
                    // accepted.
                    if (strExtension.ToUpper() != ".mdb".ToUpper())
                    {
                        MessageBox_OK_Error(string.Format("Error! The file extension [{0}] is not valid. Please use files with [{1}] file extension."
                            , strExtension, ".mdb"), "Restore Feed Library");
                        return false;
                    }

                    string strDefaultFolderPath = Application.StartupPath + System.IO.Path.DirectorySeparatorChar.ToString() + "backup";
                    // The folder comparison is a case-insensitive exact string match. A different
                    // spelling of the same path, such as one with a trailing separator, is
                    // rejected.
                    if (strFolderPath.ToUpper() != strDefaultFolderPath.ToUpper())
                    {
                        MessageBox_OK_Error(string.Format("Error! You cannot use other folders to restore feed library. You must use the default backup folder [{0}]. "
                            + Environment.NewLine
                            + "Please try again."
                            , strDefaultFolderPath), "Restore Feed Library");
                        return false;
                    }

                    return CPackage.SQLRestoreFeedLibrary(strFilePath);
                }

                return false;
            }
            catch (Exception exc)
            {
                string ss = string.Format("{0} {1}", "Error! RestoreFeedLibrary(): ", exc.Message);
                string sCaption = "Error";
                CPackage.MessageBox_OK_Error(ss, sCaption);
                return false;
            }

        }
    }
}
