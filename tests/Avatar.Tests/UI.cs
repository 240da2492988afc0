using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Avatar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Avatar.Tests
{
    /// <summary> Runs every form on one UI thread with its own message loop, and starts the program afresh. </summary>
    public static class UI
    {
        static readonly Control invoker = StartThread();

        static Control StartThread()
        {
            // No printer on any machine (libcups finds no server), so the tests see the no-printer tip and no modal preview.
            Environment.SetEnvironmentVariable("CUPS_SERVER", "/nonexistent/cups.sock");
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            invoker.Invoke((MethodInvoker)(() =>
            {
                try { result = func(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null) throw new Exception(error.Message, error);
            return result;
        }

        public static void Run(Action action) { Run(() => { action(); return 0; }); }

        /// <summary> Starts the action on the UI thread without waiting (for code that shows a modal box). </summary>
        public static void Post(Action action) { invoker.BeginInvoke(action); }

        /// <summary> Closes every form, starts with a new database and settings, logs in and opens the main window. </summary>
        public static FrmMain Start(string user = "admin", params string[] ini)
        {
            return Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                File.Delete(Path.Combine(dir, "Avatar.db"));
                File.WriteAllLines(Path.Combine(dir, "Avatar.ini"), ini);
                Assert.True(Program.Login(user));
                FrmMain main = new FrmMain();
                main.Show();
                return main;
            });
        }

        /// <summary> Texts of the tips (MT) now open. </summary>
        public static List<string> Tips()
        {
            return Run(() => Application.OpenForms.OfType<MT>().Select(f => f.Controls[0].Text).ToList());
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary> Raises an event of a stand-in object through the handlers the designer attached. </summary>
        public static void Raise(object owner, string eventName, EventArgs e)
        {
            Delegate handler = (Delegate)owner.GetType().GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            handler.DynamicInvoke(owner, e);
        }

        public static System.Data.DataTable Query(string sql, params object[] values)
        {
            return DBHelper.GetDataTable(new System.Text.StringBuilder(sql), values);
        }
    }
}
