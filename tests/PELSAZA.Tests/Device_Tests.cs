using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CSharp;
using Xunit;

namespace PELSAZA.Tests
{
    public class Search_Tests : Device_Test
    {
        [Fact]
        public void Auto_Search_Lists_Both_Servers()
        {
            // Auto search must find exactly the two servers, in address order, and report their
            // count in the status label.
            Ui.Click(Main, "btn_Auto_Search");

            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, Servers);
            Assert.Equal("2 Remote Server(s) Found", Ui.Get<Label>(Main, "label_MainForm").Text);
        }

        [Fact]
        public void Find_Lists_The_Server_At_The_Typed_Address()
        {
            // Environment variables are process-wide, so this value stays set for any test that
            // runs after this one in the same process.
            Environment.SetEnvironmentVariable("SDS_LOCAL_IP", "127.0.1.1");
            Ui.Get<TextBox>(Main, "textBox_Search_IP").Text = "127.0.0.2";

            Ui.Click(Main, "btn_Find_IP");

            Assert.Equal(new[] { "127.0.0.2" }, Servers);

            // An empty address finds nothing and clears the earlier result instead of keeping
            // 127.0.0.2.
            Ui.Get<TextBox>(Main, "textBox_Search_IP").Text = "";
            Ui.Click(Main, "btn_Find_IP");

            Assert.Empty(Servers);
        }

        [Fact]
        public void Add_Adds_A_Connection_To_A_Found_Server_Only()
        {
            Ui.Click(Main, "btn_Auto_Search");
            // Each add fills the edit dialog with COM8, which is index 7 of the COM list, so index
            // 0 is COM1; it also gives the server address and socket port 4001.
            Func<string, Ui.Step> add = ip => Ui.Dialog<EditForm2>(edit =>
            {
                Ui.Get<ComboBox>(edit, "comboBox_COM_No").SelectedIndex = 7;
                Ui.Get<TextBox>(edit, "textBox_Server_IP").Text = ip;
                Ui.Get<TextBox>(edit, "textBox_Socket_Port").Text = "4001";
                Ui.Click(edit, "btn_Apply_Changes");
            });

            Ui.Answering(() => Ui.Click(Main, "btn_Add"),
                add("127.0.0.9"), Ui.Message("Settings consistency reminder!"), Ui.Empty_Packet_Mode_Boxes(),
                Ui.Message("Server not found!"));
            Assert.Empty(Service_Ids());

            Ui.Answering(() => Ui.Click(Main, "btn_Add"),
                add("127.0.0.2"), Ui.Message("Settings consistency reminder!"), Ui.Empty_Packet_Mode_Boxes());
            // The new row takes the server's name, serial settings, serial mode and description
            // from SDS-B.
            Assert.Equal(new[] { "COM8", "TELNET", "Connected", "127.0.0.2:4001", "SDS-B", "9600,N,8,1", "RS232", "Reader" }, Row(0));

            // Disconnecting makes each later Sec_Service call except Connect fail with
            // ERROR_SERVICE_NOT_ACTIVE (1062), as each one loads the state only while connected.
            // The add must then log a failed sec_CreateConnection, and no rows can be listed.
            MainForm.sec_DisconnectService();
            Ui.Answering(() => Ui.Click(Main, "btn_Add"),
                add("127.0.0.2"), Ui.Message("Settings consistency reminder!"), Ui.Empty_Packet_Mode_Boxes());
            Assert.Empty(Rows.Items);
            Assert.Contains(Log, line => line.EndsWith("sec_CreateConnection[COM8] failed - " + Sec_Service.ERROR_SERVICE_NOT_ACTIVE));
        }

        [Fact]
        public void Add_Selected_Server_Adds_Its_Telnet_And_TCP_Server_Ports()
        {
            Search_And_Select("127.0.0.1");

            Ui.Click(Main, "btn_Add_Selected_Server");

            Assert.Equal(2, Rows.Items.Count);
            // SDS-A's port 1 (Telnet server, COM3) becomes a TELNET row and its port 3 (TCP
            // server, COM5) a RAW row; its port 2 is disabled and adds nothing.
            Assert.Equal(new[] { "COM3", "TELNET", "Connected", "127.0.0.1:4001", "SDS-A", "9600,N,8,1", "RS232", "Scale" }, Row(0));
            Assert.Equal(new[] { "COM5", "RAW", "Connected", "127.0.0.1:4003", "SDS-A", "19200,E,8,1", "RS485-2W", "Printer" }, Row(1));
        }

        [Fact]
        public void Disconnect_And_Connect_Switch_The_Selected_Connection()
        {
            Search_And_Select("127.0.0.2");
            Ui.Click(Main, "btn_Add_Selected_Server");
            Select_Row(0);

            // Disconnect and Connect switch only the status column of the selected row.
            Ui.Click(Main, "btn_Disconnect");
            Assert.Equal("Disconnected", Row(0)[2]);

            Ui.Click(Main, "btn_Connect");
            Assert.Equal("Connected", Row(0)[2]);
        }

        [Fact]
        public void Add_All_Servers_Adds_Every_Servers_Telnet_And_TCP_Server_Ports()
        {
            Ui.Click(Main, "btn_Auto_Search");

            Ui.Click(Main, "btn_Add_All_Servers");

            // Across both servers this gives COM3 and COM5 from SDS-A and COM6 from SDS-B, whose
            // Telnet port is 4001.
            Assert.Equal(new[] { "COM3", "COM5", "COM6" }, Enumerable.Range(0, Rows.Items.Count).Select(i => Row(i)[0]));
            Assert.Equal("127.0.0.2:4001", Row(2)[3]);
        }
    }

    /// <summary>
    /// Builds the port editor directly from a port dictionary, with no server behind it.
    /// </summary>
    public class Edit_SDS_Tests
    {
        [Fact]
        public void A_Port_With_An_Unknown_Serial_Setting_Is_Saved()
        {
            var port = new Dictionary<string, string>
            {
                { "Port", "1" }, { "Net_Mode", "T_SERVER" }, { "Dest_IP_Port", "None" }, { "Soc_Port", "4001" },
                { "Ser_Mode", "RS232" }, { "Ser_Settings", "76800-8-E-1-N" }, { "COM_No", "COM3" }, { "Descr", "Scale" }
            };
            // 0201 is the product id found in SDS-A's exported settings, as the import test shows
            // by changing it.
            using (var edit = new Edit_SDS("0201", port))
            {
                // Show rather than ShowDialog leaves the test running on this thread, so it can
                // click OK itself and read DialogResult.
                edit.Show();
                Ui.Click(edit, "btn_OK");

                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            // 76800 is not in the baud list, so the saved settings fall back to 300 and keep the
            // other four fields as they were.
            Assert.Equal("300-8-E-1-N", port["Ser_Settings"]);
        }
    }

    public class Configure_Tests : Device_Test
    {
        [Fact]
        public void A_Remembered_Password_Logs_In_Without_Asking()
        {
            Search_And_Select("127.0.0.2");

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Ui.Dialog<LogInForm>(login =>
                {
                    // Checking Remember Password is what lets the second session below open the
                    // server with no LogInForm step.
                    Ui.Get<CheckBox>(login, "checkBox_Remember_Password").Checked = true;
                    Ui.Click(login, "btn_OK");
                }),
                Configured(config => Ui.Click(config, "btn_Logout")));

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Configured(config => Ui.Click(config, "btn_Logout")));
        }

        [Fact]
        public void Submitting_A_New_IP_Address_Moves_The_Server()
        {
            Search_And_Select("127.0.0.2");

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    // ValidateChildren runs the address box's validation before Submit, as focus
                    // leaving the box would.
                    Ui.Get<TextBox>(config, "textBox_IP_Address").Text = "127.0.0.3";
                    config.ValidateChildren();
                    Ui.Click(config, "btn_Submit");
                }),
                Ui.Message("Restarting Server is rquired.", DialogResult.Yes),
                Ui.Dialog<StopWatch>(wait => wait.Close()));

            Assert.Equal(new[] { "127.0.0.1", "127.0.0.3" }, Servers);
        }

        [Fact]
        public void Configure_In_App_Logs_In_And_Shows_The_Server()
        {
            Search_And_Select("127.0.0.1");
            string host = null, ip = null;
            string[][] ports = null;

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    host = Ui.Get<TextBox>(config, "textBox_Host_Name").Text;
                    ip = Ui.Get<TextBox>(config, "textBox_IP_Address").Text;
                    ports = Port_Rows(config);
                    Ui.Click(config, "btn_Logout");
                }));

            Assert.Equal("SDS-A", host);
            Assert.Equal("127.0.0.1", ip);
            // The port row values follow the order of the port keys used in Edit_SDS_Tests: port,
            // network mode, destination, socket port, serial mode, serial settings, COM port and
            // description.
            Assert.Equal(new[] { "1", "Telnet Server", "None", "4001", "RS232", "9600-8-N-1-N", "COM3", "Scale" }, ports[0]);
            // Port 2 disabled and port 3 a TCP server is why adding this server gives rows only
            // for ports 1 and 3.
            Assert.Equal(new[] { "2", "Disabled", "3", "TCP Server" }, new[] { ports[1][0], ports[1][1], ports[2][0], ports[2][1] });
        }

        [Fact]
        public void Configure_In_App_Refuses_A_Wrong_Password()
        {
            Search_And_Select("127.0.0.2");
            int shown = -1;

            // A wrong password still opens the configure window, but with no ports listed; after
            // it is closed the address boxes are checked to be empty.
            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("wrong"),
                Ui.Message("Password Error"),
                Ui.Dialog<Config_SDS>(config =>
                {
                    shown = Port_Rows(config).Length;
                    config.Close();
                }),
                Ui.Empty_Address_Boxes());

            Assert.Equal(0, shown);
            Assert_Main_Window_Works();
        }

        [Fact]
        public void Configure_In_App_Returns_To_The_Main_Window_From_An_Unreachable_Server()
        {
            Search_And_Select("127.0.0.1");

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin", "127.0.0.9"),
                Ui.Message("Connecting to 127.0.0.9", DialogResult.Cancel),
                Ui.Empty_Address_Boxes());

            Assert_Main_Window_Works();
        }

        [Fact]
        public void Submit_Returns_To_The_Main_Window_From_An_Unreachable_Server()
        {
            Search_And_Select("127.0.0.2");

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    // Config_IP is pointed at an address with no server just before Submit, so
                    // only the submit itself fails to connect.
                    config.Config_IP = "127.0.0.9";
                    Ui.Click(config, "btn_Submit");
                }),
                Ui.Message("Connecting to 127.0.0.9", DialogResult.Cancel));

            Assert_Main_Window_Works();
        }

        [Fact]
        public void Editing_A_Port_Changes_The_Server()
        {
            Search_And_Select("127.0.0.1");
            string[] port = null;

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    Ui.Get<ListView>(config, "listView_SDS_Devices").Items[2].Selected = true;
                    // The double-click handler is called directly with null event data. The
                    // Edit_SDS dialog and the confirmation open inside this call, which is why
                    // their steps follow Configured and why the row read next already shows the
                    // new values.
                    Ui.Call(config, "listView_SDS_Devices_MouseDoubleClick", config, null);
                    port = Port_Rows(config)[2];
                    Ui.Click(config, "btn_Logout");
                }),
                Ui.Dialog<Edit_SDS>(edit =>
                {
                    Ui.Get<TextBox>(edit, "textBox_Socket_Port").Text = "4013";
                    Ui.Get<ComboBox>(edit, "comboBox_Baud_Rate").SelectedItem = "38400";
                    Ui.Click(edit, "btn_OK");
                }),
                Ui.Message("Confirm sumbit", DialogResult.Yes));

            // Port 3 keeps its mode, serial mode, parity and COM port; only the socket port goes
            // from 4003 to 4013 and the baud from 19200 to 38400.
            Assert.Equal(new[] { "3", "TCP Server", "None", "4013", "RS485-2W", "38400-8-E-1-N", "COM5", "Printer" }, port);
            // Shown_Settings()[n] holds port n, and [0] the server-wide values such as Host_Name,
            // so [3] is the edited port.
            Assert.Equal("4013", Shown_Settings()[3]["Soc_Port"]);
        }

        [Fact]
        public void Change_Password_Changes_The_Login_Password()
        {
            Search_And_Select("127.0.0.2");

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config => Ui.Click(config, "btn_Change_Password")),
                Ui.Dialog<Change_Server_Password>(change =>
                {
                    Ui.Get<TextBox>(change, "textBox_Old_Password").Text = "admin";
                    Ui.Get<TextBox>(change, "textBox_New_Password").Text = "secret";
                    Ui.Click(change, "btn_OK");
                }),
                Ui.Message("Change Password", DialogResult.Yes),
                Ui.Message("Password Changed"));

            // Reading SDS-B's settings with the new password shows the change reached the server.
            Assert.Equal("SDS-B", Shown_Settings("secret")[0]["Host_Name"]);
        }

        [Fact]
        public void Reconnect_Reconnects_The_Selected_Port()
        {
            Search_And_Select("127.0.0.1");
            bool refreshed = false;

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    ListView ports = Ui.Get<ListView>(config, "listView_SDS_Devices");
                    ports.Items[1].Selected = true;
                    Ui.Click(config, "btn_Reconnect");
                    // Reconnect reloads the port list, which clears the selection on port 2; a
                    // selection still in place would mean no reload.
                    refreshed = !ports.Items[1].Selected;
                    Ui.Click(config, "btn_Logout");
                }));

            Assert.True(refreshed);
        }

        [Fact]
        public void Reboot_Server_Restarts_The_Server()
        {
            Search_And_Select("127.0.0.1");

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config => Ui.Click(config, "btn_Reboot_Server")),
                Ui.Message("Reboot server", DialogResult.Yes),
                Ui.Dialog<StopWatch>(wait => wait.Close()),
                Ui.Message("Reboot server completed"));

            // After the reboot both servers answer again at their old addresses.
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, Servers);
        }

        [Fact]
        public void Restore_Default_Gives_Back_The_First_Settings()
        {
            Search_And_Select("127.0.0.2");
            string submitted = null, gateway = null;

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    // The gateway is read before any change, so it is the value the server started
                    // with.
                    gateway = Ui.Get<TextBox>(config, "textBox_Gateway_Address").Text;
                    Ui.Get<TextBox>(config, "textBox_Host_Name").Text = "Renamed";
                    config.ValidateChildren();
                    Ui.Click(config, "btn_Submit");
                    // The new host name must still be in the box after Submit.
                    submitted = Ui.Get<TextBox>(config, "textBox_Host_Name").Text;
                    Ui.Click(config, "btn_Restore_Default");
                }),
                Ui.Message("Restore factory default settings", DialogResult.Yes),
                Ui.Dialog<StopWatch>(wait => wait.Close()),
                Ui.Message("Restore default OK"));

            Assert.Equal("127.0.0.254", gateway);
            Assert.Equal("Renamed", submitted);
            Ui.Get<ListBox>(Main, "listBox_Remote_Servers").SelectedItem = "127.0.0.2";
            Assert.Equal("SDS-B", Shown_Settings()[0]["Host_Name"]);
        }

        [Fact]
        public void Update_Firmware_Uploads_The_File_And_Restarts_The_Server()
        {
            Search_And_Select("127.0.0.1");
            string firmware = Path.GetTempFileName();
            // Writes 5000 bytes counting 0 to 255 over and over, as the byte cast wraps each i.
            File.WriteAllBytes(firmware, Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray());

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config => Ui.Click(config, "btn_Update_Firmware")),
                Ui.Message("Firmware Update Warning", DialogResult.Yes),
                Ui.File_Dialog(firmware),
                Ui.Dialog<StopWatch>(wait => wait.Close()),
                Ui.Message("Reboot server completed"));

            File.Delete(firmware);
        }

        [Fact]
        public void Update_Firmware_Refuses_An_Empty_File()
        {
            Search_And_Select("127.0.0.1");
            // Path.GetTempFileName creates an empty file, which the update must refuse; the
            // configure window then stays open and is logged out of.
            string firmware = Path.GetTempFileName();

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config => Ui.Click(config, "btn_Update_Firmware")),
                Ui.Message("Firmware Update Warning", DialogResult.Yes),
                Ui.File_Dialog(firmware),
                Ui.Message("Invalid Firmware File!"),
                Configured(config => Ui.Click(config, "btn_Logout")));

            File.Delete(firmware);
        }

        [Fact]
        public void Export_Settings_Writes_What_Import_Settings_Submits()
        {
            Search_And_Select("127.0.0.1");
            string exported = Temp_Json();
            string imported = Temp_Json();
            string host = null;

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    // The two file dialogs are answered in turn: the first with the export path,
                    // the second with the edited copy for import.
                    Ui.Click(config, "btn_Export_Settings");
                    // Replacing the quoted values changes only whole JSON strings: host SDS-A
                    // becomes Imported, and port 1's description Scale becomes Balance.
                    File.WriteAllText(imported, File.ReadAllText(exported).Replace("\"SDS-A\"", "\"Imported\"").Replace("\"Scale\"", "\"Balance\""));
                    Ui.Click(config, "btn_Import_Settings");
                    host = Ui.Get<TextBox>(config, "textBox_Host_Name").Text;
                    Ui.Click(config, "btn_Logout");
                }),
                Ui.File_Dialog(exported),
                Ui.File_Dialog(imported),
                Ui.Message("Overwriting the current settings", DialogResult.Yes));

            Assert.Equal("Imported", host);
            Assert.Equal("Balance", Shown_Settings()[1]["Descr"]);
            File.Delete(exported);
            File.Delete(imported);
        }

        [Fact]
        public void Import_Settings_Refuses_Another_Model_And_Stops_At_A_Refused_Value()
        {
            Search_And_Select("127.0.0.1");
            string exported = Temp_Json();
            string imported = Temp_Json();
            string other_model = Temp_Json();

            Ui.Answering(() => Ui.Click(Main, "btn_Config_In_App"),
                Log_In("admin"),
                Configured(config =>
                {
                    Ui.Click(config, "btn_Export_Settings");
                    // Both files carry the renamed host, so a refused import that still wrote
                    // anything would show as a changed host name.
                    string settings = File.ReadAllText(exported).Replace("\"SDS-A\"", "\"Imported\"");
                    // With the product id changed, the import is refused with the PID message.
                    File.WriteAllText(other_model, settings.Replace("\"0201\"", "\"0101\""));
                    // Port 1's network mode TELNET_S becomes BOGUS, which fails port 1's network
                    // mode check.
                    File.WriteAllText(imported, settings.Replace("\"TELNET_S\"", "\"BOGUS\""));
                    Ui.Click(config, "btn_Import_Settings");
                    Ui.Click(config, "btn_Import_Settings");
                    Ui.Click(config, "btn_Logout");
                }),
                Ui.File_Dialog(exported),
                Ui.File_Dialog(other_model),
                Ui.Message("Overwriting the current settings", DialogResult.Yes),
                Ui.Message("Incorrect Product ID (PID)!"),
                Ui.File_Dialog(imported),
                Ui.Message("Overwriting the current settings", DialogResult.Yes),
                Ui.Message("Port 1: Network Mode Check Error!"));

            // Neither refused import changed the server: its host name is still SDS-A.
            Assert.Equal("SDS-A", Shown_Settings()[0]["Host_Name"]);
            File.Delete(exported);
            File.Delete(imported);
            File.Delete(other_model);
        }
    }
}
