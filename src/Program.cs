using System;
using System.IO;
using System.Windows.Forms;
using CommandLine;

namespace TelbeVan
{
    static class Program
    {
        /// <summary>
        /// The program's start: prepares CPackage's state in the order the forms need it, hands a
        /// simulation file named on the command line to FormMain_Load (batch mode), then runs the
        /// main form, inside which the modules switch.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Prepare(args);
            Application.Run(new FormMain());
        }

        public static void Prepare(string[] args)
        {
            CPackage.InitPaths();
            CPackage.InitDirecoryName();
            CPackage.ReadSetupDotTxt();
            CPackage.ReadReserach_Flag_On_txt();
            CPackage.Dictionary_Tooltips = CPackage.GetDictionary_Tooltips();
            CPackage.SQLReadTooltips();
            CPackage.SQLReadHeadings();
            CPackage.SQLReadCategories();
            CPackage.GridFeeds_Con = CPackage.GetGridFeeds_Con();
            CPackage.InitGridFeedsHeadings(CPackage.GridFeeds_Con);
            CPackage.ReadDataTable_Infusion_xml();
            CPackage.ReadDataTable_Efficiency_xml();

            Parser.Default.ParseArguments<CommandLineOptions>(args).WithParsed(options =>
            {
                if (!string.IsNullOrEmpty(options.strInputPath))
                {
                    string strFullPath = Path.GetFullPath(options.strInputPath);
                    CPackage.SimulationBatch_Mode = "true";
                    CPackage.strCurDirectoryName = Path.GetDirectoryName(strFullPath);
                    CPackage.SimulationFileName_Batch = Path.GetFileNameWithoutExtension(strFullPath);
                }
            });
        }
    }
}
