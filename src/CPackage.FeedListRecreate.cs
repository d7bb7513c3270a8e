/*
 * Replaces every row of the FeedList table in the feed library Access database with the rows
 * currently shown in the feed grid. The delete and all the inserts run in one transaction, so a
 * failure part way through rolls the table back to its former contents instead of leaving it empty
 * or half filled. Column names and types come from ArrFdHeadings, and grid cell iFld is written to
 * field iFld, so the heading order must match the grid's column order. Errors are shown in a
 * message box, not thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;


namespace TelbeVan
{
    static partial class CPackage
    {




		// Save Feed Library from Grid to SQL
		public static void SQLRecreateFeedList_()
		{


			string sTblName = "FeedList";
			string sFieldNames = "";
			string sValues = "";
			string strOneField = "";

			// Delete all records first (done below, in the same transaction as the inserts)

			// Use SQL
			string strAccessConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
								   Application.StartupPath +
								   Path.DirectorySeparatorChar +
								   FeedLibraryFolder +
								   Path.DirectorySeparatorChar +
								   FeedLibraryName;


			OleDbConnection conn = new OleDbConnection(strAccessConn);
			OleDbTransaction trans = null;

			try
			{
				conn.Open();
				trans = conn.BeginTransaction();

				// The delete runs inside the transaction, so it is undone together with the
				// inserts if any insert fails.
				OleDbCommand cmdDel = new OleDbCommand(string.Format("DELETE FROM {0};", sTblName), conn, trans);
				cmdDel.ExecuteNonQuery();

				// for the 1st param: fields
				sFieldNames = "";
				// Builds the comma-separated column list once, e.g. headings A, B, C give "A, B,
				// C", and reuses it for every row's INSERT.
				for (int iFld = 0; iFld < ArrFdHeadings_Size; iFld++)
				{
					sFieldNames = sFieldNames + string.Format("{0}", ArrFdHeadings[iFld].Fld_Name);
					if ((iFld + 1) < ArrFdHeadings_Size)
					{
						sFieldNames = sFieldNames + ", ";
					}
				}

				// for the 2nd param: values
				for (int iRow = 0; iRow < GridFeeds_Con.Rows.Count; iRow++)
				{
					sValues = "";
					// A new command per row, because each row carries its own parameter list;
					// OleDb binds "?" placeholders by position, so parameters must be added in the
					// same order as the field list.
					OleDbCommand cmd2 = new OleDbCommand();
					for (int iFld = 0; iFld < ArrFdHeadings_Size; iFld++)
					{
						if (ArrFdHeadings[iFld].Fld_Type == "int" || ArrFdHeadings[iFld].Fld_Type == "double")
						{
							strOneField = GridFeeds_Con.Rows[iRow].Cells[iFld].Value.ToString();
							if (strOneField.Length < 1)
							{
								strOneField = "0";
							}
							cmd2.Parameters.AddWithValue("?", Convert.ToDouble(strOneField));
						}
						else
						{
							strOneField = GridFeeds_Con.Rows[iRow].Cells[iFld].Value.ToString();
							// An empty text cell is stored as "x".
							if (strOneField.Length < 1)
							{
								strOneField = "x";
							}
							cmd2.Parameters.AddWithValue("?", strOneField);
						}

						sValues = sValues + "?";
						if ((iFld + 1) < ArrFdHeadings_Size)
						{
							sValues = sValues + ", ";
						}
					}

					cmd2.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES({2});",
										sTblName, sFieldNames, sValues);
					cmd2.Connection = conn;
					cmd2.Transaction = trans;
					cmd2.ExecuteNonQuery();
				}

				trans.Commit();
				// Clearing trans after the commit stops the catch block from trying to roll back a
				// transaction that is already committed.
				trans = null;


			}                            // end of try-block

			catch (Exception eSQL)
			{
				if (trans != null)
				{
					try { trans.Rollback(); } catch (Exception) { }
				}
				string sMsg = "Error in function SQLFeedList_ReCreate()  " + eSQL.Message;
				string sProcName = "Error";
				MessageBox_OK_Error(sMsg, sProcName);
			}

			finally
			{
				// Runs on both success and failure, so the connection is released either way.
				conn.Close();
			}


		}



    }
}
