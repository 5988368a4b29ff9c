using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELSAZA.Tests
{
    /// <summary>
    /// Reaches the forms' private members, and answers the dialogs that an action opens.
    /// </summary>
    public static class Ui
    {
        const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, ALL).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, ALL).Invoke(form, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public class Step
        {
            public Func<Form, bool> Match;
            public Action<Form> Act;
            public int Times = 1;
        }

        public static Step Dialog<T>(Action<T> act, Func<T, bool> ready = null) where T : Form
        {
            return new Step { Match = f => f is T && (ready == null || ready((T)f)), Act = f => act((T)f) };
        }

        /// <summary>
        /// Answers a file dialog with the path, as a person types it and presses Open or Save.
        /// </summary>
        public static Step File_Dialog(string path)
        {
            return new Step
            {
                Match = f => f.GetType().Name == "DialogForm",
                Act = f =>
                {
                    f.Controls.OfType<ComboBox>().Single(c => c.TabIndex == 1).Text = path;
                    ((Button)f.AcceptButton).PerformClick();
                }
            };
        }

        public static Step Message(string caption, DialogResult answer = DialogResult.OK, int times = 1)
        {
            return new Step { Match = f => f.GetType().Name == "MessageBoxForm" && f.Text == caption, Act = f => f.DialogResult = answer, Times = times };
        }

        /// <summary>
        /// Mono validates every field of a form that closes, and each empty packet mode box of
        /// EditForm2 then reports an error.
        /// </summary>
        public static Step Empty_Packet_Mode_Boxes(int count = 4)
        {
            return Message("Error Input!", DialogResult.OK, count);
        }

        /// <summary>
        /// Config_SDS with no settings read: Mono validates every field of it when it is
        /// closed, and its three empty address boxes report an error each, once, in this order.
        /// </summary>
        public static Step Empty_Address_Boxes()
        {
            var captions = new[] { "Subnet Mask Error", "Gateway Address Error", "IP Address Error" };
            var step = new Step { Act = f => f.DialogResult = DialogResult.OK, Times = 3 };
            step.Match = f => f.GetType().Name == "MessageBoxForm" && f.Text == captions[3 - step.Times];
            return step;
        }

        /// <summary>
        /// Runs the action and answers the dialogs it opens with the steps, in order. A dialog
        /// that no step expects is cancelled after a while, and the test fails, as it does when a
        /// step throws.
        /// </summary>
        public static void Answering(Action action, params Step[] steps)
        {
            int next = 0;
            var unexpected = new List<string>();
            bool queued = false;
            DateTime since = DateTime.Now;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || queued)
                    return;
                if (next < steps.Length && steps[next].Match(top))
                {
                    since = DateTime.Now;
                    Step step = steps[next];
                    if (--step.Times == 0)
                        next++;
                    // Out of the tick: Mono fires no tick of a timer whose tick is running, and
                    // the step may open the next dialog.
                    queued = true;
                    top.BeginInvoke(new Action(() =>
                    {
                        queued = false;
                        try
                        {
                            step.Act(top);
                        }
                        catch (Exception ex)
                        {
                            // the window's message loop would swallow it
                            unexpected.Add(ex.GetType().Name + " in " + top.GetType().Name);
                        }
                    }));
                }
                else if (DateTime.Now - since > TimeSpan.FromSeconds(20))
                {
                    since = DateTime.Now;
                    unexpected.Add(top.GetType().Name + " '" + top.Text + "'");
                    top.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(unexpected);
            Assert.Equal(steps.Length, next);
        }
    }

    /// <summary>
    /// The main window as Program starts it, on a service of its own.
    /// </summary>
    public class Main_Window_Test : IDisposable
    {
        protected MainForm Main;
        protected string Service_File = Temp_Json();

        protected static string Temp_Json()
        {
            return Path.Combine(Path.GetTempPath(), "pelsaza_test_" + Guid.NewGuid().ToString("N") + ".json");
        }

        public Main_Window_Test()
        {
            Environment.SetEnvironmentVariable("SEC_STANDIN_FILE", Service_File);
            Environment.SetEnvironmentVariable("SDS_LOCAL_IP", "127.0.0.1");
            Main = new MainForm(new string[0]);
            Main.Show();
        }

        public virtual void Dispose()
        {
            Main.Close();
            Main.Dispose();
            File.Delete(Service_File);
        }

        protected ListView Rows { get { return Ui.Get<ListView>(Main, "listView_Main"); } }

        protected string[] Row(int index)
        {
            return Rows.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        protected string[] Log { get { return Ui.Get<ListBox>(Main, "log").Items.Cast<string>().ToArray(); } }

        protected void Select_Row(int index)
        {
            Rows.Items[index].Selected = true;
        }

        /// <summary>
        /// Adds a client connection to the service the way the main window adds one.
        /// </summary>
        protected bool Add_Connection(string com, string ip, string port, string settings)
        {
            var device = new Dictionary<string, string>();
            var data = new MainForm.ConnectionData();
            object[] args = { device, data };
            Ui.Call(Main, "Set_Default_Connection", args);
            device["Port_Name"] = com;
            device["Conn_Name"] = "Client_" + com;
            device["Server_IP"] = ip;
            device["Server_Soc_Port"] = port;
            data = (MainForm.ConnectionData)args[1];
            data.s_port_settings = settings;
            return (bool)Ui.Call(Main, "Add_Connection", -1, device, data);
        }

        protected static object Param(int id, string tag)
        {
            object name = tag, val = null;
            Assert.True(MainForm.sec_GetParam(id, ref name, ref val));
            return val;
        }

        protected static int[] Service_Ids()
        {
            object ids = null;
            Assert.True(MainForm.sec_GetConnectionsList(ref ids));
            return ((object[])ids).Cast<int>().ToArray();
        }
    }
}

namespace PELSAZA.Tests
{
    /// <summary>
    /// The main window with the device server stand-in of stubs/SdsDevice running.
    /// </summary>
    public class Device_Test : Main_Window_Test
    {
        Process Devices;

        public Device_Test()
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SdsDevice.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Devices = Process.Start(start);
            Assert.Equal("ready", Devices.StandardOutput.ReadLine());
        }

        public override void Dispose()
        {
            Devices.Kill();
            Devices.WaitForExit();
            base.Dispose();
        }

        protected string[] Servers { get { return Ui.Get<ListBox>(Main, "listBox_Remote_Servers").Items.Cast<string>().ToArray(); } }

        protected void Search_And_Select(string ip)
        {
            Ui.Click(Main, "btn_Auto_Search");
            Ui.Get<ListBox>(Main, "listBox_Remote_Servers").SelectedItem = ip;
        }

        protected static Ui.Step Log_In(string password, string ip = null)
        {
            return Ui.Dialog<LogInForm>(login =>
            {
                if (ip != null)
                    Ui.Get<TextBox>(login, "textBox_Login_IP").Text = ip;
                Ui.Get<TextBox>(login, "textBox_Login_Password").Text = password;
                Ui.Click(login, "btn_OK");
            });
        }

        /// <summary>
        /// The Config_SDS window once it shows the server's settings.
        /// </summary>
        protected static Ui.Step Configured(Action<Config_SDS> act)
        {
            return Ui.Dialog(act, config => Ui.Get<ListView>(config, "listView_SDS_Devices").Items.Count > 0 && Ui.Get<Button>(config, "btn_Logout").Enabled);
        }

        /// <summary>
        /// Configure in App on the selected server: logs in, and gives what the window shows.
        /// </summary>
        protected List<Dictionary<string, string>> Shown_Settings(string password = "admin")
        {
            List<Dictionary<string, string>> shown = null;
            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In(password),
                Configured(config =>
                {
                    shown = Ui.Get<List<Dictionary<string, string>>>(config, "SDS_Settings");
                    Ui.Click(config, "btn_Logout");
                }));
            return shown;
        }

        /// <summary>
        /// The main window is still open: it searches, and Configure in App logs in.
        /// </summary>
        protected void Assert_Main_Window_Works()
        {
            Assert.False(Main.IsDisposed);
            Assert.True(Main.Visible);
            Search_And_Select("127.0.0.2");
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, Servers);
            Assert.Equal("SDS-B", Shown_Settings()[0]["Host_Name"]);
        }

        protected static string[][] Port_Rows(Config_SDS config)
        {
            return Ui.Get<ListView>(config, "listView_SDS_Devices").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }
    }
}
