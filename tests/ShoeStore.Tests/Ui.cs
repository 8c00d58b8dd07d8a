/*
 * Test harness that builds a fresh SQLite database for each instance, points settings.ini at its
 * folder and runs MainForm on the test thread. A 30 ms Windows Forms timer, started in the
 * constructor, scans the open modal forms on each tick. Message boxes are recorded into Messages
 * and closed with the next queued answer, registered dialog types get their action posted, and any
 * other modal form is cancelled after about three seconds. Tests reach controls and handlers by
 * reflection on their field and method names, and Pump keeps the message loop running until a
 * condition holds. Parallel tests are turned off because settings.ini is a single shared file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ShoeStore.Tests
{
    // Drives the program as a user does: a database made from src/schema.sql, settings.ini pointing at it,
    // MainForm shown, and a timer that answers the modal windows (message boxes and dialogs) as they open.
    public class Ui : IDisposable
    {
        /// <summary>
        /// Found by walking up from the test binaries' folder until a folder holding src/schema.sql
        /// turns up.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string Ini = AppDomain.CurrentDomain.BaseDirectory + "settings.ini";
        public readonly string DbFolder;
        public readonly string ConnectionString;
        public MainForm Main;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers for message boxes in the order they open; when the queue is empty, a YesNo box
        /// gets Yes and any other box gets OK.
        /// </summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// Maps a form type to the action that answers it; each open form of that type is answered
        /// once.
        /// </summary>
        public readonly Dictionary<Type, Action<Form>> Dialogs = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> handled = new HashSet<Form>();
        /// <summary>
        /// When each unrecognised modal form was first noticed, used for the three-second timeout.
        /// </summary>
        readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        /// <summary>
        /// Its ticks run on the UI thread only while messages are pumped, that is inside a modal
        /// loop, DoEvents or Pump.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 30 };

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "src", "schema.sql"))) dir = dir.Parent;
            return dir.FullName;
        }

        public Ui()
        {
            // A unique folder per instance that ends with a separator, because callers append
            // "shoestore.sqlite3" to it directly.
            DbFolder = Path.Combine(Path.GetTempPath(), "shoestore-tests", Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            ConnectionString = MakeDb(DbFolder);
            File.Delete(Ini);
            // Mono's file dialog hangs when the folder it remembers is gone: the tests start it afresh.
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config"));
            // The program is given the folder, not the database file.
            new aejw.cIni(Ini).WriteValue("DB", "pathSqlite", DbFolder);
            timer.Tick += Tick;
            timer.Start();
        }

        // A database made from the schema in the folder; its connection string.
        public static string MakeDb(string folder)
        {
            Directory.CreateDirectory(folder);
            // For example, the folder "/tmp/shoestore-tests/ab12/" gives "Data
            // Source=/tmp/shoestore-tests/ab12/shoestore.sqlite3;Version=3;".
            string cs = "Data Source=" + folder + "shoestore.sqlite3;Version=3;";
            using (var conn = new SQLiteConnection(cs))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                // The whole schema runs as a single command text holding several statements.
                cmd.CommandText = File.ReadAllText(Path.Combine(Root, "src", "schema.sql"));
                cmd.ExecuteNonQuery();
            }
            return cs;
        }

        public static object Scalar(string cs, string sql, params object[] args)
        {
            using (var conn = new SQLiteConnection(cs))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                // args[0] binds to p0, args[1] to p1 and so on, so the SQL must name its
                // parameters @p0, @p1 and so forth.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i]);
                // This returns the first column of the first row. Exec also goes through this call
                // and drops the result, so statements that return no rows still run.
                return cmd.ExecuteScalar();
            }
        }

        public object Scalar(string sql, params object[] args) { return Scalar(ConnectionString, sql, args); }
        /// <summary>
        /// Convert.ToInt64 turns a null result into 0.
        /// </summary>
        public long Count(string sql, params object[] args) { return Convert.ToInt64(Scalar(sql, args)); }
        public void Exec(string sql, params object[] args) { Scalar(sql, args); }

        void Tick(object sender, EventArgs e)
        {
            var forms = new List<Form>();
            // The open forms are copied first because closing a form during the loop changes
            // Application.OpenForms.
            foreach (Form f in Application.OpenForms) forms.Add(f);
            foreach (var f in forms)
            {
                if (!f.Visible || !f.Modal || handled.Contains(f)) continue;
                // This is the message box window class internal to System.Windows.Forms; its
                // private fields msgbox_text and msgbox_buttons are read below.
                var text = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
                if (f.GetType() == text)
                {
                    handled.Add(f);
                    Messages.Add((string)Field(f, "msgbox_text"));
                    var buttons = (MessageBoxButtons)Field(f, "msgbox_buttons");
                    // Setting DialogResult on a modal form closes it and returns that value from
                    // its ShowDialog.
                    f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (Dialogs.ContainsKey(f.GetType()))
                {
                    handled.Add(f);
                    var act = Dialogs[f.GetType()];
                    // The action is queued on the form rather than run inside Tick, so any message
                    // box it opens is answered by later ticks.
                    f.BeginInvoke((Action)(() => act(f)));
                }
                else if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(3))
                {
                    // A window no test expected: closed, so that the test fails instead of hanging.
                    handled.Add(f);
                    Messages.Add("unexpected window: " + f.Text);
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        }

        // MainForm shown; the login answered by `login` (default: OK as it stands).
        public MainForm Start(Action<ActivateForm> login = null)
        {
            // The action is registered before MainForm exists and replaces any earlier one; the
            // default simply clicks OK.
            Dialogs[typeof(ActivateForm)] = f => { if (login != null) login((ActivateForm)f); else Click(f, "button1"); };
            Main = new MainForm();
            Main.Show();
            // Start returns when the form is gone, a user is active, or UserNot is false, or after
            // Pump's 10 s default, without failing on timeout.
            Pump(() => Main.IsDisposed || Main.ActivUser != "" || !Main.UserNot);
            return Main;
        }

        public static void Pump(Func<bool> until, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // One more pass after the wait, so events queued by the last step are handled before
            // the caller checks anything.
            Application.DoEvents();
        }

        public static object Field(object o, string name)
        {
            // Base types are searched one by one because GetField does not return private fields
            // declared on a base class.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Get<T>(object o, string name) { return (T)Field(o, name); }
        public T Get<T>(string name) { return Get<T>(Main, name); }

        // Runs a handler of the form as its control's event would.
        public static void Call(object form, string handler, EventArgs e = null)
        {
            // The handler is called as (sender = form, e), and it must be declared on the form's
            // own type.
            form.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        public void Call(string handler, EventArgs e = null) { Call(Main, handler, e); }

        // Clicks a button or menu item of the form by its field name.
        public static void Click(object form, string name)
        {
            var c = Field(form, name);
            // Anything that is not a Button is cast to ToolStripItem, so any other control throws
            // InvalidCastException.
            if (c is Button) ((Button)c).PerformClick(); else ((ToolStripItem)c).PerformClick();
        }

        public void Click(string name) { Click(Main, name); }

        // Types into a box and leaves it, so its Validating handler runs.
        public void Type(string box, string text)
        {
            var c = Get<Control>(box);
            c.Text = text;
            // The protected OnValidating is invoked directly, because Validating is otherwise
            // raised only when focus leaves the box.
            var validating = c.GetType().GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance);
            validating.Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        public ListView List(string name) { return Get<ListView>(name); }

        public void Dispose()
        {
            timer.Stop();
            // The main form is disposed only if the test left it open.
            if (Main != null && !Main.IsDisposed) { Main.UserNot = false; Main.Dispose(); }
            File.Delete(Ini);
        }
    }
}
