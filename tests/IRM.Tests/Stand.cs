using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IRM.Tests
{
    /// <summary>
    /// What the tests stand on: a fresh user under the tests' HOME, the stand-in server on a free
    /// loopback port, and a host's hand on the dialogs that the library opens.
    /// </summary>
    static class Stand
    {
        public static readonly string ServerNamePort;
        public static readonly string ContentFolder;
        public const string DataSource = "jdbc/IRMRecords";

        static Stand()
        {
            string home = Environment.GetEnvironmentVariable("HOME");
            foreach (string folder in new string[] { ".config", ".mono" })
                if (Directory.Exists(Path.Combine(home, folder)))
                    Directory.Delete(Path.Combine(home, folder), true);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            ServerNamePort = "127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ContentFolder = Path.Combine(home, "content");
            new IRMServer.Server(ServerNamePort, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"), ContentFolder).Start();
        }

        /// <summary>
        /// Called by each test class first, so that the user is fresh before any setting is read.
        /// </summary>
        public static void Ready()
        {
        }

        /// <summary>
        /// No saved connection, as for a user who never logged in.
        /// </summary>
        public static void Forget()
        {
            new IRMSession().Logout();
        }

        /// <summary>
        /// A saved connection of admin on the library's own host, as frmLogin leaves it.
        /// </summary>
        public static IRMSession SaveLogin()
        {
            IRMSession session = new IRMSession();
            session.ServerNamePort = ServerNamePort;
            session.Login("admin", "secret", DataSource, "irmclient", "en");
            session.SerializeConnectionInfo();
            return session;
        }

        /// <summary>
        /// A session logged in from the saved connection, the way Operations does it.
        /// </summary>
        public static IRMSession Saved()
        {
            IRMSession session = new IRMSession();
            session.SlaveLogin = true;
            Assert.True(session.ReLogin());
            return session;
        }

        /// <summary>
        /// Runs action while each window it opens is handed to drive once; a message box is
        /// closed and its text kept in Messages. A failure while driving closes that window and is
        /// thrown when action returns.
        /// </summary>
        public static T WithDialogs<T>(Func<T> action, Action<Form> drive)
        {
            Messages.Clear();
            failure = null;
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form))
                        continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        form.BeginInvoke((MethodInvoker)form.Close);
                    }
                    else
                        Guard(form, delegate { drive(form); });
                }
            };
            timer.Start();
            T result;
            try { result = action(); }
            finally { timer.Dispose(); }
            if (failure != null)
                throw failure;
            return result;
        }

        static Exception failure;

        static void Guard(Form form, MethodInvoker step)
        {
            try { step(); }
            catch (Exception e)
            {
                failure = failure ?? e;
                form.BeginInvoke((MethodInvoker)form.Close);
            }
        }

        /// <summary>
        /// Runs step on form once what the last click opened has closed again.
        /// </summary>
        public static void Later(Form form, MethodInvoker step)
        {
            List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            Timer timer = new Timer();
            timer.Interval = 500;
            timer.Tick += delegate
            {
                if (Application.OpenForms.Cast<Form>().Any(f => f.Visible && !open.Contains(f)))
                    return;
                timer.Dispose();
                Guard(form, step);
            };
            timer.Start();
        }

        public static readonly List<string> Messages = new List<string>();

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the button once the current event has returned, as a user would.
        /// </summary>
        public static void Click(Control parent, string button)
        {
            Button b = Find<Button>(parent, button);
            parent.BeginInvoke((MethodInvoker)b.PerformClick);
        }
    }
}
