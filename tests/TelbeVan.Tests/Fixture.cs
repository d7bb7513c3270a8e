using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// The program keeps its state in static fields: the test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TelbeVan.Tests
{
    /// <summary>
    /// Runs a test's body on its own STA thread as the program's UI thread, and answers the program's modal dialogs and
    /// message boxes from a timer: a message box gets the next queued answer (else Yes, or OK where that is its only button)
    /// and its text is kept in Messages; another dialog goes to the handler registered for its type, else it is cancelled.
    /// </summary>
    internal static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        private static readonly List<KeyValuePair<Type, Action<Form>>> Handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private static readonly HashSet<Form> Handled = new HashSet<Form>();

        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                Messages.Clear(); Answers.Clear(); Handlers.Clear(); Handled.Clear();
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) => AnswerDialogs();
                    timer.Start();
                    try { body(); }
                    catch (Exception ex) { failure = ex; }
                    // The dialogs it answered too: one left undisposed is disposed later by the finalizer thread, after
                    // its owner, and that exception stops the whole run.
                    foreach (Form form in Handled.Concat(Application.OpenForms.Cast<Form>()).ToList()) form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public static void OnDialog<T>(Action<T> handler) where T : Form
        {
            Handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => handler((T)form)));
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || Handled.Contains(form)) continue;
                Handled.Add(form);
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Get<string>(form, "msgbox_text"));
                    MessageBoxButtons buttons = Get<MessageBoxButtons>(form, "msgbox_buttons");
                    form.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK : Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                    continue;
                }
                int i = Handlers.FindIndex(h => h.Key.IsInstanceOfType(form));
                if (i < 0) { form.DialogResult = DialogResult.Cancel; continue; }
                Action<Form> handler = Handlers[i].Value;
                Handlers.RemoveAt(i);
                handler(form);
            }
        }

        /// <summary>Answers the next Open or Save file dialog as a user does: types the full path and presses Open/Save.</summary>
        public static void OnFileDialog(string path)
        {
            Type type = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            Handlers.Add(new KeyValuePair<Type, Action<Form>>(type, form =>
            {
                object dialog = Get<object>(form, "owner");
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                // Pressed after this tick, so a message box it raises is answered by a later tick.
                form.BeginInvoke((Action)(() => Get<Button>(dialog, "openSaveButton").PerformClick()));
            }));
        }

        /// <summary>Types into a text box and moves on, so its Validating handler runs as when a user tabs away.</summary>
        public static void Enter(object owner, string box, string text)
        {
            TextBox textBox = Get<TextBox>(owner, box);
            textBox.Focus();
            textBox.Text = text;
            textBox.FindForm().SelectNextControl(textBox, true, true, true, true);
            Application.DoEvents();
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(object owner, string button)
        {
            Get<Control>(owner, button).Focus();
            Get<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        public static void Menu(object owner, string item)
        {
            Get<ToolStripMenuItem>(owner, item).PerformClick();
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Starts the program as Main does, on the shipped feed library as the build made it (a fresh copy for each start)
    /// and with CPackage's state as a new process has it.
    /// </summary>
    internal static class Fixture
    {
        public static readonly string Dir = Application.StartupPath;
        private static readonly string Library = Path.Combine(Dir, "lib", "EvtaDex.mdb");
        private static readonly string Shipped = Path.Combine(Path.GetTempPath(), "TelbeVan.Tests.EvtaDex.mdb");

        static Fixture()
        {
            File.Copy(Library, Shipped, true);
        }

        public static FormMain Start(params string[] args)
        {
            File.Copy(Shipped, Library, true);
            // CPackage's state as a new process has it: its static initialiser runs again.
            typeof(CPackage).TypeInitializer.Invoke(null, null);
            Program.Prepare(args);
            FormMain form = new FormMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Starts the program and takes File > New (answered Yes), so a test begins from the template.</summary>
        public static FormMain StartNew()
        {
            FormMain form = Start();
            Ui.Menu(form, "NewSimulationToolStripMenuItem");
            Ui.Messages.Clear();
            return form;
        }

        /// <summary>Feeds > Add feeds: picks the named feeds in FormGetFeeds (all categories) and adds them.</summary>
        public static void AddFeeds(FormMain form, params string[] names)
        {
            Ui.OnDialog<FormGetFeeds>(dialog =>
            {
                ListBox list = Ui.Get<ListBox>(dialog, "LstFd_Names");
                foreach (string name in names)
                    list.SelectedIndex = list.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(name);
                Ui.Click(dialog, "BtnAdd_Feeds_to_Ration");
            });
            Ui.Click(form, "BtnAdd_Feeds_to_Ration");
        }

        /// <summary>
        /// Puts a known ration into the program as a user would: picks the animal type (answering Yes to its prompt),
        /// metric units and dry matter basis, adds the feeds, types each amount (kg DM/day) in the ration grid, clicks
        /// Set to 100%, and runs what the Generate button runs before the model (Report_Calculate_Frequency_Used_Values).
        /// </summary>
        public static void Ration(FormMain form, string animalType, params (string feed, double kgDM)[] feeds)
        {
            Ui.Click(form, "BtnInputs");
            Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "TabPageAnimalDescription");
            ComboBox type = Ui.Get<ComboBox>(form, "CboAnimal_Type");
            type.SelectedIndex = type.Items.IndexOf(animalType);
            Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "TabPageProgramSettings");
            Ui.Get<RadioButton>(form, "RdoMetric").Checked = true;
            Ui.Get<RadioButton>(form, "RdoDry_Matter").Checked = true;
            Ui.Click(form, "BtnFeeds");
            AddFeeds(form, feeds.Select(f => f.feed).ToArray());
            Ui.Click(form, "BtnRation");
            DataGridView grid = Ui.Get<DataGridView>(form, "DataGridView_Ration");
            foreach (var (feed, kgDM) in feeds)
                Type(grid, grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == feed).Index, 2, kgDM.ToString());
            if (animalType == "Young Calf")
            {
                // A calf's non-liquid feeds follow the Total NonLiquid Intake box: the user types their sum there.
                TextBox nonLiquid = Ui.Get<TextBox>(form, "TxtTotal_Intake_NonLiquid");
                nonLiquid.Focus();
                nonLiquid.Text = feeds.Where((f, i) => !CPackage.GridFeeds_Con.Rows[grid.Rows.Cast<DataGridViewRow>()
                    .First(r => (string)r.Cells[1].Value == f.feed).Index].Cells[4].Value.ToString().Contains("Calf Liquid Feed"))
                    .Sum(f => f.kgDM).ToString();
            }
            Ui.Click(form, "BtnSetTo100Pct");
            typeof(FormMain).GetMethod("Report_Calculate_Frequency_Used_Values", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
        }

        /// <summary>Types text into a grid cell and leaves it, as a user does.</summary>
        public static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>The model run as Reports > Generate makes it: the diet's frequency-used values, then a new model's run.</summary>
        public static CModel RunModel(FormMain form)
        {
            typeof(FormMain).GetMethod("Report_Calculate_Frequency_Used_Values", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            CModel model = new CModel();
            model.MIBENIX2020_Run(false);
            return model;
        }

        /// <summary>Asserts actual is within tolerance of expected: absolute up to 1, relative to expected above it.</summary>
        public static void Near(double expected, double actual, double tolerance = 1e-6)
        {
            Xunit.Assert.True(Math.Abs(expected - actual) <= tolerance * Math.Max(1, Math.Abs(expected)), $"expected {expected}, got {actual}");
        }
    }
}
