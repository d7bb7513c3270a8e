/*
 * Writes the title and column-heading row for each table of the nutrition report into an RTF
 * stream, one method per table from 4.1 to 9.1. Each method writes any page break, report title,
 * blank paragraph and table name it needs. It then builds a CRtfCell array from parallel width,
 * alignment and flag arrays, borders the cells, fills the captions, and writes one row through
 * CPackage.RtfGenerate_One_Row before clearing the border. The array is returned so the caller can
 * lay out body rows with the same columns. On any exception an error box is shown and null is
 * returned, so callers must check for null. Unit captions and skipped columns depend on settings
 * held in CPackage.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TelbeVan
{
    public partial class FormMain : Form
    {
        //--------------------------------------
        //---------- Report 4.3 Body ---------------
        //--------------------------------------
        private CRtfCell[] Report_04_3_Body_Heading(StreamWriter sw)
        {
            // Writes a page break, the 4.3 table name and a ten-column heading, then returns the
            // cells for the body rows.
            try
            {
                // The width, skip and alignment arrays are parallel and must have the same length.
                // The cell count is taken from the width array, so a shorter alignment or skip
                // array throws IndexOutOfRangeException, which the catch turns into a null return.
                double[] d_Width_Array = new double[] { 1, 0.8, 0.85, 0.85, 0.85, 0.85, 1, 1, 0.85, 0.85 };
                bool[] flgSkip_Cell_Array = new bool[] { false, false, false, false, false, false, false, false, false, false };
                // Alignment is given as the text Left, Right or Center; only the first,
                // nutrient-name column is left-aligned.
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right" };


                // Sizing the array from d_Width_Array.Count() ties the column count to the width
                // list. Adding a column means adding one entry to each of the three arrays and one
                // caption below.
                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];

                {
                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        // Cells in tables 4.3 and 6.3 to 7.2 use font size 11, while 4.1, 5.1,
                        // 6.1, 6.2, 8.1 and 9.1 use 9.
                        RTf_List_v2[i].intFontSize = 11;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                        RTf_List_v2[i].flgSkip = flgSkip_Cell_Array[i];
                    }
                }

                // \page is the RTF page break, so table 4.3 starts on a new page; unlike 6.2 to
                // 6.5, no \par follows it here.
                sw.WriteLine("\\page");

                string strLine_04_3 = "4.3 Nutrient Contributions to DE";
                strLine_04_3 = CPackage.RtfFormatTable_Name(strLine_04_3, 12); //06-16-2021
                sw.WriteLine(strLine_04_3);


                // Units come from CPackage.RdoMetric compared with the string "true", which gives
                // kg/d and Mcal/kg. Any other value, null included, gives lb/d and Mcal/lb.
                string RtfSize_Str_Mass = (CPackage.RdoMetric == "true") ? "kg/d" : "lb/d";
                string RtfSize_Str_Mass_Per_Mass = (CPackage.RdoMetric == "true") ? "Mcal/kg" : "Mcal/lb";


                // Four captions take the mass unit, the heat-of-combustion caption takes the
                // per-mass unit, and DE stays in Mcal/d in both systems.
                string strCell0_04 = "Nutrient";
                string strCell1_04 = "Intake " + RtfSize_Str_Mass;
                string strCell2_04 = "Base Digest %";
                string strCell3_04 = "Intake Adjusted Digest %";
                string strCell4_04 = "Truly Digested " + RtfSize_Str_Mass;
                string strCell5_04 = "Endog. Fecal  " + RtfSize_Str_Mass;
                string strCell6_04 = "Apparently Digested " + RtfSize_Str_Mass;
                string strCell7_04 = "Apparently Digested   %";
                string strCell8_04 = "Heat of combust " + RtfSize_Str_Mass_Per_Mass;
                string strCell9_04 = "DE Mcal/d";

                // The top and bottom border is set only around the heading row. The reset after
                // writing means the returned cells carry no border into the body rows that reuse
                // them.
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    RTf_List_v2[0].strCellContent = strCell0_04;
                    RTf_List_v2[1].strCellContent = strCell1_04;
                    RTf_List_v2[2].strCellContent = strCell2_04;
                    RTf_List_v2[3].strCellContent = strCell3_04;
                    RTf_List_v2[4].strCellContent = strCell4_04;
                    RTf_List_v2[5].strCellContent = strCell5_04;
                    RTf_List_v2[6].strCellContent = strCell6_04;
                    RTf_List_v2[7].strCellContent = strCell7_04;
                    RTf_List_v2[8].strCellContent = strCell8_04;
                    RTf_List_v2[9].strCellContent = strCell9_04;

                    // The ten captions become a single RTF row string written as one line. The
                    // returned cells still hold these caption texts until the caller overwrites
                    // them.
                    strLine_04_3 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                    sw.WriteLine(strLine_04_3);
                }
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);

                return RTf_List_v2;

            }
            catch (Exception e)
            {
                // Any failure, including a write error on sw, shows a message box and returns null
                // instead of throwing, so the caller must check the result before using it for
                // body rows.
                string strM = String.Format("{0} {1}", "Error! Report_04_3_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_04_3_Body_Heading


        //---------------------------------------
        //---------- Report_04_1 -------------------
        //---------------------------------------

        private CRtfCell[] Report_04_1_Body_Heading(StreamWriter sw)
        {
            // Starts Report 4: writes the report title at size 13, an empty paragraph, and the 4.1
            // table name at size 12. It then writes a six-column heading of equal one-unit widths.
            try
            {
                string strTemp = "";
                string strCell1 = "";
                string strCell2 = "";
                string strCell3 = "";
                string strCell4 = "";
                string strCell5 = "";
                string strCell6 = "";

                strTemp = CPackage.RtfFormatReport_Name("Report 4. Energy", 13);
                sw.WriteLine(strTemp);

                //== Blank Line
                strTemp = "";
                // An empty string plus \par ends an empty paragraph in the RTF, which shows as a
                // blank line between the title and the table name.
                sw.WriteLine(strTemp + "\\par");


                strTemp = CPackage.RtfFormatTable_Name("4.1 Energy Supply", 12);// 06-16-2021
                sw.WriteLine(strTemp);



                double[] d_Width_Array = new double[] { 1, 1, 1, 1, 1, 1 };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right", "Right" };


                // The size is fixed at 6 rather than taken from d_Width_Array, so the loop relies
                // on both arrays holding exactly six entries. flgSkip is not set, so it stays as
                // CRtfCell initialises it.
                CRtfCell[] RTf_List = new CRtfCell[6];

                {
                    for (int i = 0; i < RTf_List.Count(); i++)
                    {
                        RTf_List[i] = new CRtfCell();
                        RTf_List[i].intFontSize = 9;
                        RTf_List[i].dblCellWidth = d_Width_Array[i];
                        RTf_List[i].strHorizontalAllignment = h_Alligment_Array[i];
                    }
                }

                CPackage.RTf_Border(RTf_List, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    // The per-mass unit comes from CPackage.DIET_SYSTEM compared with "METRIC",
                    // not from RdoMetric as in table 4.3; any other value gives Mcal/lb.
                    string RtfSize_Str = (CPackage.DIET_SYSTEM == "METRIC") ? "Mcal/kg" : "Mcal/lb";

                    strCell1 = "Energy";
                    strCell2 = "Mcal/d";
                    strCell3 = RtfSize_Str;
                    strCell4 = "% of GE";
                    strCell5 = "% of DE";
                    strCell6 = "% of ME";

                    RTf_List[0].strCellContent = strCell1;
                    RTf_List[1].strCellContent = strCell2;
                    RTf_List[2].strCellContent = strCell3;
                    RTf_List[3].strCellContent = strCell4;
                    RTf_List[4].strCellContent = strCell5;
                    RTf_List[5].strCellContent = strCell6;

                    strTemp = CPackage.RtfGenerate_One_Row(RTf_List, 11);
                    sw.WriteLine(strTemp);
                }
                CPackage.RTf_Border(RTf_List, Constants.RTF_BORDER_NONE);

                return RTf_List;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_04_1_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_04_1_Body_Heading()


        //-------------------------------------
        //---------- Report_05_1 Body ---------------
        //-------------------------------------
        private CRtfCell[] Report_05_1_Body_Heading(StreamWriter sw)
        {
            // Starts Report 5 with its title and a blank paragraph. Unlike the other report
            // openers, no table name is written before the five-column heading.
            try
            {
                double[] d_Width_Array = new double[] { 3, 1.25, 1.25, 1.25, 1.25 };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right" };
                // Only the last column, Digestible g/d, is marked with flgSkip. Its caption is
                // still assigned below, so whether it appears rests on how RtfGenerate_One_Row
                // treats that flag. Widths total 3 + 4 × 1.25 = 8.
                bool[] flgSkip_Cell_Array = new bool[] { false, false, false, false, true };

                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];
                {
                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        RTf_List_v2[i].intFontSize = 9;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                        RTf_List_v2[i].flgSkip = flgSkip_Cell_Array[i];
                    }
                }


                string strLine_05 = "Report 5. Fatty Acid Supply";
                strLine_05 = CPackage.RtfFormatReport_Name(strLine_05, 13);
                sw.WriteLine(strLine_05);

                //== Blank Line
                strLine_05 = "";
                sw.WriteLine(strLine_05 + "\\par");

                string strCell0_05 = "Fatty Acid";
                string strCell1_05 = "Profile       % of Total FA";
                string strCell2_05 = "Concentration % of DM";
                string strCell3_05 = "Intake        g/d";
                string strCell4_05 = "Digestible    g/d";


                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    RTf_List_v2[0].strCellContent = strCell0_05;
                    RTf_List_v2[1].strCellContent = strCell1_05;
                    RTf_List_v2[2].strCellContent = strCell2_05;
                    RTf_List_v2[3].strCellContent = strCell3_05;
                    RTf_List_v2[4].strCellContent = strCell4_05;

                    strLine_05 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                    sw.WriteLine(strLine_05);
                }
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);

                return RTf_List_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_05_1_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_05_1 Body()


        //--------------------------------
        //--------- Report_06_1 ----------------
        //--------------------------------
        private CRtfCell[] Report_06_1_Body_Heading(StreamWriter sw)
        {
            // Starts Report 6 with its title, a blank paragraph and the 6.1 table name. It then
            // writes a three-column Item, Value, Unit heading whose unit column is left-aligned.
            try
            {
                string strLine_06 = "";

                strLine_06 = CPackage.RtfFormatReport_Name("Report 6. Protein and Amino Acid Supply and Requirements ", 13);
                sw.WriteLine(strLine_06);

                //== Blank Line
                strLine_06 = "";
                sw.WriteLine(strLine_06 + "\\par");



                strLine_06 = CPackage.RtfFormatTable_Name("6.1 Protein Supply", 12); //06-16-2021
                sw.WriteLine(strLine_06);


                double[] d_Width_Array = new double[] { 3, 1.0, 0.75 };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Left" };

                CRtfCell[] Arr_Cell_v2 = new CRtfCell[3];
                for (int i = 0; i < Arr_Cell_v2.Count(); i++)
                {
                    Arr_Cell_v2[i] = new CRtfCell();
                    Arr_Cell_v2[i].intFontSize = 9;
                    Arr_Cell_v2[i].dblCellWidth = d_Width_Array[i];
                    Arr_Cell_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                }

                string strCell0 = "Item";
                string strCell1 = "Value";
                string strCell2 = "Unit";

                CPackage.RTf_Border(Arr_Cell_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    Arr_Cell_v2[0].strCellContent = strCell0;
                    Arr_Cell_v2[1].strCellContent = strCell1;
                    Arr_Cell_v2[2].strCellContent = strCell2;
                    strLine_06 = CPackage.RtfGenerate_One_Row(Arr_Cell_v2, 11);
                    sw.WriteLine(strLine_06);
                }
                CPackage.RTf_Border(Arr_Cell_v2, Constants.RTF_BORDER_NONE);

                return Arr_Cell_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_06_1_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_06_1_Body_Heading()

        //--------------------------------
        //--------- Report_06_2 ----------------
        //--------------------------------
        private CRtfCell[] Report_06_2_Body_Heading(StreamWriter sw)
        {
            try
            {
                // Table 6.2 begins with \page followed by \par, then one more empty paragraph, so
                // the table name sits one blank line below the top of the new page.
                string strLine_06 = "";
                {
                    strLine_06 = "\\page";
                    sw.WriteLine(strLine_06 + "\\par");
                }

                {
                    //---- Blank Line
                    strLine_06 = "";
                    sw.WriteLine(strLine_06 + "\\par");
                }


                strLine_06 = CPackage.RtfFormatTable_Name("6.2 NP, CP, and MP Supply and Use, g/d", 12); //06-16-2021
                sw.WriteLine(strLine_06);



                // Four columns: an item column 3.5 wide and three value columns of 1.5 for net
                // true protein, CP and MP, all in g/d as the table name states. The cell count is
                // fixed at 4 to match these arrays, and flgSkip is not set.
                double[] d_Width_Array = new double[] { 3.5, 1.5, 1.5, 1.5 };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right" };


                CRtfCell[] Arr_Cell_v2 = new CRtfCell[4];
                for (int i = 0; i < Arr_Cell_v2.Count(); i++)
                {
                    Arr_Cell_v2[i] = new CRtfCell();
                    Arr_Cell_v2[i].intFontSize = 9;
                    Arr_Cell_v2[i].dblCellWidth = d_Width_Array[i];
                    Arr_Cell_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                }


                string strCell0 = "Item";
                string strCell1 = "Net TP";
                string strCell2 = "CP";
                string strCell3 = "MP (a)";

                CPackage.RTf_Border(Arr_Cell_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    Arr_Cell_v2[0].strCellContent = strCell0;
                    Arr_Cell_v2[1].strCellContent = strCell1;
                    Arr_Cell_v2[2].strCellContent = strCell2;
                    Arr_Cell_v2[3].strCellContent = strCell3;

                    strLine_06 = CPackage.RtfGenerate_One_Row(Arr_Cell_v2, 11);
                    sw.WriteLine(strLine_06);
                }
                CPackage.RTf_Border(Arr_Cell_v2, Constants.RTF_BORDER_NONE);

                return Arr_Cell_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_06_2_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_06_2_Body_Heading()


        //--------------------------------
        //--------- Report_06_3 ----------------
        //--------------------------------
        private CRtfCell[] Report_06_3_Body_Heading(StreamWriter sw)
        {
            try
            {
                string strLine_06 = "";
                {
                    // As in 6.2, \page and \par start the table on a new page, but here without
                    // the extra blank paragraph.
                    strLine_06 = "\\page";
                    sw.WriteLine(strLine_06 + "\\par");
                }


                strLine_06 = CPackage.RtfFormatTable_Name("6.3 Predicted Milk Protein based on Supplied Amino Acids ", 12); //06-16-2021
                sw.WriteLine(strLine_06);


                // Widths are 3 + 3 × 1.7 = 8.1 in total, and every skip flag is false.
                double[] d_Width_Array = new double[] { 3, 1.7, 1.7, 1.7 };
                bool[] flgSkip_Cell = new bool[] { false, false, false, false };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right" };

                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];
                {
                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        RTf_List_v2[i].intFontSize = 11;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                        RTf_List_v2[i].flgSkip = flgSkip_Cell[i];
                    }
                }

                string strCell0 = "Item";
                string strCell1 = "Independent Var";
                string strCell2 = "Regression Coeff (a)";
                string strCell3 = "Predicted Milk Protein, g/d";


                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    RTf_List_v2[0].strCellContent = strCell0;
                    RTf_List_v2[1].strCellContent = strCell1;
                    RTf_List_v2[2].strCellContent = strCell2;
                    RTf_List_v2[3].strCellContent = strCell3;

                    strLine_06 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                    sw.WriteLine(strLine_06);
                }
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);

                return RTf_List_v2;

            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_06_3_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_06_3_Body_Heading()



        //-----------------------------
        //-------- Report_06_4 ----------
        //-----------------------------
        private CRtfCell[] Report_06_4_Body_Heading(StreamWriter sw)
        {
            // Table 6.4 has a two-row heading: a six-cell group row and a twelve-cell caption row.
            // Only the twelve-cell array is returned, so body rows get the finer layout, and the
            // group row's cells go out of scope when its block ends.
            try
            {
                string strLine_06 = "";

                {
                    strLine_06 = "\\page";
                    sw.WriteLine(strLine_06 + "\\par");
                }


                strLine_06 = CPackage.RtfFormatTable_Name("6.4 Duodenal AA Flows, g/d (a)", 12); //06-16-2021
                sw.WriteLine(strLine_06);


                {
                    // The group row's widths line up with the caption row below. 0.61 and 0.91
                    // cover Item and Diet, and 4.55 equals five 0.91 columns (RUP to Total: 24h
                    // Hydr). 0.2 matches the gap column, 2.73 equals three 0.91 columns (From RUP,
                    // From MiCP, Total), and the last 0.91 sits over Targ Supp. Both rows total
                    // 9.91.
                    double[] d_Width_Array = new double[] { 0.61, 0.91, 4.55, 0.2, 2.73, 0.91 };
                    bool[] flgSkip_Cell = new bool[] { false, false, false, false, false, false };
                    string[] h_Alligment_Array = new string[] { "Left", "Left", "Center", "Left", "Center", "Left" };

                    CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];
                    {
                        for (int i = 0; i < RTf_List_v2.Count(); i++)
                        {
                            RTf_List_v2[i] = new CRtfCell();
                            RTf_List_v2[i].intFontSize = 11;
                            RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                            RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                            RTf_List_v2[i].flgSkip = flgSkip_Cell[i];
                        }
                    }

                    string strCell0 = "";
                    string strCell1 = "";
                    string strCell2 = "Duodenal flow";
                    string strCell3 = "";
                    string strCell4 = "metabolizable EAA";
                    string strCell5 = "";

                    // The whole group row gets a top border, and only cells 2 and 4 get an added
                    // bottom border, underlining the two group captions over the columns they
                    // span.
                    CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP);
                    RTf_List_v2[2].flgBottomBorder = true;
                    RTf_List_v2[4].flgBottomBorder = true;
                    {
                        RTf_List_v2[0].strCellContent = strCell0;
                        RTf_List_v2[1].strCellContent = strCell1;
                        RTf_List_v2[2].strCellContent = strCell2;
                        RTf_List_v2[3].strCellContent = strCell3;
                        RTf_List_v2[4].strCellContent = strCell4;
                        RTf_List_v2[5].strCellContent = strCell5;

                        strLine_06 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                        sw.WriteLine(strLine_06);
                    }
                    CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);
                }


                {
                    // Column 7 is the 0.20 gap between the duodenal-flow group and the
                    // metabolizable-EAA group, and its caption is empty. Widths are 0.61 + 6 ×
                    // 0.91 + 0.20 + 4 × 0.91 = 9.91.
                    double[] d_Width_Array = new double[] { 0.61, 0.91, 0.91, 0.91, 0.91, 0.91, 0.91, 0.20, 0.91, 0.91, 0.91, 0.91 };
                    bool[] flgSkip_Cell = new bool[] { false, false, false, false, false, false, false, false, false, false, false, false };
                    string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right" };

                    CRtfCell[] RTf_List_v3 = new CRtfCell[d_Width_Array.Count()];
                    {
                        for (int i = 0; i < RTf_List_v3.Count(); i++)
                        {
                            RTf_List_v3[i] = new CRtfCell();
                            RTf_List_v3[i].intFontSize = 11;
                            RTf_List_v3[i].dblCellWidth = d_Width_Array[i];
                            RTf_List_v3[i].strHorizontalAllignment = h_Alligment_Array[i];
                            RTf_List_v3[i].flgSkip = flgSkip_Cell[i];
                        }
                    }

                    string strCell0 = "Item";
                    string strCell1 = "Diet";
                    string strCell2 = "RUP";
                    string strCell3 = "MiCP";
                    string strCell4 = "Endog";
                    string strCell5 = "Total: True";
                    string strCell6 = "Total: 24h Hydr";
                    string strCell7 = "";
                    string strCell8 = "From RUP";
                    string strCell9 = "From MiCP";
                    string strCell10 = "Total";
                    string strCell11 = "Targ Supp at User Enter";

                    // Only a bottom border here, since the group row above already drew the top
                    // line of the heading.
                    CPackage.RTf_Border(RTf_List_v3, Constants.RTF_BORDER_BOTTOM);
                    {
                        RTf_List_v3[0].strCellContent = strCell0;
                        RTf_List_v3[1].strCellContent = strCell1;
                        RTf_List_v3[2].strCellContent = strCell2;
                        RTf_List_v3[3].strCellContent = strCell3;
                        RTf_List_v3[4].strCellContent = strCell4;
                        RTf_List_v3[5].strCellContent = strCell5;
                        RTf_List_v3[6].strCellContent = strCell6;
                        RTf_List_v3[7].strCellContent = strCell7;
                        RTf_List_v3[8].strCellContent = strCell8;
                        RTf_List_v3[9].strCellContent = strCell9;
                        RTf_List_v3[10].strCellContent = strCell10;
                        RTf_List_v3[11].strCellContent = strCell11;

                        strLine_06 = CPackage.RtfGenerate_One_Row(RTf_List_v3, 11);
                        sw.WriteLine(strLine_06);
                    }
                    CPackage.RTf_Border(RTf_List_v3, Constants.RTF_BORDER_NONE);

                    // The return inside the block hands back the twelve-cell layout; an exception
                    // in either block goes to the single catch below.
                    return RTf_List_v3;
                }
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_06_4_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_06_4_Body_Heading()


        //----------------------------
        //-------- Report_06_5 ----------
        //----------------------------
        private CRtfCell[] Report_06_5_Body_Heading(StreamWriter sw)
        {
            try
            {
                string strLine_06 = "";
                {
                    strLine_06 = "\\page";
                    sw.WriteLine(strLine_06 + "\\par");
                }



                strLine_06 = CPackage.RtfFormatTable_Name("6.5 Partition of net EAA utilization (g/d) and efficiency of utilization of EAA (a)", 12); //06-16-2021
                sw.WriteLine(strLine_06);


                // Thirteen columns: an item column 0.61 wide and twelve value columns of 0.76
                // each, 9.73 in total.
                double[] d_Width_Array = new double[] { 0.61, 0.76, 0.76, 0.76, 0.76, 0.76, 0.76, 0.76, 0.76, 0.76, 0.76, 0.76, 0.76 };
                bool[] flgSkip_Cell = new bool[] { false, false, false, false, false, false, false, false, false, false, false, false, false };

                // For a Dry Cow or Replacement Heifer, column 11, Nutr Allow Eff (b), is flagged
                // to skip. Any other CPackage.CboAnimal_Type, including text matching no type,
                // keeps all thirteen flags false.
                if (CPackage.CboAnimal_Type == "Dry Cow" || CPackage.CboAnimal_Type == "Replacement Heifer")
                {
                    flgSkip_Cell[11] = true;
                }

                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right" };

                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];
                {
                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        RTf_List_v2[i].intFontSize = 11;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                        RTf_List_v2[i].flgSkip = flgSkip_Cell[i];
                    }
                }

                string strCell0 = "Item";
                string strCell1 = "Urine Endo.";
                string strCell2 = "Metab. Fecal";
                string strCell3 = "Scurf";
                string strCell4 = "Gest";
                string strCell5 = "Body Gain";
                string strCell6 = "Milk, Nutr. Allow";
                string strCell7 = "Milk, User Enter";
                string strCell8 = "Total, Nutr. Allow";
                string strCell9 = "Total, User Enter";
                string strCell10 = "Target Eff (b)";
                string strCell11 = "Nutr Allow Eff (b)";
                string strCell12 = "User Enter Eff (b)";


                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    RTf_List_v2[0].strCellContent = strCell0;
                    RTf_List_v2[1].strCellContent = strCell1;
                    RTf_List_v2[2].strCellContent = strCell2;
                    RTf_List_v2[3].strCellContent = strCell3;
                    RTf_List_v2[4].strCellContent = strCell4;
                    RTf_List_v2[5].strCellContent = strCell5;
                    RTf_List_v2[6].strCellContent = strCell6;
                    RTf_List_v2[7].strCellContent = strCell7;
                    RTf_List_v2[8].strCellContent = strCell8;
                    RTf_List_v2[9].strCellContent = strCell9;
                    RTf_List_v2[10].strCellContent = strCell10;
                    RTf_List_v2[11].strCellContent = strCell11;
                    RTf_List_v2[12].strCellContent = strCell12;

                    strLine_06 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                    sw.WriteLine(strLine_06);
                }
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);

                return RTf_List_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_06_5_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_06_5_Body_Heading()


        //--------------------------------
        //--------- Report_07_1 ----------------
        //--------------------------------
        private CRtfCell[] Report_07_1_Body_Heading(StreamWriter sw)
        {
            // Starts Report 7 and picks the 7.1 table name. A Young Calf gets one of two titles
            // depending on Is_Liquid_Feeds_InRation, and every other animal type gets the plain
            // title. The same check is repeated below for the skip flags and captions, so the
            // title and the columns only agree if it gives the same answer each time.
            try
            {
                string strLine_07 = "";

                strLine_07 = CPackage.RtfFormatReport_Name("Report 7. Mineral and Vitamin Supply and Requirements ", 13);
                sw.WriteLine(strLine_07);

                //== Blank Line
                strLine_07 = "";
                sw.WriteLine(strLine_07 + "\\par");


                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation())
                {
                    strLine_07 = CPackage.RtfFormatTable_Name("7.1 Minerals (Calves with liquid feeds in the diet)", 12); //06-16-2021
                    sw.WriteLine(strLine_07);

                }
                else if (CPackage.CboAnimal_Type == "Young Calf" && !Is_Liquid_Feeds_InRation())
                {
                    strLine_07 = CPackage.RtfFormatTable_Name("7.1 Minerals (Calves without liquid feeds in the diet)", 12); //06-16-2021
                    sw.WriteLine(strLine_07);
                }
                else
                {
                    strLine_07 = CPackage.RtfFormatTable_Name("7.1 Minerals", 12); //06-16-2021
                    sw.WriteLine(strLine_07);
                }





                // Thirteen columns, 9.42 wide in total. Column 7, the difference column, is the
                // only one marked bold.
                double[] d_Width_Array = new double[] { 1.2, 0.76, 0.75, 0.69, 0.75, 0.69, 0.70, 0.60, 0.70, 0.63, 0.60, 0.60, 0.75 };
                bool[] flgBold_Cell = new bool[] { false, false, false, false, false, false, false, true, false, false, false, false, false };
                bool[] flgSkip_Cell = new bool[] { false, false, false, false, false, false, false, false, false, false, false, false, false };
                // Milk, column 11, is skipped for every animal type except Lactating Cow, before
                // the calf cases below add further skips.
                if (CPackage.CboAnimal_Type != "Lactating Cow") flgSkip_Cell[11] = true;

                // For a calf with liquid feeds, seven columns are skipped: AC, Absorb Supp, Metab
                // Fecal, Urine, Preg, Milk and Growth. This leaves Item, Diet Density, Req
                // Density, column 4, Diet Supply and column 7.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation())
                {
                    flgSkip_Cell[3] = true;
                    flgSkip_Cell[6] = true;
                    flgSkip_Cell[8] = true;
                    flgSkip_Cell[9] = true;
                    flgSkip_Cell[10] = true;
                    flgSkip_Cell[11] = true;
                    flgSkip_Cell[12] = true;
                }

                // For a calf without liquid feeds, only Preg and Milk are skipped. Milk was
                // already flagged by the check above, so that line repeats it.
                if (CPackage.CboAnimal_Type == "Young Calf" && !Is_Liquid_Feeds_InRation())
                {
                    flgSkip_Cell[10] = true;
                    flgSkip_Cell[11] = true;
                }

                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right" };

                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];
                {
                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        RTf_List_v2[i].intFontSize = 11;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                        RTf_List_v2[i].flgBold = flgBold_Cell[i];
                        RTf_List_v2[i].flgSkip = flgSkip_Cell[i];
                    }
                }


                string strCell0 = "Item";
                string strCell1 = "Diet Density";
                string strCell2 = "Req Density";
                string strCell3 = "AC";
                string strCell4 = "Absorb Req (TAR)";
                string strCell5 = "Diet Supply (TDS)";
                string strCell6 = "Absorb Supp (TAS)";
                string strCell7 = "Diff TAS- TAR";
                string strCell8 = "Metab Fecal";
                string strCell9 = "Urine";
                string strCell10 = "Preg";
                string strCell11 = "Milk";
                string strCell12 = "Growth";




                // Only in the calf-with-liquid-feeds case are columns 4 and 7 relabelled, to
                // Dietary Req (DR) and Diff TDS - DR. The other cases keep the TAR and TAS
                // captions.
                if (CPackage.CboAnimal_Type == "Young Calf" && Is_Liquid_Feeds_InRation())
                {
                    strCell4 = "Dietary Req (DR)";
                    strCell7 = "Diff TDS - DR";
                }


                RTf_List_v2[0].strCellContent = strCell0;
                RTf_List_v2[1].strCellContent = strCell1;
                RTf_List_v2[2].strCellContent = strCell2;
                RTf_List_v2[3].strCellContent = strCell3;
                RTf_List_v2[4].strCellContent = strCell4;
                RTf_List_v2[5].strCellContent = strCell5;
                RTf_List_v2[6].strCellContent = strCell6;
                RTf_List_v2[7].strCellContent = strCell7;
                RTf_List_v2[8].strCellContent = strCell8;
                RTf_List_v2[9].strCellContent = strCell9;
                RTf_List_v2[10].strCellContent = strCell10;
                RTf_List_v2[11].strCellContent = strCell11;
                RTf_List_v2[12].strCellContent = strCell12;


                // The row string is built while the border is set and written after the reset; the
                // write order does not matter because the text is already generated.
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    strLine_07 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                }
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strLine_07);

                return RTf_List_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_07_1_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_07_1_Body_Heading()


        //--------------------------------
        //--------- Report_07_2 ----------------
        //--------------------------------
        private CRtfCell[] Report_07_2_Body_Heading(StreamWriter sw)
        {
            // Table 7.2 starts with \page alone on its line, then the table name and a six-column
            // heading: a 2.5-wide item column and five 1.0 value columns. No skip or bold flags
            // are set.
            try
            {
                {
                    string strLine_07 = "\\page";
                    sw.WriteLine(strLine_07);
                }




                string strLine_07_2 = CPackage.RtfFormatTable_Name("7.2 Vitamin Supply and Requirements", 12); //06-16-2021
                sw.WriteLine(strLine_07_2);


                double[] d_Width_Array = new double[] { 2.5, 1.0, 1.0, 1.0, 1.0, 1.0 };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right", "Right" };



                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];
                {

                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        RTf_List_v2[i].intFontSize = 11;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                    }
                }


                string strCell0 = "Item";
                string strCell1 = "Diet Density";
                string strCell2 = "Required Density";
                string strCell3 = "Diet Supply";
                string strCell4 = "Required";
                string strCell5 = "Supply - Required";

                RTf_List_v2[0].strCellContent = strCell0;
                RTf_List_v2[1].strCellContent = strCell1;
                RTf_List_v2[2].strCellContent = strCell2;
                RTf_List_v2[3].strCellContent = strCell3;
                RTf_List_v2[4].strCellContent = strCell4;
                RTf_List_v2[5].strCellContent = strCell5;


                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {

                    strLine_07_2 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                }
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);
                sw.WriteLine(strLine_07_2);

                return RTf_List_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_07_1_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_07_2_Body_Heading()


        //-----------------------------
        //-------- Report_08_1 Body ---------------
        //-----------------------------
        private CRtfCell[] Report_08_1_Body_Heading(StreamWriter sw)
        {
            // Starts Report 8 with its title, a blank paragraph and the 8.1 table name. It then
            // writes an Item, Value, Unit heading 3.0, 1.0 and 2.0 wide, with value and unit both
            // right-aligned.
            try
            {
                string strLine_08 = "";

                strLine_08 = CPackage.RtfFormatReport_Name("Report 8. Environmental Impact", 13);
                sw.WriteLine(strLine_08);

                //== Blank Line
                strLine_08 = "";
                sw.WriteLine(strLine_08 + "\\par");


                strLine_08 = CPackage.RtfFormatTable_Name("8.1 Water, Volatile Solids, and Methane", 12); //06-16-2021
                sw.WriteLine(strLine_08);



                double[] d_Width_Array = new double[] { 3.0, 1.0, 2.0 };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right" };


                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];

                {
                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        RTf_List_v2[i].intFontSize = 9;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                    }
                }


                //== Row 1 ======================================
                string strCell0 = "Item";
                string strCell1 = "Value";
                string strCell2 = "Unit";

                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                {
                    //== Heading ==============================
                    RTf_List_v2[0].strCellContent = strCell0;
                    RTf_List_v2[1].strCellContent = strCell1;
                    RTf_List_v2[2].strCellContent = strCell2;

                    strLine_08 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 11);
                    sw.WriteLine(strLine_08);

                }
                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);

                return RTf_List_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_08_1_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_08_1_Body_Heading()


        //-------------------------------
        //----------- Report_09_1 Body --------------
        //-------------------------------
        private CRtfCell[] Report_09_1_Body_Heading(StreamWriter sw)
        {
            // Starts Report 9 with its title and a blank paragraph. No table name is written, and
            // the next write adds only a bare line break with no \par.
            try
            {
                string strLine_09 = "";

                strLine_09 = CPackage.RtfFormatReport_Name("Report 9. Ingredient Mineral Contributions", 13);
                sw.WriteLine(strLine_09);

                //== Blank Line
                strLine_09 = "";
                sw.WriteLine(strLine_09 + "\\par");



                strLine_09 = "";
                sw.WriteLine(strLine_09);




                // Fifteen columns: a 1.90 ingredient column, seven 0.45 columns for the g/d
                // minerals (Ca to S) and seven 0.55 columns for the mg/d minerals (Co to Zn), 8.9
                // in total.
                double[] d_Width_Array = new double[] { 1.90, 0.45, 0.45, 0.45, 0.45, 0.45, 0.45, 0.45, 0.55, 0.55, 0.55, 0.55, 0.55, 0.55, 0.55 };
                string[] h_Alligment_Array = new string[] { "Left", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right", "Right" };

                CRtfCell[] RTf_List_v2 = new CRtfCell[d_Width_Array.Count()];
                {
                    for (int i = 0; i < RTf_List_v2.Count(); i++)
                    {
                        RTf_List_v2[i] = new CRtfCell();
                        RTf_List_v2[i].intFontSize = 9;
                        RTf_List_v2[i].dblCellWidth = d_Width_Array[i];
                        RTf_List_v2[i].strHorizontalAllignment = h_Alligment_Array[i];
                    }
                }


                string strCell0 = "Ingredient";
                string strCell1 = "Ca g/d";
                string strCell2 = "P  g/d";
                string strCell3 = "Mg g/d";
                string strCell4 = "Cl g/d";
                string strCell5 = "K  g/d";
                string strCell6 = "Na g/d";
                string strCell7 = "S  g/d";
                string strCell8 = "Co mg/d";
                string strCell9 = "Cu mg/d";
                string strCell10 = "I  mg/d";
                string strCell11 = "Fe mg/d";
                string strCell12 = "Mn mg/d";
                string strCell13 = "Se mg/d";
                string strCell14 = "Zn mg/d";

                RTf_List_v2[0].strCellContent = strCell0;
                RTf_List_v2[1].strCellContent = strCell1;
                RTf_List_v2[2].strCellContent = strCell2;
                RTf_List_v2[3].strCellContent = strCell3;
                RTf_List_v2[4].strCellContent = strCell4;
                RTf_List_v2[5].strCellContent = strCell5;
                RTf_List_v2[6].strCellContent = strCell6;
                RTf_List_v2[7].strCellContent = strCell7;
                RTf_List_v2[8].strCellContent = strCell8;
                RTf_List_v2[9].strCellContent = strCell9;
                RTf_List_v2[10].strCellContent = strCell10;
                RTf_List_v2[11].strCellContent = strCell11;
                RTf_List_v2[12].strCellContent = strCell12;
                RTf_List_v2[13].strCellContent = strCell13;
                RTf_List_v2[14].strCellContent = strCell14;

                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_TOP_BOTTOM);
                // Centering is applied around the heading row only.
                // Rtf_Horzontal_Allignment_Cells_Restore is called on the same cells after the row
                // is written and before they are returned for body rows, so keep the two calls
                // paired.
                CPackage.Rtf_Horzontal_Allignment_Cells(RTf_List_v2, "Center", true);
                {
                    // This heading row is generated with 9 as the second argument, matching the
                    // cells' font size, where the other tables pass 11.
                    strLine_09 = CPackage.RtfGenerate_One_Row(RTf_List_v2, 9);
                    sw.WriteLine(strLine_09);
                }

                CPackage.RTf_Border(RTf_List_v2, Constants.RTF_BORDER_NONE);
                CPackage.Rtf_Horzontal_Allignment_Cells_Restore(RTf_List_v2);

                return RTf_List_v2;
            }
            catch (Exception e)
            {
                string strM = String.Format("{0} {1}", "Error! Report_09_1_Body_Heading(): ", e.Message);
                string Hdr = "Error"; CPackage.MessageBox_OK_Error(strM, Hdr);
                return null;
            }
        }//Report_09_1_Body_Heading()

    }//Class
}//Namespace
