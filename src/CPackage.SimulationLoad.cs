/*
 * Saves simulation settings to XML through an XmlTextWriter and reads them back through a
 * forward-only XmlReader. Each save method writes one section wrapper, either as flat records
 * (Display_Name, Internal_Name, Value, Unit) taken from static fields of CPackage, or as Row/Col
 * blocks copied from the ration table or the feeds grid. On load, XmlMoveToElement moves the
 * reader to a section's start tag, and XmlReadToEndElement reads up to its end tag. For each
 * finished record it can call LoadVars, which matches Internal_Name and writes the value back into
 * the same static fields. Sections must be read in the order they were written, because skipped
 * nodes can't be revisited. Every save and read method catches its own exceptions, shows an error
 * box and returns false.
 */
#region Namespaces

using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Linq;
#endregion


namespace TelbeVan
{
    static partial class CPackage
    {
        //Save Functions
        public static Boolean SaveSimulation_Production_Tab(XmlTextWriter xmlWriter)
        {
            // One try covers every write in the section. If any write throws, the section is left
            // partly written with elements still open, and false is the caller's only signal apart
            // from the message box.
            try
            {
                // This outer Production_Tab element is closed only after the last record. Each
                // inner Production element is one record: a label for display, the Internal_Name
                // that LoadVars matches on, the field's text as stored, and a unit label.
                xmlWriter.WriteStartElement("Production_Tab");

                // Value elements hold the static string fields exactly as they stand. No number
                // formatting or conversion happens here, so LoadVars receives the same text back.
                xmlWriter.WriteStartElement("Production");
                // Display_Name is written for readers of the file only. LoadVars receives it but
                // no branch there tests it.
                xmlWriter.WriteElementString("Display_Name", "Calf Birth Weight");
                xmlWriter.WriteElementString("Internal_Name", "TxtCalf_Birth_Weight");
                xmlWriter.WriteElementString("Value", TxtCalf_Birth_Weight);
                // GetProperUnit receives both unit spellings together with RdoMetric. The unit
                // text that comes back is stored next to the value, and LoadVars copies it into
                // the matching Unit field for fields like this one.
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg", "lb", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "ComputeCalf Birth Weight from Mature Weight");
                xmlWriter.WriteElementString("Internal_Name", "ChkCompute_Calf_Birth_Weight");
                // Check-box and radio fields are saved as their stored string, with "None" as the
                // unit. LoadVars assigns them back without any conversion.
                xmlWriter.WriteElementString("Value", ChkCompute_Calf_Birth_Weight);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Growth Rate");
                xmlWriter.WriteElementString("Internal_Name", "TxtGrowth_Rate");
                xmlWriter.WriteElementString("Value", TxtGrowth_Rate);
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg/d", "lb/d", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Body Reserve Replenishment");
                xmlWriter.WriteElementString("Internal_Name", "TxtBody_Reserve_Replenishment_Rate");
                xmlWriter.WriteElementString("Value", TxtBody_Reserve_Replenishment_Rate);
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg/d", "lb/d", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Milk Production");
                // The trailing space inside "TxtMilk_Production " is part of the key. LoadVars
                // compares against the same spaced string, so the two literals must be changed
                // together or the value stops loading.
                xmlWriter.WriteElementString("Internal_Name", "TxtMilk_Production ");
                xmlWriter.WriteElementString("Value", TxtMilk_Production);
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg", "lb", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Times Milked per Day");
                xmlWriter.WriteElementString("Internal_Name", "TxtTimes_Milked_per_Day");
                xmlWriter.WriteElementString("Value", TxtTimes_Milked_per_Day);
                xmlWriter.WriteElementString("Unit", "times");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Compute Milk Production from the Breed");
                xmlWriter.WriteElementString("Internal_Name", "ChkCompute_Milk_Components");
                xmlWriter.WriteElementString("Value", ChkCompute_Milk_Components);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Milk Components");
                xmlWriter.WriteElementString("Internal_Name", "GrpMilk_Components");
                xmlWriter.WriteElementString("Value", GrpMilk_Components);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Milk Fat");
                xmlWriter.WriteElementString("Internal_Name", "TxtMilk_Fat");
                xmlWriter.WriteElementString("Value", TxtMilk_Fat);
                xmlWriter.WriteElementString("Unit", " %");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Milk Protein");
                xmlWriter.WriteElementString("Internal_Name", "TxtMilk_Protein");
                xmlWriter.WriteElementString("Value", TxtMilk_Protein);
                xmlWriter.WriteElementString("Unit", " %");
                xmlWriter.WriteEndElement();

                // The labels "Crude Protein" and "Real Protein" each appear twice in this section.
                // This causes no clash because LoadVars keys only on Internal_Name, and the second
                // pair carries the "2" suffix.
                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Crude Protein");
                xmlWriter.WriteElementString("Internal_Name", "RdoCrude_Protein");
                xmlWriter.WriteElementString("Value", RdoCrude_Protein);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Real Protein");
                xmlWriter.WriteElementString("Internal_Name", "RdoTrue_Protein");
                xmlWriter.WriteElementString("Value", RdoTrue_Protein);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Milk Lactose");
                xmlWriter.WriteElementString("Internal_Name", "TxtMilk_Lactose");
                xmlWriter.WriteElementString("Value", TxtMilk_Lactose);
                xmlWriter.WriteElementString("Unit", " %");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Milk Protein: Rolling Herd Average (RHA)");
                xmlWriter.WriteElementString("Internal_Name", "GrpRolling_Herd_Average");
                xmlWriter.WriteElementString("Value", GrpRolling_Herd_Average);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Milk Protein Herd Average (RHA)");
                xmlWriter.WriteElementString("Internal_Name", "TxtRolling_Herd_Average");
                xmlWriter.WriteElementString("Value", TxtRolling_Herd_Average);
                // The unit literals keep their trailing spaces. LoadVars stores the unit text
                // verbatim in UnitRolling_Herd_Average, so the spaces come back on load.
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg/305 d ", "lb/305 d ", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Crude Protein");
                xmlWriter.WriteElementString("Internal_Name", "RdoCrude_Protein2");
                xmlWriter.WriteElementString("Value", RdoCrude_Protein2);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Production");
                xmlWriter.WriteElementString("Display_Name", "Real Protein");
                xmlWriter.WriteElementString("Internal_Name", "RdoTrue_Protein2");
                xmlWriter.WriteElementString("Value", RdoTrue_Protein2);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();


                // Closes Production_Tab. The start and end calls must stay balanced, or every
                // later section would be nested inside this one.
                xmlWriter.WriteEndElement();
                return true;
            }
            catch (Exception ex)
            {
                // On failure the exception text is shown with the method name as a prefix, and
                // false is returned. Nothing is rethrown.
                string strMsg = $"{"Error! SaveSimulation_Production_Tab()"} {ex.Message}";
                string strTitle = "Error";
                MessageBox_OK_Error(strMsg, strTitle);
                return false;
            }
        }

        public static Boolean SaveSimulation_Feeds_Tab(XmlTextWriter xmlWriter)
        {
            try
            {
                // Writes the Feeds section in the same record layout as the production section.
                // All four values are combo-box selections with unit "None", and each has a
                // matching branch in LoadVars.
                xmlWriter.WriteStartElement("Feeds_Tab");
                xmlWriter.WriteStartElement("Feeds");
                xmlWriter.WriteElementString("Display_Name", "Activate in vitro NDF 48");
                xmlWriter.WriteElementString("Internal_Name", "CboActivate_InVitro_NDF48");
                xmlWriter.WriteElementString("Value", CboActivate_InVitro_NDF48);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Feeds");
                xmlWriter.WriteElementString("Display_Name", "Feeding Monensin");
                xmlWriter.WriteElementString("Internal_Name", "CboMonensin");
                xmlWriter.WriteElementString("Value", CboMonensin);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Feeds");
                xmlWriter.WriteElementString("Display_Name", "Discount_ME");
                xmlWriter.WriteElementString("Internal_Name", "CboDiscount_ME");
                xmlWriter.WriteElementString("Value", CboDiscount_ME);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Feeds");
                xmlWriter.WriteElementString("Display_Name", "Milk_Replacer");
                xmlWriter.WriteElementString("Internal_Name", "CboMilk_Replacer");
                xmlWriter.WriteElementString("Value", CboMilk_Replacer);
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                return true;
            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! SaveSimulation_Feeds_Tab()"} {ex.Message}";
                string strTitle = "Error";
                MessageBox_OK_Error(strMsg, strTitle);
                return false;
            }
        }

        public static Boolean SaveSimulation_Ration_Tab(XmlTextWriter xmlWriter)
        {
            try
            {
                // The Ration section holds the intake values with units, followed by two row
                // counts.
                xmlWriter.WriteStartElement("Ration_Tab");
                xmlWriter.WriteStartElement("Ration");
                // The intake records use kg/d or lb/d depending on RdoMetric. LoadVars restores
                // both the value and the unit for each of them.
                xmlWriter.WriteElementString("Display_Name", "Total Intake");
                xmlWriter.WriteElementString("Internal_Name", "TxtTotal_Intake");
                xmlWriter.WriteElementString("Value", TxtTotal_Intake);
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg/d", "lb/d", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Ration");
                xmlWriter.WriteElementString("Display_Name", "Estimated Intake Animal");
                xmlWriter.WriteElementString("Internal_Name", "TxtEstimated_Intake_Animal");
                xmlWriter.WriteElementString("Value", TxtEstimated_Intake_Animal);
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg/d", "lb/d", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Ration");
                xmlWriter.WriteElementString("Display_Name", "Estimated Intake Animal/Fiber");
                xmlWriter.WriteElementString("Internal_Name", "TxtEstimated_Intake_Diet");
                xmlWriter.WriteElementString("Value", TxtEstimated_Intake_Diet);
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg/d", "lb/d", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Ration");
                xmlWriter.WriteElementString("Display_Name", "Total Intake NonLiquid");
                xmlWriter.WriteElementString("Internal_Name", "TxtTotal_Intake_NonLiquid");
                xmlWriter.WriteElementString("Value", TxtTotal_Intake_NonLiquid);
                xmlWriter.WriteElementString("Unit", GetProperUnit("kg/d", "lb/d", RdoMetric));
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Ration");
                xmlWriter.WriteElementString("Display_Name", "Data Table Ration Count");
                xmlWriter.WriteElementString("Internal_Name", "Count");
                // The row count of DataTable_Ration is saved as text. It tells a reader how many
                // Row elements the DataTable_Ration section will hold.
                xmlWriter.WriteElementString("Value", DataTable_Ration.Rows.Count.ToString());
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("Ration");
                xmlWriter.WriteElementString("Display_Name", "GridFeeds_Con Count");
                xmlWriter.WriteElementString("Internal_Name", "Count");
                // The grid's row count is saved under the same Internal_Name "Count" as the table
                // count. LoadVars has no branch for "Count", so both records pass through it
                // without effect.
                xmlWriter.WriteElementString("Value", GridFeeds_Con.Rows.Count.ToString());
                xmlWriter.WriteElementString("Unit", "None");
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                return true;
            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! SaveSimulation_Ration_Tab()"} {ex.Message}";
                string strTitle = "Error";
                MessageBox_OK_Error(strMsg, strTitle);
                return false;
            }
        }

        public static Boolean SaveSimulation_DataTable_Ration(XmlTextWriter xmlWriter)
        {
            try
            {
                // These scratch variables are reused for every cell. Each one is overwritten
                // before it is written out, so no value can carry over from the previous row.
                int intNO = 0;
                double dblAmt = 0;
                string strName = "";

                // Each table row becomes one Row element holding eight Col elements in a fixed
                // column order. Each Col holds one named value and its unit, which differs from
                // the Display_Name/Value record layout used by the tab sections.
                xmlWriter.WriteStartElement("DataTable_Ration");

                // With zero rows, only an empty DataTable_Ration element is written.
                for (int intR = 0; intR < DataTable_Ration.Rows.Count; intR++)
                {
                    xmlWriter.WriteStartElement("Row");
                    xmlWriter.WriteStartElement("Col");
                    // The casts expect a boxed int in column 0, a string in column 1 and doubles
                    // in columns 2 to 7. A DBNull or any other type throws InvalidCastException,
                    // which the catch turns into false with the Row element left open.
                    intNO = (int)DataTable_Ration.Rows[intR][0];
                    xmlWriter.WriteElementString("NO", intNO.ToString());
                    xmlWriter.WriteElementString("Unit", "None");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Col");
                    strName = (string)DataTable_Ration.Rows[intR][1];
                    xmlWriter.WriteElementString("Fd_Name", strName);
                    xmlWriter.WriteElementString("Unit", "None");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Col");
                    dblAmt = (double)DataTable_Ration.Rows[intR][2];
                    // double.ToString() uses the current culture's number format, so the decimal
                    // separator in the file depends on the machine. Whatever reads these values
                    // must parse them with the same culture.
                    xmlWriter.WriteElementString("Fd_Dm", dblAmt.ToString());
                    xmlWriter.WriteElementString("Unit", "%");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Col");
                    dblAmt = (double)DataTable_Ration.Rows[intR][3];
                    xmlWriter.WriteElementString("Fd_Amount_DM", dblAmt.ToString());
                    // The unit is chosen inline rather than through GetProperUnit. Only the exact
                    // text "true" selects kg; any other value of RdoMetric, including empty or
                    // "True", writes lb.
                    xmlWriter.WriteElementString("Unit", RdoMetric == "true" ? "kg" : "lb");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Col");
                    dblAmt = (double)DataTable_Ration.Rows[intR][4];
                    xmlWriter.WriteElementString("Fd_Percent_DM", dblAmt.ToString());
                    xmlWriter.WriteElementString("Unit", "%");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Col");
                    dblAmt = (double)DataTable_Ration.Rows[intR][5];
                    xmlWriter.WriteElementString("Fd_Amount_AF", dblAmt.ToString());
                    xmlWriter.WriteElementString("Unit", RdoMetric == "true" ? "kg" : "lb");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Col");
                    dblAmt = (double)DataTable_Ration.Rows[intR][6];
                    xmlWriter.WriteElementString("Fd_Percent_AF", dblAmt.ToString());
                    xmlWriter.WriteElementString("Unit", "%");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Col");
                    dblAmt = (double)DataTable_Ration.Rows[intR][7];
                    xmlWriter.WriteElementString("Fd_Price", dblAmt.ToString());
                    xmlWriter.WriteElementString("Unit", RdoMetric == "true" ? "$/ton AF" : "$/ton AF");
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement(); //</Row>
                }

                xmlWriter.WriteEndElement();
                return true;
            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! SaveSimulation_DataTable_Ration()"} {ex.Message}";
                string strTitle = "Error";
                MessageBox_OK_Error(strMsg, strTitle);
                return false;
            }
        }

        public static Boolean SaveSimulation_GridFeeds_Con(XmlTextWriter xmlWriter)
        {
            try
            {
                // strField is reset for every cell, so a blank cell can never inherit the previous
                // cell's text.
                string strField = "";
                xmlWriter.WriteStartElement("GridFeeds_Con");

                // Every grid row is written, including the new-row placeholder if the grid shows
                // one. Its cells are empty, so that row comes out as all zeros.
                for (int intR = 0; intR < GridFeeds_Con.Rows.Count; intR++)
                {
                    xmlWriter.WriteStartElement("Row");

                    // The bound is inclusive, giving 87 columns (indexes 0 to 86) per row. Every
                    // row must have at least 87 cells and ArrFdHeadings at least 87 entries, or an
                    // index exception ends the save with false.
                    for (int intC = 0; intC <= 86; intC++)
                    {
                        strField = "";

                        // Null, DBNull and blank text are all written as "0". The checks run left
                        // to right with short-circuiting, so ToString is reached only for non-null
                        // values. For example, a cell holding "  " is saved as 0, and one holding
                        // 12.5 is saved as "12.5".
                        if (GridFeeds_Con.Rows[intR].Cells[intC].Value == null ||
                            GridFeeds_Con.Rows[intR].Cells[intC].Value == System.DBNull.Value ||
                            string.IsNullOrWhiteSpace(GridFeeds_Con.Rows[intR].Cells[intC].Value.ToString()))
                        {
                            strField = "0";
                        }
                        else
                        {
                            strField = GridFeeds_Con.Rows[intR].Cells[intC].Value.ToString();
                        }

                        xmlWriter.WriteStartElement("Col");
                        // The field name and unit come from ArrFdHeadings at the same index as the
                        // grid column. The heading array must therefore follow grid column order,
                        // and Headings_Fld_NameToFld_Index can map a saved Fld_Name back to that
                        // column.
                        xmlWriter.WriteElementString("Fld_Name", ArrFdHeadings[intC].Fld_Name.ToString());
                        xmlWriter.WriteElementString("Fld_Value", strField);
                        xmlWriter.WriteElementString("Fld_Unit", ArrFdHeadings[intC].Fld_Unit);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
                return true;
            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! SaveSimulation_GridFeeds_Con()"} {ex.Message}";
                string strTitle = "Error";
                MessageBox_OK_Error(strMsg, strTitle);
                return false;
            }
        }

        //Load Functions
        public static Boolean XmlMoveToElement(XmlReader xmlReader, string strElementName)
        {
            // Calls Read before its first check. If the reader already sits on the wanted element,
            // that element is passed over and the next one with the same name is looked for. On
            // success the reader is left on the start tag. Every node skipped on the way is
            // consumed and can't be revisited.
            try
            {
                Boolean boolFound = false;
                while (xmlReader.Read())
                {
                    // The comparison is exact and case-sensitive, and it tests only the element
                    // name. Text, whitespace and end-tag nodes are skipped.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == strElementName)
                    {
                        boolFound = true;
                        break;
                    }
                }

                // If the end of input is reached without a match, the user sees the missing-tag
                // message and false is returned. The reader is then at end of input, so any later
                // section lookups also fail.
                if (!boolFound)
                {
                    MessageBox_OK_Error("Error! Loading the dairy simulation file:  Missing Start Element tag for " + strElementName, "Error");
                }

                return boolFound;
            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! XmlMoveToElement()"} {ex.Message}";
                string strTitle = "Error";

                MessageBox_OK_Error(strMsg, strTitle);
                return false;
            }
        }

        public static Boolean XmlReadToEndElement(XmlReader xmlReader, string strElementName_Parent, string strElementName_Child, Boolean boolAction)
        {
            // Reads forward until the end tag of the parent section. Each opening tag clears
            // strTxt, each text node refreshes it, and each closing field tag copies it into the
            // matching local. The closing tag of each child record hands the four locals to
            // LoadVars and then clears them. For example, a Production record with Display_Name
            // "Growth Rate", Internal_Name "TxtGrowth_Rate", Value "1.2" and Unit "kg/d" leads to
            // LoadVars("Growth Rate", "TxtGrowth_Rate", "kg/d", "1.2"). When boolAction is false,
            // the section is still read through and checked for its end tag, but nothing is
            // loaded.
            try
            {
                Boolean boolFoundEnd = false;

                //tag
                string strDisplay_Name = "";
                string strInternal_Name = "";
                string strUnit = "";
                string strValue = "";

                string strTxt = "";
                // Whitespace between tags arrives as Whitespace nodes, not Text nodes, so it
                // matches no branch and never overwrites strTxt.
                while (xmlReader.Read())
                {
                    // This branch must come before the general Element branch. The parent's start
                    // tag, if the reader meets it, is ignored, while every other opening tag
                    // resets strTxt.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.Name == strElementName_Parent)
                    {
                        // strElementName_Parent: <strElementName_Parent>
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == strElementName_Parent)
                    {
                        // strElementName_Parent: </strElementName_Parent>
                        boolFoundEnd = true;
                        // Stops with the reader on the parent's end tag, so the next
                        // XmlMoveToElement continues right after this section.
                        break;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        // A self-closing field such as <Value/> produces only this Element node
                        // and no EndElement. Its local is therefore not assigned and keeps the
                        // empty string left from the reset after the previous record.
                        strTxt = "";
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Text)
                    {
                        // Remembers only the latest text node; the next closing field tag takes
                        // it. An empty field such as <Value></Value> has no text node, so it keeps
                        // the empty string set when its opening tag was read.
                        strTxt = xmlReader.Value;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Display_Name")
                    {
                        // These field branches are checked before the child end-tag branch, so a
                        // closing field tag is always taken as a field and never as the end of a
                        // record.
                        strDisplay_Name = strTxt;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Internal_Name")
                    {
                        strInternal_Name = strTxt;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Value")
                    {
                        strValue = strTxt;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == "Unit")
                    {
                        strUnit = strTxt;
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.Name == strElementName_Child)
                    {
                        // strElementName_Child: </strElementName_Child>
                        if (boolAction)
                        {
                            // Records whose fields use other tag names, such as the Row/Col layout
                            // of the table sections, reach LoadVars with an empty Internal_Name.
                            // That name matches no branch there, so nothing changes.
                            LoadVars(strDisplay_Name, strInternal_Name, strUnit, strValue);
                        }

                        // Clearing after each record stops a field that is missing from the next
                        // record from inheriting this record's value.
                        strDisplay_Name = "";
                        strInternal_Name = "";
                        strUnit = "";
                        strValue = "";
                    }
                }

                // Reaching the end of input before the parent's end tag is reported to the user,
                // and the method returns false.
                if (!boolFoundEnd)
                {
                    MessageBox_OK_Error("Error! Loading the dairy simulation file:  Missing the End Element tag for " + strElementName_Parent, "Error");
                }
                return boolFoundEnd;
            }
            catch (Exception ex)
            {
                string strMsg = $"{"Error! XmlReadToEndElement()"} {ex.Message}";
                string strTitle = "Error";

                 MessageBox_OK_Error(strMsg, strTitle);
                return false;
            }
        }

        /// <summary>
        /// Each test is a separate if rather than else-if, so every call checks all names. Since
        /// the names differ, at most one branch assigns anything. Unknown names are ignored without
        /// any message. Matching is exact and case-sensitive. Most branches store the value text as
        /// is, some also store the unit text, and a few convert the text to a number.
        /// </summary>
        public static  void LoadVars(string strDisplay_Name, string strInternal_Name, string strUnit, string strValue)
        {
            #region Production_Tab
            // Settings such as the unit system and report layout are matched here even though the
            // save methods in this file don't write them. Any record carrying these names is
            // loaded the same way.
            if (strInternal_Name == "GrpUnits")
            {
                GrpUnits = strValue;
            }

            if (strInternal_Name == "RdoMetric")
            {
                // RdoMetric is read later by the temperature default. The unit system therefore
                // has to be loaded before TxtTemperature for that default to follow the file.
                RdoMetric = strValue;
            }

            if (strInternal_Name == "RdoEnglish")
            {
                RdoEnglish = strValue;
            }

            if (strInternal_Name == "GrpBasis")
            {
                GrpBasis = strValue;
            }

            if (strInternal_Name == "RdoDry_Matter")
            {
                RdoDry_Matter = strValue;
            }

            if (strInternal_Name == "RdoAs_Fed")
            {
                RdoAs_Fed = strValue;
            }

            if (strInternal_Name == "TxtComments")
            {
                TxtComments = strValue;
            }

            #region Report Format
            if (strInternal_Name == "GrpReport_Headers_Footers")
            {
                GrpReport_Headers_Footers = strValue;
            }

            if (strInternal_Name == "CboHeader_Left")
            {
                CboHeader_Left = strValue;
            }

            if (strInternal_Name == "CboHeader_Center")
            {
                CboHeader_Center = strValue;
            }

            if (strInternal_Name == "CboHeader_Right")
            {
                CboHeader_Right = strValue;
            }

            if (strInternal_Name == "CboFooter_Left")
            {
                CboFooter_Left = strValue;
            }

            if (strInternal_Name == "CboFooter_Center")
            {
                CboFooter_Center = strValue;
            }

            if (strInternal_Name == "CboFooter_Right")
            {
                CboFooter_Right = strValue;
            }

            if (strInternal_Name == "GrpRation_Results")
            {
                GrpRation_Results = strValue;
            }

            if (strInternal_Name == "CboRation_Results_01")
            {
                CboRation_Results_01 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_02")
            {
                CboRation_Results_02 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_03")
            {
                CboRation_Results_03 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_04")
            {
                CboRation_Results_04 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_05")
            {
                CboRation_Results_05 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_06")
            {
                CboRation_Results_06 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_07")
            {
                CboRation_Results_07 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_08")
            {
                CboRation_Results_08 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_09")
            {
                CboRation_Results_09 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_10")
            {
                CboRation_Results_10 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_11")
            {
                CboRation_Results_11 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_12")
            {
                CboRation_Results_12 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_13")
            {
                CboRation_Results_13 = strValue;
            }

            if (strInternal_Name == "CboRation_Results_14")
            {
                CboRation_Results_14 = strValue;
            }
            #endregion
            #region Animal Section
            if (strInternal_Name == "ChkUse_Default_Results_Based_On_Animal_Type")
            {
                ChkUse_Default_Results_Based_On_Animal_Type = strValue;
            }

            if (strInternal_Name == "CboAnimal_Type")
            {
                // CboAnimal_Type is also read by the temperature branch. Like RdoMetric, it must
                // be loaded before TxtTemperature, or the default uses the value the field held
                // before the load.
                CboAnimal_Type = strValue;
            }

            if (strInternal_Name == "CboAnimal_Breed")
            {
                CboAnimal_Breed = strValue;
            }

            if (strInternal_Name == "TxtMature_Weight")
            {
                TxtMature_Weight = strValue;
                // The unit text is kept alongside the value. This lets other code see which unit
                // the number was saved in, independent of the current RdoMetric setting.
                UnitMature_Weight = strUnit;
            }

            if (strInternal_Name == "ChkCompute_Mature_Weight")
            {
                ChkCompute_Mature_Weight = strValue;
            }

            if (strInternal_Name == "TxtAge")
            {
                TxtAge = strValue;
                UnitAge = strUnit;
            }

            if (strInternal_Name == "TxtBody_Weight")
            {
                TxtBody_Weight = strValue;
                UnitBody_Weight = strUnit;
            }

            if (strInternal_Name == "TxtCondition_Score")
            {
                TxtCondition_Score = strValue;
            }

            if (strInternal_Name == "TxtPct_First_Parity")
            {
                TxtPct_First_Parity = strValue;
            }

            if (strInternal_Name == "TxtDays_in_Milk")
            {
                TxtDays_in_Milk = strValue;
            }

            if (strInternal_Name == "TxtAge_At_First_Calving")
            {
                TxtAge_At_First_Calving = strValue;
            }

            if (strInternal_Name == "TxtDays_Pregnant")
            {
                TxtDays_Pregnant = strValue;
            }

            if (strInternal_Name == "TxtTemperature")
            {
                TxtTemperature = strValue;
                UnitTemperature = strUnit;

                // Only the exact text "N/A" triggers a default, and only for "Lactating Cow" or
                // "Dry Cow". Any other animal type keeps "N/A" as the value.
                if (TxtTemperature == "N/A")
                {
                    if (CboAnimal_Type == "Lactating Cow" || CboAnimal_Type == "Dry Cow")
                    {
                        // The two defaults are the same temperature in both scales: 22 × 9/5 + 32
                        // = 71.6. UnitTemperature still holds the unit read from the file, not one
                        // derived from RdoMetric.
                        TxtTemperature = (RdoMetric == "true" ? "22.00" : "71.60");
                    }
                }
            }
            #endregion
            #region Grazing
            if (strInternal_Name == "GrpGrazing")
            {
                GrpGrazing = strValue;
            }

            if (strInternal_Name == "RdoGrazing")
            {
                RdoGrazing = strValue;
            }

            if (strInternal_Name == "RdoNoGrazing")
            {
                RdoNoGrazing = strValue;
            }

            if (strInternal_Name == "CboTopography")
            {
                CboTopography = strValue;
            }

            if (strInternal_Name == "TxtDistance_Pasture_Milking_Center")
            {
                TxtDistance_Pasture_Milking_Center = strValue;
                UnitDistance_Pasture_Milking_Center = strUnit;
            }

            if (strInternal_Name == "TxtOne_Way_Trips")
            {
                TxtOne_Way_Trips = strValue;
            }
            #endregion
            #region Production 
            if (strInternal_Name == "TxtCalf_Birth_Weight")
            {
                TxtCalf_Birth_Weight = strValue;
                UnitCalf_Birth_Weight = strUnit;
            }

            if (strInternal_Name == "ChkCompute_Calf_Birth_Weight")
            {
                ChkCompute_Calf_Birth_Weight = strValue;
            }

            if (strInternal_Name == "TxtGrowth_Rate")
            {
                TxtGrowth_Rate = strValue;
                UnitGrowth_Rate = strUnit;
            }

            if (strInternal_Name == "TxtBody_Reserve_Replenishment_Rate")
            {
                TxtBody_Reserve_Replenishment_Rate = strValue;
                UnitBody_Reserve_Replenishment_Rate = strUnit;
            }

            // Must match the save key exactly, including the trailing space.
            if (strInternal_Name == "TxtMilk_Production ")
            {
                TxtMilk_Production = strValue;
                UnitMilk_Production = strUnit;
            }

            if (strInternal_Name == "TxtTimes_Milked_per_Day")
            {
                TxtTimes_Milked_per_Day = strValue;
            }
            #endregion Production
            #region Milk Components

            if (strInternal_Name == "ChkCompute_Milk_Components")
            {
                ChkCompute_Milk_Components = strValue;
            }

            if (strInternal_Name == "GrpMilk_Components")
            {
                GrpMilk_Components = strValue;
            }

            if (strInternal_Name == "TxtMilk_Fat")
            {
                TxtMilk_Fat = strValue;
            }

            if (strInternal_Name == "TxtMilk_Protein")
            {
                TxtMilk_Protein = strValue;
            }

            if (strInternal_Name == "RdoCrude_Protein")
            {
                RdoCrude_Protein = strValue;
            }

            if (strInternal_Name == "RdoTrue_Protein")
            {
                RdoTrue_Protein = strValue;
            }

            if (strInternal_Name == "TxtMilk_Lactose")
            {
                TxtMilk_Lactose = strValue;
            }
            #endregion Milk Components

            #region Rolling Herd average

            if (strInternal_Name == "GrpRolling_Herd_Average")
            {
                GrpRolling_Herd_Average = strValue;
            }

            if (strInternal_Name == "TxtRolling_Herd_Average")
            {
                TxtRolling_Herd_Average = strValue;
                UnitRolling_Herd_Average = strUnit;
            }

            if (strInternal_Name == "RdoCrude_Protein2")
            {
                RdoCrude_Protein2 = strValue;
            }

            if (strInternal_Name == "RdoTrue_Protein2")
            {
                RdoTrue_Protein2 = strValue;
            }

            #endregion
            #endregion Production_Tab

            #region Feeds_Tab

            if (strInternal_Name == "CboActivate_InVitro_NDF48")
            {
                CboActivate_InVitro_NDF48 = strValue;
            }

            if (strInternal_Name == "CboMonensin")
            {
                CboMonensin = strValue;
            }

            if (strInternal_Name == "CboDiscount_ME")
            {
                CboDiscount_ME = strValue;
            }

            if (strInternal_Name == "CboMilk_Replacer")
            {
                CboMilk_Replacer = strValue;
            }
            #endregion Feeds_Tab

            #region Ration_Tab
            if (strInternal_Name == "TxtTotal_Intake")
            {
                TxtTotal_Intake = strValue;
                UnitTotal_Intake = strUnit;
            }

            if (strInternal_Name == "TxtEstimated_Intake_Animal")
            {
                TxtEstimated_Intake_Animal = strValue;
                UnitEstimated_Intake_Animal = strUnit;
            }

            if (strInternal_Name == "TxtEstimated_Intake_Diet")
            {
                TxtEstimated_Intake_Diet = strValue;
                UnitEstimated_Intake_Diet = strUnit;
            }

            if (strInternal_Name == "TxtTotal_Intake_NonLiquid")
            {
                // Stores the text, the unit and a numeric copy. The double is produced by
                // ConvertToDouble from the same text, so the text and the number agree right after
                // the load.
                UnitTotal_Intake_NonLiquid = strUnit;
                TxtTotal_Intake_NonLiquid = strValue;
                dblTotal_Intake_NonLiquid = ConvertToDouble(strValue);
            }
            #endregion Ration_Tab

            #region equation_Flag
            if (strInternal_Name == "Equation_Flag_mProd_eqn")
            {
                // The equation flags are the only integer fields here. The saved text is passed
                // through ConvertToInteger, and nothing else is stored for these names.
                Equation_Flag_mProd_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_mPrt_eqn")
            {
                Equation_Flag_mPrt_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_mFat_eqn")
            {
                Equation_Flag_mFat_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_mLac_eqn")
            {
                Equation_Flag_mLac_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_FrmGain_eqn")
            {
                Equation_Flag_FrmGain_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_RsrvGain_eqn")
            {
                Equation_Flag_RsrvGain_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_MiN_eqn")
            {
                Equation_Flag_MiN_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_RUP_eqn")
            {
                Equation_Flag_RUP_eqn = ConvertToInteger(strValue);
            }

            if (strInternal_Name == "Equation_Flag_DMIn_eqn")
            {
                Equation_Flag_DMIn_eqn = ConvertToInteger(strValue);
            }

            #endregion equation_flag

            #region Infusion Data
            // Trim is applied only for the prefix test; the row lookup below compares the name
            // exactly as received. Every name beginning with "Inf_" is looked up in the first
            // table of dataTable_Infusion.
            if (strInternal_Name.Trim().StartsWith("Inf_"))
            {
                int intInf = dataTable_Infusion.Tables[0].Rows.Count;
                Boolean  boolFound = false;
                // The loop condition stops at the first row whose column 1 text equals the name.
                // Only that row's column 2 receives the value. When no row matches, the value is
                // dropped without any message.
                for (int intR = 0; intR < intInf && (!boolFound); intR++)
                {
                    if (strInternal_Name == dataTable_Infusion.Tables[0].Rows[intR].ItemArray[1].ToString())
                    {
                        dataTable_Infusion.Tables[0].Rows[intR][2] = strValue;
                        boolFound = true;

                    }
                }
            }
            #endregion Infusion Data

        }

        /// <summary>
        /// Builds an untyped table with one column for each visible grid column, then copies every
        /// visible cell of every row by position. Cells of hidden columns are skipped. The shared buffer is safe to
        /// reuse because Add copies the values into the new row. The grid's new-row placeholder, if
        /// present, is copied as well.
        /// </summary>
        public static DataTable GetDataTableFromDGV (DataGridView dgv)
        {
            // Each visible grid column becomes one unnamed column, which DataTable names Column1,
            // Column2 and so on. Columns are matched only by position, and grid header names are
            // not carried over.
            DataTable dt = new DataTable();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    dt.Columns.Add();
                }
            }

            // The buffer is sized to the number of visible columns, so the i-th visible cell of a
            // row fills the i-th table column.
            object[] cellValues = new object[dt.Columns.Count];
            foreach (DataGridViewRow row in dgv.Rows)
            {
                int intV = 0;
                // Cells are paired with dgv.Columns by Index, not by DisplayIndex. Columns the
                // user has reordered on screen are therefore copied in their underlying order.
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (dgv.Columns[i].Visible)
                    {
                        cellValues[intV++] = row.Cells[i].Value;
                    }
                }
                // Each grid row adds exactly one table row, so the table's row count equals
                // dgv.Rows.Count.
                dt.Rows.Add(cellValues);
            }

            return dt;
        }

        public static int Headings_Fld_NameToFld_Index (string strFld_Name)
        {
            // Stays -1 when nothing matches, so callers must check for -1 before using the result
            // as an index into ArrFdHeadings or the grid.
            int intIndex = -1;

            // A linear search over the first ArrFdHeadings_Size entries that returns the first
            // match. Both sides are upper-cased, so "fd_name" matches "Fd_Name". strFld_Name must
            // not be null, because ToUpper is called on it.
            for (int intRow = 0; intRow < ArrFdHeadings_Size; intRow++)
            {
                if (ArrFdHeadings[intRow].Fld_Name.ToUpper() == strFld_Name.ToUpper())
                {
                    intIndex = intRow;
                    break;
                }
            }
            return intIndex;
        }


    }
}
