/*
 * Builds three RTF reports that follow the same sequence. Each method resolves a full path from a
 * fixed file name, opens a writer, then writes the head, its own body and the tail into that one
 * stream. It then closes the writer and passes the path to Report_Set_Readoly. The body's return
 * value becomes the method's result. Any exception is caught and shown in an error message box
 * instead of being rethrown.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;

using CommandLine;
using CommandLine.Text;
using MathNet.Numerics;
using System.Data.SqlTypes;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

using static TelbeVan.FormMain;
using System.Security.Cryptography;
using System.Security.Policy;

namespace TelbeVan
{
    public partial class FormMain
    {
        /// <summary>
        /// Returns the status from Report_06_3_Body, or 0 if an exception is raised before the body
        /// returns.
        /// </summary>
        private int Report_06_3(CModel cModel)
        {
            int status = 0;

            try
            {
                string name = "Report_06_3.rtf";
                string path = Report_Get_FullPath(name);

                // StreamWriter creates the file, or overwrites it if it already exists at this
                // path.
                StreamWriter writer = new StreamWriter(path);

                // Head, body and tail are written in turn into one stream, so this order fixes
                // their order in the file.
                Report_Head(writer);
                status = Report_06_3_Body(writer, cModel);
                Report_Tail(writer);

                writer.Close();

                // Runs only after Close, so the path is passed on once the writer has released the
                // file.
                Report_Set_Readoly(path);
            }
            catch (Exception e)
            {
                string message = $"{"Error! Report_06_3(): "} {e.Message}";
                string caption = "Error";

                CPackage.MessageBox_OK_Error(message, caption);
            }

            return status;
        }

        /// <summary>
        /// Same sequence as Report_06_3; only the file name and the body method differ.
        /// </summary>
        private int Report_06_4(CModel cModel)
        {
            int status = 0;

            try
            {
                string name = "Report_06_4.rtf";
                string path = Report_Get_FullPath(name);

                StreamWriter writer = new StreamWriter(path);

                Report_Head(writer);
                status = Report_06_4_Body(writer, cModel);
                Report_Tail(writer);

                writer.Close();

                Report_Set_Readoly(path);
            }
            catch (Exception e)
            {
                string message = $"{"Error! Report_06_4(): "} {e.Message}";
                string caption = "Error";

                CPackage.MessageBox_OK_Error(message, caption);
            }

            return status;
        }

        /// <summary>
        /// Same sequence again, writing Report_06_5.rtf through Report_06_5_Body.
        /// </summary>
        private int Report_06_5(CModel cModel)
        {
            int status = 0;

            try
            {
                string name = "Report_06_5.rtf";
                string path = Report_Get_FullPath(name);

                StreamWriter writer = new StreamWriter(path);

                Report_Head(writer);
                status = Report_06_5_Body(writer, cModel);
                Report_Tail(writer);

                writer.Close();

                Report_Set_Readoly(path);
            }
            catch (Exception e)
            {
                string message = $"{"Error! Report_06_5(): "} {e.Message}";
                string caption = "Error";

                CPackage.MessageBox_OK_Error(message, caption);
            }

            return status;
        }
    }
}
