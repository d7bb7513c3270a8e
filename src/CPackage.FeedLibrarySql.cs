/*
 * Reads and writes the feed library database through the Jet OLE DB provider and keeps the
 * in-memory heading, category, tooltip, sidebar and ration data in step with it. Every database
 * method builds the same connection string from the startup folder, FeedLibraryFolder and
 * FeedLibraryName, then opens a short-lived connection for one statement or one reader. Failures
 * while opening or running a command are caught and shown in an error message box instead of being
 * rethrown, so callers only learn of a failure where a Boolean is returned. SQLStrSET depends on
 * ArrFdHeadings having been filled by SQLReadHeadings, and SQLGrid2FeedList depends on SQLStrSET.
 * The ration helpers edit DataTable_Ration in memory and end with
 * SQLSortAndRenumberDataTable_Ration, which replaces that field with a sorted, renumbered copy.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Globalization;

namespace TelbeVan
{
    static partial class CPackage     //Cpackage means common package
    {
        /// <summary>
        /// Copies every row whose Fd_Name equals StrFd_Name from StrSrcTable into StrDstTable.
        /// SELECT * feeds the INSERT positionally, so both tables need the same column count and
        /// compatible types in the same order. If nothing matches, no rows are copied and no error
        /// is raised.
        /// </summary>
        public static void SQLInsert(string StrFd_Name, string StrDstTable, string StrSrcTable)
        {
            string path = "";
            string strConn = "";
            string sqlInsert = "";

            // The provider prefix is followed by the startup folder, a separator,
            // FeedLibraryFolder, another separator and FeedLibraryName. For example, startup
            // folder "C:\App", folder "Data" and file "Feeds.mdb" give
            // "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\App\Data\Feeds.mdb".
            path = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            strConn = path;
            sqlInsert = "";

            try
            {
                using (OleDbConnection con = new OleDbConnection(strConn))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = con;
                        con.Open();
                        
                        // see http://msdn.microsoft.com/en-us/library/ms233824.aspx for more
                        // "INSERT into Feedlist SELECT * FROM User1_Feedlist WHERE Fd_Name = 'Wet Brewers Grains'"
                        sqlInsert = string.Format("INSERT into {0} SELECT * FROM {1} WHERE {2} = ?", StrDstTable, StrSrcTable, "Fd_Name");
                        // Only the table names are formatted into the text; the feed name is sent
                        // through the single "?" placeholder.
                        cmd.CommandText = sqlInsert;
                        // OLE DB binds parameters by position, not by name, so this first added
                        // value fills the first "?". A null name becomes an empty string, which
                        // then matches only rows whose Fd_Name is empty.
                        cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is shown to the user and then dropped, so the caller continues as
                // though the insert had run.
                string StrError = string.Format("{0} {1}", "Error in function SQLInsert(): ", e.Message);
                string StrCaption = "Database Error";
                MessageBox_OK_Error(StrError, StrCaption);
            }
        }

        /// <summary>
        /// Sets Fd_Locked to 0 on every row of StrDstTable whose Fd_Name matches. This mirrors
        /// SQLLock apart from the value written.
        /// </summary>
        public static void SQLUnlock(string StrFd_Name, string StrDstTable)
        {
            string path = "";
            string strConn = "";
            string sqlInsert = "";

            path = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            strConn = path;
            sqlInsert = "";

            try
            {
                using (OleDbConnection con = new OleDbConnection(strConn))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = con;
                        con.Open();

                        // see http://msdn.microsoft.com/en-us/library/ms233824.aspx for more

                        sqlInsert = string.Format("UPDATE {0} SET Fd_Locked = 0 WHERE {1} = ?", StrDstTable, "Fd_Name");
                        // The statement has one "?", which the single parameter added below fills.
                        cmd.CommandText = sqlInsert;
                        cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                string StrError = string.Format("{0} {1}", "Error in function SQLUnlock(): ", e.Message);
                string StrCaption = "Database Error";
                MessageBox_OK_Error(StrError, StrCaption);
            }
        }

        /// <summary>
        /// Sets Fd_Locked to 1 on every row of StrDstTable whose Fd_Name matches. If no row has
        /// that name, zero rows are changed and no message is shown.
        /// </summary>
        public static void SQLLock(string StrFd_Name, string StrDstTable)
        {
            string path = "";
            string strConn = "";
            string sqlInsert = "";

            path = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            strConn = path;
            sqlInsert = "";

            try
            {
                using (OleDbConnection con = new OleDbConnection(strConn))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = con;
                        con.Open();

                        // see http://msdn.microsoft.com/en-us/library/ms233824.aspx for more

                        sqlInsert = string.Format("UPDATE {0} SET Fd_Locked = 1 WHERE {1} = ?", StrDstTable, "Fd_Name");
                        // As in SQLUnlock, only the table name is formatted in and the name is
                        // passed as a parameter.
                        cmd.CommandText = sqlInsert;
                        cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                string StrError = string.Format("{0} {1}", "Error in function SQLLock(): ", e.Message);
                string StrCaption = "Database Error";
                MessageBox_OK_Error(StrError, StrCaption);
            }
        }

        /// <summary>
        /// Renames every row in StrDstTable whose Fd_Name equals StrFd_Name to StrFd_Name_New. This
        /// changes only the database; SQLRenameFeedInDataTable_Ration does the matching change in
        /// memory.
        /// </summary>
        public static void SQLRename(string StrFd_Name, string StrFd_Name_New, string StrDstTable)
        {
            string path;
            string strConn;
            string sqlInsert;

            path = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            strConn = path;
            sqlInsert = "";

            try
            {
                using (OleDbConnection con = new OleDbConnection(strConn))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = con;
                        con.Open();

                        // see http://msdn.microsoft.com/en-us/library/ms233824.aspx for more

                        //UPDATE FeedTable SET Fd_Name = 'Name_new' WHERE Fd_Name = 'Name_old'

                        sqlInsert = string.Format("UPDATE {0} SET {1} = ? WHERE {2} = ?", StrDstTable, "Fd_Name", "Fd_Name");
                        // The statement has two "?" marks. The first belongs to SET and the second
                        // to WHERE.
                        cmd.CommandText = sqlInsert;
                        // The order of the two parameter calls is what gives them meaning, because
                        // OLE DB ignores the names. The new name must be added first for SET, and
                        // the old name second for WHERE. Swapping the two lines would look for
                        // rows with the new name and rename them to the old one.
                        cmd.Parameters.AddWithValue("@Fd_Name_New", StrFd_Name_New ?? "");
                        cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                string StrError = string.Format("{0} {1}", "Error in function SQLRename(): ", e.Message);
                string StrCaption = "Database Error";
                MessageBox_OK_Error(StrError, StrCaption);
            }
        }

        /// <summary>
        /// Shows a fixed exclamation message box with a fixed caption and does nothing else.
        /// </summary>
        public static void MessageBox_InProgress()
        {
            MessageBox_OK_Exclamation("This feature is not implemented yet.", "Programming in Progress");
        }

        /// <summary>
        /// Loads the Headings table, ordered by Fld_No, into ArrFdHeadings, one CFdHeading per row
        /// starting at index 0. SQLStrSET later walks this array to decide which columns to update
        /// and how to quote each one.
        /// </summary>
        public static void SQLReadHeadings()
        {
            string StrTableName = "Headings";
            string StrOrderBy = "Fld_No";
            string StrPath = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            string StrConnection = StrPath;
            string StrSELECT = string.Format("SELECT * FROM {0} ORDER BY {1}", StrTableName, StrOrderBy);

            using (OleDbConnection con = new OleDbConnection(StrConnection))
            {
                OleDbCommand cmd = new OleDbCommand(StrSELECT, con);
                try
                {
                    con.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        int IntRowId = 0;
                        string StrWork;
                        CFdHeading CFdHeading_wRow = null;
                        // Stops at the end of the result set or once ArrFdHeadings_Size rows are
                        // stored, so extra database rows are ignored and the array index cannot
                        // overrun. If the table has fewer rows, the array slots above the last row
                        // read keep whatever they held before.
                        while (reader.Read() && IntRowId <= ArrFdHeadings_Size - 1)
                        {
                            CFdHeading_wRow = new CFdHeading();
                            StrWork = reader["Fld_No"].ToString();
                            if (String.IsNullOrEmpty(StrWork))
                            {
                                // Fld_No can be null in some cases (for instance, if the record didn't set this value), so at least don't try to convert null to an int.
                                CFdHeading_wRow.Fld_No = IntRowId + 1;
                            }
                            else
                            {
                                // A non-numeric Fld_No makes Convert.ToInt32 throw. The catch
                                // below then reports it, but the rows already stored are kept and
                                // later slots are not filled.
                                CFdHeading_wRow.Fld_No = Convert.ToInt32(StrWork);
                            }
                            CFdHeading_wRow.Fld_Name = reader["Fld_Name"].ToString();
                            CFdHeading_wRow.Fld_Label = reader["Fld_Label"].ToString();
                            CFdHeading_wRow.Fld_Unit = reader["Fld_Unit"].ToString();
                            CFdHeading_wRow.Fld_Type = reader["Fld_Type"].ToString();
                            CFdHeading_wRow.Fld_Length = reader["Fld_Length"].ToString();
                            CFdHeading_wRow.Fld_Decimals = reader["Fld_Decimals"].ToString();
                            CFdHeading_wRow.Fld_Name_Unit = reader["Fld_Name_Unit"].ToString();
                            // Each row gets a new CFdHeading object, so array slots never share
                            // one instance.
                            ArrFdHeadings[IntRowId] = CFdHeading_wRow;
                            IntRowId++;
                        }
                    }
                }
                catch (Exception e)
                {
                    string StrError = string.Format("{0} {1}", "Error in function SQLReadHeadings() reading table Headings from the Access database: ", e.Message);
                    string StrCaption = "Error";
                    MessageBox_OK_Error(StrError, StrCaption);
                }
            }
                return;
        }

        /// <summary>
        /// Rebuilds Dictionary_Tooltips from the Tooltips table, keyed by form and internal name.
        /// </summary>
        public static void SQLReadTooltips()
        {
            string StrTableName = "Tooltips";
            string StrOrderBy = "Internal_Name";
            string StrPath = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            string StrConnection = StrPath;
            string StrSELECT = string.Format("SELECT * FROM {0} ORDER BY {1}", StrTableName, StrOrderBy);

            using (OleDbConnection con = new OleDbConnection(StrConnection))
            {
                OleDbCommand cmd = new OleDbCommand(StrSELECT, con);
                try
                {
                    con.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        string istr_internal_name = "";
                        string istr_key = "";
                        string istr_tooltip = "";

                        // The dictionary is cleared only after the query and reader succeed. A
                        // failure before this point leaves the old tooltips in place, while a
                        // failure during the loop leaves the table only partly loaded.
                        Dictionary_Tooltips.Clear();
                        while (reader.Read())
                        {
                            string myForm = reader["Form"].ToString();
                            istr_internal_name = reader["Internal_Name"].ToString();
                            istr_tooltip = reader["Tooltip"].ToString();
                            // Builds the key from the form and the internal name. For example,
                            // form "FrmFeed" and internal name "txtDM" give the key
                            // "FrmFeed:txtDM". Null columns read as empty strings, so the key
                            // always contains at least the colon.
                            istr_key = myForm + ":" + istr_internal_name;

                            if (!(String.IsNullOrEmpty(istr_key)))
                            {
                                // When two rows produce the same key, the first row read wins.
                                // Because rows are ordered by Internal_Name, that is the first in
                                // that order; later duplicates are skipped without error.
                                if (!Dictionary_Tooltips.ContainsKey(istr_key))
                                {
                                    Dictionary_Tooltips.Add(istr_key, istr_tooltip);
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    string StrError = string.Format("{0} {1}", "Error in function SQLReadTooltips() reading table Headings from the Access database: ", e.Message);
                    string StrCaption = "Error";
                    MessageBox_OK_Error(StrError, StrCaption);
                }
            }
            return;
        }

        /// <summary>
        /// Loads the Categories table, ordered by Fd_Category_Index, into ArrFdCategories, one
        /// CFdCategory per row.
        /// </summary>
        public static void SQLReadCategories()
        {
            string StrTableName = "Categories";
            string StrOrderBy = "Fd_Category_Index";
            string StrPath = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            string StrConnection = StrPath;
            string StrSELECT = string.Format("SELECT * FROM {0} ORDER BY {1}", StrTableName, StrOrderBy);

            using (OleDbConnection con = new OleDbConnection(StrConnection))
            {
                OleDbCommand cmd = new OleDbCommand(StrSELECT, con);
                try
                {
                    con.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        int IntRowId = 0;
                        string StrWork;
                        CFdCategory CFdCategory_wRow = null;
                        // IntRowId <= 12 lets at most 13 rows in, at indexes 0 through 12, so
                        // ArrFdCategories must have at least 13 slots. An empty index falls back
                        // to its row position plus one; for example, the fifth row read (IntRowId
                        // 4) gets 5.
                        while (reader.Read() && IntRowId <= 12)
                        {
                            CFdCategory_wRow = new CFdCategory();
                            StrWork = reader["Fd_Category_Index"].ToString();
                            if (String.IsNullOrEmpty(StrWork))
                            {
                                // Fd_Category_Index can be null in some cases (for instance, if the record didn't set this value), so at least don't try to convert null to an int.
                                CFdCategory_wRow.Fd_Category_Index = IntRowId + 1;
                            }
                            else
                            {
                                // As with headings, a non-numeric index throws and ends the load.
                                // Rows stored before it stay in the array.
                                CFdCategory_wRow.Fd_Category_Index = Convert.ToInt32(StrWork);
                            }
                            CFdCategory_wRow.Fd_Category = reader["Fd_Category"].ToString();
                            ArrFdCategories[IntRowId] = CFdCategory_wRow;
                            IntRowId++;
                        }
                    }
                }
                catch (Exception e)
                {
                    string StrError = string.Format("{0} {1}", "Error in function SQLReadCategoties() reading table Headings from the Access database: ", e.Message);
                    string StrCaption = "Error";
                    MessageBox_OK_Error(StrError, StrCaption);
                }
            }
            return;
        }

        /// <summary>
        /// Writes the edited grid back to the FeedList row identified by the name the feed had
        /// before editing. Because the WHERE clause uses the old name, the grid may also change
        /// Fd_Name itself.
        /// </summary>
        public static void SQLGrid2FeedList(DataGridView dgv, string StrFd_Name_Old)
        {
            // SQLStrSET runs before the try block, so any exception it raises goes to the caller
            // instead of to the message box below.
            string objSet = SQLStrSET(dgv);
            string Path, StrConn;
            string StrSQLInsert;
            // System.IO.Path is written out in full because the local string named Path hides the
            // Path class inside this method.
            Path = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + System.IO.Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + System.IO.Path.DirectorySeparatorChar + FeedLibraryName);
            StrConn = Path;

            //UPDATE FeedList SET Fd_DM = 0.8, Fd_CP = 32 WHERE Fd_Name = 'True Protein Supplement'
            StrSQLInsert = string.Format("UPDATE {0} SET {1} WHERE {2} = ?;", "FeedList", objSet, "Fd_Name");

            // The SET text holds literal values built by SQLStrSET, and only the WHERE name is
            // passed as a parameter.
            try
            {
                using (OleDbConnection con = new OleDbConnection(StrConn))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = con;
                        con.Open();
                        cmd.CommandText = StrSQLInsert;
                        // This is the only parameter and it fills the single "?" in the WHERE
                        // clause.
                        cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name_Old ?? "");
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                string StrError = string.Format("{0} {1}", "Error in function SQLGrid2FeedList(): ", e.Message);
                string StrCaption = "Database Error";
                MessageBox_OK_Error(StrError, StrCaption);
            }
        }

        /// <summary>
        /// Builds the SET list of an UPDATE by pairing heading i in ArrFdHeadings with grid row i,
        /// taking the value from column 1. Headings whose Fld_Type contains "string" or "cbo" are
        /// quoted; all others are written as numbers or NULL. For example, headings Fd_Name
        /// (string) and Fd_DM (numeric), with cells "Bob's Mix" and "0.8", give "Fd_Name = 'Bob''s
        /// Mix',Fd_DM = 0.8".
        /// </summary>
        public static string SQLStrSET(DataGridView dgv)
        {
            string strSET = "";
            string istr_Fd_Name = "";
            string istr_Fd_Type = "";
            string istr_Fd_value = "";

            int intRow = 0;
            // There is one SET item per heading, so the result is only as complete as
            // ArrFdHeadings is when this is called.
            for (int IntColCount = 0; IntColCount < CPackage.ArrFdHeadings.GetLength(0); IntColCount++)
            {
                istr_Fd_Name = CPackage.ArrFdHeadings[IntColCount].Fld_Name.ToString();
                istr_Fd_Type = CPackage.ArrFdHeadings[IntColCount].Fld_Type.ToString();
                // The grid row index follows the heading index. Once the headings outnumber the
                // grid rows, istr_Fd_value is not reassigned and still holds the value from the
                // last row read.
                if (intRow < dgv.Rows.Count)
                {
                    istr_Fd_value = dgv.Rows[intRow].Cells[1].Value.ToString();
                }

                // Contains is case-sensitive, so a type of "String" would not match and would be
                // handled as a number.
                if (istr_Fd_Type.Contains("string") || istr_Fd_Type.Contains("cbo"))
                {   // combobox
                    // for strings: FieldName = 'FieldValue'
                    strSET += string.Format("{0} = '{1}'", istr_Fd_Name, istr_Fd_value.Replace("'", "''"));
                }
                else
                {   // for numerics/datetime: FieldName = FieldValue

                    // Note, empty cells must be set to NULL, otherwise the value from the last record
                    //   added to FeedList will be carried through to the next FeedList record where it should be empty.
                    if (String.IsNullOrEmpty(istr_Fd_value))
                    {
                        // Writing NULL for an empty cell clears the column instead of skipping it.
                        // The trailing space is harmless inside the SQL.
                        strSET += string.Format("{0} = NULL ", istr_Fd_Name);
                    }
                    else
                    {
                        decimal dec_Fd_value;
                        // The value is parsed and written back in invariant form, so the SQL
                        // always uses a dot for decimals. For example, "0.80" becomes 0.80, while
                        // "1,5" fails to parse because NumberStyles.Float allows no group
                        // separators.
                        if (decimal.TryParse(istr_Fd_value, NumberStyles.Float, CultureInfo.InvariantCulture, out dec_Fd_value))
                        {
                            strSET += string.Format("{0} = {1}", istr_Fd_Name, dec_Fd_value.ToString(CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            // A value that is not a number is quoted with single quotes doubled,
                            // so the database sees text instead of broken SQL. The database then
                            // decides whether that text fits the column.
                            strSET += string.Format("{0} = '{1}'", istr_Fd_Name, istr_Fd_value.Replace("'", "''"));
                        }
                    }
                }
                // no comma after the last one
                if (IntColCount != CPackage.ArrFdHeadings.GetLength(0) - 1)
                {
                    // A comma goes after every item except the last heading, so the list never
                    // ends in a comma.
                    strSET += @",";
                }
                // Moves to the grid row that pairs with the next heading.
                intRow++;

            }
            return strSET;
        }

        /// <summary>
        /// Sets the combo box text, then selects the first list item that starts with that text.
        /// FindString ignores case and matches prefixes, so "hol" selects "Holstein", and the
        /// selection replaces the text with the full item. If nothing matches, the typed text stays
        /// and the selection is left unchanged.
        /// </summary>
        public static void ComboBoxSetText(ComboBox Cbo, string Text)
        {
            Cbo.Text = Text;
            // FindString is given the text the control now holds, not the Text argument, though
            // both are the same value right after the assignment.
            int IntIndex = Cbo.FindString(Cbo.Text);
            if (IntIndex >= 0)
            {
                Cbo.SelectedIndex = IntIndex;
            }
        }

        /// <summary>
        /// Maps the shared CboAnimal_Type string to CboAnimal_Type_Index using exact,
        /// case-sensitive comparisons in a fixed order.
        /// </summary>
        public static void SetIndex_Animal_Type()
        {
            if (CPackage.CboAnimal_Type == "Lactating Cow")
            {
                CPackage.CboAnimal_Type_Index = 0;
            }
            else if (CPackage.CboAnimal_Type == "Dry Cow")
            {
                CPackage.CboAnimal_Type_Index = 1;
            }
            else if (CPackage.CboAnimal_Type == "Replacement Heifer")
            {
                CPackage.CboAnimal_Type_Index = 2;
            }
            else if (CPackage.CboAnimal_Type == "Young Calf")
            {
                CPackage.CboAnimal_Type_Index = 3;
            }
            else
            {
                // Any unrecognised or null type falls back to 0, the same index as "Lactating
                // Cow", so callers cannot tell the two cases apart.
                CPackage.CboAnimal_Type_Index = 0;
            }
        }

        /// <summary>
        /// Maps the shared CboAnimal_Breed string to CboAnimal_Breed_Index, from 0 for "Ayrshire"
        /// to 5 for "Milking Shorthorn".
        /// </summary>
        public static void SetIndex_Animal_Breed()
        {
            if (CPackage.CboAnimal_Breed == "Ayrshire")
            {
                CPackage.CboAnimal_Breed_Index = 0;
            }
            else if (CPackage.CboAnimal_Breed == "Brown Swiss")
            {
                CPackage.CboAnimal_Breed_Index = 1;
            }
            else if (CPackage.CboAnimal_Breed == "Guernsey")
            {
                CPackage.CboAnimal_Breed_Index = 2;
            }
            else if (CPackage.CboAnimal_Breed == "Holstein")
            {
                CPackage.CboAnimal_Breed_Index = 3;
            }
            else if (CPackage.CboAnimal_Breed == "Jersey")
            {
                CPackage.CboAnimal_Breed_Index = 4;
            }
            else if (CPackage.CboAnimal_Breed == "Milking Shorthorn")
            {
                CPackage.CboAnimal_Breed_Index = 5;
            }
            else
            {
                // Unknown breeds get index 0 and so cannot be told apart from "Ayrshire".
                CPackage.CboAnimal_Breed_Index = 0;
            }
        }

        /// <summary>
        /// Returns the text of the selected list item, ignoring anything typed that does not match
        /// a selection.
        /// </summary>
        public static string ComboBoxGetText(ComboBox Cbo)
        {
            // With no selection, the method returns a single space, not an empty string, so
            // callers testing with IsNullOrEmpty will not detect that case.
            string StrResult = " ";    // return empty element if not found
            int IntIndex = Cbo.SelectedIndex;
            if (IntIndex >= 0)
            {
                StrResult = Cbo.Items[IntIndex].ToString();
            }
            return StrResult;
        }

        /// <summary>
        /// Looks up the typed text in the list and reports the result as a code: -1 for empty text,
        /// -2 when no item starts with the text, and 0 when an item was found and selected.
        /// </summary>
        public static int ComboBoxGetTextRobust(ComboBox Cbo, out string StrText)
        {
            int IntIndex;
            // StrText is captured before any selection, so it holds the typed text even after a
            // match replaces the control text with the full item. For example, typing "jer"
            // returns 0 with StrText "jer" while the box shows "Jersey".
            StrText = Cbo.Text;
            if (String.IsNullOrEmpty(StrText))
            {   // result is empty or null
                return -1;
            }
            IntIndex = Cbo.FindString(StrText);  // if not found returns -1
            if (IntIndex < 0)
            {   // -1  no matching entry found
                return -2;
            }
            // Selecting the item changes Cbo.Text to the full list entry, which is the text the
            // user sees afterwards.
            Cbo.SelectedIndex = IntIndex;   // Note, this resets the cbo text = matching value from list in comparison search
            return 0;   //0  successfull lookup
        }

        /// <summary>
        /// Empties DataTable_Ration of rows while keeping its columns.
        /// </summary>
        public static void DataTable_Ration_Clear()
        {
            try
            {
                // Only DataException is caught here; any other exception type is passed to the
                // caller.
                DataTable_Ration.Clear();
            }
            catch (System.Data.DataException e)
            {

                MessageBox.Show(string.Format("Exception of type {0} occurred.", e.GetType()));
            }
        }

        /// <summary>
        /// Rebuilds DataTable_Ration from FeedList with one row per feed in Fd_Name order, numbered
        /// from 1.
        /// </summary>
        public static void SQLFeedList2Ration()
        {
            // The clear happens before the query, so if the database cannot be read the ration is
            // left empty instead of holding the previous feeds.
            DataTable_Ration_Clear();
            string StrPath, StrConnection;
            string StrTableName = "FeedList";
            string StrOrderBy = "Fd_Name";
            StrPath = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            StrConnection = StrPath;
            string StrSQLSelect = string.Format("SELECT * FROM {0} ORDER BY {1}", StrTableName, StrOrderBy);

            using (OleDbConnection con = new OleDbConnection(StrConnection))
            {
                OleDbCommand cmd = new OleDbCommand(StrSQLSelect, con);
                try
                {
                    con.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        int IntFoodNumber = 1;
                        string StrWork;
                        while (reader.Read())
                        {
                            StrWork = reader["Fd_Name"].ToString();
                            // Only four values are given, for the number, the name and two zeros.
                            // The remaining columns, if the table has more, get their default
                            // values.
                            DataTable_Ration.Rows.Add(IntFoodNumber, StrWork, 0, 0);
                            IntFoodNumber++;
                        }
                    }
                }
                catch (Exception e)
                {
                    string StrError = string.Format("{0} {1}", "Error in function FeedList2Ration() population Ration DataTable from Access FeedList table: ", e.Message);
                    string StrCaption = "Error";
                    MessageBox_OK_Error(StrError, StrCaption);
                }
            }
            return;
        }

        /// <summary>
        /// Builds the ration table layout: a number, the feed name and six double columns for dry
        /// matter, amounts, percentages and price. It returns the table with one row whose values
        /// are 1, "My first feed in ration" and 3 through 8 in column order.
        /// </summary>
        public static System.Data.DataTable GetDataTable_Ration()
        {
            System.Data.DataTable DataTable_wrk = new System.Data.DataTable();

            DataTable_wrk.Columns.Add("NO", typeof(int));
            DataTable_wrk.Columns.Add("Fd_Name", typeof(String));
            DataTable_wrk.Columns.Add("Fd_Dm", typeof(System.Double));
            DataTable_wrk.Columns.Add("Fd_Amount_DM", typeof(System.Double));
            DataTable_wrk.Columns.Add("Fd_Percent_DM", typeof(System.Double));
            DataTable_wrk.Columns.Add("Fd_Amount_AF", typeof(System.Double));
            DataTable_wrk.Columns.Add("Fd_Percent_AF", typeof(System.Double));
            DataTable_wrk.Columns.Add("Fd_Price", typeof(System.Double));

            // The values are positional and must follow the column order above.
            DataTable_wrk.Rows.Add(1, "My first feed in ration", 3, 4, 5, 6, 7, 8);
            return DataTable_wrk;
        }

        /// <summary>
        /// Builds an empty table of eleven string columns for sidebar settings. SQLReadSidebar
        /// fills it by position, so the column order here must match the order of values in its
        /// Rows.Add call.
        /// </summary>
        public static System.Data.DataTable GetDataTable_Sidebar()
        {
            // this table is contains singular/global variables that are NOT from a feed list, animal list, or the ration table, etc
            System.Data.DataTable DataTable_wrk = new System.Data.DataTable();

            try
            {
                // Every column is a string, so numeric sidebar values stay text until a caller
                // converts them.
                DataTable_wrk.Columns.Add("NO", typeof(System.String));
                DataTable_wrk.Columns.Add("DISPLAY_NAME", typeof(System.String));
                DataTable_wrk.Columns.Add("MAPPED_VARIABLE", typeof(System.String));
                DataTable_wrk.Columns.Add("UNIT_METRIC", typeof(System.String));
                DataTable_wrk.Columns.Add("UNIT_ENGLISH", typeof(System.String));
                DataTable_wrk.Columns.Add("CONVERSION_FACTOR", typeof(System.String));
                DataTable_wrk.Columns.Add("SCALING", typeof(System.String));
                DataTable_wrk.Columns.Add("VALUE_METRIC", typeof(System.String));
                DataTable_wrk.Columns.Add("VALUE_ENGLISH", typeof(System.String));
                DataTable_wrk.Columns.Add("DECIMALS", typeof(System.String));
                DataTable_wrk.Columns.Add("COMMENTS", typeof(System.String));
            }
            catch (Exception e)
            {
                string StrError = string.Format("{0} {1}", "Error in function GetDataTable_Sidebar(): ", e.Message);
                string StrCaption = "Error";
                MessageBox_OK_Error(StrError, StrCaption);
            }
            return DataTable_wrk;
        }
        /// <summary>
        /// Returns the sidebar value for a display name, taken from VALUE_METRIC when DIET_SYSTEM
        /// is exactly "METRIC" and from VALUE_ENGLISH in every other case.
        /// </summary>
        public static string GetSidebar_strVALUE(string strDISPLAY_NAME)
        {
            // looks up: the value from table defined by display_name then assigns the appropriate column based on metric, or english
            string strVALUE = " ";

            for (int intcount = 0; intcount < CPackage.DataTable_Sidebar.Rows.Count; intcount++)
            {
                // The search compares names case-insensitively and stops at the first match. If no
                // row matches, the method returns a single space.
                if (CPackage.DataTable_Sidebar.Rows[intcount]["DISPLAY_NAME"].ToString().Equals(strDISPLAY_NAME, StringComparison.OrdinalIgnoreCase))
                {
                    // The unit-system test is case-sensitive, so "Metric" selects the English
                    // column.
                    if (CPackage.DIET_SYSTEM == "METRIC")
                    {
                        strVALUE = DataTable_Sidebar.Rows[intcount]["VALUE_METRIC"].ToString();
                    }
                    else
                    {
                        strVALUE = DataTable_Sidebar.Rows[intcount]["VALUE_ENGLISH"].ToString();
                    }
                    break;
                }
            }
            return strVALUE;
        }

        /// <summary>
        /// Returns the sidebar unit for a display name in the same way as GetSidebar_strVALUE,
        /// using UNIT_METRIC or UNIT_ENGLISH.
        /// </summary>
        public static string GetSidebar_strUNIT(string strDISPLAY_NAME)
        {
            // looks up: the unit from table defined by display_name then assigns the appropriate column based on metric, or english
            string strUNIT = " ";

            for (int intcount = 0; intcount < CPackage.DataTable_Sidebar.Rows.Count; intcount++)
            {
                // Unlike the value lookup, this comparison is ordinal and case-sensitive, so a
                // name differing only in case finds a value but no unit, and the unit comes back
                // as a single space.
                if (CPackage.DataTable_Sidebar.Rows[intcount]["DISPLAY_NAME"].ToString() == strDISPLAY_NAME)
                {
                    if (CPackage.DIET_SYSTEM == "METRIC")
                    {
                        strUNIT = DataTable_Sidebar.Rows[intcount]["UNIT_METRIC"].ToString();
                    }
                    else
                    {
                        strUNIT = DataTable_Sidebar.Rows[intcount]["UNIT_ENGLISH"].ToString();
                    }
                    break;
                }
            }
            return strUNIT;
        }

        /// <summary>
        /// Fills the given table from the Sidebar table ordered by DISPLAY_NAME, returning true on
        /// success and false after showing an error. The table must already have the eleven columns
        /// from GetDataTable_Sidebar.
        /// </summary>
        public static Boolean SQLReadSidebar(System.Data.DataTable table)
        {
            // Existing rows are removed first, so a failed read leaves the table empty or holding
            // only the rows read before the error.
            table.Rows.Clear();
            string StrTableName = "Sidebar";
            string StrOrderBy = "DISPLAY_NAME";
            string StrPath = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            string StrConnection = StrPath;
            string StrSELECT = string.Format("SELECT * FROM {0} ORDER BY {1}", StrTableName, StrOrderBy);

            using (OleDbConnection con = new OleDbConnection(StrConnection))
            {
                OleDbCommand cmd = new OleDbCommand(StrSELECT, con);
                try
                {
                    con.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        String strNO;
                        String strDISPLAY_NAME;
                        String strMAPPED_VARIABLE;
                        String strUNIT_METRIC;
                        String strUNIT_ENGLISH;
                        String strCONVERSION_FACTOR;
                        String strSCALING;
                        String strVALUE_METRIC;
                        String strVALUE_ENGLISH;
                        String strDECIMALS;
                        String strCOMMENTS;
                        while (reader.Read())
                        {
                            strNO = reader["NO"].ToString();
                            strDISPLAY_NAME = reader["DISPLAY_NAME"].ToString();
                            strMAPPED_VARIABLE = reader["MAPPED_VARIABLE"].ToString();
                            strUNIT_METRIC = reader["UNIT_METRIC"].ToString();
                            strUNIT_ENGLISH = reader["UNIT_ENGLISH"].ToString();
                            strCONVERSION_FACTOR = reader["CONVERSION_FACTOR"].ToString();
                            strSCALING = reader["SCALING"].ToString();
                            strVALUE_METRIC = reader["VALUE_METRIC"].ToString();
                            strVALUE_ENGLISH = reader["VALUE_ENGLISH"].ToString();
                            strDECIMALS = reader["DECIMALS"].ToString();
                            strCOMMENTS = reader["COMMENTS"].ToString();
                            // Values are added by position into the eleven columns, so they must
                            // stay in this order.
                            table.Rows.Add(strNO, strDISPLAY_NAME, strMAPPED_VARIABLE, strUNIT_METRIC, strUNIT_ENGLISH, strCONVERSION_FACTOR,
                            strSCALING, strVALUE_METRIC, strVALUE_ENGLISH, strDECIMALS, strCOMMENTS);
                        }
                        // Returning from inside the using blocks still disposes the reader and the
                        // connection.
                        return true;
                    }
                }
                catch (Exception e)
                {
                    string StrError = string.Format("{0} {1}", "Error in function SQLReadSidebar(): ", e.Message);
                    string StrCaption = "Error";
                    MessageBox_OK_Error(StrError, StrCaption);
                    return false;
                }
            }
        }

        /// <summary>
        /// Builds an empty table with a NO column and one string column for each of four animal
        /// types, ready for SQLReadSidebar_Defaults to fill by position.
        /// </summary>
        public static System.Data.DataTable GetDataTable_Sidebar_Defaults()
        {
            System.Data.DataTable DataTable_wrk = new System.Data.DataTable();
            try
            {   // this table is contains singular/global variables that are NOT from a feed list, animal list, or the ration table, etc
                DataTable_wrk.Columns.Add("NO", typeof(System.String));
                DataTable_wrk.Columns.Add("LACTATING_COW", typeof(System.String));
                DataTable_wrk.Columns.Add("DRY_COW", typeof(System.String));
                DataTable_wrk.Columns.Add("REPLACEMENT_HEIFER", typeof(System.String));
                DataTable_wrk.Columns.Add("YOUNG_CLAF", typeof(System.String));
            }
            catch (Exception e)
            {
                string StrError = string.Format("{0} {1}", "Error in GetDataTable_Sidebar_Defaults(): ", e.Message);
                string StrCaption = "Error";
                MessageBox_OK_Error(StrError, StrCaption);
            }
            return DataTable_wrk;
        }

        /// <summary>
        /// Fills the given table from Sidebar_Defaults after removing its existing rows, returning
        /// true on success and false after showing an error.
        /// </summary>
        public static Boolean SQLReadSidebar_Defaults(System.Data.DataTable table)
        {
            table.Rows.Clear();
            string StrTableName = "Sidebar_Defaults";
            string StrPath = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            string StrConnection = StrPath;
            // There is no ORDER BY, so rows arrive in whatever order the provider returns them.
            string StrSELECT = string.Format("SELECT * FROM {0}", StrTableName);

            using (OleDbConnection con = new OleDbConnection(StrConnection))
            {
                OleDbCommand cmd = new OleDbCommand(StrSELECT, con);
                try
                {
                    con.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        String strNO;
                        String strLACTATING_COW;
                        String strDRY_COW;
                        String strREPLACEMENT_HEIFER;
                        String strYOUNG_CLAF;
                        while (reader.Read())
                        {
                            strNO = reader["NO"].ToString();
                            strLACTATING_COW = reader["LACTATING_COW"].ToString();
                            strDRY_COW = reader["DRY_COW"].ToString();
                            strREPLACEMENT_HEIFER = reader["REPLACEMENT_HEIFER"].ToString();
                            strYOUNG_CLAF = reader["YOUNG_CLAF"].ToString();
                            table.Rows.Add(strNO, strLACTATING_COW, strDRY_COW, strREPLACEMENT_HEIFER, strYOUNG_CLAF);
                        }
                        return true;
                    }
                }
                catch (Exception e)
                {
                    string StrError = string.Format("{0} {1}", "Error in function SQLReadSidebar_Defaults(): ", e.Message);
                    string StrCaption = "Error";
                    MessageBox_OK_Error(StrError, StrCaption);
                    return false;
                }
            }
        }

        /// <summary>
        /// Looks up the named feed in StrSrcTable and appends it to DataTable_Ration with its dry
        /// matter and all amount, percent and price columns set to 0, then re-sorts and renumbers
        /// the ration.
        /// </summary>
        public static void SQLAddFeedFromFeedList2DataTable_Ration(String StrFd_Name, String StrSrcTable)
        {
            string path = "";
            string strConn = "";
            string mySelect = "";

            path = string.Format("{0}{1}{2}", @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=", Application.StartupPath, @"" + Path.DirectorySeparatorChar + FeedLibraryFolder + @"" + Path.DirectorySeparatorChar + FeedLibraryName);
            strConn = path;
            mySelect = string.Format("SELECT * FROM {0} WHERE  {1} = ?", StrSrcTable, "Fd_Name");

            using (OleDbConnection con = new OleDbConnection(strConn))
            {
                OleDbCommand cmd = new OleDbCommand(mySelect, con);
                // A null name becomes an empty string, so it finds only a feed stored with an
                // empty name.
                cmd.Parameters.AddWithValue("@Fd_Name", StrFd_Name ?? "");
                try
                {
                    con.Open();
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        // A single DataRow is created before the loop and reused for each record
                        // read.
                        System.Data.DataRow workRow = DataTable_Ration.NewRow();
                        while (reader.Read())
                        {
                            // NO is set to the next position only for the moment; the sort and
                            // renumber below reassigns it by name order.
                            workRow["NO"] = (DataTable_Ration.Rows.Count + 1);
                            workRow["Fd_Name"] = reader["Fd_Name"].ToString();
                            // The text value goes into the double column "Fd_Dm". DataTable column
                            // lookup falls back to a case-insensitive match, and the string is
                            // converted to a double. An empty value is stored as 0.
                            workRow["Fd_DM"] = String.IsNullOrEmpty(reader["Fd_DM"].ToString()) ? (object)0.0 : reader["Fd_DM"].ToString();
                            workRow["Fd_Amount_DM"] = 0.0;
                            workRow["Fd_Percent_DM"] = 0.0;
                            workRow["Fd_Amount_AF"] = 0.0;
                            workRow["Fd_Percent_AF"] = 0.0;
                            workRow["Fd_Price"] = 0.0;
                            DataTable_Ration.Rows.Add(workRow);
                        }
                        // This runs even when no row matched, so DataTable_Ration is still
                        // replaced with a new sorted copy.
                        SQLSortAndRenumberDataTable_Ration();
                    }
                }
                catch (Exception e)
                {
                    string StrError = string.Format("{0} {1}", "Error in function SQLDoesFeedExistsandLocked(): ", e.Message);
                    string StrCaption = "Database Error";
                    MessageBox_OK_Error(StrError, StrCaption);
                }
            }
        }

        /// <summary>
        /// Removes the first ration row whose Fd_Name equals StrFd_Name exactly, comparing
        /// case-sensitively. For example, removing "Corn" from Barley 1, Corn 2 and Hay 3 leaves
        /// Barley 1 and Hay 2.
        /// </summary>
        public static void SQLDeleteFeedFromDataTable_Ration(String StrFd_Name)
        {
            // https://stackoverflow.com/questions/16041007/datatable-example-to-delete-a-specific-row-in-row-delete-the-same-row-from-data
            System.Data.DataRow row_wrk = null;
            foreach (System.Data.DataRow row in DataTable_Ration.Rows)
            {
                // The loop breaks before the row is removed, because removing a row while
                // enumerating Rows would fail.
                if (row["Fd_Name"].ToString() == StrFd_Name)
                {
                    row_wrk = row;
                    break;
                }
            }
            if (row_wrk != null)
            {
                DataTable_Ration.Rows.Remove(row_wrk);
                // Renumbering happens only when a row was removed, so numbers stay consecutive
                // from 1.
                SQLSortAndRenumberDataTable_Ration();
            }
        }

        /// <summary>
        /// Sorts DataTable_Ration by Fd_Name and sets NO to 1, 2, 3 and so on in that order.
        /// </summary>
        public static void SQLSortAndRenumberDataTable_Ration()
        {
            DataTable_Ration.DefaultView.Sort = "Fd_Name";
            // ToTable makes a new DataTable, and the field is pointed at it. Grids or other code
            // still holding the old instance keep the unsorted rows and must pick up the new table
            // to see the result.
            DataTable_Ration = DataTable_Ration.DefaultView.ToTable();
            int Int_count = 1;
            foreach (System.Data.DataRow row in DataTable_Ration.Rows)
            {
                // After this loop, each row's NO equals its zero-based position plus one, which
                // SQLFindFeedNameDataTable_Ration relies on when mapping positions to numbers.
                row["NO"] = Int_count;
                Int_count = Int_count + 1;
            }
        }

        /// <summary>
        /// Renames the first ration row whose Fd_Name matches exactly, then re-sorts it into place.
        /// For example, renaming "Alfalfa" to "Zein" moves that feed to the end and shifts the
        /// other feeds' numbers down by one.
        /// </summary>
        public static void SQLRenameFeedInDataTable_Ration(String StrFd_Name, String StrFd_Name_New)
        {
            System.Data.DataRow row_wrk = null;
            foreach (System.Data.DataRow row in DataTable_Ration.Rows)
            {
                if (row["Fd_Name"].ToString() == StrFd_Name)
                {
                    row_wrk = row;
                    break;
                }
            }
            if (row_wrk != null)
            {
                // Only the in-memory row changes here; SQLRename makes the matching change in the
                // database.
                row_wrk["Fd_Name"] = StrFd_Name_New;
                SQLSortAndRenumberDataTable_Ration();
            }
        }

        /// <summary>
        /// Returns the zero-based row position of the first exact, case-sensitive name match in
        /// DataTable_Ration, or -1 when the name is absent.
        /// </summary>
        public static int SQLFindFeedNameDataTable_Ration(String StrFd_Name)
        {
            int Int_pos = -1;   // not found
            for (int Int_count = 0; Int_count < DataTable_Ration.Rows.Count; Int_count++)
            {
                if (DataTable_Ration.Rows[Int_count]["Fd_Name"].ToString() == StrFd_Name)
                {
                    Int_pos = Int_count;
                    break;
                }
            }
            // After a sort and renumber, the row at the returned position has NO equal to that
            // position plus one.
            return Int_pos;
        }
    }
}
