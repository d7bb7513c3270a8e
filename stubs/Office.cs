// Stand-in for the Microsoft Office interop assemblies (Excel and Word), which need Office and COM and are not on this
// machine. Only the members the program calls. Excel's workbook keeps its sheets' cells in memory and SaveAs writes them
// to the path as tab-separated text, one block per sheet headed by the sheet's name. Word is never registered here.
// Marshal.ReleaseComObject, which the program calls on the Excel objects, throws on Mono for objects that are not COM objects
// (and Mono can make none): the Marshal at the end takes those calls and releases nothing.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlExcel5 = 39 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum XlSaveConflictResolution { xlLocalSessionChanges = 2 }

    // Excel's application object answers to .Application with itself; C# allows that name only on a base class.
    public abstract class _Application
    {
        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        public Application() { Workbooks = new Workbooks(); }
        public Workbooks Workbooks { get; private set; }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object template) { return new Workbook(); }

        // Reads back a workbook this stand-in wrote.
        public Workbook Open(string path, params object[] options)
        {
            Workbook book = new Workbook();
            book.Sheets.Items.Clear();
            Worksheet sheet = null;
            int row = 0;
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.StartsWith("[") && line.EndsWith("]")) { sheet = book.Sheets.Add(); sheet.Name = line.Substring(1, line.Length - 2); row = 0; continue; }
                if (sheet == null || line.Length == 0) continue;
                row++;
                string[] cells = line.Split('\t');
                for (int c = 0; c < cells.Length; c++) sheet.Cells[row, c + 1] = cells[c];
            }
            return book;
        }
    }

    public class Workbook
    {
        public Workbook() { Sheets = new Sheets(this); Sheets.Add(); }
        public Sheets Sheets { get; private set; }
        public object ActiveSheet { get; internal set; }

        public void SaveAs(string path, params object[] options)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Worksheet sheet in Sheets.Items)
            {
                sb.AppendLine("[" + sheet.Name + "]");
                int rows = sheet.Cells.Values.Keys.Select(k => k.Item1).DefaultIfEmpty(0).Max();
                int cols = sheet.Cells.Values.Keys.Select(k => k.Item2).DefaultIfEmpty(0).Max();
                for (int r = 1; r <= rows; r++)
                    sb.AppendLine(string.Join("\t", Enumerable.Range(1, cols).Select(c => sheet.Cells[r, c] == null ? "" : sheet.Cells[r, c].ToString())));
                sb.AppendLine();
            }
            File.WriteAllText(path, sb.ToString());
        }

        public void Close(params object[] options) { }
    }

    public class Sheets
    {
        private readonly Workbook book;
        internal readonly List<Worksheet> Items = new List<Worksheet>();
        internal Sheets(Workbook owner) { book = owner; }
        public int Count { get { return Items.Count; } }
        public object this[int index] { get { return Items[index - 1]; } }

        public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            Worksheet sheet = new Worksheet { Name = "Sheet" + (Items.Count + 1) };
            int at = After is Worksheet ? Items.IndexOf((Worksheet)After) + 1 : Items.Count;
            Items.Insert(at, sheet);
            book.ActiveSheet = sheet;
            return sheet;
        }
    }

    public class Worksheet
    {
        public string Name { get; set; }
        public Range Cells { get; } = new Range();
        public void Select() { }
    }

    public class Range
    {
        internal readonly Dictionary<System.Tuple<int, int>, object> Values = new Dictionary<System.Tuple<int, int>, object>();
        public object this[int row, int column]
        {
            get { object v; return Values.TryGetValue(System.Tuple.Create(row, column), out v) ? v : null; }
            set { Values[System.Tuple.Create(row, column)] = value; }
        }
    }
}

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public bool Visible { get; set; }
        public string Version { get { return ""; } }
    }
}

namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        public static int ReleaseComObject(object o) { return 0; }
    }
}
