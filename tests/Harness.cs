using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Client_Application__Socket.Tests
{
    /// <summary>Starts the stand-in quote server from stubs/ on loopback once for all the tests.</summary>
    [SetUpFixture]
    public class StandIn
    {
        public const string FeedPort = "28230";
        public static string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs"));
        public static List<string> Output = new List<string>();
        static Process server;

        [SetUp]
        public void Start()
        {
            string users = Path.Combine(Path.GetTempPath(), "liveprice-users.txt");
            File.WriteAllText(users, File.ReadAllText(Path.Combine(Stubs, "users.txt")) + "trader,trader&123,True\n");
            server = new Process();
            server.StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuoteServer.exe") + "\" 28080 " + FeedPort
                + " \"" + users + "\" \"" + Path.Combine(Stubs, "quotes.txt") + "\"");
            server.StartInfo.UseShellExecute = false;
            server.StartInfo.RedirectStandardOutput = true;
            server.OutputDataReceived += (s, e) => { lock (Output) Output.Add(e.Data); };
            server.Start();
            server.BeginOutputReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:28080/");
            Assert.IsTrue(Harness.Until(() => { lock (Output) return Output.Count > 0; }), "the stand-in did not start");
        }

        [TearDown]
        public void Stop()
        {
            server.Kill();
        }
    }

    /// <summary>A fresh main window and settings folder for every test, as a new start of the program.</summary>
    public class Harness
    {
        protected string AppPath;

        [SetUp]
        public void OpenMain()
        {
            foreach (FieldInfo f in typeof(Program).GetFields(BindingFlags.Static | BindingFlags.Public))
                f.SetValue(null, f.FieldType.IsArray ? new string[100] : f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            AppPath = Path.Combine(Path.GetTempPath(), "liveprice-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(AppPath);
            Program.MainForm = new MDIMain();
            Program.MainForm.Show();
            Program.AppPath = AppPath;
        }

        [TearDown]
        public void CloseMain()
        {
            if (Program.MainForm.MWatch != null && Program.MainForm.MWatch.m_clientSocket != null)
                Program.MainForm.MWatch.m_clientSocket.Close();
            // The feed's last updates reach the window before it goes.
            Wait(300);
            Program.MainForm.Dispose();
            Directory.Delete(AppPath, true);
        }

        /// <summary>Lets the window process its messages until the condition holds or ten seconds pass.</summary>
        public static bool Until(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Lets the window process its messages for the given time.</summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            Until(() => DateTime.Now > end);
        }

        /// <summary>Runs the action and clicks the given button of the message box it shows, as a user would;
        /// returns the box's caption, or null when none showed.</summary>
        public static string Answer(string button, Action action)
        {
            string caption = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    foreach (Control control in form.Controls)
                        if (form.GetType().Name == "MessageBoxForm" && control is Button && control.Text.Replace("&", "") == button)
                        {
                            caption = form.Text;
                            timer.Stop();
                            ((Button)control).PerformClick();
                            return;
                        }
            };
            timer.Start();
            action();
            timer.Dispose();
            return caption;
        }

        public static string Login(string user, string password)
        {
            Program.MainForm.mnuconnect.PerformClick();
            frmLogin login = Program.MainForm.Login;
            login.txtusername.Text = user;
            login.txtpassword.Text = password;
            login.txtserverip.Text = "127.0.0.1";
            login.txtport.Text = StandIn.FeedPort;
            return Answer("OK", () => login.cmdlogin.PerformClick());
        }

        /// <summary>Logs in (the shipped user unless told) and opens View > MarketWatch, waiting for the feed's first packet.</summary>
        public static frmMarketWatch OpenMarketWatch(string user = "demo", string password = "demo123")
        {
            Assert.IsNull(Login(user, password), "login refused");
            Program.MainForm.mnumarketwatch.PerformClick();
            Assert.IsTrue(Until(() => Program.TotItem > 0), "no packet from the feed");
            return Program.MainForm.MWatch;
        }
    }
}
