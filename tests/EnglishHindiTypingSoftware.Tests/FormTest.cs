extern alias app;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using EnglishHindiTypingSoftware;
using Xunit;
using OleDbCommand = app::System.Data.OleDb.OleDbCommand;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnglishHindiTypingSoftware.Tests
{
    /// <summary>
    /// Each test starts on a new database and drives the forms as a user does: by control name.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected FormTest()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TypingSoftware.mdb"));
            // Drops the quit message that an earlier test's Application.Exit left in the queue
            Application.DoEvents();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// The login form as Program.Main makes it, shown
        /// </summary>
        protected static frmLogin ShowLogin()
        {
            Program._gfrmLogin = new frmLogin();
            Program._gfrmLogin.Show();
            return Program._gfrmLogin;
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Enter(Form form, string name, string text)
        {
            Find<TextBox>(form, name).Text = text;
        }

        protected static void Click(Form form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks and returns the text of the message box that the click shows, closing it; Null when none shows
        /// </summary>
        protected static string ClickForMessage(Form form, string name)
        {
            string message = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            Click(form, name);
            timer.Stop();
            return message;
        }

        /// <summary>
        /// Runs a body that ends the message loop (Application.Exit) on a thread of its own
        /// </summary>
        protected static void OnOwnThread(ThreadStart body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        protected static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Runs SQL on the program's database through its own connection
        /// </summary>
        protected static DataTable Sql(string sql, params object[] values)
        {
            OleDbCommand com = new OleDbCommand(sql, new OleDbConnection { ConnectionString = new ClsConnection().connection() });
            foreach (object value in values)
            {
                com.Parameters.AddWithValue("?", value);
            }
            DataSet set = new DataSet();
            new OleDbDataAdapter(com).Fill(set);
            return set.Tables.Count > 0 ? set.Tables[0] : null;
        }

        /// <summary>
        /// The state after the first-time setup: the admin's password, question and answer stored
        /// </summary>
        protected static void SetUpAdmin(string password, string question, string answer)
        {
            Sql("update Admin set AdminPassword = ?, SecurityQuestion = ?, SecurityAnswer = ?", CryptorEngine.Encrypt(password, true), question, CryptorEngine.Encrypt(answer, true));
        }
    }
}
