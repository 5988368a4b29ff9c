/*
 * Drives the main window's connection list against Sec_Service, which keeps the service's
 * connections in the JSON file named by Service_File, and checks both what the window shows and
 * what the service then holds. Each test creates connections with Add_Connection, giving the COM
 * port, host, socket port and serial settings. It then clicks Refresh so the rows are read back,
 * selects a row or tree node and acts on it. Ui.Answering pairs a click with the steps that handle
 * the windows it brings up, listed in the order they are expected: usually the edit dialog, the
 * consistency reminder and the packet-mode box check. Row columns run COM port, protocol, status,
 * host:port, server name, serial settings, serial mode and description.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSharp;
using Xunit;

namespace PELSAZA.Tests
{
    public class Connections_Tests : Main_Window_Test
    {
        [Fact]
        public void Refresh_Lists_The_Services_Connections()
        {
            // Add_Connection reports success as a bool, which the duplicate-port test relies on to
            // see a refused add.
            Assert.True(Add_Connection("COM7", "127.0.0.1", "4001", "19200,E,7,2"));

            Ui.Click(Main, "Refresh");

            Assert.Equal(1, Rows.Items.Count);
            string[] row = Row(0);
            Assert.Equal("COM7", row[0]);
            Assert.Equal("TELNET", row[1]);
            Assert.Equal("Offline", row[2]);
            Assert.Equal("127.0.0.1:4001", row[3]);
            Assert.Equal("19200,E,7,2", row[5]);
            // An empty Log means no call into the service failed while adding and listing; a
            // failure would be logged as a line ending in the call name, the COM port in brackets
            // and the error code.
            Assert.Empty(Log);
        }

        [Fact]
        public void Edit_Changes_The_Selected_Connection()
        {
            Add_Connection("COM4", "127.0.0.1", "4001", "9600,N,8,1");
            Ui.Click(Main, "Refresh");
            // The selected row is the one btn_Edit opens in the dialog.
            Select_Row(0);

            Ui.Answering(() => Ui.Click(Main, "btn_Edit"),
                Ui.Dialog<EditForm2>(edit =>
                {
                    Ui.Get<ComboBox>(edit, "comboBox_Baud_Rate").SelectedItem = "115200";
                    Ui.Click(edit, "btn_Apply_Changes");
                }),
                Ui.Message("Settings consistency reminder!"),
                Ui.Empty_Packet_Mode_Boxes());

            // Only the baud field of the settings string changes: 9600,N,8,1 becomes 115200,N,8,1,
            // both in the service and in the row shown after the edit.
            Assert.Equal("115200,N,8,1", Param(Service_Ids()[0], "port.settings"));
            Assert.Equal("115200,N,8,1", Row(0)[5]);
        }

        [Fact]
        public void Edit_Old_Edits_The_Selected_Tree_Connection()
        {
            Add_Connection("COM4", "127.0.0.1", "4001", "9600,N,8,1");
            Add_Connection("COM9", "127.0.0.1", "4002", "9600,N,8,1");
            Ui.Click(Main, "Refresh");
            TreeView tree = Ui.Get<TreeView>(Main, "TreeView");
            // The older Edit button works from the tree rather than the list: selecting the first
            // child of the Client_COM9 node must edit COM9 even though COM4 was added first.
            tree.SelectedNode = tree.Nodes["Client_COM9"].Nodes[0];

            Ui.Answering(() => Ui.Click(Main, "Edit"),
                Ui.Dialog<EditForm2>(edit =>
                {
                    Ui.Get<ComboBox>(edit, "comboBox_Parity").SelectedItem = "Odd";
                    Ui.Click(edit, "btn_Apply_Changes");
                }),
                Ui.Message("Settings consistency reminder!"),
                Ui.Empty_Packet_Mode_Boxes());

            // The service lists connections in the order they were added to it, as Sec_Service
            // keeps its list, so ids[0] is COM4 and ids[1] is COM9; only COM9's parity goes from N
            // to O.
            int[] ids = Service_Ids();
            Assert.Equal("9600,N,8,1", Param(ids[0], "port.settings"));
            Assert.Equal("9600,O,8,1", Param(ids[1], "port.settings"));
        }

        [Fact]
        public void Delete_Removes_The_Selected_Connection()
        {
            Add_Connection("COM5", "127.0.0.1", "4001", "9600,N,8,1");
            Add_Connection("COM6", "127.0.0.1", "4002", "9600,N,8,1");
            Ui.Click(Main, "Refresh");
            Select_Row(0);

            Ui.Click(Main, "btn_Delete");

            Assert.Equal(1, Rows.Items.Count);
            Assert.Equal("COM6", Row(0)[0]);
            // The remaining connection is checked by its port.name, so the delete must have hit
            // COM5, the selected row, and not just any connection.
            Assert.Equal("COM6", Param(Service_Ids().Single(), "port.name"));
        }

        [Fact]
        public void Delete_All_Empties_The_Service()
        {
            Add_Connection("COM5", "127.0.0.1", "4001", "9600,N,8,1");
            Add_Connection("COM6", "127.0.0.1", "4002", "9600,N,8,1");

            // DeleteAll is clicked without a Refresh first; the list and the service must both end
            // up empty.
            Ui.Click(Main, "DeleteAll");

            Assert.Equal(0, Rows.Items.Count);
            Assert.Empty(Service_Ids());
        }

        [Fact]
        public void A_Second_Connection_On_A_COM_Port_Is_Refused()
        {
            Assert.True(Add_Connection("COM3", "127.0.0.1", "4001", "9600,N,8,1"));

            // A second connection on COM3 is refused even to another host:
            // Sec_Service.Add_Connection_Service fails with ERROR_ALREADY_EXISTS when a connection
            // already in the service has the same port.name as the pending one.
            Assert.False(Add_Connection("COM3", "127.0.0.2", "4001", "9600,N,8,1"));

            // The refusal is logged exactly once, as the call name with the COM port in brackets,
            // then the error code, 183 here.
            Assert.EndsWith("sec_AddConnectionService[COM3] failed - " + Sec_Service.ERROR_ALREADY_EXISTS, Log.Single());
            Assert.Equal("127.0.0.1", ((object[])((object[])Param(Service_Ids().Single(), "network.host"))[0])[0]);
        }

        [Fact]
        public void Remove_Argument_Empties_The_Service_In_A_Later_Run()
        {
            Add_Connection("COM5", "127.0.0.1", "4001", "9600,N,8,1");
            // A separate run of PELSAZA.exe under mono with the /r argument is pointed at this
            // test's file through SEC_STANDIN_FILE; Sec_Service reads the file anew at each call,
            // so the next Refresh sees what that run left.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PELSAZA.exe") + "\" /r") { UseShellExecute = false };
            start.EnvironmentVariables["SEC_STANDIN_FILE"] = Service_File;

            // WaitForExit returns false if the run has not ended within 60 seconds, which fails
            // the test instead of hanging it.
            using (Process run = Process.Start(start))
                Assert.True(run.WaitForExit(60000));

            Ui.Click(Main, "Refresh");
            Assert.Empty(Service_Ids());
            // Every saved connection carries a Params member, so its absence shows the file holds
            // no connection at all.
            Assert.DoesNotContain("Params", File.ReadAllText(Service_File));
        }

        [Fact]
        public void Rows_Sorted_By_COM_Number_Keep_Their_Own_Settings()
        {
            // COM5 is added before COM3, so the service lists COM5 first, while the rows, sorted
            // by COM number, put COM3 first.
            Add_Connection("COM5", "127.0.0.1", "4001", "9600,N,8,1");
            Add_Connection("COM3", "127.0.0.1", "4002", "19200,E,7,2");
            Ui.Click(Main, "Refresh");
            Select_Row(0);
            string baud = null;

            Ui.Answering(() => Ui.Click(Main, "btn_Edit"),
                Ui.Dialog<EditForm2>(edit =>
                {
                    baud = Ui.Get<ComboBox>(edit, "comboBox_Baud_Rate").Text;
                    Ui.Click(edit, "btn_Apply_Changes");
                }),
                Ui.Message("Settings consistency reminder!"),
                Ui.Empty_Packet_Mode_Boxes());

            // The dialog for row 0 must show COM3's baud, 19200, and not that of COM5, which sits
            // first in the service's list.
            Assert.Equal("19200", baud);
            Assert.Equal(new[] { "COM3", "19200,E,7,2" }, new[] { Row(0)[0], Row(0)[5] });
            Assert.Equal(new[] { "COM5", "9600,N,8,1" }, new[] { Row(1)[0], Row(1)[5] });
            // Applying the dialog unchanged writes COM3's own settings back to Service_Ids()[1],
            // the COM3 connection, and leaves COM5 at 9600,N,8,1.
            Assert.Equal("19200,E,7,2", Param(Service_Ids()[1], "port.settings"));
        }

        [Fact]
        public void Edit_Stores_The_Packet_Send_Mode()
        {
            Add_Connection("COM4", "127.0.0.1", "4001", "9600,N,8,1");
            Ui.Click(Main, "Refresh");
            Select_Row(0);
            bool pause = false;
            string pause_ms = null;

            Ui.Answering(() => Ui.Click(Main, "btn_Edit"),
                Ui.Dialog<EditForm2>(edit =>
                {
                    Ui.Get<CheckBox>(edit, "checkBox_Edit_Advanced_Settings").Checked = true;
                    Ui.Get<TextBox>(edit, "textBox_Add_Pause").Text = "100";
                    Ui.Get<CheckBox>(edit, "checkBox_Add_Pause").Checked = true;
                    // focus leaves the box of a mode that is not selected
                    Ui.Get<TextBox>(edit, "textBox_Before_Wait").Text = "50";
                    // The validation handler is called directly with a fresh CancelEventArgs; the
                    // 50 typed into that mode's box must not change the stored mode or its
                    // parameter.
                    Ui.Call(edit, "textBox_Before_Wait_Validating", edit, new CancelEventArgs());
                    Ui.Click(edit, "btn_Apply_Changes");
                }),
                Ui.Message("Settings consistency reminder!"),
                Ui.Empty_Packet_Mode_Boxes(3));
            // The pause mode is stored as mode 1 with parameter 100. The values are compared as
            // boxed ints, which is the type Sec_Service gives back for JSON integers read from its
            // file; a boxed long would not be equal.
            Assert.Equal(new object[] { 1, 100 }, new[] { Param(Service_Ids()[0], "port.sendmode.mode"), Param(Service_Ids()[0], "port.sendmode.param") });
            Select_Row(0);
            // Reopening the dialog checks that the stored mode is shown again, with the pause box
            // checked and 100 in it; unchecking the box then stores mode 0.
            Ui.Answering(() => Ui.Click(Main, "btn_Edit"),
                Ui.Dialog<EditForm2>(edit =>
                {
                    pause = Ui.Get<CheckBox>(edit, "checkBox_Add_Pause").Checked;
                    pause_ms = Ui.Get<TextBox>(edit, "textBox_Add_Pause").Text;
                    Ui.Get<CheckBox>(edit, "checkBox_Edit_Advanced_Settings").Checked = true;
                    Ui.Get<CheckBox>(edit, "checkBox_Add_Pause").Checked = false;
                    Ui.Click(edit, "btn_Apply_Changes");
                }),
                Ui.Message("Settings consistency reminder!"),
                Ui.Empty_Packet_Mode_Boxes());

            Assert.True(pause);
            Assert.Equal("100", pause_ms);
            Assert.Equal(0, Param(Service_Ids()[0], "port.sendmode.mode"));
        }

        [Fact]
        public void Edit_Keeps_The_Telnet_Options_And_The_Security_Password()
        {
            Add_Connection("COM4", "127.0.0.1", "4001", "9600,N,8,1");
            Ui.Click(Main, "Refresh");
            Select_Row(0);
            bool notify = true, security = false;
            string password = null;

            Ui.Answering(() => Ui.Click(Main, "btn_Edit"),
                Ui.Dialog<EditForm2>(edit =>
                {
                    Ui.Get<CheckBox>(edit, "checkBox_Edit_Advanced_Settings").Checked = true;
                    // Unchecking Notify is expected as protocol.paired.enable 0, and the password
                    // option as security.auth.enable 1 with the text in security.auth.pwd.
                    Ui.Get<CheckBox>(edit, "checkBox_Notify_Remote_Host_Settings").Checked = false;
                    Ui.Get<CheckBox>(edit, "checkBox_Security_Password").Checked = true;
                    Ui.Get<TextBox>(edit, "textBox_Security_Password").Text = "pw1";
                    Ui.Click(edit, "btn_Apply_Changes");
                }),
                Ui.Message("Settings consistency reminder!"),
                Ui.Empty_Packet_Mode_Boxes());
            Select_Row(0);
            // The second dialog reads the three options back before applying, so they must survive
            // the round trip through the service and a second apply as well.
            Ui.Answering(() => Ui.Click(Main, "btn_Edit"),
                Ui.Dialog<EditForm2>(edit =>
                {
                    Ui.Get<CheckBox>(edit, "checkBox_Edit_Advanced_Settings").Checked = true;
                    notify = Ui.Get<CheckBox>(edit, "checkBox_Notify_Remote_Host_Settings").Checked;
                    security = Ui.Get<CheckBox>(edit, "checkBox_Security_Password").Checked;
                    password = Ui.Get<TextBox>(edit, "textBox_Security_Password").Text;
                    Ui.Click(edit, "btn_Apply_Changes");
                }),
                Ui.Message("Settings consistency reminder!"),
                Ui.Empty_Packet_Mode_Boxes());

            Assert.False(notify);
            Assert.True(security);
            Assert.Equal("pw1", password);
            int id = Service_Ids()[0];
            // Compared as object arrays, so the two flags must come back as ints and the password
            // as a string.
            Assert.Equal(new object[] { 0, 1, "pw1" }, new[] { Param(id, "protocol.paired.enable"), Param(id, "security.auth.enable"), Param(id, "security.auth.pwd") });
        }
    }
}
