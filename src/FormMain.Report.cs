/*
 * Writes report 6-1 as an RTF file. Report_06_1 opens a writer on the path from
 * Report_Get_FullPath, writes the head, lets Report_06_1_Body write the table, writes the tail,
 * closes the file and marks it read-only. The body reuses one three-cell array (label, value,
 * units) for every row. It reads each value from cModel's Tbl6_1_data_frame or Tbl6_2_data_frame
 * by key, and converts masses to pounds unless DIET_SYSTEM is "METRIC". Some rows are left out for
 * young calves, and a footnote follows the table for lactating cows. Both methods catch
 * exceptions, show them in a message box and still return a code.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics;
using CommandLine;

using static System.Net.WebRequestMethods;
using static System.Net.Mime.MediaTypeNames;

namespace TelbeVan {
    public partial class FormMain : Form {
        //
        // Body(), Created report 6-1
        //
        private int Report_06_1_Body( System.IO.StreamWriter sw, CModel cModel ) {
            // The body returns 26 on every path, including after an exception is caught below.
            // Report_06_1 passes this value on as its own result.
            int return_code = 26;
            try {
                bool is_calf = false;
                string lbl = "";
                string value = "";
                string units = "";
                string strTableRow1 = "";
                // Report_06_1_Body_Heading writes the table heading and returns the cell array
                // that every row below refills. Each block overwrites all three cell contents and
                // sets the borders, then builds one row string with RtfGenerate_One_Row.
                CRtfCell[] tbl_cells = Report_06_1_Body_Heading( sw );

                // Component's DE Supply
                    lbl = "DE from Non-Protein Components";
                    // In rows that compute is_calf from CboAnimal_Type, the row is written only
                    // when the animal type is not "Young Calf". Rows that set is_calf to false are
                    // written for every animal type.
                    is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                    // A key missing from the data frame gives 0 instead of throwing, so the row is
                    // still written, with a zero value.
                    double d = ( cModel.Tbl6_1_data_frame.ContainsKey("An_DEInp") ) ? cModel.Tbl6_1_data_frame["An_DEInp"] : 0d;
                    value = CPackage.ToString2Decimals( d.ToString() );
                    units = "Mcal/d";
                    tbl_cells[0].strCellContent = lbl;
                    tbl_cells[1].strCellContent = value;
                    tbl_cells[2].strCellContent = units;
                    strTableRow1 = CPackage.RtfGenerate_One_Row( tbl_cells, 11 );
                    // This border change comes after the row string is built, so it only affects
                    // rows generated later. The next block resets the borders to none anyway
                    // before it builds its row.
                    CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE);
                    if ( !is_calf ) { 
                        sw.WriteLine( strTableRow1 );
                    }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "Ruminal Digestion and Outflow";
                is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                // This row is a section heading. The formatted value is overwritten with an empty
                // string, and the units are empty too, so only the label appears.
                d = 0;
                value = CPackage.ToString2Decimals(d.ToString());
                value = "";
                units = "";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  Rumen Digested Starch";
                is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                d = ( cModel.Tbl6_1_data_frame.ContainsKey("Rum_DigStIn") ) ? cModel.Tbl6_1_data_frame["Rum_DigStIn"] : 0d;
                // Any DIET_SYSTEM other than "METRIC" multiplies the kg/d value by
                // dblConversion_Factor_kg_lb and labels it lb/d. The same pattern repeats for each
                // mass row below.
                d = ( CPackage.DIET_SYSTEM == "METRIC" ) ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals( d.ToString() );
                units = ( CPackage.DIET_SYSTEM == "METRIC" ) ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                strTableRow1 = CPackage.RtfGenerate_One_Row( tbl_cells, 11 );
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);
                if ( !is_calf ) { 
                    sw.WriteLine( strTableRow1 );
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  Rumen Digested NDF";
                is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                d = (cModel.Tbl6_1_data_frame.ContainsKey("Rum_DigNDFIn")) ? cModel.Tbl6_1_data_frame["Rum_DigNDFIn"] : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  Microbial Protein (MiCP)";
                is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                d = (cModel.Tbl6_1_data_frame.ContainsKey("Du_MiCP")) ? cModel.Tbl6_1_data_frame["Du_MiCP"] : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  RDP - MiCP Balance";
                is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                // An_RDPbal_g is divided by 1000 to turn grams into kilograms before the optional
                // pound conversion. For example, 250 g/d is shown as 0.25 kg/d.
                d = (cModel.Tbl6_1_data_frame.ContainsKey("An_RDPbal_g")) ? cModel.Tbl6_1_data_frame["An_RDPbal_g"] / 1000.0 : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  Rumen Undegraded Protein";
                is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                d = (cModel.Tbl6_1_data_frame.ContainsKey("An_RUPIn")) ? cModel.Tbl6_1_data_frame["An_RUPIn"] : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "Metabolized Protein Supply";
                // The metabolized protein rows force is_calf to false, so they appear for young
                // calves as well as for the other animal types.
                is_calf = false;
                d = (cModel.Tbl6_1_data_frame.ContainsKey("An_MPIn")) ? cModel.Tbl6_1_data_frame["An_MPIn"] : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                // From here on, the border is set before RtfGenerate_One_Row, so the setting
                // applies to the row being built rather than to the next one.
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);
                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  MP from Microbial CP";
                is_calf = false;
                d = (cModel.Tbl6_1_data_frame.ContainsKey("Du_idMiTP")) ? cModel.Tbl6_1_data_frame["Du_idMiTP"] : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  MP from RUP";
                is_calf = false;
                d = (cModel.Tbl6_1_data_frame.ContainsKey("An_idRUPIn")) ? cModel.Tbl6_1_data_frame["An_idRUPIn"] : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "  MP from Body Weight Loss";
                // Body weight loss goes back to the young-calf test. If that test skips this row,
                // the bottom border set below does not appear either, because the row is never
                // written.
                is_calf = (CPackage.CboAnimal_Type == "Young Calf");
                d = (cModel.Tbl6_1_data_frame.ContainsKey("Body_MPUse_kg_Trg")) ? cModel.Tbl6_1_data_frame["Body_MPUse_kg_Trg"] : 0d;
                d = (CPackage.DIET_SYSTEM == "METRIC") ? d : d * CPackage.dblConversion_Factor_kg_lb;
                value = CPackage.ToString2Decimals(d.ToString());
                units = (CPackage.DIET_SYSTEM == "METRIC") ? "kg/d" : "lb/d";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                // A bottom border on this row draws a line under the metabolized protein supply
                // block.
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_BOTTOM);
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "MP Supply / ME Supply";
                is_calf = false;
                // The ratio rows read Tbl6_2_data_frame instead of Tbl6_1_data_frame. They are not
                // unit-converted, because the units stay g/Mcal in both systems.
                d = (cModel.Tbl6_2_data_frame.ContainsKey("An_MPIn_MEIn")) ? cModel.Tbl6_2_data_frame["An_MPIn_MEIn"] : 0d;
                value = CPackage.ToString2Decimals(d.ToString());
                units = "g/Mcal";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                CPackage.RTf_Border(tbl_cells, Constants.RTF_BORDER_NONE);
                strTableRow1 = CPackage.RtfGenerate_One_Row(tbl_cells, 11);

                if (!is_calf) {
                    sw.WriteLine(strTableRow1);
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "MP Required / ME Required";
                // For lactating cows the label changes to the "use" wording with the (a) marker.
                // The marker points to the footnote written after the table.
                if ( CPackage.CboAnimal_Type == "Lactating Cow" ) {
                    lbl = "MP Use / ME Use g/Mcal (a)";
                }
                is_calf = false;
                d = ( cModel.Tbl6_2_data_frame.ContainsKey( "An_MPuse_MEuse" ) ) ? cModel.Tbl6_2_data_frame["An_MPuse_MEuse"] : 0d;
                value = CPackage.ToString2Decimals( d.ToString() );
                units = "g/Mcal";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                strTableRow1 = CPackage.RtfGenerate_One_Row( tbl_cells, 11 );

                if ( !is_calf ) { 
                    sw.WriteLine( strTableRow1 );
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "CP Supply / ME Supply";
                is_calf = false;
                // The CP-to-ME ratio is derived by dividing the MP-to-ME ratio by 0.62. For
                // example, an MP ratio of 40 g/Mcal gives 40 / 0.62 = 64.516 g/Mcal here. A
                // missing key still gives 0.
                d = ( cModel.Tbl6_2_data_frame.ContainsKey( "An_MPIn_MEIn" ) ) ? cModel.Tbl6_2_data_frame["An_MPIn_MEIn"] / 0.62 : 0d;
                value = CPackage.ToString2Decimals( d.ToString() );
                units = "g/Mcal";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                strTableRow1 = CPackage.RtfGenerate_One_Row( tbl_cells, 11 );

                if ( !is_calf ) { 
                    sw.WriteLine( strTableRow1 );
                }

                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                lbl = "CP Required / ME Required";
                if ( CPackage.CboAnimal_Type == "Lactating Cow" ) {
                    lbl = "CP Use / ME Use g/Mcal (a)";
                }
                is_calf = false;
                // The same 0.62 divisor is applied to the required (or use) ratio, so the two CP
                // rows are scaled consistently with the MP rows above them.
                d = ( cModel.Tbl6_2_data_frame.ContainsKey( "An_MPuse_MEuse" ) ) ? cModel.Tbl6_2_data_frame["An_MPuse_MEuse"] / 0.62 : 0d;
                value = CPackage.ToString2Decimals( d.ToString() );
                units = "g/Mcal";
                tbl_cells[0].strCellContent = lbl;
                tbl_cells[1].strCellContent = value;
                tbl_cells[2].strCellContent = units;
                // The bottom border on the last row closes the table body. The border is reset to
                // none straight afterwards, before the table is ended.
                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_BOTTOM );
                strTableRow1 = CPackage.RtfGenerate_One_Row( tbl_cells, 11 );

                if ( !is_calf ) { 
                    sw.WriteLine( strTableRow1 );
                }
                CPackage.RTf_Border( tbl_cells, Constants.RTF_BORDER_NONE );
                // The table is ended before the footnote, so the footnote text is written outside
                // the table rows.
                Report_Table_Ends( sw );

                // The footnote is written only for lactating cows, matching the animal types whose
                // labels carry the (a) marker.
                if (CPackage.CboAnimal_Type == "Lactating Cow") {
                    // Add Footnote
                    strTableRow1 = "(a) MP and ME use are calculated using Target MP to NP efficiencies and predicted ME to NE efficiencies at user entered inputs and production. ";
                    strTableRow1 = CPackage.RtfFormatReport_Footnote(strTableRow1, 11);
                    sw.WriteLine(strTableRow1);
                }
            } catch ( Exception e ) {
                // Errors are shown in a message box and not rethrown. Rows written before the
                // failure stay in the stream, and the caller still writes the tail and closes the
                // file.
                String sMsg = String.Format( "{0} {1}", "Error! Report_06_1_Body(): ", e.Message ); String sMsgTitle = "Error"; CPackage.MessageBox_OK_Error( sMsg, sMsgTitle );
            }
            return return_code;
        }
        //
        // Report 6_1
        //
        // Protein Evaluation
        private int Report_06_1( CModel cModel ) {
            // This stays 0 only if an exception is raised before the body call returns. Otherwise
            // it takes the body's value.
            int return_code = 0;
            try {
                // The file name is fixed, so each run replaces the previous report 6-1 at the path
                // that Report_Get_FullPath resolves.
                string strFN_RTF   = "Report_06_1.rtf";
                string strFN_Full  = Report_Get_FullPath( strFN_RTF );
                // The StreamWriter(string) constructor creates the file or overwrites an existing
                // one. It does not append.
                System.IO.StreamWriter sw = new System.IO.StreamWriter( strFN_Full );
                // The order matters: the head comes before the body, the tail comes after it, and
                // Close flushes everything before the attributes are changed.
                Report_Head( sw );
                //------------------------------------------------------------------------------------------------------
                return_code = Report_06_1_Body( sw, cModel );
                //------------------------------------------------------------------------------------------------------
                Report_Tail( sw );
                sw.Close();
                // The file is marked read-only only after Close, once its contents are complete.
                Report_Set_Readoly( strFN_Full );
            } catch ( Exception e ) {
                // Failures while opening, writing or closing are reported in a message box and not
                // rethrown. The method then returns whatever return_code held at that point.
                String sMsg = String.Format( "{0} {1}", "Error! Report_06_1(): ", e.Message ); String sMsgTitle = "Error"; CPackage.MessageBox_OK_Error( sMsg, sMsgTitle );
            }
            return return_code;
        }
    }
}
