/*
 * Reads, edits and writes back the settings of a networked serial device server, opening a
 * short-lived TCP connection for each server command. Each command is a JSON block encrypted with
 * a rolling XOR scheme and sent to one fixed port; the handler waits for a READY or OK reply and
 * then closes the connection. All settings live in SDS_Settings as a list of string dictionaries:
 * entry 0 holds system-wide values and entries 1 to Number_of_Ports hold one serial port each. The
 * text boxes, list view, edit dialog and import all write into that list before Submit sends it
 * whole. A snapshot taken at each refresh lets Submit tell whether IP-related values changed, in
 * which case the server is told to restart and the dialog closes with Closed_Reason set. Firmware
 * upload runs on a BackgroundWorker that streams the file and reports progress to a separate
 * progress form.
 */
using System;
using System.Collections.Generic;
using System.IO;  // Support reading of file, FileStream
using System.Linq;
using System.Net.Sockets;
using System.Security; // To handle Security errors.
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CSharp
{
    public class Config_SDS : Form
    {

        /// <summary>
        /// Maps the network-mode codes the server sends in Net_Mode to the text shown in the Mode
        /// column. Its keys are also the only modes Validate_Net_Mode accepts on import, so a new
        /// mode needs an entry here and a case in Validate_Dest_IP_Port.
        /// </summary>
        readonly static Dictionary<string, string> NET_MODE_TABLE = new Dictionary<string, string>
        {
            {"TELNET_S",    "Telnet Server"},
            {"T_SERVER",    "TCP Server" },
            {"T_CLIENT",    "TCP Client" },
            {"UDP",         "UDP" },
            {"DISABLED",    "Disabled" }
        };

        /// <summary>
        /// Keys are the accepted Ser_Mode spellings for imported ports; lookups are case-sensitive,
        /// so "rs232" is rejected while "RS232" passes.
        /// </summary>
        readonly static Dictionary<string, int> SERIAL_MODE_TABLE = new Dictionary<string, int>
        {
            {"RS232",  0 },
            {"RS422",  1 },
            {"RS485-2W",  2 },
            {"RS485-4W",  3 }
        };

        /// <summary>
        /// Keys are the accepted baud rates, the first dash-separated field of Ser_Settings; only
        /// membership of the key is checked, e.g. "9600" passes and "9601" fails.
        /// </summary>
        readonly static Dictionary<string, int> BAUD_RATE_TABLE = new Dictionary<string, int>
        {
            {"300",    0 },
            {"600",    1 },
            {"1200",   2 },
            {"1800",   3 },
            {"2400",   4 },
            {"4800",   5 },
            {"7200",   6 },
            {"9600",   7 },
            {"14400",  8 },
            {"19200",  9 },
            {"38400",  10 },
            {"57600",  11 },
            {"115200",  12 },
            {"230400",  13 },
            {"460800",  14 },
            {"921600",  15 }
        };

        /// <summary>
        /// Flow-control letters, the fifth Ser_Settings field.
        /// </summary>
        readonly static Dictionary<string, int> FLOW_CTL_TABLE = new Dictionary<string, int>
        {
            {"N",    0 },
            {"P",    1 },
            {"X",    2 }
        };

        /// <summary>
        /// Data-bit counts, the second Ser_Settings field.
        /// </summary>
        readonly static Dictionary<string, int> DATA_BITS_TABLE = new Dictionary<string, int>
        {
            {"7",    0 },
            {"8",    1 }
        };

        /// <summary>
        /// Stop-bit counts, the fourth Ser_Settings field.
        /// </summary>
        readonly static Dictionary<string, int> STOP_BITS_TABLE = new Dictionary<string, int>
        {
            {"1",    0 },
            {"2",    1 }
        };

        /// <summary>
        /// Parity letters, the third Ser_Settings field; like the other tables, matched
        /// case-sensitively.
        /// </summary>
        readonly static Dictionary<string, int> PARITY_TABLE = new Dictionary<string, int>
        {
            {"N",    0 },
            {"E",    1 },
            {"O",    2 },
            {"M",    3 },
            {"S",    4 }
        };

        /// <summary>
        /// Set to "LOGIN ERROR" or "RESTART_NETWORKING" before the form closes; Config_Returns
        /// exposes it and the FormClosed handler turns it into the DialogResult.
        /// </summary>
        public string Closed_Reason;
        public string Server_IP;
        public string Server_Password;
        public ProgressBar pbForm;

        /// <summary>
        /// Working copy of the server settings: entry 0 holds system values (Host_Name, IP, DHCP,
        /// PID, Number_of_Ports and others) and entries 1..Number_of_Ports hold one serial port
        /// each, so a port number doubles as its list index. Edits from the text boxes, combo box,
        /// edit dialog and import land here, and Submit sends the whole list.
        /// </summary>
        private List<Dictionary<string, string>> SDS_Settings = new List<Dictionary<string, string>>();
        /// <summary>
        /// Snapshot taken at each refresh; Network_Changed compares entry 0 against it to decide
        /// whether submitting needs a server restart.
        /// </summary>
        private List<Dictionary<string, string>> SDS_Settings_Old = new List<Dictionary<string, string>>();
        /// <summary>
        /// Scratch list reused by export, as the copy written to disk, and by import, as the parsed
        /// file that Validate_Import_Settings reads from.
        /// </summary>
        private List<Dictionary<string, string>> SDS_Settings_Copy = new List<Dictionary<string, string>>();
        /// <summary>
        /// Rollback copy filled at the start of each import validation and copied back into
        /// SDS_Settings if any field fails.
        /// </summary>
        private List<Dictionary<string, string>> SDS_Settings_Backup = new List<Dictionary<string, string>>();


        /// <summary>
        /// Reassigned by every Connect_Server call and closed by Disconnect_Server, so each server
        /// command runs on its own fresh connection; a null netStream after Connect_Server means
        /// the user gave up connecting.
        /// </summary>
        public NetworkStream netStream;
        public TcpClient tcpClient;
        /// <summary>
        /// Reused request block; each command clears it, adds CMD and its own parameters, and ends
        /// with RETURN "TBD", which the reply carries back with the server's answer.
        /// </summary>
        private Dictionary<string, string> cmd_block = new Dictionary<string, string>();
        /// <summary>
        /// Port number of the selected row, kept up to date by the list's selection handler.
        /// </summary>
        public int listView_Selected_Port;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Button btn_Change_Password;
        private System.Windows.Forms.Button btn_Restore_Default;
        private System.Windows.Forms.Button btn_Export_Settings;
        private System.Windows.Forms.Button btn_Import_Settings;
        private System.Windows.Forms.Button btn_Reboot_Server;
        private System.Windows.Forms.Button btn_Update_Firmware;
        private System.Windows.Forms.Button btn_Submit;
        private System.Windows.Forms.Button btn_Logout;
        private System.Windows.Forms.Label lbl_Host_Name;
        private System.Windows.Forms.Label lbl_Location;
        private System.Windows.Forms.Label lbl_DHCP;
        private System.Windows.Forms.Label lbl_IP_Address;
        private System.Windows.Forms.Label lbl_Subnet_Mask;
        private System.Windows.Forms.Label lbl_Gateway_Address;
        private System.Windows.Forms.Label lbl_MAC_Address;
        private System.Windows.Forms.Label lbl_Firmware_Version;
        private System.Windows.Forms.TextBox textBox_Host_Name;
        private System.Windows.Forms.TextBox textBox_Location;
        private System.Windows.Forms.TextBox textBox_IP_Address;
        private System.Windows.Forms.TextBox textBox_Gateway_Address;
        private System.Windows.Forms.TextBox textBox_Subnet_Mask;
        private System.Windows.Forms.ComboBox comboBox_DHCP;
        private System.Windows.Forms.Label lbl_MAC_Address_Value;
        private System.Windows.Forms.Label lbl_Firmware_Version_Value;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ListView listView_SDS_Devices;
        private System.Windows.Forms.ColumnHeader col_Port;
        private System.Windows.Forms.ColumnHeader col_Mode;
        private System.Windows.Forms.ColumnHeader col_Destination_IP_Port;
        private System.Windows.Forms.ColumnHeader col_Socket_Port;
        private System.Windows.Forms.ColumnHeader col_Serial_Mode;
        private System.Windows.Forms.ColumnHeader col_Serial_Settings;
        private System.Windows.Forms.ColumnHeader col_COM_No;
        private System.Windows.Forms.ColumnHeader col_Description;
        private System.Windows.Forms.Label lbl_SDS_Message;
        private System.Windows.Forms.Button btn_Reconnect;
        private System.Windows.Forms.Label lbl_Server_Uptime_Value;
        private System.Windows.Forms.Label lbl_Server_Uptime;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// The timer starts right away, so the uptime label counts up from zero until the first
        /// refresh loads the server's uptime into elapsedTime.
        /// </summary>
        public Config_SDS(string ip, string password)
        {
            InitializeComponent();
            Server_IP = ip;
            Server_Password = password;

            timer1.Start();
        }

        public string Config_IP
        {
            get { return Server_IP; }
            set { Server_IP = value; }
        }

        public string Config_Password
        {
            get { return Server_Password; }
            set { Server_Password = value; }
        }

        /// <summary>
        /// Read-only view of Closed_Reason for the code that opened this dialog.
        /// </summary>
        public string Config_Returns
        {
            get { return Closed_Reason; }
        }

        /// <summary>
        /// On failure the form closes with Cancel; callers must still check netStream for null,
        /// because Close returns and the calling handler keeps running.
        /// </summary>
        private void Connect_Server()
        {
            if (!TCP_Connect(Server_IP, Server_Password))
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Closes both parts of the connection opened by Connect_Server; each command path calls
        /// this once it has its reply, and later commands reconnect.
        /// </summary>
        private void Disconnect_Server()
        {
            netStream.Close();
            tcpClient.Close();

        }
        /// <summary>
        /// Loops until a connection succeeds or the user picks Cancel in the Retry/Cancel box,
        /// returning false only in that case; a failed attempt leaves netStream null.
        /// </summary>
        private bool TCP_Connect(string ip, string password)
        {
            // Fixed server port for every command.
            int Port = 8802;
            bool retry = true;

            while (retry)
            {
                netStream = TCP_Client_Connect(ip, Port, out tcpClient);

                if (netStream != null)
                    return true;

                if (MessageBox.Show("Can't connect to the Server!", "Connecting to " + ip,
                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    retry = false;

            }
            return false;
        }

        /// <summary>
        /// Runs the first refresh as soon as the form loads, so the dialog opens already filled
        /// with the server's settings.
        /// </summary>
        private void Config_SDS_Load(object sender, EventArgs e)
        {
            // Showing the form and pumping messages first lets the window and the status text
            // paint before the refresh blocks the UI thread on network reads.
            Show();
            lbl_SDS_Message.Text = "Serial Device List";
            System.Windows.Forms.Application.DoEvents();
            btn_Refresh_Click(this, null);

        }


        // Just a little walker through the string.
        private static bool ValidateIPv4(string ipString)
        {
            byte tempForParsing;

    
            // Any character other than a digit or a dot fails at once, so spaces, signs and
            // letters never reach byte.TryParse; an empty string passes this test but splits into
            // one part and fails next.
            if (ipString.Any(x => x != '.' && (x < '0' || x > '9'))) return false;
            string[] splitValues = ipString.Split('.');
            // Exactly four dot-separated parts are needed, e.g. "10.0.0" (three) and "10.0.0.1.2"
            // (five) both fail.
            if (splitValues.Length != 4) return false;

            return splitValues.All(r => byte.TryParse(r, out tempForParsing));
        }

        /// <summary>
        /// Two-step login and read: GET_SETTINGS with the password must come back READY, then GO on
        /// the same connection returns the settings list. It then resets the snapshot, fills the
        /// controls and disconnects. Load, Submit and Reconnect also call this handler.
        /// </summary>
        private void btn_Refresh_Click(object sender, EventArgs e)
        {

            Connect_Server();
            if (netStream == null)
                return;
            // The buttons stay disabled while the exchange runs, so no other command opens a
            // second connection meanwhile.
            Disable_All_Buttons();

            /****************************************************/
            /*      Web Client Connection : Login to Server     */
            /****************************************************/
            lbl_SDS_Message.Text = "Getting the server settings ...";
            Application.DoEvents();

            cmd_block.Clear();
            cmd_block.Add("CMD", "GET_SETTINGS");
            cmd_block.Add("PASSWORD", Server_Password);
            cmd_block.Add("RETURN", "TBD");
            string json = JsonConvert.SerializeObject(cmd_block);

            TCP_Send_String(netStream, json);

            // Get reply
            string reply = TCP_Read_String(netStream);
            var cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);
            // Any RETURN other than READY is treated as a rejected password; Closed_Reason records
            // this so the FormClosed handler reports Cancel.
            if (cmd_reply["RETURN"] != "READY")
            {
                MessageBox.Show("Wrong Password!", "Password Error",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                Closed_Reason = "LOGIN ERROR";
                Disconnect_Server();
                return;
            }

            /****************************************************/
            /*      Web Client Connection : get_settings        */
            /****************************************************/

            cmd_block["CMD"] = "GO";
            // Only CMD changes, to GO; PASSWORD and RETURN carry over from the login block.
            json = JsonConvert.SerializeObject(cmd_block);
            TCP_Send_String(netStream, json);
            reply = TCP_Read_String(netStream);

            // The reply is a JSON array of string dictionaries: entry 0 is system-wide and one
            // entry per port follows it.
            SDS_Settings = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(reply);

            // Refresh system uptime 
            Set_Server_Uptime();

            // Save the current settings to detect network changes when submiting
            SDS_Settings_Old.Clear();
            // Each dictionary is copied rather than referenced, so later edits to SDS_Settings do
            // not also change the snapshot and Network_Changed can still see them.
            foreach (var item in SDS_Settings)
            {
                SDS_Settings_Old.Add(new Dictionary<string, string>(item));
            }

            Add_Device_List(SDS_Settings);

            lbl_SDS_Message.Text = "Serial Device List";
            textBox_Host_Name.SelectionStart = 0;
 
            Enable_All_Buttons();
            // The settings stay in memory after the connection closes; Submit reconnects to send
            // them.
            Disconnect_Server();
     
        }

        /// <summary>
        /// Fills the system fields from entry 0 and rebuilds the list with one row per port from
        /// entries 1..Number_of_Ports. The sub-item order must match the column order set in
        /// InitializeComponent, because the double-click handler updates cells by index 1..7.
        /// </summary>
        private void Add_Device_List(List<Dictionary<string, string>> SDS_Settings)
        {
            textBox_Host_Name.Text = SDS_Settings[0]["Host_Name"];
            textBox_Location.Text = SDS_Settings[0]["Location"];
            textBox_IP_Address.Text = SDS_Settings[0]["IP"];
            textBox_Subnet_Mask.Text = SDS_Settings[0]["Subnet"];
            textBox_Gateway_Address.Text = SDS_Settings[0]["Gateway"];
            // Setting SelectedIndex can fire comboBox_DHCP_SelectedIndexChanged, which writes the
            // choice back into entry 0; the lower-case comparison accepts "Enabled", "enabled" and
            // other casings.
            if (SDS_Settings[0]["DHCP"].ToLower() == "enabled")
                comboBox_DHCP.SelectedIndex = 0;
            else
                comboBox_DHCP.SelectedIndex = 1;
            lbl_MAC_Address_Value.Text = SDS_Settings[0]["MAC"];
            lbl_Firmware_Version_Value.Text = SDS_Settings[0]["FW_Ver"];

            // A value that is not a whole number makes Convert.ToInt32 throw; with "4" the loop
            // reads entries 1 to 4.
            int Number_of_ports = Convert.ToInt32(SDS_Settings[0]["Number_of_Ports"]);

            listView_SDS_Devices.Items.Clear();
            // The port's own "Port" value goes in the first column, and the double-click and
            // Reconnect handlers parse it back as the index into SDS_Settings.
            for (int port_no = 1; port_no < Number_of_ports + 1; port_no++)
            {
                ListViewItem item = new ListViewItem(SDS_Settings[port_no]["Port"]);
                item.SubItems.Add(Get_Net_Mode(SDS_Settings[port_no]["Net_Mode"]));
                item.SubItems.Add(SDS_Settings[port_no]["Dest_IP_Port"]);
                item.SubItems.Add(SDS_Settings[port_no]["Soc_Port"]);
                item.SubItems.Add(SDS_Settings[port_no]["Ser_Mode"]);
                item.SubItems.Add(SDS_Settings[port_no]["Ser_Settings"]);
                item.SubItems.Add(SDS_Settings[port_no]["COM_No"]);
                item.SubItems.Add(SDS_Settings[port_no]["Descr"]);
                listView_SDS_Devices.Items.Add(item);
            }
        }

        /// <summary>
        /// Unknown codes show as "Disabled" instead of failing, so the list still fills when the
        /// server sends a mode that is not in NET_MODE_TABLE.
        /// </summary>
        private string Get_Net_Mode(string Net_Mode)
        {
            string Mode;

            if (NET_MODE_TABLE.TryGetValue(Net_Mode, out Mode))
                return Mode;
            else
                return "Disabled";

        }
        /// <summary>
        /// Only SocketException is caught and turned into a null return; on success the netStream
        /// field is also set, besides being returned.
        /// </summary>
        private NetworkStream TCP_Client_Connect(string Ip, int TCP_Port, out TcpClient tcpClient)
        {
            // The out parameter must be assigned on every path, including the catch.
            tcpClient = null;
            try
            {
                tcpClient = new TcpClient(Ip, TCP_Port);
                netStream = new NetworkStream(tcpClient.Client);

                return netStream;
            }
            catch (SocketException)
            {
                return null;
            }

        }

        /// <summary>
        /// Encrypts the whole message and writes it in one call; no length or delimiter is sent, so
        /// the reader finds the end of a message by parsing it.
        /// </summary>
        private bool TCP_Send_String(NetworkStream netStream, string msg)
        {
            Byte[] SendBuf;

            Encrypt(msg, out SendBuf);

            if (netStream.CanWrite)
            {
                netStream.Write(SendBuf, 0, SendBuf.Length);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads until the decrypted bytes form complete JSON, the server closes the stream (Read
        /// returns 0) or the buffer is full, and returns the text decoded so far in the last two
        /// cases. Returns null if the stream cannot be read.
        /// </summary>
        private string TCP_Read_String(NetworkStream netStream)
        {

            // 8192 + 1440 = 9632 bytes is the largest reply this method can return; a longer one
            // is cut off at that size.
            const int MAX_SIZE = 8192 + 1440;
            Byte[] array = new Byte[MAX_SIZE];

            /* Read the data, until the reply is whole: a long one comes in more than one segment */
            if (netStream.CanRead)
            {
                int byteCount = 0;
                while (true)
                {
                    // Each Read appends after the bytes already received and asks for at most the
                    // space left.
                    int count = netStream.Read(array, byteCount, MAX_SIZE - byteCount);
                    byteCount += count;
                    // Decrypt overwrites the array it is given, and the cipher chains each byte to
                    // the ones before it, so the whole received prefix is decrypted afresh from a
                    // clone on every pass.
                    string reply = Decrypt((Byte[])array.Clone(), byteCount);
                    // Read returning 0 means the peer closed the connection; when the buffer is
                    // full, nothing more fits. In either case no more data can be taken in.
                    if (count == 0 || byteCount == MAX_SIZE)
                        return reply;
                    try
                    {
                        // Parsing only tests completeness: a half-received reply such as
                        // {"RETURN": throws JsonReaderException and the loop reads again.
                        JToken.Parse(reply);
                        return reply;
                    }
                    catch (JsonReaderException)
                    {
                        // not all of the reply has come yet
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Each byte is XORed with the key byte at the same position, with the key repeating, and
        /// with a running value. The running value starts at 48 and is XORed with every plaintext
        /// byte sent so far. Decrypt undoes this only when it starts from the first byte of the
        /// same message.
        /// </summary>
        private void Encrypt(string msg, out byte[] byteArray)
        {
            string key = "PLACEHOLDER_KEY";
            byte[] keyArray = Encoding.ASCII.GetBytes(key);

            // Encoding.ASCII replaces characters outside ASCII with '?', so such characters in a
            // host name or description are not sent as typed.
            byteArray = Encoding.ASCII.GetBytes(msg);
            Byte previous_byte = 48;

            for (int i = 0; i < byteArray.Length; i++)
            {
                byte Current_Byte = byteArray[i];
                // Worked through with plaintext bytes p0, p1 and key bytes k0, k1: the output is
                // p0^k0^48, then p1^k1^(48^p0).
                byteArray[i] = (Byte)(byteArray[i] ^ keyArray[i % keyArray.Length]
                                                   ^ previous_byte);
                // The running value takes the plaintext byte, saved before it was overwritten, not
                // the encrypted one.
                previous_byte = (byte)(previous_byte ^ Current_Byte);
            }
            return;
        }

        /// <summary>
        /// Mirror of Encrypt over the first byteCount bytes, working in place on byteArray.
        /// </summary>
        private string Decrypt(byte[] byteArray, int byteCount)
        {
            string key = "PLACEHOLDER_KEY";
            byte[] keyArray = Encoding.ASCII.GetBytes(key);
            Byte previous_byte = 48;

            for (int i = 0; i < byteCount; i++)
            {

                byteArray[i] = (Byte)(byteArray[i] ^ keyArray[i % keyArray.Length]
                                                   ^ previous_byte);
                // byteArray[i] already holds the decrypted byte here, so the running value
                // advances by plaintext exactly as in Encrypt, which keeps both sides in step.
                previous_byte = (byte)(previous_byte ^ byteArray[i]);
            }
            return Encoding.ASCII.GetString(byteArray, 0, byteCount);
        }

        /// <summary>
        /// Index 0 is "Enabled" and 1 is "Disabled", the order of the combo box items; the change
        /// goes straight into entry 0, where Network_Changed will see it.
        /// </summary>
        private void comboBox_DHCP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_DHCP.SelectedIndex == 0)
            {
                SDS_Settings[0]["DHCP"] = "Enabled";
            }
            else
            {
                // Only turning DHCP off proposes a gateway; a server read with DHCP off keeps its own
                bool dhcp_was_on = SDS_Settings[0]["DHCP"].ToLower() == "enabled";
                SDS_Settings[0]["DHCP"] = "Disabled";
                if (!dhcp_was_on)
                    return;
                string[] sub_ip = SDS_Settings[0]["IP"].Split('.');
                SDS_Settings[0]["Gateway"] = sub_ip[0] + "." +
                                                sub_ip[1] + "." +
                                                sub_ip[2] + "." + "1";
                textBox_Gateway_Address.Text = SDS_Settings[0]["Gateway"];
            }
        }

        /// <summary>
        /// Closes a stream only if one was ever opened; no stream exists when the first connect was
        /// cancelled.
        /// </summary>
        private void Config_SDS_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Close NetworkStream and TCP/IP client

            if (netStream != null)
            {
                netStream.Close();
                tcpClient.Close();
            }

            // Sets the dialog's result from Closed_Reason: Cancel for a login error, and OK for
            // any other reason, including a restart.
            if (Closed_Reason == "LOGIN ERROR")
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            else
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }


        /// <summary>
        /// Closes the connection fields directly and ends the dialog with OK.
        /// </summary>
        private void btn_Logout_Click(object sender, EventArgs e)
        {
            netStream.Close();
            tcpClient.Close();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Confirms, lets the user pick a file, sends UPDATE_FIRMWARE with the file's name and byte
        /// length, and on READY hands the open FileStream to backgroundWorker1. The connection
        /// stays open, because the raw upload, the final reply and the closing of the dialog all
        /// happen in the worker handlers.
        /// </summary>
        private void btn_Update_Firmware_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("WARNING: You are about to update the firmware of the server.\n" +
                                "This action is irreversible and can potentially cause downtime.\n" +
                                "Please do not turn off the power of the server during the update.\n\n" + 
                                "Do you want to proceed?", "Firmware Update Warning",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
            {
                MessageBox.Show("Firmware update has been cancelled.");
                return;
            }

            string fileGet = string.Empty;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 selects "All files" by default.
            openFileDialog.FilterIndex = 2;

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileStream fs = null;
                fileGet = openFileDialog.FileName; // Get file name with path

                try
                {
                    // Open the existing file for reading.
                    fs = new FileStream(fileGet, FileMode.Open, FileAccess.Read);
                }
                catch (SecurityException ex)
                {
                    MessageBox.Show("Security error.\n\nError message: " + ex.Message +
                    "\n\nDetails:\n\n" + ex.StackTrace);
                }

                // Only the bare file name is sent, e.g. C:\fw\image.bin gives image.bin.
                string File_Name = System.IO.Path.GetFileName(fileGet);

                Connect_Server();
                if (netStream == null)
                    return;

                /****************************************************/
                /*      Web Client Connection : Update_Firmware     */
                /****************************************************/

                cmd_block.Clear();
                cmd_block.Add("CMD", "UPDATE_FIRMWARE");
                cmd_block.Add("FILENAME", File_Name);
                // LENGTH is the file size in bytes; Upload_Firmware_File then sends that many
                // bytes unless the file or the stream ends first.
                long fileSize = fs.Length;
                cmd_block.Add("LENGTH", fileSize.ToString());
                cmd_block.Add("RETURN", "TBD");

                string json = JsonConvert.SerializeObject(cmd_block);
                TCP_Send_String(netStream, json);

                // Get reply
                string reply = TCP_Read_String(netStream);
                var cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);
                if (cmd_reply["RETURN"] != "READY")
                {
                    MessageBox.Show("Failed to update the firmware!", "Firmware update error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    fs.Close();
                    Disconnect_Server();
                    return;
                }

                // The progress form is shown before the worker starts, so ProgressChanged has a
                // form to update.
                pbForm = new ProgressBar();
                pbForm.Show();
                Application.DoEvents();

                backgroundWorker1.WorkerReportsProgress = true;
                // WorkerReportsProgress must be true before this call, or ReportProgress in the
                // worker throws InvalidOperationException.
                backgroundWorker1.RunWorkerAsync(fs);
            }
        }
        

        /// <summary>
        /// Runs on the worker thread: it copies the file to the connection in 1024-byte chunks,
        /// reports the percentage sent after each chunk, and closes the file when done.
        /// </summary>
        private void Upload_Firmware_File(FileStream fs)
        {

            byte[] data = new byte[1024];
            long originalLength = fs.Length;
            long length = 0;

            while (length < originalLength)
            {
                int numBytesRead = fs.Read(data, 0, 1024);

                if (numBytesRead == 0 || !netStream.CanWrite)
                    break;

                // File bytes are written as they are, without Encrypt, unlike the JSON commands
                // before and after them.
                netStream.Write(data, 0, numBytesRead);
                length = length + numBytesRead;
                // Computed in long so that 100 * length cannot overflow for files over about 21
                // MB; integer division rounds down, e.g. a 3000-byte file reports 34, 68, then
                // 100.
                long Pct_Completed = ((100 * length) / fs.Length);

                backgroundWorker1.ReportProgress((int)Pct_Completed);

            }
            fs.Close();

        }

        /// <summary>
        /// After the upload, reads the server's JSON reply on the same connection. The result goes
        /// into the Firmware_Error field, because RunWorkerCompleted reads it from there on the UI
        /// thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            FileStream fs = (FileStream)e.Argument;
            Upload_Firmware_File(fs);

            string reply = TCP_Read_String(netStream);
            // Reset on every run, so a failure from an earlier upload does not carry over.
            Firmware_Error = false;

            cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);
            if (cmd_reply["RETURN"] != "OK")
            {
                Firmware_Error = true;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, here the UI thread, so the
        /// progress form can be updated directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pbForm.ProgressBar_Value = e.ProgressPercentage;
            pbForm.ProgressBar_Label = e.ProgressPercentage.ToString() + " %";

        }

        /// <summary>
        /// On success it closes the connection, makes the user wait out the model's restart time,
        /// and closes the dialog with RESTART_NETWORKING. On error it closes only the progress form
        /// and the connection, leaving the dialog open.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            pbForm.ProgressBar_Label = "Completed.";

            if (Firmware_Error)
            {
                MessageBox.Show("Firmware Update Aborted!", "Invalid Firmware File!",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                pbForm.Close();
                Disconnect_Server();
                return;
            }

            pbForm.Close();
            Disconnect_Server();

            // PID comes from entry 0 of the settings read at the last refresh.
            int startup_time = Get_Server_Startup_Time(SDS_Settings[0]["PID"]);
            StopWatch Form_StopWatch = new StopWatch(startup_time);
            Form_StopWatch.ShowDialog();
            Form_StopWatch.Close();

            MessageBox.Show("Reboot server successfully!", "Reboot server completed",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

            Closed_Reason = "RESTART_NETWORKING";
            Close();
        }

        /// <summary>
        /// PIDs in check_list get 85 and all others get 40; the 85 matches the "up to 85 seconds"
        /// in the reboot warning.
        /// </summary>
        private static int Get_Server_Startup_Time(string PID)
        {
            List<string> check_list = new List<string>()
                    {"0201", "0202", "0203", "0204", "0205", "0206", "0207", "0208", "0209"};
            /* These models take longer to reboot */
            if (check_list.Contains(PID))
                return 85;
            else /* Other models */
                return 40;
        }


        /// <summary>
        /// Sends SET_SETTINGS with OPTION RESTART or NONE, waits for READY, then sends the whole
        /// SDS_Settings list as JSON. With NONE it waits for OK and refreshes; with RESTART it
        /// expects no reply, waits, and closes the dialog. Import and the list's double-click also
        /// call this after changing SDS_Settings.
        /// </summary>
        private void btn_Submit_Click(object sender, EventArgs e)
        {
            bool restart_flag;
            string reply;
            Dictionary<string, string> cmd_reply;

            restart_flag = Network_Changed();
            if (restart_flag)
                if (MessageBox.Show("The current connection is about to be broken!\n" +
                "Do you want to continue?", "Restarting Server is rquired.",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    return;

            Connect_Server();
            if (netStream == null)
                return;

            /****************************************************/
            /*      Web Client Connection : put_settings        */
            /****************************************************/
            cmd_block.Clear();
            cmd_block.Add("CMD", "SET_SETTINGS");
            cmd_block.Add("PASSWORD", Server_Password);
            if (restart_flag)
                cmd_block.Add("OPTION", "RESTART");
            else
                cmd_block.Add("OPTION", "NONE");
            cmd_block.Add("RETURN", "TBD");

            string json = JsonConvert.SerializeObject(cmd_block);
            TCP_Send_String(netStream, json);

            // Get reply
            reply = TCP_Read_String(netStream);
            cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);
            if (cmd_reply["RETURN"] != "READY")
            {
                MessageBox.Show("Failed to communicate with Serevr!", "Submit Error 01",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disconnect_Server();
                return;
            }

            // The settings go as a second message on the same connection, after READY.
            json = JsonConvert.SerializeObject(SDS_Settings);
            TCP_Send_String(netStream, json);

            /* If restart flag is true, server will not be able to reply. */
            if (restart_flag)
            {
                // The server is told to restart, so the client closes its side without waiting for
                // a reply.
                Disconnect_Server();

                StopWatch Form_StopWatch = new StopWatch(10);
                Form_StopWatch.ShowDialog();
                Form_StopWatch.Close();
                netStream.Close();
                tcpClient.Close();

                // Tells the caller that the server is restarting its networking.
                Closed_Reason = "RESTART_NETWORKING";
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
                return;
            }

            // Without a restart, the server confirms with OK once it has the settings.
            reply = TCP_Read_String(netStream);
            cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);
            if (cmd_reply["RETURN"] != "OK")
            {
                MessageBox.Show("Serevr Receive Error!", "Submit Error 02",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disconnect_Server();
                return;
            }

            // The refresh reconnects, reads back what the server now holds and takes a new
            // snapshot.
            Disconnect_Server();

            //Refresh
            btn_Refresh_Click(this, null);

        }

        /// <summary>
        /// True if DHCP, IP, Subnet or Gateway in entry 0 differs from the snapshot taken at the
        /// last refresh. The comparison is exact string equality, so "Enabled" versus "enabled"
        /// counts as a change.
        /// </summary>
        private bool Network_Changed()
        {
            if (SDS_Settings[0]["DHCP"] == SDS_Settings_Old[0]["DHCP"] &&
                    SDS_Settings[0]["IP"] == SDS_Settings_Old[0]["IP"] &&
                    SDS_Settings[0]["Subnet"] == SDS_Settings_Old[0]["Subnet"] &&
                    SDS_Settings[0]["Gateway"] == SDS_Settings_Old[0]["Gateway"])
                return false;
            return true;
        }

        /// <summary>
        /// Used while a refresh is in progress; Reconnect is disabled here too and is turned back
        /// on only by selecting a row in the list.
        /// </summary>
        private void Disable_All_Buttons()
        {
            btn_Change_Password.Enabled = false;
            btn_Reconnect.Enabled = false;
            btn_Logout.Enabled = false;
            btn_Reboot_Server.Enabled = false;
            btn_Refresh.Enabled = false;
            btn_Restore_Default.Enabled = false;
            btn_Submit.Enabled = false;
            btn_Update_Firmware.Enabled = false;
            btn_Export_Settings.Enabled = false;
            btn_Import_Settings.Enabled = false;

        }

        private void Enable_All_Buttons()
        {
            btn_Change_Password.Enabled = true;
            btn_Logout.Enabled = true;
            btn_Reboot_Server.Enabled = true;
            btn_Refresh.Enabled = true;
            btn_Restore_Default.Enabled = true;
            btn_Submit.Enabled = true;
            btn_Update_Firmware.Enabled = true;
            btn_Export_Settings.Enabled = true;
            btn_Import_Settings.Enabled = true;

        }

        /// <summary>
        /// The new password is sent only after the dialog returns OK and the user confirms; the
        /// form closes afterwards whether or not the change worked.
        /// </summary>
        private void btn_Change_Password_Click(object sender, EventArgs e)
        {
            Change_Server_Password Form_Change_Password = new Change_Server_Password();

            if (Form_Change_Password.ShowDialog() != DialogResult.OK)
            {
                Form_Change_Password.Close();
                return;
            }

            if (MessageBox.Show("Important Notice: Please Record Your New Password!\n" +
            "The following action will change your login password.\n" +
            "Do you wish to proceed?\n", "Change Password",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;

            Connect_Server();
            if (netStream == null)
                return;

            /********************************************************/
            /*      Web Client Connection : Change_Password         */
            /********************************************************/
            cmd_block.Clear();
            cmd_block.Add("CMD", "CHANGE_PASSWORD");
            cmd_block.Add("OLD_PASSWORD", Form_Change_Password.Old_Password);
            cmd_block.Add("NEW_PASSWORD", Form_Change_Password.New_Password);
            cmd_block.Add("RETURN", "TBD");

            string json = JsonConvert.SerializeObject(cmd_block);
            TCP_Send_String(netStream, json);

            // Get reply
            string reply = TCP_Read_String(netStream);
            var cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);
            // This command expects OK directly, whereas most other commands expect READY as their
            // first reply.
            if (cmd_reply["RETURN"] == "OK")
            {
                MessageBox.Show("Change Password OK!", "Password Changed",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Later commands log in with the stored password, so it is updated only on OK.
                Server_Password = Form_Change_Password.New_Password;
            }
            else
            {
                MessageBox.Show("Wrong Password!", "Password Error",
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Disconnect_Server();
            Close();

        }

        /// <summary>
        /// Runs when the IP box loses focus; an invalid entry is reported and reverted with Undo,
        /// and SDS_Settings is left as it was.
        /// </summary>
        private void textBox_IP_Address_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!ValidateIPv4(textBox_IP_Address.Text))
            {
                MessageBox.Show(textBox_IP_Address.Text + " is not a valid IP address!", "IP Address Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Undo restores the text box's previous text; e.Cancel is not set, so focus still
                // moves on.
                textBox_IP_Address.Undo();
                return;
            }

            // Only a new address proposes a gateway; the server's own stays otherwise
            if (SDS_Settings[0]["IP"] == textBox_IP_Address.Text)
                return;
            SDS_Settings[0]["IP"] = textBox_IP_Address.Text;
            string[] sub_ip = SDS_Settings[0]["IP"].Split('.');
            SDS_Settings[0]["Gateway"] = sub_ip[0] + "." +
                                         sub_ip[1] + "." +
                                         sub_ip[2] + "." + "1";
            textBox_Gateway_Address.Text = SDS_Settings[0]["Gateway"];
        }


        private void textBox_Subnet_Mask_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!ValidateIPv4(textBox_Subnet_Mask.Text))
            {
                MessageBox.Show(textBox_Subnet_Mask.Text + " is not a valid value!", "Subnet Mask Error",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Subnet_Mask.Undo();
                return;
            }
            SDS_Settings[0]["Subnet"] = textBox_Subnet_Mask.Text;

        }

        /// <summary>
        /// A valid entry overwrites whatever gateway the IP or DHCP handlers proposed.
        /// </summary>
        private void textBox_Gateway_Address_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!ValidateIPv4(textBox_Gateway_Address.Text))
            {
                MessageBox.Show(textBox_Gateway_Address.Text + " is not a valid IP address!", "Gateway Address Error",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Gateway_Address.Undo();
                return;
            }

            SDS_Settings[0]["Gateway"] = textBox_Gateway_Address.Text;
        }

        /// <summary>
        /// Sends RESTORE_DEF with OPTION RESTART and needs READY. It then waits on the StopWatch
        /// dialog given 10 and closes with RESTART_NETWORKING, as the warning says the connection
        /// is broken after restoring.
        /// </summary>
        private void btn_Restore_Default_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("The current connection will be broken after restored default settings!\n" +
                                "Do you want to continue?", "Restore factory default settings",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;

            Connect_Server();
            if (netStream == null)
                return;

            /**********************************************************/
            /*      Web Client Connection : restore_default           */
            /**********************************************************/

            cmd_block.Clear();
            cmd_block.Add("CMD", "RESTORE_DEF");
            cmd_block.Add("PASSWORD", Server_Password);
            cmd_block.Add("OPTION", "RESTART");
            cmd_block.Add("RETURN", "TBD");

            string json = JsonConvert.SerializeObject(cmd_block);
            TCP_Send_String(netStream, json);
            string reply = TCP_Read_String(netStream);
            var cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);
            if (cmd_reply["RETURN"] != "READY")
            {
                MessageBox.Show("Failed to restore default settings!", "Restore default error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disconnect_Server();
                return;
            }

            Disconnect_Server();
            StopWatch Form_StopWatch = new StopWatch(10);
            Form_StopWatch.ShowDialog();
            Form_StopWatch.Close();
            MessageBox.Show("Restore defalut settings successfully!", "Restore default OK",
                                  MessageBoxButtons.OK, MessageBoxIcon.Information);
            Closed_Reason = "RESTART_NETWORKING";
            Close();
        }

        /// <summary>
        /// Writes copies of the in-memory settings, including edits not yet submitted, as a JSON
        /// array in the same shape Import reads.
        /// </summary>
        private void btn_Export_Settings_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "json files (*.json)|*.json|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.FileName = "SDS_settings.json";

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SDS_Settings_Copy.Clear();
                foreach (var item in SDS_Settings)
                {
                    SDS_Settings_Copy.Add(new Dictionary<string, string>(item));
                }
                string json = JsonConvert.SerializeObject(SDS_Settings_Copy);
                System.IO.File.WriteAllText(saveFileDialog1.FileName, json);
            }
        }

        bool Firmware_Error;
        Dictionary<string, string> cmd_reply;

        /// <summary>
        /// Reads a JSON settings file, checks that its PID matches the connected model, merges its
        /// validated fields into SDS_Settings and submits. A file that fails to parse or has
        /// another PID changes nothing.
        /// </summary>
        private void btn_Import_Settings_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "json files (*.json)|*.json|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filename = openFileDialog.FileName;
                // The file is read before the confirmation, so a read error surfaces even if the
                // user would have answered no.
                string data = System.IO.File.ReadAllText(filename);
                if (MessageBox.Show("The current settings will be overwritten by the imported file!\n" +
                "Do you want to continue?", "Overwriting the current settings",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                    return;

                try
                {
                    // A file that is not a JSON array of string dictionaries throws here, e.g. a
                    // single object instead of an array, or a nested object as a value.
                    SDS_Settings_Copy = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(data);
                }
                catch
                {
                    if (MessageBox.Show("Can't convert setting file!", "Json file format error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        return;
                    }
                }

                // Check the PID first
                if (SDS_Settings[0]["PID"] != SDS_Settings_Copy[0]["PID"])
                {
                    if (MessageBox.Show("An attempt was made to import a settings file that is not compatible with the current model.",
                                     "Incorrect Product ID (PID)!", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        return;
                    }
                }

                // Only a fully valid file is shown and submitted; on failure,
                // Validate_Import_Settings has already put the old settings back.
                if (Validate_Import_Settings())
                {
                    // Update the device floder
                    Add_Device_List(SDS_Settings);
                    // Sumbit the changes
                    btn_Submit_Click(this, null);
                }

            }
        }

        /// <summary>
        /// Backs up SDS_Settings, copies the allowed entry-0 fields from the file, then copies each
        /// port's fields that pass their checks; any failure restores the backup and returns false.
        /// Keys not handled below, such as MAC, FW_Ver, PID or Number_of_Ports, are never taken
        /// from the file.
        /// </summary>
        private bool Validate_Import_Settings()
        {
            bool status = true;

            // Each dictionary is copied, so the writes into SDS_Settings below do not also alter
            // the backup.
            SDS_Settings_Backup.Clear();
            foreach (var item in SDS_Settings)
            {
                SDS_Settings_Backup.Add(new Dictionary<string, string>(item));
            }

            // ToArray takes the keys up front. Entry-0 errors set status to false but the loop
            // keeps going, so several error boxes can appear for one file.
            foreach (var key in SDS_Settings_Copy[0].Keys.ToArray())
            {
                string field = SDS_Settings_Copy[0][key];

                switch (key)
                {
                    case "Host_Name":
                        SDS_Settings[0][key] = field;
                        break;
                    case "Location":
                        SDS_Settings[0][key] = field;
                        break;
                    // A password containing a space is rejected; otherwise it is stored under the
                    // "Password" key of entry 0.
                    case "Password":
                        if (field.Contains(' '))
                        {
                            Prompt_Error("Login Password Check Error!", "Illegal Password: " + field + ", no space is allowed within the word.");
                            status = false;
                        }
                        else
                            SDS_Settings[0][key] = field;
                        break;
                    // Any value other than "enabled", in any casing, becomes "Disabled", so this
                    // field never fails.
                    case "DHCP":
                        if (field.ToLower() == "enabled")
                            SDS_Settings[0][key] = "Enabled";
                        else
                            SDS_Settings[0][key] = "Disabled";
                        break;
                    case "IP":
                        if (!ValidateIPv4(field))
                        {
                            Prompt_Error("Server IP Check Error!", "Incorrect IP Value: " + field);
                            status = false;
                        }
                        else
                            SDS_Settings[0][key] = field;
                        break;
                    case "Subnet":
                        if (!ValidateIPv4(field))
                        {
                            Prompt_Error("Subnet Check Error!", "Incorrect Subnet Value: " + field);
                            status = false;
                        }
                        else
                            SDS_Settings[0][key] = field;
                        break;
                    case "Gateway":
                        if (!ValidateIPv4(field))
                        {
                            Prompt_Error("Gateway Check Error!", "Incorrect Gateway Value:" + field);
                            status = false;
                        }
                        else
                            SDS_Settings[0][key] = field;
                        break;
                    // continue and break act alike here; both move on to the next key.
                    default:
                        continue;
                }
            }


            // The port count comes from the connected server, not the file; port entries in the
            // file beyond that count are ignored.
            int Number_of_ports = Convert.ToInt32(SDS_Settings[0]["Number_of_Ports"]);
            for (int Port_No = 1; Port_No < Number_of_ports + 1; Port_No++)
            {
                foreach (var key in SDS_Settings_Copy[Port_No].Keys.ToArray())
                {
                    // Once any check has failed, including an entry-0 check, the remaining port
                    // fields are skipped, since the backup will be restored anyway.
                    if (!status)
                        break;
                    string field = SDS_Settings_Copy[Port_No][key];

                    switch (key)
                    {
                        case "Net_Mode":
                            status = Validate_Net_Mode(field, Port_No);
                            if (status)
                                SDS_Settings[Port_No][key] = field;
                            break;
                        case "Soc_Port":
                            status = Validate_Soc_Port(field, Port_No);
                            if (status)
                                SDS_Settings[Port_No][key] = field;
                            break;
                        case "Dest_IP_Port":
                            // The destination is checked against the Net_Mode in the same file
                            // entry, so a port that the file switches from T_SERVER to T_CLIENT
                            // needs an IP:port destination.
                            status = Validate_Dest_IP_Port(field, Port_No, SDS_Settings_Copy[Port_No]["Net_Mode"]);
                            if (status)
                                SDS_Settings[Port_No][key] = field;
                            break;
                        case "Descr":
                            SDS_Settings[Port_No][key] = field;
                            break;
                        case "Ser_Mode":
                            status = Validate_Ser_Mode(field, Port_No);
                            if (status)
                                SDS_Settings[Port_No][key] = field;
                            break;
                        case "Ser_Settings":
                            status = Validate_Ser_Settings(field, Port_No);
                            if (status)
                                SDS_Settings[Port_No][key] = field;
                            break;
                        case "COM_No":
                            status = Validate_Ser_COM_No(field, Port_No);
                            if (status)
                                SDS_Settings[Port_No][key] = field;
                            break;
                    }
                }
            }

            // Restores fresh copies, so SDS_Settings does not share dictionaries with the backup
            // list.
            if (!status)
            {
                SDS_Settings.Clear();
                foreach (var item in SDS_Settings_Backup)
                {
                    SDS_Settings.Add(new Dictionary<string, string>(item));
                }
            }

            return status;
        }



        /// <summary>
        /// Only a key of NET_MODE_TABLE passes; the mapped display text is not used here.
        /// </summary>
        bool Validate_Net_Mode(string value, int Port_No)
        {
            string System_Net_Mode;

            if (NET_MODE_TABLE.TryGetValue(value, out System_Net_Mode))
                return true;
            else
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Network Mode Check Error!", "Incorrect Net_Mode Value: " + value);
                return false;
            }

        }

        /// <summary>
        /// Wraps ValidateSocketPort with a per-port error box.
        /// </summary>
        bool Validate_Soc_Port(string value, int Port_No)
        {
            if (!ValidateSocketPort(value))
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Socket Port Check Error!", "Incorrect Soc_Port Value: " + value);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The accepted form depends on the mode: the server and disabled modes need the literal
        /// "None", T_CLIENT needs one "IP:port", and UDP needs one or more "IP:port" pairs
        /// separated by single spaces.
        /// </summary>
        bool Validate_Dest_IP_Port(string value, int Port_No, string Net_Mode)
        {
            switch (Net_Mode)
            {

                case "TELNET_S":
                case "T_SERVER":
                case "DISABLED":
                    {
                        if (value != "None")
                        {
                            Prompt_Error("Port " + Port_No.ToString() + ": \"None\" expected.", "Incorrect Dest_IP_Port: " + value);
                            return false;
                        }
                        break;
                    }

                case "T_CLIENT":
                    {
                        string[] sub_string = value.Split(':');
                        if (sub_string.Length != 2)
                        {
                            Prompt_Error("Port " + Port_No.ToString() + ": Destination IP:Port Check Error!", "Incorrect Dest_IP_Port: " + value);
                            return false;
                        }
                        else
                        {
                            if (!ValidateIPv4(sub_string[0]) ||
                                !ValidateSocketPort(sub_string[1]))
                            {
                                Prompt_Error("Port " + Port_No.ToString() + ": Destination IP:Port Check Error!", "Incorrect Dest_IP_Port: " + value);
                                return false;
                            }
                        }
                        break;
                    }

                case "UDP":
                    {
                        string[] sub_string = value.Split(' ');
                        for (int i = 0; i < sub_string.Length; i++)
                        {
                            string[] sub_string2 = sub_string[i].Split(':');
                            if (sub_string2.Length != 2)
                            {
                                Prompt_Error("Port " + Port_No.ToString() + ": Destination IP:Port Check Error!", "Incorrect Dest_IP_Port: " + value);
                                return false;
                            }
                            else
                            {
                                if (!ValidateIPv4(sub_string2[0]) ||
                                    !ValidateSocketPort(sub_string2[1]))
                                {
                                    Prompt_Error("Port " + Port_No.ToString() + ": Destination IP:Port Check Error!", "Incorrect Dest_IP_Port: " + value);
                                    return false;
                                }
                            }

                        }

                        break;
                    }

                // Any Net_Mode not listed above fails here.
                default:
                    Prompt_Error("Port " + Port_No.ToString() + ": Network Mode Check Error!", "Incorrect Net_Mode Value: " + value);
                    return false;

            }
            return true;

        }

        /// <summary>
        /// Only a key of SERIAL_MODE_TABLE passes, e.g. "RS485-2W".
        /// </summary>
        bool Validate_Ser_Mode(string value, int Port_No)
        {
            int System_Ser_Mode;

            if (SERIAL_MODE_TABLE.TryGetValue(value, out System_Ser_Mode))
                return true;
            else
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Serial Mode Check Error!", "Incorrect Ser_Mode: " + value);
                return false;
            }

        }

        /// <summary>
        /// Ser_Settings is baud-databits-parity-stopbits-flow, e.g. "9600-8-N-1-N" passes. Each
        /// field is looked up in its table in that order, and the first miss is reported.
        /// </summary>
        bool Validate_Ser_Settings(string value, int Port_No)
        {
            int System_Setting;
            string[] sub_str = value.Split('-');

            // "9600-8-N-1" has four fields and fails before any table lookup.
            if (sub_str.Length != 5)
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Serial Port Settings Check Error!", "Incorrect Ser_Settings: " + value);
                return false;
            }


            if (!BAUD_RATE_TABLE.TryGetValue(sub_str[0], out System_Setting))
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Serial Port Baud Rate Check Error!", "Incorrect Ser_Settings: " + value);
                return false;
            }

            if (!DATA_BITS_TABLE.TryGetValue(sub_str[1], out System_Setting))
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Serial Port Data Bits Check Error!", "Incorrect Ser_Settings: " + value);
                return false;
            }

            if (!PARITY_TABLE.TryGetValue(sub_str[2], out System_Setting))
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Serial Port Parity Check Error!", "Incorrect Ser_Settings: " + value);
                return false;
            }

            if (!STOP_BITS_TABLE.TryGetValue(sub_str[3], out System_Setting))
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Serial Port Stop Bits Check Error!", "Incorrect Ser_Settings: " + value);
                return false;
            }

            if (!FLOW_CTL_TABLE.TryGetValue(sub_str[4], out System_Setting))
            {
                Prompt_Error("Port " + Port_No.ToString() + ": Serial Port Flow Control Check Error!", "Incorrect Ser_Settings: " + value);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Accepts whole numbers from 0 to 65535 inclusive, so "0" and "65535" pass while "65536"
        /// and "-1" fail.
        /// </summary>
        static bool ValidateSocketPort(string portString)
        {
            // Reject empty or whitespace-only strings
            if (String.IsNullOrEmpty(portString) || portString.Trim() == "")
                return false;

            int port;
            // int.TryParse with default settings allows surrounding whitespace, so " 80 " passes.
            if (int.TryParse(portString, out port) && port >= 0 && port <= 65535)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Accepts "COM" followed by a number from 1 to 256, e.g. "COM3" or "COM256"; "COM0",
        /// "COM257", "COM" and lower-case "com3" fail.
        /// </summary>
        static bool IsValidCOMPort(string input)
        {
            // Check if the input starts with "COM" and has at least 4 characters
            if (input.StartsWith("COM") && input.Length > 3)
            {
                // Try to parse the numeric part of the string
                if (int.TryParse(input.Substring(3), out int comNumber))
                {
                    // Check if the parsed value is within the valid range (1 to 256)
                    if (comNumber >= 1 && comNumber <= 256)
                    {
                        return true; // Input matches the criteria
                    }
                }
            }
            return false; // Input is not a valid "COM" serial port number
        }


        /// <summary>
        /// Wraps IsValidCOMPort with a per-port error box.
        /// </summary>
        bool Validate_Ser_COM_No(string value, int Port_No)
        {
            if (!IsValidCOMPort(value))
            {
                Prompt_Error("Port " + Port_No.ToString() + ": COM Port Number Check Error!", "Incorrect COM_No: " + value);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Callers pass the title first, but MessageBox.Show takes the message first, so the
        /// arguments are swapped here.
        /// </summary>
        void Prompt_Error(String title, string error_msg)
        {
            MessageBox.Show(error_msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


 

        /// <summary>
        /// Sends REBOOT_SVR and needs READY, then waits out the model's startup time on the
        /// StopWatch dialog and closes with RESTART_NETWORKING.
        /// </summary>
        private void btn_Reboot_Server_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("The current connection will be broken after rebooting the server!\n" +
                                "It will take up to 85 seconds, do you want to continue?", "Reboot server",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                return;

            Connect_Server();
            if (netStream == null)
                return;

            /**********************************************************/
            /*      Web Client Connection : reboot_server             */
            /**********************************************************/
            cmd_block.Clear();
            cmd_block.Add("CMD", "REBOOT_SVR");
            cmd_block.Add("PASSWORD", Server_Password);
            cmd_block.Add("OPTION", "RESTART");
            cmd_block.Add("RETURN", "TBD");

            string json = JsonConvert.SerializeObject(cmd_block);
            TCP_Send_String(netStream, json);
            string reply = TCP_Read_String(netStream);
            var cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);

            if (cmd_reply["RETURN"] != "READY")
            {
                MessageBox.Show("Failed to reboot the server!", "Reboot server error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disconnect_Server();
                return;
            }

            Disconnect_Server();

            int startup_time = Get_Server_Startup_Time(SDS_Settings[0]["PID"]);
            StopWatch Form_StopWatch = new StopWatch(startup_time);
            Form_StopWatch.ShowDialog();
            Form_StopWatch.Close();

            Closed_Reason = "RESTART_NETWORKING";
            // The success message is shown after Close has been called, as the last step.
            Close();
            MessageBox.Show("Reboot server successfully!", "Reboot server completed",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void textBox_IP_Address_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_Subnet_Mask_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The count check skips the write when Validating fires before the first refresh has
        /// filled SDS_Settings.
        /// </summary>
        private void textBox_Host_Name_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SDS_Settings.Count > 0)
                SDS_Settings[0]["Host_Name"] = textBox_Host_Name.Text;
        }

        /// <summary>
        /// Same guard as for the host name.
        /// </summary>
        private void textBox_Location_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SDS_Settings.Count > 0)
                SDS_Settings[0]["Location"] = textBox_Location.Text;
        }

        /// <summary>
        /// Opens Edit_SDS on a copy of the selected port's settings. On OK and confirmation it
        /// writes the edited values back, updates the row and submits at once.
        /// </summary>
        private void listView_SDS_Devices_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            Dictionary<string, string> device_settings = new Dictionary<string, string>();

            // Check if any items are selected
            if (listView_SDS_Devices.SelectedItems.Count > 0)
            {
                // The first column holds the port number, which is also that port's index in
                // SDS_Settings.
                int port_no = int.Parse(listView_SDS_Devices.SelectedItems[0].Text);

                // A separate dictionary is built, so SDS_Settings itself is not handed to the edit
                // dialog before the user confirms.
                foreach (KeyValuePair<string, string> entry in SDS_Settings[port_no])
                    device_settings.Add(entry.Key, entry.Value);

                Edit_SDS Form_Edit_SDS = new Edit_SDS(SDS_Settings[0]["PID"], device_settings);
                Form_Edit_SDS.ShowDialog();

                /* Did user click Cancel? */
                if (Form_Edit_SDS.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    return;

                if (MessageBox.Show("Are you sure to submit the changes?", "Confirm sumbit",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;

                // Each entry of device_settings is written back by key into the port's dictionary.
                foreach (KeyValuePair<string, string> entry in device_settings)
                    SDS_Settings[port_no][entry.Key] = entry.Value;

                // Update the selected row
                ListViewItem item = listView_SDS_Devices.SelectedItems[0];
                // Cells 1..7 follow the column order Mode, Destination IP:Port, Socket Port,
                // Serial Mode, Serial Settings, COM No., Description.
                item.SubItems[1].Text = Get_Net_Mode(Form_Edit_SDS.device_settings["Net_Mode"]);
                item.SubItems[2].Text = Form_Edit_SDS.device_settings["Dest_IP_Port"];
                item.SubItems[3].Text = Form_Edit_SDS.device_settings["Soc_Port"];
                item.SubItems[4].Text = Form_Edit_SDS.device_settings["Ser_Mode"];
                item.SubItems[5].Text = Form_Edit_SDS.device_settings["Ser_Settings"];
                item.SubItems[6].Text = Form_Edit_SDS.device_settings["COM_No"];
                item.SubItems[7].Text = Form_Edit_SDS.device_settings["Descr"];

                // Submit runs straight away and sends all of SDS_Settings, including any entry-0
                // edits that were not yet submitted.
                btn_Submit_Click(this, null);
                Form_Edit_SDS.Close();
            }

        }


        /// <summary>
        /// Reconnect is usable only while a row is selected, since its handler reads
        /// SelectedItems[0].
        /// </summary>
        private void listView_SDS_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (listView_SDS_Devices.SelectedItems.Count > 0)
            {
                btn_Reconnect.Enabled = true;
                string port_string = listView_SDS_Devices.SelectedItems[0].Text;
                listView_Selected_Port = int.Parse(port_string);
            }
            else
            {
                btn_Reconnect.Enabled = false;
            }
        }

        /// <summary>
        /// Sends RECONN for the selected port and needs OK, then refreshes so the list shows the
        /// server's current state.
        /// </summary>
        private void btn_Reconnect_Click(object sender, EventArgs e)
        {
            string port_string = listView_SDS_Devices.SelectedItems[0].Text;
            int port_no = int.Parse(port_string);

            Connect_Server();
            if (netStream == null)
                return;

            cmd_block.Clear();
            cmd_block.Add("CMD", "RECONN");
            cmd_block.Add("PASSWORD", Server_Password);
            cmd_block.Add("PORT", port_string);
            cmd_block.Add("RETURN", "TBD");

            string json = JsonConvert.SerializeObject(cmd_block);
            TCP_Send_String(netStream, json);
            string reply = TCP_Read_String(netStream);
            var cmd_reply = JsonConvert.DeserializeObject<Dictionary<string, string>>(reply);

            if (cmd_reply["RETURN"] != "OK")
            {
                MessageBox.Show("Failed to reconnect device!", "Reconnection Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disconnect_Server();
                return;
            }

            Disconnect_Server();

            btn_Refresh_Click(this, null);

        }

        /// <summary>
        /// Parses "Server_Uptime" from entry 0 as days:hours:minutes:seconds, e.g. "3:04:05:06"
        /// becomes 3 days 4 h 5 min 6 s, and restarts the timer. A missing or malformed value stops
        /// the timer and shows a blank pattern.
        /// </summary>
        private void Set_Server_Uptime()
        {
            // Check if the key exists
            string uptimeValue;
            if (SDS_Settings[0].TryGetValue("Server_Uptime", out uptimeValue))
            {
                // Parse the uptime value as needed
                string[] parts = uptimeValue.Split(':');
                int days, hours, minutes, seconds;
                // All four parts must be integers; TimeSpan normalises parts that are out of
                // range, so "0:25:00:00" becomes 1 day 1 hour.
                if (parts.Length == 4
                    && int.TryParse(parts[0], out days)
                    && int.TryParse(parts[1], out hours)
                    && int.TryParse(parts[2], out minutes)
                    && int.TryParse(parts[3], out seconds))
                {
                    // Create a TimeSpan from the parsed values
                    elapsedTime = new TimeSpan(days, hours, minutes, seconds);
                    // Start counting the uptime
                    timer1.Start();
                }
                else
                {
                    timer1.Stop();
                    lbl_Server_Uptime_Value.Text = "_ day(s) __:__:__";
                }
            }
            else
            {
                // Server_Uptime key does not exist, stop the timer
                timer1.Stop();
                lbl_Server_Uptime_Value.Text = "_ day(s) __:__:__";
            }
        }
        /// <summary>
        /// Shared by Set_Server_Uptime, which sets it from the server, and timer1_Tick, which
        /// advances it.
        /// </summary>
        TimeSpan elapsedTime;
        /// <summary>
        /// Runs every 1000 ms (the timer's Interval) and adds one second locally without asking the
        /// server; after 1 day 02:03:04 the label shows "1 day(s) 02:03:05".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Increment the elapsed time by 1 second
            elapsedTime = elapsedTime.Add(TimeSpan.FromSeconds(1));

            // Format the elapsed time as dd:hh:mm:ss
            string formattedTime = string.Format("{0:D} day(s) {1:D2}:{2:D2}:{3:D2}",
                elapsedTime.Days, elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);

            // Show the uptime
            lbl_Server_Uptime_Value.Text = formattedTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler used above. The DHCP items are added
        /// as "Enabled" then "Disabled", and the list columns in the order Add_Device_List fills
        /// them; the index-based code elsewhere depends on both orders.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Config_SDS));
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.btn_Change_Password = new System.Windows.Forms.Button();
            this.btn_Restore_Default = new System.Windows.Forms.Button();
            this.btn_Export_Settings = new System.Windows.Forms.Button();
            this.btn_Import_Settings = new System.Windows.Forms.Button();
            this.btn_Reboot_Server = new System.Windows.Forms.Button();
            this.btn_Update_Firmware = new System.Windows.Forms.Button();
            this.btn_Submit = new System.Windows.Forms.Button();
            this.btn_Logout = new System.Windows.Forms.Button();
            this.lbl_Host_Name = new System.Windows.Forms.Label();
            this.lbl_Location = new System.Windows.Forms.Label();
            this.lbl_DHCP = new System.Windows.Forms.Label();
            this.lbl_IP_Address = new System.Windows.Forms.Label();
            this.lbl_Subnet_Mask = new System.Windows.Forms.Label();
            this.lbl_Gateway_Address = new System.Windows.Forms.Label();
            this.lbl_MAC_Address = new System.Windows.Forms.Label();
            this.lbl_Firmware_Version = new System.Windows.Forms.Label();
            this.textBox_Host_Name = new System.Windows.Forms.TextBox();
            this.textBox_Location = new System.Windows.Forms.TextBox();
            this.textBox_IP_Address = new System.Windows.Forms.TextBox();
            this.textBox_Gateway_Address = new System.Windows.Forms.TextBox();
            this.textBox_Subnet_Mask = new System.Windows.Forms.TextBox();
            this.comboBox_DHCP = new System.Windows.Forms.ComboBox();
            this.lbl_MAC_Address_Value = new System.Windows.Forms.Label();
            this.lbl_Firmware_Version_Value = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.listView_SDS_Devices = new System.Windows.Forms.ListView();
            this.col_Port = new System.Windows.Forms.ColumnHeader();
            this.col_Mode = new System.Windows.Forms.ColumnHeader();
            this.col_Destination_IP_Port = new System.Windows.Forms.ColumnHeader();
            this.col_Socket_Port = new System.Windows.Forms.ColumnHeader();
            this.col_Serial_Mode = new System.Windows.Forms.ColumnHeader();
            this.col_Serial_Settings = new System.Windows.Forms.ColumnHeader();
            this.col_COM_No = new System.Windows.Forms.ColumnHeader();
            this.col_Description = new System.Windows.Forms.ColumnHeader();
            this.lbl_SDS_Message = new System.Windows.Forms.Label();
            this.btn_Reconnect = new System.Windows.Forms.Button();
            this.lbl_Server_Uptime_Value = new System.Windows.Forms.Label();
            this.lbl_Server_Uptime = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(40, 25);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(100, 48);
            this.btn_Refresh.TabIndex = 1;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_Change_Password
            // 
            this.btn_Change_Password.Location = new System.Drawing.Point(146, 25);
            this.btn_Change_Password.Name = "btn_Change_Password";
            this.btn_Change_Password.Size = new System.Drawing.Size(100, 48);
            this.btn_Change_Password.TabIndex = 1;
            this.btn_Change_Password.Text = "Change Password";
            this.btn_Change_Password.UseVisualStyleBackColor = true;
            this.btn_Change_Password.Click += new System.EventHandler(this.btn_Change_Password_Click);
            // 
            // btn_Restore_Default
            // 
            this.btn_Restore_Default.Location = new System.Drawing.Point(252, 25);
            this.btn_Restore_Default.Name = "btn_Restore_Default";
            this.btn_Restore_Default.Size = new System.Drawing.Size(100, 48);
            this.btn_Restore_Default.TabIndex = 1;
            this.btn_Restore_Default.Text = "Restore Default";
            this.btn_Restore_Default.UseVisualStyleBackColor = true;
            this.btn_Restore_Default.Click += new System.EventHandler(this.btn_Restore_Default_Click);
            // 
            // btn_Export_Settings
            // 
            this.btn_Export_Settings.Location = new System.Drawing.Point(358, 25);
            this.btn_Export_Settings.Name = "btn_Export_Settings";
            this.btn_Export_Settings.Size = new System.Drawing.Size(100, 48);
            this.btn_Export_Settings.TabIndex = 1;
            this.btn_Export_Settings.Text = "Export Settings";
            this.btn_Export_Settings.UseVisualStyleBackColor = true;
            this.btn_Export_Settings.Click += new System.EventHandler(this.btn_Export_Settings_Click);
            // 
            // btn_Import_Settings
            // 
            this.btn_Import_Settings.Location = new System.Drawing.Point(464, 25);
            this.btn_Import_Settings.Name = "btn_Import_Settings";
            this.btn_Import_Settings.Size = new System.Drawing.Size(100, 48);
            this.btn_Import_Settings.TabIndex = 1;
            this.btn_Import_Settings.Text = "Import Settings";
            this.btn_Import_Settings.UseVisualStyleBackColor = true;
            this.btn_Import_Settings.Click += new System.EventHandler(this.btn_Import_Settings_Click);
            // 
            // btn_Reboot_Server
            // 
            this.btn_Reboot_Server.Location = new System.Drawing.Point(570, 25);
            this.btn_Reboot_Server.Name = "btn_Reboot_Server";
            this.btn_Reboot_Server.Size = new System.Drawing.Size(100, 48);
            this.btn_Reboot_Server.TabIndex = 1;
            this.btn_Reboot_Server.Text = "Reboot Server";
            this.btn_Reboot_Server.UseVisualStyleBackColor = true;
            this.btn_Reboot_Server.Click += new System.EventHandler(this.btn_Reboot_Server_Click);
            // 
            // btn_Update_Firmware
            // 
            this.btn_Update_Firmware.Location = new System.Drawing.Point(676, 25);
            this.btn_Update_Firmware.Name = "btn_Update_Firmware";
            this.btn_Update_Firmware.Size = new System.Drawing.Size(100, 48);
            this.btn_Update_Firmware.TabIndex = 1;
            this.btn_Update_Firmware.Text = "Update Firmware";
            this.btn_Update_Firmware.UseVisualStyleBackColor = true;
            this.btn_Update_Firmware.Click += new System.EventHandler(this.btn_Update_Firmware_Click);
            // 
            // btn_Submit
            // 
            this.btn_Submit.Location = new System.Drawing.Point(1035, 190);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Size = new System.Drawing.Size(100, 48);
            this.btn_Submit.TabIndex = 1;
            this.btn_Submit.Text = "Submit";
            this.btn_Submit.UseVisualStyleBackColor = true;
            this.btn_Submit.Click += new System.EventHandler(this.btn_Submit_Click);
            // 
            // btn_Logout
            // 
            this.btn_Logout.Location = new System.Drawing.Point(1035, 298);
            this.btn_Logout.Name = "btn_Logout";
            this.btn_Logout.Size = new System.Drawing.Size(100, 48);
            this.btn_Logout.TabIndex = 1;
            this.btn_Logout.Text = "Logout";
            this.btn_Logout.UseVisualStyleBackColor = true;
            this.btn_Logout.Click += new System.EventHandler(this.btn_Logout_Click);
            // 
            // lbl_Host_Name
            // 
            this.lbl_Host_Name.AutoSize = true;
            this.lbl_Host_Name.Location = new System.Drawing.Point(55, 101);
            this.lbl_Host_Name.Name = "lbl_Host_Name";
            this.lbl_Host_Name.Size = new System.Drawing.Size(70, 15);
            this.lbl_Host_Name.TabIndex = 3;
            this.lbl_Host_Name.Text = "Host Name";
            // 
            // lbl_Location
            // 
            this.lbl_Location.AutoSize = true;
            this.lbl_Location.Location = new System.Drawing.Point(168, 101);
            this.lbl_Location.Name = "lbl_Location";
            this.lbl_Location.Size = new System.Drawing.Size(57, 15);
            this.lbl_Location.TabIndex = 3;
            this.lbl_Location.Text = "Location";
            // 
            // lbl_DHCP
            // 
            this.lbl_DHCP.AutoSize = true;
            this.lbl_DHCP.Location = new System.Drawing.Point(282, 101);
            this.lbl_DHCP.Name = "lbl_DHCP";
            this.lbl_DHCP.Size = new System.Drawing.Size(44, 15);
            this.lbl_DHCP.TabIndex = 3;
            this.lbl_DHCP.Text = "DHCP";
            // 
            // lbl_IP_Address
            // 
            this.lbl_IP_Address.AutoSize = true;
            this.lbl_IP_Address.Location = new System.Drawing.Point(372, 101);
            this.lbl_IP_Address.Name = "lbl_IP_Address";
            this.lbl_IP_Address.Size = new System.Drawing.Size(69, 15);
            this.lbl_IP_Address.TabIndex = 3;
            this.lbl_IP_Address.Text = "IP Address";
            // 
            // lbl_Subnet_Mask
            // 
            this.lbl_Subnet_Mask.AutoSize = true;
            this.lbl_Subnet_Mask.Location = new System.Drawing.Point(516, 101);
            this.lbl_Subnet_Mask.Name = "lbl_Subnet_Mask";
            this.lbl_Subnet_Mask.Size = new System.Drawing.Size(81, 15);
            this.lbl_Subnet_Mask.TabIndex = 3;
            this.lbl_Subnet_Mask.Text = "Subnet Mask";
            // 
            // lbl_Gateway_Address
            // 
            this.lbl_Gateway_Address.AutoSize = true;
            this.lbl_Gateway_Address.Location = new System.Drawing.Point(638, 101);
            this.lbl_Gateway_Address.Name = "lbl_Gateway_Address";
            this.lbl_Gateway_Address.Size = new System.Drawing.Size(105, 15);
            this.lbl_Gateway_Address.TabIndex = 3;
            this.lbl_Gateway_Address.Text = "Gateway Address";
            // 
            // lbl_MAC_Address
            // 
            this.lbl_MAC_Address.AutoSize = true;
            this.lbl_MAC_Address.Location = new System.Drawing.Point(767, 101);
            this.lbl_MAC_Address.Name = "lbl_MAC_Address";
            this.lbl_MAC_Address.Size = new System.Drawing.Size(88, 15);
            this.lbl_MAC_Address.TabIndex = 3;
            this.lbl_MAC_Address.Text = "MAC Address";
            // 
            // lbl_Firmware_Version
            // 
            this.lbl_Firmware_Version.AutoSize = true;
            this.lbl_Firmware_Version.Location = new System.Drawing.Point(892, 101);
            this.lbl_Firmware_Version.Name = "lbl_Firmware_Version";
            this.lbl_Firmware_Version.Size = new System.Drawing.Size(113, 15);
            this.lbl_Firmware_Version.TabIndex = 3;
            this.lbl_Firmware_Version.Text = "Firmware_Version";
            // 
            // textBox_Host_Name
            // 
            this.textBox_Host_Name.Location = new System.Drawing.Point(40, 123);
            this.textBox_Host_Name.Name = "textBox_Host_Name";
            this.textBox_Host_Name.Size = new System.Drawing.Size(100, 25);
            this.textBox_Host_Name.TabIndex = 4;
            this.textBox_Host_Name.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Host_Name_Validating);
            // 
            // textBox_Location
            // 
            this.textBox_Location.Location = new System.Drawing.Point(146, 123);
            this.textBox_Location.Name = "textBox_Location";
            this.textBox_Location.Size = new System.Drawing.Size(100, 25);
            this.textBox_Location.TabIndex = 4;
            this.textBox_Location.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Location_Validating);
            // 
            // textBox_IP_Address
            // 
            this.textBox_IP_Address.Location = new System.Drawing.Point(358, 123);
            this.textBox_IP_Address.Name = "textBox_IP_Address";
            this.textBox_IP_Address.Size = new System.Drawing.Size(135, 25);
            this.textBox_IP_Address.TabIndex = 4;
            this.textBox_IP_Address.TextChanged += new System.EventHandler(this.textBox_IP_Address_TextChanged);
            this.textBox_IP_Address.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_IP_Address_Validating);
            // 
            // textBox_Gateway_Address
            // 
            this.textBox_Gateway_Address.Location = new System.Drawing.Point(630, 123);
            this.textBox_Gateway_Address.Name = "textBox_Gateway_Address";
            this.textBox_Gateway_Address.Size = new System.Drawing.Size(124, 25);
            this.textBox_Gateway_Address.TabIndex = 4;
            this.textBox_Gateway_Address.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Gateway_Address_Validating);
            // 
            // textBox_Subnet_Mask
            // 
            this.textBox_Subnet_Mask.Location = new System.Drawing.Point(499, 123);
            this.textBox_Subnet_Mask.Name = "textBox_Subnet_Mask";
            this.textBox_Subnet_Mask.Size = new System.Drawing.Size(125, 25);
            this.textBox_Subnet_Mask.TabIndex = 4;
            this.textBox_Subnet_Mask.TextChanged += new System.EventHandler(this.textBox_Subnet_Mask_TextChanged);
            this.textBox_Subnet_Mask.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Subnet_Mask_Validating);
            // 
            // comboBox_DHCP
            // 
            this.comboBox_DHCP.FormattingEnabled = true;
            this.comboBox_DHCP.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.comboBox_DHCP.Location = new System.Drawing.Point(252, 123);
            this.comboBox_DHCP.Name = "comboBox_DHCP";
            this.comboBox_DHCP.Size = new System.Drawing.Size(100, 23);
            this.comboBox_DHCP.TabIndex = 5;
            this.comboBox_DHCP.SelectedIndexChanged += new System.EventHandler(this.comboBox_DHCP_SelectedIndexChanged);
            // 
            // lbl_MAC_Address_Value
            // 
            this.lbl_MAC_Address_Value.Location = new System.Drawing.Point(767, 126);
            this.lbl_MAC_Address_Value.Name = "lbl_MAC_Address_Value";
            this.lbl_MAC_Address_Value.Size = new System.Drawing.Size(125, 15);
            this.lbl_MAC_Address_Value.TabIndex = 6;
            // 
            // lbl_Firmware_Version_Value
            // 
            this.lbl_Firmware_Version_Value.Location = new System.Drawing.Point(892, 126);
            this.lbl_Firmware_Version_Value.Name = "lbl_Firmware_Version_Value";
            this.lbl_Firmware_Version_Value.Size = new System.Drawing.Size(118, 15);
            this.lbl_Firmware_Version_Value.TabIndex = 6;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // listView_SDS_Devices
            // 
            this.listView_SDS_Devices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_Port,
            this.col_Mode,
            this.col_Destination_IP_Port,
            this.col_Socket_Port,
            this.col_Serial_Mode,
            this.col_Serial_Settings,
            this.col_COM_No,
            this.col_Description});
            this.listView_SDS_Devices.FullRowSelect = true;
            this.listView_SDS_Devices.GridLines = true;
            this.listView_SDS_Devices.HideSelection = false;
            this.listView_SDS_Devices.Location = new System.Drawing.Point(40, 195);
            this.listView_SDS_Devices.Name = "listView_SDS_Devices";
            this.listView_SDS_Devices.Size = new System.Drawing.Size(974, 355);
            this.listView_SDS_Devices.TabIndex = 0;
            this.listView_SDS_Devices.UseCompatibleStateImageBehavior = false;
            this.listView_SDS_Devices.View = System.Windows.Forms.View.Details;
            this.listView_SDS_Devices.SelectedIndexChanged += new System.EventHandler(this.listView_SDS_Devices_SelectedIndexChanged);
            this.listView_SDS_Devices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_SDS_Devices_MouseDoubleClick);
            // 
            // col_Port
            // 
            this.col_Port.Text = "Port";
            this.col_Port.Width = 40;
            // 
            // col_Mode
            // 
            this.col_Mode.Text = "Mode";
            this.col_Mode.Width = 80;
            // 
            // col_Destination_IP_Port
            // 
            this.col_Destination_IP_Port.Text = "Destination IP:Port";
            this.col_Destination_IP_Port.Width = 125;
            // 
            // col_Socket_Port
            // 
            this.col_Socket_Port.Text = "Socket Port";
            this.col_Socket_Port.Width = 80;
            // 
            // col_Serial_Mode
            // 
            this.col_Serial_Mode.Text = "Serial Mode";
            this.col_Serial_Mode.Width = 80;
            // 
            // col_Serial_Settings
            // 
            this.col_Serial_Settings.Text = "Serial Settings";
            this.col_Serial_Settings.Width = 100;
            // 
            // col_COM_No
            // 
            this.col_COM_No.Text = "COM No.";
            // 
            // col_Description
            // 
            this.col_Description.Text = "Description";
            this.col_Description.Width = 165;
            // 
            // lbl_SDS_Message
            // 
            this.lbl_SDS_Message.BackColor = System.Drawing.Color.DarkOrange;
            this.lbl_SDS_Message.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbl_SDS_Message.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_SDS_Message.Location = new System.Drawing.Point(37, 163);
            this.lbl_SDS_Message.Name = "lbl_SDS_Message";
            this.lbl_SDS_Message.Size = new System.Drawing.Size(977, 29);
            this.lbl_SDS_Message.TabIndex = 2;
            this.lbl_SDS_Message.Text = "Connecting to SDS Server ...";
            this.lbl_SDS_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Reconnect
            // 
            this.btn_Reconnect.Location = new System.Drawing.Point(1035, 244);
            this.btn_Reconnect.Name = "btn_Reconnect";
            this.btn_Reconnect.Size = new System.Drawing.Size(100, 48);
            this.btn_Reconnect.TabIndex = 1;
            this.btn_Reconnect.Text = "Reconnect";
            this.btn_Reconnect.UseVisualStyleBackColor = true;
            this.btn_Reconnect.Click += new System.EventHandler(this.btn_Reconnect_Click);
            // 
            // lbl_Server_Uptime_Value
            // 
            this.lbl_Server_Uptime_Value.AutoSize = true;
            this.lbl_Server_Uptime_Value.Location = new System.Drawing.Point(885, 42);
            this.lbl_Server_Uptime_Value.Name = "lbl_Server_Uptime_Value";
            this.lbl_Server_Uptime_Value.Size = new System.Drawing.Size(0, 15);
            this.lbl_Server_Uptime_Value.TabIndex = 8;
            // 
            // lbl_Server_Uptime
            // 
            this.lbl_Server_Uptime.AutoSize = true;
            this.lbl_Server_Uptime.Location = new System.Drawing.Point(785, 42);
            this.lbl_Server_Uptime.Name = "lbl_Server_Uptime";
            this.lbl_Server_Uptime.Size = new System.Drawing.Size(94, 15);
            this.lbl_Server_Uptime.TabIndex = 8;
            this.lbl_Server_Uptime.Text = "Server Uptime:";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Config_SDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 587);
            this.Controls.Add(this.lbl_Server_Uptime_Value);
            this.Controls.Add(this.lbl_Server_Uptime);
            this.Controls.Add(this.lbl_Firmware_Version_Value);
            this.Controls.Add(this.lbl_MAC_Address_Value);
            this.Controls.Add(this.comboBox_DHCP);
            this.Controls.Add(this.textBox_Subnet_Mask);
            this.Controls.Add(this.textBox_Gateway_Address);
            this.Controls.Add(this.textBox_IP_Address);
            this.Controls.Add(this.textBox_Location);
            this.Controls.Add(this.textBox_Host_Name);
            this.Controls.Add(this.lbl_Firmware_Version);
            this.Controls.Add(this.lbl_MAC_Address);
            this.Controls.Add(this.lbl_Gateway_Address);
            this.Controls.Add(this.lbl_Subnet_Mask);
            this.Controls.Add(this.lbl_DHCP);
            this.Controls.Add(this.lbl_IP_Address);
            this.Controls.Add(this.lbl_Location);
            this.Controls.Add(this.lbl_Host_Name);
            this.Controls.Add(this.lbl_SDS_Message);
            this.Controls.Add(this.btn_Logout);
            this.Controls.Add(this.btn_Reconnect);
            this.Controls.Add(this.btn_Submit);
            this.Controls.Add(this.btn_Update_Firmware);
            this.Controls.Add(this.btn_Reboot_Server);
            this.Controls.Add(this.btn_Import_Settings);
            this.Controls.Add(this.btn_Export_Settings);
            this.Controls.Add(this.btn_Restore_Default);
            this.Controls.Add(this.btn_Change_Password);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.listView_SDS_Devices);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Config_SDS";
            this.Text = "Configure Serial Device Server";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Config_SDS_FormClosed);
            this.Load += new System.EventHandler(this.Config_SDS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
