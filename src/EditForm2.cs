using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace CSharp
{
    /// <summary>
    /// Form for editing the parameters of one connection.
    /// </summary>
    public partial class EditForm2 : Form
    {
        // Set the maximum serial port number.
        private const int MAX_COM_PORTS = 256;

        #region Define Parameters Required

        /// <summary>
        /// Enable the COM port advanced settings for editing or not.
        /// </summary>
        private bool Adv_Enabled;

        /// <summary>
        /// Packet send mode.
        /// </summary>
        private int send_mode;

        /// <summary>
        /// Parameter for send_mode: pause or wait time, block size, or character code. It reaches
        /// Conn_Data only when changes are applied.
        /// </summary>
        private int send_param;
        #endregion

        /// <summary>
        /// Access file path and COM port serial port parameters
        /// </summary>
        private MainForm.ConnectionData Conn_Data;

        /// <summary>
        /// Dictionary used to store the COM port setting, data transfer device, device status, device connection name.
        /// </summary>
        private Dictionary<string, string> device = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary used to store the COM port setting, data transfer device, device status, device connection name before edit.
        /// </summary>
        private Dictionary<string, string> device_copy = new Dictionary<string, string>();

        /// <summary>
        /// COM port baud rate setting.
        /// </summary>
        private Dictionary<string, int> BAUD_RATE_TABLE = new Dictionary<string, int>()
        {
            {"300",0}, {"600",1}, {"1200",2}, {"1800",3}, {"2400",4}, {"4800",5}, {"7200",6}, {"9600",7},
            {"14400",8}, {"19200",9}, {"38400",10}, {"57600",11}, {"115200",12}, {"230400",13} ,
            {"460800",14}, {"921600",15}
        };

        /// <summary>
        /// COM port byte size setting.
        /// </summary>
        private Dictionary<string, int> DATA_BITS_TABLE = new Dictionary<string, int>()
        {
            {"7",0}, {"8",1}
        };

        /// <summary>
        /// COM port parity setting.
        /// </summary>
        private Dictionary<string, int> PARITY_TABLE = new Dictionary<string, int>()
        {
            {"N",0}, {"E",1}, {"O",2}, {"M",3}, {"S",4}
        };

        /// <summary>
        /// COM port stop bits setting.
        /// </summary>
        private Dictionary<string, int> STOP_BITS_TABLE = new Dictionary<string, int>()
        {
            {"1",0}, {"2",1}
        };

        /// <summary>
        /// COM port flow control setting.
        /// </summary>
        private Dictionary<string, int> FLOW_CONTROL_TABLE = new Dictionary<string, int>()
        {
            {"N",0}, {"P",1}, {"X",2}
        };

        #region EditForm2

        /// <summary>
        /// Window for editing connection parameters.
        /// </summary>
        /// <param name="dic_device">Access transferring device</param>
        /// <param name="ConnectionData">Access file path and COM port serial port parameters</param>
        public EditForm2(Dictionary<string, string> dic_device, MainForm.ConnectionData ConnectionData)
        {
            InitializeComponent();
            // Both dictionaries get their own entries, so editing device leaves device_copy and
            // dic_device unchanged. Keys in the source are unique, so Add cannot throw here.
            foreach (KeyValuePair<string,string> pair in dic_device)
            {
                device.Add(pair.Key, pair.Value);
                device_copy.Add(pair.Key, pair.Value);
            }
            // Must be set before Load_Settings, which reads every advanced value from it.
            Conn_Data = ConnectionData;

            // Must run after device_copy is filled, because it reads the pre-edit Port_Name. It
            // must also run before Load_Settings selects that port. It clears the items set in the
            // designer.
            Create_comboBox_COM_No_Items();
            Load_Settings();

            // Setting Checked to false raises no CheckedChanged when the box is already unchecked,
            // so the handler is called directly to lock the advanced controls. It must come after
            // Load_Settings, which enables some text boxes from the stored flags.
            checkBox_Edit_Advanced_Settings.Checked = false;
            checkBox_Edit_Advanced_Settings_CheckedChanged(this, null);
            comboBox_Conn_Type.Enabled = false;
            comboBox_COM_Port_Type.Enabled = false;
            // The connection name is derived from type and port in
            // comboBox_COM_No_SelectedIndexChanged, so it is not typed.
            textBox_Conn_Name.Enabled = false;

            btn_Apply_Changes.FlatStyle = FlatStyle.Flat;
            btn_Apply_Changes.FlatAppearance.BorderSize = 0;
            btn_Discard_Changes.FlatStyle = FlatStyle.Flat;
            btn_Discard_Changes.FlatAppearance.BorderSize = 0;
        }
        #endregion

        /// <summary>
        /// Create available real COM ports for selection
        /// </summary>
        private void Create_comboBox_COM_No_Items()
        {
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
            comboBox_COM_No.Items.Clear();
            // The list always holds COM1 to COM256 in order, so item index i - 1 stands for COMi.
            // comboBox_COM_No_SelectedIndexChanged depends on this to rebuild the port name from
            // SelectedIndex.
            for (int i = 1; i <= MAX_COM_PORTS; ++i)
            {
                string name = "COM";
                name += i.ToString();

                for (int j = 0; j < portNames.Length; ++j)
                {
                    // Ports present on the system are marked in use, except this connection's own
                    // pre-edit port. That one stays plain so it can be reselected without a
                    // warning. The name match is exact and case-sensitive.
                    if (name == portNames[j] && name != device_copy["Port_Name"])
                    {
                        // comboBox_COM_No_SelectedIndexChanged looks for this suffix before asking
                        // the user to confirm.
                        name += " (in use)";
                        break;
                    }
                }
                comboBox_COM_No.Items.Add(name);
            }
        }

        private void EditForm2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Initial setting for edit.
        /// </summary>
        public Dictionary<string, string> device_settings
        {
            // Returns the edited dictionary; the pre-edit values stay in device_copy.
            get { return device; }
            set { device = value; }
        }

        /// <summary>
        /// Access file path and COM port serial port parameters
        /// </summary>
        public MainForm.ConnectionData Conn_Settings
        {
            get { return Conn_Data; }
            set { Conn_Data = value; }
        }

        /// <summary>
        /// Load settings.
        /// </summary>
        private void Load_Settings()
        {
            // Needs the keys Conn_Name, Conn_Type, Port_Name, Port_Type, Proto_Type, Server_IP,
            // Server_Soc_Port and Strict_Enabled; a missing key throws KeyNotFoundException.
            // Setting control values fires their handlers, which write the values back.
            textBox_Conn_Name.Text = device["Conn_Name"];

            comboBox_Conn_Type.Text = device["Conn_Type"];
            // When Port_Name matches an item, the item is selected and
            // comboBox_COM_No_SelectedIndexChanged rewrites Port_Name and Conn_Name. The name
            // already put in the text box is then replaced by Conn_Type + "_" + port, e.g.
            // "Client_COM5".
            comboBox_COM_No.Text = device["Port_Name"];
            comboBox_COM_Port_Type.Text = device["Port_Type"];
            // Any Proto_Type other than "TELNET" selects index 1, RAW.
            if (device["Proto_Type"] == "TELNET")
            {
                comboBox_Network_Mode.SelectedIndex = 0;
            }
            else
            {
                comboBox_Network_Mode.SelectedIndex = 1;
            }
            // Called directly so the mode rules apply even when SelectedIndex did not change. The
            // stored mode keeps its Telnet options and access fields; only a Proto_Type other
            // than "TELNET" or "RAW" loads as RAW with both access fields set to 4.
            comboBox_Network_Mode_SelectedIndexChanged(this, null);
            textBox_Server_IP.Text = device["Server_IP"];
            textBox_Socket_Port.Text = device["Server_Soc_Port"];

            // s_port_settings holds "baud,parity,databits,stopbits", e.g. "9600,N,8,1". Fewer than
            // four fields throws IndexOutOfRangeException here and in each serial handler.
            string[] portSettings = Conn_Data.s_port_settings.Split(',');
            // Baud rate
            int arrIndex;
            // An unknown value leaves arrIndex at 0 and selects the first item. When the index
            // changes, the combo's handler writes the item text back into s_port_settings.
            // "9600,N,8,1" gives indices 7, 0, 1, 0. The table values are item positions in the
            // designer lists, so the tables and the lists must change together.
            BAUD_RATE_TABLE.TryGetValue(portSettings[0], out arrIndex);
            comboBox_Baud_Rate.SelectedIndex = arrIndex;
            // Parity
            PARITY_TABLE.TryGetValue(portSettings[1], out arrIndex);
            comboBox_Parity.SelectedIndex = arrIndex;
            // Data bits
            DATA_BITS_TABLE.TryGetValue(portSettings[2], out arrIndex);
            comboBox_Data_Bits.SelectedIndex = arrIndex;
            // Stop bits
            STOP_BITS_TABLE.TryGetValue(portSettings[3], out arrIndex);
            comboBox_Stop_Bits.SelectedIndex = arrIndex;
            // Flow control
            comboBox_Flow_Control.SelectedIndex = 0;
            comboBox_Flow_Control.Enabled = false;

            // Any value other than "1" selects Disabled. Setting the radio buttons fires both
            // handlers, and they agree on the stored value.
            if (device["Strict_Enabled"] == "1")
            {
                radioButton_Strict_Baud_Rate_Emulation_Enabled.Checked = true;
                radioButton_Strict_Baud_Rate_Emulation_Disabled.Checked = false;
            }
            else
            {
                radioButton_Strict_Baud_Rate_Emulation_Enabled.Checked = false;
                radioButton_Strict_Baud_Rate_Emulation_Disabled.Checked = true;
            }
            // Mode codes: 1 pause, 2 wait, 3 block size, 4 end character; any other code clears
            // all four boxes. Each text box is filled before its box is checked, because the
            // CheckedChanged handler parses that text into send_param.
            switch (Conn_Data.i_port_sendmode_mode)
            {
                case 1:
                    textBox_Add_Pause.Text = Conn_Data.i_port_sendmode_param.ToString();
                    checkBox_Add_Pause.Checked = true;
                    checkBox_Before_Wait.Checked = false;
                    checkBox_Send_When_Block_Reach.Checked = false;
                    checkBox_Send_When_Rcv_Char.Checked = false;
                    break;
                case 2:
                    textBox_Before_Wait.Text = Conn_Data.i_port_sendmode_param.ToString();
                    checkBox_Add_Pause.Checked = false;
                    checkBox_Before_Wait.Checked = true;
                    checkBox_Send_When_Block_Reach.Checked = false;
                    checkBox_Send_When_Rcv_Char.Checked = false;
                    break;
                case 3:
                    textBox_Send_When_Block_Reach.Text = Conn_Data.i_port_sendmode_param.ToString();
                    checkBox_Add_Pause.Checked = false;
                    checkBox_Before_Wait.Checked = false;
                    checkBox_Send_When_Block_Reach.Checked = true;
                    checkBox_Send_When_Rcv_Char.Checked = false;
                    break;
                case 4:
                    textBox_Send_When_Rcv_Char.Text = Conn_Data.i_port_sendmode_param.ToString();
                    checkBox_Add_Pause.Checked = false;
                    checkBox_Before_Wait.Checked = false;
                    checkBox_Send_When_Block_Reach.Checked = false;
                    checkBox_Send_When_Rcv_Char.Checked = true;
                    break;
                default:
                    checkBox_Add_Pause.Checked = false;
                    checkBox_Before_Wait.Checked = false;
                    checkBox_Send_When_Block_Reach.Checked = false;
                    checkBox_Send_When_Rcv_Char.Checked = false;
                    break;
            }
            if (Conn_Data.i_protocol_portisopen_enable == 1)
            {
                checkBox_Conn_When_Virtual_Open.Checked = true;
            }
            else
            {
                checkBox_Conn_When_Virtual_Open.Checked = false;
            }
            // The text box enable state follows the stored flag. The constructor's later call to
            // the advanced handler disables it again until advanced editing is on.
            if (Conn_Data.i_protocol_reconnect_enable == 1)
            {
                checkBox_Error_Retry_to_Establish_Every.Checked = true;
                textBox_Error_Retry_to_Establish_Every.Enabled = true;
            }
            else
            {
                checkBox_Error_Retry_to_Establish_Every.Checked = false;
                textBox_Error_Retry_to_Establish_Every.Enabled = false;
            }
            // The reconnect timeout is shown as stored, in milliseconds, matching the msec label.
            textBox_Error_Retry_to_Establish_Every.Text = Conn_Data.i_protocol_reconnect_timeout.ToString();

            // A value of 1 checks "Disable Nagle"; the handler stores 1 when the box is checked.
            if (Conn_Data.i_network_nagle_enable == 1)
            {
                checkBox_Disable_Nagle.Checked = true;
            }
            else
            {
                checkBox_Disable_Nagle.Checked = false;
            }
            if (Conn_Data.i_network_break_enable == 1)
            {
                checkBox_Break_Conn_if_No_Activity.Checked = true;
                textBox_Break_Conn_if_No_Activity.Enabled = true;
            }
            else
            {
                checkBox_Break_Conn_if_No_Activity.Checked = false;
                textBox_Break_Conn_if_No_Activity.Enabled = false;
            }
            // Timeouts are stored in milliseconds and shown in whole seconds. Integer division
            // drops the rest, e.g. 1500 shows "1" and saves back as 1000 once validated.
            textBox_Break_Conn_if_No_Activity.Text = (Conn_Data.i_network_break_timeout / 1000).ToString();
            if (Conn_Data.i_network_keepalive_enable == 1)
            {
                checkBox_Send_Keep_Alive_in_Every.Checked = true;
                textBox_Send_Keep_Alive_in_Every.Enabled = true;
                textBox_If_No_Reply_Every.Enabled = true;
            }
            else
            {
                checkBox_Send_Keep_Alive_in_Every.Checked = false;
                textBox_Send_Keep_Alive_in_Every.Enabled = false;
                textBox_If_No_Reply_Every.Enabled = false;
            }
            textBox_Send_Keep_Alive_in_Every.Text = (Conn_Data.i_network_keepalive_timeout / 1000).ToString();
            textBox_If_No_Reply_Every.Text = (Conn_Data.i_network_keepalive_noreply / 1000).ToString();
            // SelectedIndex must be -1 to 4 for these five-item lists; any other stored value
            // throws ArgumentOutOfRangeException. Index 4 is "All".
            comboBox_Rcv_Data_From.SelectedIndex = Conn_Data.i_protocol_access_read;
            comboBox_Send_Data_To.SelectedIndex = Conn_Data.i_protocol_access_write;
            if (Conn_Data.i_protocol_paired_enable == 1)
            {
                checkBox_Notify_Remote_Host_Settings.Checked = true;
            }
            else
            {
                checkBox_Notify_Remote_Host_Settings.Checked = false;
            }
            if (Conn_Data.i_protocol_dynamic_enable == 1)
            {
                checkBox_Allow_Changing_Local_Port_Settings.Checked = true;
            }
            else
            {
                checkBox_Allow_Changing_Local_Port_Settings.Checked = false;
            }
            // This runs after the network mode handler, so the box ends every load disabled. A
            // later network mode change can enable it again.
            checkBox_Allow_Changing_Local_Port_Settings.Enabled = false;
            // Bytes are shown as KiB, e.g. 65536 shows "64". A count that matches a list item
            // selects it and fires the buffer handler.
            comboBox_Buffer_Size.Text = (Conn_Data.i_port_buffer_max / 1024).ToString();


            // The proxy and authentication boxes always load unchecked; no stored flag is read for
            // them.
            checkBox_Conn_Proxy.Checked = false;
            comboBox_Proxy_Type.Text = Conn_Data.s_proxy_type;
            textBox_Proxy_Server_Addr.Text = Conn_Data.s_proxy_host_name;
            // The TextChanged handler parses this back, storing 0 for text that is not a number.
            textBox_Proxy_Port.Text = Conn_Data.i_proxy_host_port.ToString();
            checkBox_Proxy_Authen.Checked = false;
            textBox_Authen_Username.Text = Conn_Data.s_proxy_auth_user;
            textBox_Authen_Password.Text = Conn_Data.s_proxy_auth_pwd;
            if (Conn_Data.i_proxy_dns == 1)
            {
                checkBox_Redirect_DNS.Checked = true;
            }
            else
            {
                checkBox_Redirect_DNS.Checked = false;
            }

            if (Conn_Data.i_security_crypt_enable == 1)
            {
                checkBox_Enable_Traffic_Encrypt.Checked = true;
            }
            else
            {
                checkBox_Enable_Traffic_Encrypt.Checked = false;
            }
            // The password is filled before its box is checked, because the CheckedChanged
            // handler stores that text as the authentication password.
            if (Conn_Data.i_security_auth_enable == 1)
            {
                textBox_Security_Password.Text = Conn_Data.s_security_auth_pwd;
                checkBox_Security_Password.Checked = true;
                textBox_Security_Password.Enabled = true;
            }
            else
            {
                checkBox_Security_Password.Checked = false;
                textBox_Security_Password.Enabled = false;
            }

            // DSR boxes are stored in the *_dtr fields and CTS boxes in the *_rts fields; the
            // handlers below use the same pairs.
            if (Conn_Data.i_ctrldisconn_dtr == 1)
            {
                checkBox_Non_Establish_DSR.Checked = true;
            }
            else { checkBox_Non_Establish_DSR.Checked = false; }
            if (Conn_Data.i_ctrldisconn_rts == 1)
            {
                checkBox_Non_Establish_CTS.Checked = true;
            }
            else { checkBox_Non_Establish_CTS.Checked = false; }
            if (Conn_Data.i_ctrldisconn_dcd == 1)
            {
                checkBox_Non_Establish_DCD.Checked = true;
            }
            else { checkBox_Non_Establish_DCD.Checked = false; }
            if (Conn_Data.i_ctrlsconn_dtr == 1)
            {
                checkBox_Establish_DSR.Checked = true;
            }
            else { checkBox_Establish_DSR.Checked = false; }
            if (Conn_Data.i_ctrlsconn_rts == 1)
            {
                checkBox_Establish_CTS.Checked = true;
            }
            else { checkBox_Establish_CTS.Checked = false; }
            if (Conn_Data.i_ctrlsconn_dcd == 1)
            {
                checkBox_Establish_DCD.Checked = true;
            }
            else { checkBox_Establish_DCD.Checked = false; }
            if (Conn_Data.i_protocol_telnet_dtr == 1)
            {
                checkBox_Allow_Changing_In_Telnet_DSR.Checked = true;
            }
            else { checkBox_Allow_Changing_In_Telnet_DSR.Checked = false; }
            if (Conn_Data.i_protocol_telnet_rts == 1)
            {
                checkBox_Allow_Changing_In_Telnet_CTS.Checked = true;
            }
            else { checkBox_Allow_Changing_In_Telnet_CTS.Checked = false; }
            if (Conn_Data.i_protocol_telnet_dcd == 1)
            {
                checkBox_Allow_Changing_In_Telnet_DCD.Checked = true;
            }
            else { checkBox_Allow_Changing_In_Telnet_DCD.Checked = false; }
            // The Telnet signal boxes are editable only for a non-Virtual port in TELNET mode.
            if (device["Port_Type"] != "Virtual" && device["Proto_Type"] == "TELNET")
            {
                checkBox_Allow_Changing_In_Telnet_DSR.Enabled = true;
                checkBox_Allow_Changing_In_Telnet_CTS.Enabled = true;
                checkBox_Allow_Changing_In_Telnet_DCD.Enabled = true;
            }
            else
            {
                checkBox_Allow_Changing_In_Telnet_DSR.Enabled = false;
                checkBox_Allow_Changing_In_Telnet_CTS.Enabled = false;
                checkBox_Allow_Changing_In_Telnet_DCD.Enabled = false;
            }
        }

        /// <summary>
        /// Editable for advanced settings.
        /// </summary>
        private void checkBox_Edit_Advanced_Settings_CheckedChanged(object sender, EventArgs e)
        {
            // Cached so that other handlers enable their controls only while advanced editing is
            // on.
            Adv_Enabled = checkBox_Edit_Advanced_Settings.Checked;
            if (checkBox_Edit_Advanced_Settings.Checked)
            {
                this.label_T_Advanced_Settings.BackColor = Color.RoyalBlue;
                this.label_T_Packet_Detection.BackColor = Color.RoyalBlue;
                this.label_T_Connection_Settings.BackColor = Color.RoyalBlue;
                this.label_T_Proxy.BackColor = Color.RoyalBlue;
                this.label_T_Security.BackColor = Color.RoyalBlue;
                this.label_T_Signal_Lines.BackColor = Color.RoyalBlue;

                this.checkBox_Add_Pause.Enabled = true;
                this.checkBox_Before_Wait.Enabled = true;
                this.checkBox_Send_When_Block_Reach.Enabled = true;
                this.checkBox_Send_When_Rcv_Char.Enabled = true;
                this.textBox_Add_Pause.Enabled = true;
                this.textBox_Send_When_Block_Reach.Enabled = true;
                this.textBox_Before_Wait.Enabled = true;
                this.textBox_Send_When_Rcv_Char.Enabled = true;
                this.label_Add_Pause_ms.Enabled = true;
                this.label_Before_Wait_ms.Enabled = true;
                this.label_Send_When_Block_Reach_bytes.Enabled = true;
                this.label_Send_When_Rcv_Char_ASCII.Enabled = true;

                this.checkBox_Conn_When_Virtual_Open.Enabled = true;
                this.checkBox_Error_Retry_to_Establish_Every.Enabled = true;
                this.textBox_Error_Retry_to_Establish_Every.Enabled = true;
                this.label_Error_Retry_to_Establish_Every_msec.Enabled = true;
                this.checkBox_Break_Conn_if_No_Activity.Enabled = true;
                this.textBox_Break_Conn_if_No_Activity.Enabled = true;
                this.label_Break_Conn_if_No_Activity_sec.Enabled = true;
                this.checkBox_Send_Keep_Alive_in_Every.Enabled = true;
                this.textBox_Send_Keep_Alive_in_Every.Enabled = true;
                this.label_Send_Keep_Alive_in_Every_sec.Enabled = true;
                this.label_T_If_No_Reply_Every.Enabled = true;
                this.textBox_If_No_Reply_Every.Enabled = true;
                this.label_If_No_Reply_Every_sec.Enabled = true;

                this.label_T_Data_Transfer.Enabled = true;
                this.label_Rcv_Data_From.Enabled = true;
                this.comboBox_Rcv_Data_From.Enabled = true;
                this.label_Send_Data_To.Enabled = true;
                this.comboBox_Send_Data_To.Enabled = true;
                this.checkBox_Notify_Remote_Host_Settings.Enabled = true;
                this.checkBox_Allow_Changing_Local_Port_Settings.Enabled = true;
                this.label_T_Data_Buffer_Settings.Enabled = true;
                this.label_T_Buffer_Size.Enabled = true;
                this.comboBox_Buffer_Size.Enabled = true;
                this.label_Buffer_Size_KiB.Enabled = true;
                this.checkBox_Disable_Nagle.Enabled = true;
                this.label_Disable_Nagle.Enabled = true;

                this.checkBox_Conn_Proxy.Enabled = true;
                this.label_T_Proxy_Type.Enabled = true;
                this.comboBox_Proxy_Type.Enabled = true;
                this.label_T_Proxy_Server_Addr.Enabled = true;
                this.textBox_Proxy_Server_Addr.Enabled = true;
                this.label_T_Proxy_Port.Enabled = true;
                this.textBox_Proxy_Port.Enabled = true;
                this.checkBox_Proxy_Authen.Enabled = true;
                this.label_T_Authen_Username.Enabled = true;
                this.textBox_Authen_Username.Enabled = true;
                this.label_T_Authen_Password.Enabled = true;
                this.textBox_Authen_Password.Enabled = true;
                this.checkBox_Redirect_DNS.Enabled = true;
                this.checkBox_Enable_Traffic_Encrypt.Enabled = true;
                this.label_Enable_Traffic_Encrypt.Enabled = true;
                this.checkBox_Security_Password.Enabled = true;
                this.textBox_Security_Password.Enabled = true;

                this.label_T_Signal_Lines_State_Not_Established.Enabled = true;
                this.checkBox_Non_Establish_DSR.Enabled = true;
                this.checkBox_Non_Establish_CTS.Enabled = true;
                this.checkBox_Non_Establish_DCD.Enabled = true;
                this.label_T_Signal_Lines_State_Established.Enabled = true;
                this.checkBox_Establish_DSR.Enabled = true;
                this.checkBox_Establish_CTS.Enabled = true;
                this.checkBox_Establish_DCD.Enabled = true;
                this.label_T_Allow_Changing_In_Telnet.Enabled = true;
                this.checkBox_Allow_Changing_In_Telnet_DSR.Enabled = true;
                this.checkBox_Allow_Changing_In_Telnet_CTS.Enabled = true;
                this.checkBox_Allow_Changing_In_Telnet_DCD.Enabled = true;
                // Load_Settings runs again after the blanket enabling so the per-mode rules win.
                // Network mode limits the Telnet and RAW-only controls, and the Telnet signal
                // boxes need a non-Virtual port in TELNET mode. Values reload from device and
                // Conn_Data, which the handlers already updated. Text not yet accepted by a
                // Validating handler is replaced.
                Load_Settings();
            }
            else
            {
                // Unchecking keeps every value; it only locks the controls and does not reload.
                this.label_T_Advanced_Settings.BackColor = Color.DarkGray;
                this.label_T_Packet_Detection.BackColor = Color.DarkGray;
                this.label_T_Connection_Settings.BackColor = Color.DarkGray;
                this.label_T_Proxy.BackColor = Color.DarkGray;
                this.label_T_Security.BackColor = Color.DarkGray;
                this.label_T_Signal_Lines.BackColor = Color.DarkGray;

                this.checkBox_Add_Pause.Enabled = false;
                this.checkBox_Before_Wait.Enabled = false;
                this.checkBox_Send_When_Block_Reach.Enabled = false;
                this.checkBox_Send_When_Rcv_Char.Enabled = false;
                this.textBox_Add_Pause.Enabled = false;
                this.textBox_Send_When_Block_Reach.Enabled = false;
                this.textBox_Before_Wait.Enabled = false;
                this.textBox_Send_When_Rcv_Char.Enabled = false;
                this.label_Add_Pause_ms.Enabled = false;
                this.label_Before_Wait_ms.Enabled = false;
                this.label_Send_When_Block_Reach_bytes.Enabled = false;
                this.label_Send_When_Rcv_Char_ASCII.Enabled = false;

                this.checkBox_Conn_When_Virtual_Open.Enabled = false;
                this.checkBox_Error_Retry_to_Establish_Every.Enabled = false;
                this.textBox_Error_Retry_to_Establish_Every.Enabled = false;
                this.label_Error_Retry_to_Establish_Every_msec.Enabled = false;
                this.checkBox_Break_Conn_if_No_Activity.Enabled = false;
                this.textBox_Break_Conn_if_No_Activity.Enabled = false;
                this.label_Break_Conn_if_No_Activity_sec.Enabled = false;
                this.checkBox_Send_Keep_Alive_in_Every.Enabled = false;
                this.textBox_Send_Keep_Alive_in_Every.Enabled = false;
                this.label_Send_Keep_Alive_in_Every_sec.Enabled = false;
                this.label_T_If_No_Reply_Every.Enabled = false;
                this.textBox_If_No_Reply_Every.Enabled = false;
                this.label_If_No_Reply_Every_sec.Enabled = false;

                this.label_T_Data_Transfer.Enabled = false;
                this.label_Rcv_Data_From.Enabled = false;
                this.comboBox_Rcv_Data_From.Enabled = false;
                this.label_Send_Data_To.Enabled = false;
                this.comboBox_Send_Data_To.Enabled = false;
                this.checkBox_Notify_Remote_Host_Settings.Enabled = false;
                this.checkBox_Allow_Changing_Local_Port_Settings.Enabled = false;
                this.label_T_Data_Buffer_Settings.Enabled = false;
                this.label_T_Buffer_Size.Enabled = false;
                this.comboBox_Buffer_Size.Enabled = false;
                this.label_Buffer_Size_KiB.Enabled = false;
                this.checkBox_Disable_Nagle.Enabled = false;
                this.label_Disable_Nagle.Enabled = false;

                this.checkBox_Conn_Proxy.Enabled = false;
                this.label_T_Proxy_Type.Enabled = false;
                this.comboBox_Proxy_Type.Enabled = false;
                this.label_T_Proxy_Server_Addr.Enabled = false;
                this.textBox_Proxy_Server_Addr.Enabled = false;
                this.label_T_Proxy_Port.Enabled = false;
                this.textBox_Proxy_Port.Enabled = false;
                this.checkBox_Proxy_Authen.Enabled = false;
                this.label_T_Authen_Username.Enabled = false;
                this.textBox_Authen_Username.Enabled = false;
                this.label_T_Authen_Password.Enabled = false;
                this.textBox_Authen_Password.Enabled = false;
                this.checkBox_Redirect_DNS.Enabled = false;
                this.checkBox_Enable_Traffic_Encrypt.Enabled = false;
                this.label_Enable_Traffic_Encrypt.Enabled = false;
                this.checkBox_Security_Password.Enabled = false;
                this.textBox_Security_Password.Enabled = false;

                this.label_T_Signal_Lines_State_Not_Established.Enabled = false;
                this.checkBox_Non_Establish_DSR.Enabled = false;
                this.checkBox_Non_Establish_CTS.Enabled = false;
                this.checkBox_Non_Establish_DCD.Enabled = false;
                this.label_T_Signal_Lines_State_Established.Enabled = false;
                this.checkBox_Establish_DSR.Enabled = false;
                this.checkBox_Establish_CTS.Enabled = false;
                this.checkBox_Establish_DCD.Enabled = false;
                this.label_T_Allow_Changing_In_Telnet.Enabled = false;
                this.checkBox_Allow_Changing_In_Telnet_DSR.Enabled = false;
                this.checkBox_Allow_Changing_In_Telnet_CTS.Enabled = false;
                this.checkBox_Allow_Changing_In_Telnet_DCD.Enabled = false;
            }
        }

        /// <summary>
        /// The serial port parameters are strictly matched to the specified baud rate of the physical port. Note that if the port is already open, the baud rate will not be set until the port is closed and reopened again by the application.
        /// </summary>
        private void radioButton_Strict_Baud_Rate_Emulation_Enabled_CheckedChanged(object sender, EventArgs e)
        {
            // A switch fires this handler and the Disabled one. Both write the same value, so the
            // order they run in doesn't matter.
            if (radioButton_Strict_Baud_Rate_Emulation_Enabled.Checked)
            {
                device["Strict_Enabled"] = "1";
            }
            else
            {
                device["Strict_Enabled"] = "0";
            }
        }

        /// <summary>
        /// The baud rate is required by your application; if the physical port rate cannot be set to the specified value, the port will reject the request to open when an emulated serial port is opened (virtual COM port preferred speed, not recommended for remote access systems running the MS Windows RAS solution).
        /// </summary>
        private void radioButton_Strict_Baud_Rate_Emulation_Disabled_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Strict_Baud_Rate_Emulation_Disabled.Checked)
            {
                device["Strict_Enabled"] = "0";
            }
            else
            {
                device["Strict_Enabled"] = "1";
            }
        }

        /// <summary>
        /// Error retry to establish every ?? msec.
        /// </summary>
        private void checkBox_Error_Retry_to_Establish_Every_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Error_Retry_to_Establish_Every.Checked)
            {
                Conn_Data.i_protocol_reconnect_enable = 1;
                // The text box becomes editable only while advanced editing is on.
                textBox_Error_Retry_to_Establish_Every.Enabled = Adv_Enabled;
            }
            else
            {
                Conn_Data.i_protocol_reconnect_enable = 0;
                textBox_Error_Retry_to_Establish_Every.Enabled = false;
            }
        }

        /// <summary>
        /// Normally, TELNET negotiation sequences are sent when the user opens the serial port.
        /// Checking this option causes serial port drivers to behave just like the physical serial port drivers on your PC
        /// (since it's not possible to actually open / close a serial port in hardware).
        /// The TELNET negotiation is deferred until there is a valid TCP connection between this port and the TCP server.
        /// Once there is a TCP connection, then the TELNET negotiation sequences take place.
        /// </summary>
        private void checkBox_Conn_When_Virtual_Open_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Conn_When_Virtual_Open.Checked)
            {
                Conn_Data.i_protocol_portisopen_enable = 1;
            }
            else
            {
                Conn_Data.i_protocol_portisopen_enable = 0;
            }
        }

        /// <summary>
        /// Enables sending 'keep alive' packets when there is no data sent or received for a certain period of time.
        /// </summary>
        private void checkBox_Send_Keep_Alive_in_Every_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Send_Keep_Alive_in_Every.Checked)
            {
                Conn_Data.i_network_keepalive_enable = 1;
                textBox_Send_Keep_Alive_in_Every.Enabled = true;
                textBox_If_No_Reply_Every.Enabled = true;
            }
            else
            {
                Conn_Data.i_network_keepalive_enable = 0;
                textBox_Send_Keep_Alive_in_Every.Enabled = false;
                textBox_If_No_Reply_Every.Enabled = false;
            }
        }

        // COM port number change, keep its own connection name the same as the COM port setting any number.
        private void comboBox_COM_No_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cancel leaves the new item showing but keeps Port_Name and Conn_Name unchanged.
            if (comboBox_COM_No.Text.Contains("(in use)") == true &&
                MessageBox.Show("Selected COM is in use, do you want to continue?", "COM number is occuppied!",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Hand) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            // Example: index 4 gives "COM5". The "(in use)" suffix never reaches Port_Name because
            // the name is rebuilt from the index, not from the item text.
            int i = comboBox_COM_No.SelectedIndex + 1;

            string str = "COM" + i.ToString();
            device["Port_Name"] = str;
            // Conn_Name is always kept as Conn_Type + "_" + port name, e.g. "Server_COM12".
            textBox_Conn_Name.Text = device["Conn_Name"] = device["Conn_Type"] + "_" + str;
        }

        // Network transport mode, quickly switch the TCP protocol to do the changes.
        private void comboBox_Network_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Proto_Type takes the item text, "TELNET" or "RAW", the same strings Load_Settings
            // compares against. Only a change of mode resets that mode's options below; loading
            // the stored mode keeps its stored options.
            bool mode_changed = device["Proto_Type"] != comboBox_Network_Mode.Text;
            device["Proto_Type"] = comboBox_Network_Mode.Text;
            if (device["Proto_Type"] == "TELNET")
            {
                checkBox_Notify_Remote_Host_Settings.Enabled = Adv_Enabled;
                checkBox_Allow_Changing_Local_Port_Settings.Enabled = Adv_Enabled;
                // Switching to TELNET turns both Telnet options on, replacing any earlier choice
                // in those boxes.
                if (mode_changed)
                {
                    Conn_Data.i_protocol_paired_enable = 1;
                    Conn_Data.i_protocol_dynamic_enable = 1;
                }
                label_Rcv_Data_From.Enabled = false;
                comboBox_Rcv_Data_From.Enabled = false;
                label_Send_Data_To.Enabled = false;
                comboBox_Send_Data_To.Enabled = false;
            }
            else
            {
                checkBox_Notify_Remote_Host_Settings.Enabled = false;
                checkBox_Allow_Changing_Local_Port_Settings.Enabled = false;
                label_Rcv_Data_From.Enabled = Adv_Enabled;
                comboBox_Rcv_Data_From.Enabled = Adv_Enabled;
                label_Send_Data_To.Enabled = Adv_Enabled;
                comboBox_Send_Data_To.Enabled = Adv_Enabled;
                // Index 4 is "All" in both lists. Switching to RAW replaces any earlier receive or
                // send choice.
                if (mode_changed)
                {
                    Conn_Data.i_protocol_access_read = 4;
                    Conn_Data.i_protocol_access_write = 4;
                }
            }
        }

        // IP address verification
        private bool IsValidIPv4(string ipString)
        {
            // Check whether the input parameters are empty
            if (string.IsNullOrEmpty(ipString))
            {
                return false;
            }
            // Divide the input parameters into four pieces as an array
            string[] splitStrings = ipString.Split('.');
            byte tempForParsing;

            // If the number of fragments is not 4, the format of the IP address is incorrect
            if (splitStrings.Length != 4)
            {
                return false;
            }

            // If the fragment numbers are not between 0-255, the format of incorrect
            foreach (var stringPart in splitStrings)
            {

                if (!byte.TryParse(stringPart, out tempForParsing))
                {
                    return false;
                }

                if (tempForParsing < 0 || tempForParsing > 255)
                {
                    return false;
                }
            }

            return true;
        }

        // Socket port range verification
        private bool IsValidSocketPort(string portString)
        {
            // Check for empty
            if (string.IsNullOrEmpty(portString))
            {
                return false;
            }

            int port;

            // Try to convert the object to check the return value of the success flag
            if (!int.TryParse(portString, out port))
            {
                return false;
            }

            // Port range for 0-65535
            if (port < 0 || port > 65535)
            {
                return false;
            }

            return true;
        }

        private void textBox_Server_IP_Validating(object sender, CancelEventArgs e)
        {
            // A rejected address shows a message but leaves e.Cancel false. Focus moves on, and
            // Server_IP keeps its previous value.
            if (!IsValidIPv4(textBox_Server_IP.Text))
            {
                MessageBox.Show(textBox_Server_IP.Text + " is not a valid IP address!", "IP Address Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                device["Server_IP"] = textBox_Server_IP.Text;
            }
        }

        private void textBox_Server_IP_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_Socket_Port_Validating(object sender, CancelEventArgs e)
        {
            // As with the address, a rejected port leaves Server_Soc_Port at its previous value
            // and focus moves on.
            if (!IsValidSocketPort(textBox_Socket_Port.Text))
            {
                MessageBox.Show(textBox_Socket_Port.Text + " is not a valid Socket Port!", "Socket Port Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                device["Server_Soc_Port"] = textBox_Socket_Port.Text;
            }
        }


        /// <summary>
        /// Required settings: 1, baud rate; 2, parity; 3, data bits length; 4, stop bits.
        /// (required settings) set the COM port baud rate, must be the same value as the server side
        /// </summary>
        private void comboBox_Baud_Rate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each serial handler splits the current string and replaces only its own field, e.g.
            // "9600,N,8,1" with 19200 chosen becomes "19200,N,8,1".
            string[] res = Conn_Data.s_port_settings.Split(',');
            string c1 = comboBox_Baud_Rate.Text;
            string c2 = res[1];
            string c3 = res[2];
            string c4 = res[3];
            Conn_Data.s_port_settings = c1 + "," + c2 + "," + c3 + "," + c4;
        }

        /// <summary>
        /// Data size (required settings) set the COM port data bits length, must be the same value as the server side
        /// </summary>
        private void comboBox_Data_Bits_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] res = Conn_Data.s_port_settings.Split(',');
            string c1 = res[0];
            string c2 = res[1];
            string c3 = comboBox_Data_Bits.Text;
            string c4 = res[3];
            Conn_Data.s_port_settings = c1 + "," + c2 + "," + c3 + "," + c4;
        }

        /// <summary>
        /// Parity settings (required settings) set the COM port parity bit setting, which must be the same as the server side
        /// </summary>
        private void comboBox_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] res = Conn_Data.s_port_settings.Split(',');
            string c1 = res[0];
            // Only the first letter is kept, so "Even" is stored as "E", the key PARITY_TABLE
            // looks up on load.
            string c2 = comboBox_Parity.Text.Substring(0, 1);
            string c3 = res[2];
            string c4 = res[3];
            Conn_Data.s_port_settings = c1 + "," + c2 + "," + c3 + "," + c4;
        }

        /// <summary>
        /// Stop Bits: Set the COM port stop bit (required setting), which must be the same as the server side
        /// </summary>
        private void comboBox_Stop_Bits_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] res = Conn_Data.s_port_settings.Split(',');
            string c1 = res[0];
            string c2 = res[1];
            string c3 = res[2];
            string c4 = comboBox_Stop_Bits.Text;
            Conn_Data.s_port_settings = c1 + "," + c2 + "," + c3 + "," + c4;
        }

        private void label_T_COM_No_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Apply changes.
        /// </summary>
        private void btn_Apply_Changes_Click(object sender, EventArgs e)
        {
            // send_mode and send_param reach Conn_Data only here. Every other edit was written
            // into device or Conn_Data by the handlers as the user made it. If no packet mode box
            // is checked, send_mode is 0.
            Conn_Data.i_port_sendmode_mode = send_mode;
            Conn_Data.i_port_sendmode_param = send_param;
            MessageBox.Show("Please note that the COM port settings (IP, Port, Network mode and serial port settings)" + " must be correctly matched with the settings on your server.", "Settings consistency reminder!",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            textBox_Add_Pause.Text = "";
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Discard changes.
        /// </summary>
        private void btn_Discard_Changes_Click(object sender, EventArgs e)
        {
            // Discard only reports Cancel. Edits already written to device and Conn_Data stay
            // there, and the caller decides whether to read device_settings and Conn_Settings.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        #region Transferring settings
        /// <summary>
        /// (TCP/UDP) Receive data coming from (RAW mode only): filter specifies the ports from which TCP/UDP data packets are received.
        /// </summary>
        private void comboBox_Rcv_Data_From_SelectedIndexChanged(object sender, EventArgs e)
        {
            Conn_Data.i_protocol_access_read = comboBox_Rcv_Data_From.SelectedIndex;
        }

        /// <summary>
        /// (TCP/UDP) Send data to (RAW mode only): filters the port to which the TCP/UDP packet is sent.
        /// </summary>
        private void comboBox_Send_Data_To_SelectedIndexChanged(object sender, EventArgs e)
        {
            Conn_Data.i_protocol_access_write = comboBox_Send_Data_To.SelectedIndex;
        }

        // (Telnet) Inform the remote side of local settings change
        private void checkBox_Notify_Remote_Host_Settings_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Notify_Remote_Host_Settings.Checked)
            {
                Conn_Data.i_protocol_paired_enable = 1;
            }
            else
            {
                Conn_Data.i_protocol_paired_enable = 0;
            }
        }

        // (Telnet) (Real ports only) allow a remote connection to configure this port
        private void checkBox_Allow_Changing_Local_Port_Settings_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Allow_Changing_Local_Port_Settings.Checked)
            {
                Conn_Data.i_protocol_dynamic_enable = 1;
            }
            else
            {
                Conn_Data.i_protocol_dynamic_enable = 0;
            }
        }

        /// <summary>
        /// Configure the data buffer size to get better performance and efficiency. Usually use the default value is sufficient. Increasing the buffer size will bring large system address space consume
        /// </summary>
        private void comboBox_Buffer_Size_SelectedIndexChanged(object sender, EventArgs e)
        {
            int tmp;
            // A failed parse leaves 0. "64" stores 65536 bytes with the buffer enabled; "0" stores
            // 0 and disables it.
            int.TryParse(comboBox_Buffer_Size.Text, out tmp);
            Conn_Data.i_port_buffer_max = tmp * 1024; //KiB
            if (tmp != 0)
            {
                Conn_Data.i_port_buffer_enable = 1;
            }
            else
            {
                Conn_Data.i_port_buffer_enable = 0;
            }
        }

        // Connect to remote server via proxy
        private void checkBox_Conn_Proxy_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Conn_Proxy.Checked)
            {
                comboBox_Proxy_Type.Enabled = true;
                textBox_Proxy_Server_Addr.Enabled = true;
                textBox_Proxy_Port.Enabled = true;
                checkBox_Proxy_Authen.Enabled = true;
                // The username and password fields are editable only while both the proxy box and
                // the authenticate box are checked.
                if (checkBox_Proxy_Authen.Checked)
                {
                    textBox_Authen_Username.Enabled = true;
                    textBox_Authen_Password.Enabled = true;
                }
                else
                {
                    textBox_Authen_Username.Enabled = false;
                    textBox_Authen_Password.Enabled = false;
                }
                checkBox_Redirect_DNS.Enabled = true;
            }
            else
            {
                comboBox_Proxy_Type.Enabled = false;
                textBox_Proxy_Server_Addr.Enabled = false;
                textBox_Proxy_Port.Enabled = false;
                checkBox_Proxy_Authen.Enabled = false;
                textBox_Authen_Username.Enabled = false;
                textBox_Authen_Password.Enabled = false;
                checkBox_Redirect_DNS.Enabled = false;
            }
        }

        // Check for proxy authentication
        private void checkBox_Proxy_Authen_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Proxy_Authen.Checked)
            {
                textBox_Authen_Username.Enabled = true;
                textBox_Authen_Password.Enabled = true;
            }
            else
            {
                textBox_Authen_Username.Enabled = false;
                textBox_Authen_Password.Enabled = false;
            }
        }

        // Proxy type
        private void comboBox_Proxy_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            Conn_Data.s_proxy_type = comboBox_Proxy_Type.Text;
        }

        // Proxy server address
        private void textBox_Proxy_Server_Addr_TextChanged(object sender, EventArgs e)
        {
            Conn_Data.s_proxy_host_name = textBox_Proxy_Server_Addr.Text;
        }

        // Proxy port
        private void textBox_Proxy_Port_TextChanged(object sender, EventArgs e)
        {
            int tmp;
            // Text that isn't a number, including an empty box, stores 0. No range check is made
            // here.
            int.TryParse(textBox_Proxy_Port.Text, out tmp);
            Conn_Data.i_proxy_host_port = tmp;
        }

        // Authen username
        private void textBox_Authen_Username_TextChanged(object sender, EventArgs e)
        {
            Conn_Data.s_proxy_auth_user = textBox_Authen_Username.Text;
        }

        // Authen password
        private void textBox_Authen_Password_TextChanged(object sender, EventArgs e)
        {
            Conn_Data.s_proxy_auth_pwd = textBox_Authen_Password.Text;
        }

        // Redirect DNS requests to proxy server
        private void checkBox_Redirect_DNS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Redirect_DNS.Checked)
            {
                Conn_Data.i_proxy_dns = 1;
            }
            else
            {
                Conn_Data.i_proxy_dns = 0;
            }
        }

        //Disable Nagle algorithm
        private void checkBox_Disable_Nagle_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Disable_Nagle.Checked)
            {
                Conn_Data.i_network_nagle_enable = 1;
            }
            else
            {
                Conn_Data.i_network_nagle_enable = 0;
            }
        }

        // Enable traffic encryption
        private void checkBox_Enable_Traffic_Encrypt_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Enable_Traffic_Encrypt.Checked)
            {
                Conn_Data.i_security_crypt_enable = 1;
                // The encryption flag and the dll name change together; turning encryption off
                // clears the name to "".
                Conn_Data.s_security_crypt_dll = "crypt.dll";
            }
            else
            {
                Conn_Data.i_security_crypt_enable = 0;
                Conn_Data.s_security_crypt_dll = "";
            }
        }

        // Security password check
        private void checkBox_Security_Password_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Security_Password.Checked)
            {
                textBox_Security_Password.Enabled = true;
                // Authentication turns on only with the box checked and a non-empty password.
                // Otherwise the flag goes to 0 and the dll name is cleared.
                if (textBox_Security_Password.Text != null &&
                    textBox_Security_Password.Text != "" && checkBox_Security_Password.Checked)
                {
                    Conn_Data.i_security_auth_enable = 1;
                    Conn_Data.s_security_auth_dll = "auth.dll";
                    Conn_Data.s_security_auth_pwd = textBox_Security_Password.Text;
                }
                else
                {
                    Conn_Data.i_security_auth_enable = 0;
                    Conn_Data.s_security_auth_dll = "";
                }
            }
            else
            {
                textBox_Security_Password.Enabled = false;
                Conn_Data.i_security_auth_enable = 0;
                Conn_Data.s_security_auth_dll = "";
            }
        }

        // Security password
        private void textBox_Security_Password_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, keeping the flag in step with the text while the box is
            // checked.
            if (textBox_Security_Password.Text != null &&
                    textBox_Security_Password.Text != "" && checkBox_Security_Password.Checked)
            {
                Conn_Data.i_security_auth_enable = 1;
                Conn_Data.s_security_auth_dll = "auth.dll";
                Conn_Data.s_security_auth_pwd = textBox_Security_Password.Text;
            }
            else
            {
                Conn_Data.i_security_auth_enable = 0;
                Conn_Data.s_security_auth_dll = "";
            }
        }

        // NOT ESTABLISHED: Asserted (on) DSR signal line
        private void checkBox_Non_Establish_DSR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Non_Establish_DSR.Checked)
            {
                Conn_Data.i_ctrldisconn_dtr = 1;
            }
            else
            {
                Conn_Data.i_ctrldisconn_dtr = 0;
            }
        }

        // NOT ESTABLISHED: Asserted (on) CTS signal line
        private void checkBox_Non_Establish_CTS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Non_Establish_CTS.Checked)
            {
                Conn_Data.i_ctrldisconn_rts = 1;
            }
            else
            {
                Conn_Data.i_ctrldisconn_rts = 0;
            }
        }

        // NOT ESTABLISHED: Asserted (on) DCD signal line
        private void checkBox_Non_Establish_DCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Non_Establish_DCD.Checked)
            {
                Conn_Data.i_ctrldisconn_dcd = 1;
            }
            else
            {
                Conn_Data.i_ctrldisconn_dcd = 0;
            }
        }

        // ESTABLISHED: Asserted (on) DSR signal line
        private void checkBox_Establish_DSR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Establish_DSR.Checked)
            {
                Conn_Data.i_ctrlsconn_dtr = 1;
            }
            else
            {
                Conn_Data.i_ctrlsconn_dtr = 0;
            }
        }

        // ESTABLISHED: Asserted (on) CTS signal line
        private void checkBox_Establish_CTS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Establish_CTS.Checked)
            {
                Conn_Data.i_ctrlsconn_rts = 1;
            }
            else
            {
                Conn_Data.i_ctrlsconn_rts = 0;
            }
        }

        // ESTABLISHED: Asserted (on) DCD signal line
        private void checkBox_Establish_DCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Establish_DCD.Checked)
            {
                Conn_Data.i_ctrlsconn_dcd = 1;
            }
            else
            {
                Conn_Data.i_ctrlsconn_dcd = 0;
            }
        }

        // (Telnet) Allow changing signal lines states for DSR signal line
        private void checkBox_Allow_Changing_In_Telnet_DSR_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Allow_Changing_In_Telnet_DSR.Checked)
            {
                Conn_Data.i_protocol_telnet_dtr = 1;
            }
            else
            {
                Conn_Data.i_protocol_telnet_dtr = 0;
            }
        }

        // (Telnet) Allow changing signal lines states for CTS signal line
        private void checkBox_Allow_Changing_In_Telnet_CTS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Allow_Changing_In_Telnet_CTS.Checked)
            {

                Conn_Data.i_protocol_telnet_rts = 1;
            }
            else
            {
                Conn_Data.i_protocol_telnet_rts = 0;
            }
        }

        // (Telnet) Allow changing signal lines states for DCD signal line
        private void checkBox_Allow_Changing_In_Telnet_DCD_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Allow_Changing_In_Telnet_DCD.Checked)
            {
                Conn_Data.i_protocol_telnet_dcd = 1;
            }
            else
            {
                Conn_Data.i_protocol_telnet_dcd = 0;
            }
        }
        #endregion

        private void textBox_Error_Retry_to_Establish_Every_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Error retry to establish every ?? msec.
        /// </summary>
        private void textBox_Error_Retry_to_Establish_Every_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            // The value is stored as typed, in milliseconds. Zero or an unchecked box turns
            // reconnect off. Text that fails to parse shows a message and restores the stored
            // value.
            if (int.TryParse(textBox_Error_Retry_to_Establish_Every.Text, out tmp))
            {
                Conn_Data.i_protocol_reconnect_timeout = tmp;
                if (tmp != 0 && checkBox_Error_Retry_to_Establish_Every.Checked)
                {
                    Conn_Data.i_protocol_reconnect_enable = 1;
                }
                else
                {
                    Conn_Data.i_protocol_reconnect_enable = 0;
                }
            }
            else
            {
                MessageBox.Show("Invalid Parameter!", "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_Error_Retry_to_Establish_Every.Text = Conn_Data.i_protocol_reconnect_timeout.ToString();
            }
        }

        /// <summary>
        /// This is a workaround if the firmware of the unit does not correctly detect the start or stop of a data flow (many of these stream the data packets having a header and a checksum at the end, that's why we need this workaround),
        /// this function is recommended to be used in combination with TCP no delay and, if available, with TELNET socket emulation, in order to allow correct data transfer.
        /// </summary>
        private void checkBox_Add_Pause_CheckedChanged(object sender, EventArgs e)
        {
            // The four packet modes are exclusive: checking one unchecks the others. The direct
            // calls cover boxes that were already unchecked and so raise no event. The unchecked
            // branches only disable their own text box and clear send_mode when it is their own
            // mode, so these calls never recurse and never touch send_param.
            if (checkBox_Add_Pause.Checked)
            {
                send_mode = 1;
                // Text that doesn't parse, including an empty box, sets send_param to 0.
                int.TryParse(textBox_Add_Pause.Text, out send_param);
                textBox_Add_Pause.Enabled = true;
                checkBox_Before_Wait.Checked = false;
                checkBox_Before_Wait_CheckedChanged(this, null);
                checkBox_Send_When_Block_Reach.Checked = false;
                checkBox_Send_When_Block_Reach_CheckedChanged(this, null);
                checkBox_Send_When_Rcv_Char.Checked = false;
                checkBox_Send_When_Rcv_Char_CheckedChanged(this, null);
            }
            else
            {
                textBox_Add_Pause.Enabled = false;
                if (send_mode == 1)
                    send_mode = 0;
            }
        }

        /// <summary>
        /// The data is transmitted within the time specified in the input box.
        /// </summary>
        private void checkBox_Before_Wait_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Before_Wait.Checked)
            {
                checkBox_Add_Pause.Checked = false;
                checkBox_Add_Pause_CheckedChanged(this, null);
                send_mode = 2;
                int.TryParse(textBox_Before_Wait.Text, out send_param);
                textBox_Before_Wait.Enabled = true;
                checkBox_Send_When_Block_Reach.Checked = false;
                checkBox_Send_When_Block_Reach_CheckedChanged(this, null);
                checkBox_Send_When_Rcv_Char.Checked = false;
                checkBox_Send_When_Rcv_Char_CheckedChanged(this, null);
            }
            else
            {
                textBox_Before_Wait.Enabled = false;
                if (send_mode == 2)
                    send_mode = 0;
            }
        }

        /// <summary>
        /// Add pause between packets verification
        /// </summary>
        private void textBox_Add_Pause_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            if (int.TryParse(textBox_Add_Pause.Text, out tmp))
            {
                // Only the selected mode's box sets the parameter.
                if (checkBox_Add_Pause.Checked)
                    send_param = tmp;
            }
            else
            {
                MessageBox.Show("Invalid Parameter!", "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Bad input clears the box; send_param keeps its last value.
                textBox_Add_Pause.Text = "";
            }
        }

        /// <summary>
        /// Verification before wait
        /// </summary>
        private void textBox_Before_Wait_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            if (int.TryParse(textBox_Before_Wait.Text, out tmp))
            {
                if (checkBox_Before_Wait.Checked)
                    send_param = tmp;
            }
            else
            {
                MessageBox.Show("Invalid Parameter!", "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_Before_Wait.Text = "";
            }
        }

        /// <summary>
        /// Send Byte Checkout
        /// This can be used to assure device's respond time and can avoid packet loss.
        /// If the block size parameter is set too small for a particular interface, or
        /// too low for a particular application, the application might not function
        /// normally or at peak performance. In order to calculate the optimal block size for a
        /// particular interface or application, the following factors need to be taken into account:
        /// Target Interface - Factors that affect the choice for the optimal block
        /// size include the type of connected device (Modbus device, database device, DF1 device),
        /// the type of interface, and the receive buffer size of the target interface. The Block
        /// Size must be less than or equal to the receive buffer size.
        /// </summary>
        private void checkBox_Send_When_Block_Reach_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Send_When_Block_Reach.Checked)
            {
                checkBox_Add_Pause.Checked = false;
                checkBox_Add_Pause_CheckedChanged(this, null);
                checkBox_Before_Wait.Checked = false;
                checkBox_Before_Wait_CheckedChanged(this, null);
                send_mode = 3;
                int.TryParse(textBox_Send_When_Block_Reach.Text, out send_param);
                textBox_Send_When_Block_Reach.Enabled = true;
                checkBox_Send_When_Rcv_Char.Checked = false;
                checkBox_Send_When_Rcv_Char_CheckedChanged(this, null);
            }
            else
            {
                textBox_Send_When_Block_Reach.Enabled = false;
                if (send_mode == 3)
                    send_mode = 0;
            }
        }

        private void textBox_Send_When_Block_Reach_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Behind each packet contains the end of the character, can be used for data transmission confirmation.
        /// </summary>
        private void checkBox_Send_When_Rcv_Char_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Send_When_Rcv_Char.Checked)
            {
                checkBox_Add_Pause.Checked = false;
                checkBox_Add_Pause_CheckedChanged(this, null);
                checkBox_Before_Wait.Checked = false;
                checkBox_Before_Wait_CheckedChanged(this, null);
                checkBox_Send_When_Block_Reach.Checked = false;
                checkBox_Send_When_Block_Reach_CheckedChanged(this, null);
                send_mode = 4;
                int.TryParse(textBox_Send_When_Rcv_Char.Text, out send_param);
                textBox_Send_When_Rcv_Char.Enabled = true;
            }
            else
            {
                textBox_Send_When_Rcv_Char.Enabled = false;
                if (send_mode == 4)
                    send_mode = 0;
            }
        }

        /// <summary>
        /// Check the ASCII set of values sent out.
        /// </summary>
        private void textBox_Send_When_Rcv_Char_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            // Only a character code from 0 to 255 is accepted, e.g. "13". Otherwise the box is
            // cleared and send_param keeps its last value.
            if (int.TryParse(textBox_Send_When_Rcv_Char.Text, out tmp) && tmp >= 0 && tmp <= 255)
            {
                if (checkBox_Send_When_Rcv_Char.Checked)
                    send_param = tmp;
            }
            else
            {
                MessageBox.Show(textBox_Send_When_Rcv_Char.Text + " is not a valid ASCII code!",
                    "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_Send_When_Rcv_Char.Text = "";
            }
        }

        private void textBox_Before_Wait_Validated(object sender, EventArgs e)
        {

        }

        private void textBox_Add_Pause_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_Before_Wait_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Send out the data when the block size is reached bytes received from the COM port verification
        /// </summary>
        private void textBox_Send_When_Block_Reach_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            if (int.TryParse(textBox_Send_When_Block_Reach.Text, out tmp))
            {
                if (checkBox_Send_When_Block_Reach.Checked)
                    send_param = tmp;
            }
            else
            {
                MessageBox.Show("Invalid Parameter!", "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_Send_When_Block_Reach.Text = "";
            }
        }

        private void textBox_Error_Retry_to_Establish_Every_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Break the connection if there is no activity for the given time.
        /// </summary>
        private void checkBox_Break_Conn_if_No_Activity_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Break_Conn_if_No_Activity.Checked)
            {
                Conn_Data.i_network_break_enable = 1;
                textBox_Break_Conn_if_No_Activity.Enabled = true;
            }
            else
            {
                Conn_Data.i_network_break_enable = 0;
                textBox_Break_Conn_if_No_Activity.Enabled = false;
            }
        }

        /// <summary>
        /// 'Break connection if no activity for' checking.
        /// </summary>
        private void textBox_Break_Conn_if_No_Activity_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            if (int.TryParse(textBox_Break_Conn_if_No_Activity.Text, out tmp))
            {
                // Seconds become milliseconds, e.g. "30" stores 30000. Zero or an unchecked box
                // turns the break off. Above 2147483 seconds the product exceeds int.MaxValue and
                // wraps in the default unchecked context.
                Conn_Data.i_network_break_timeout = tmp * 1000;
                if (tmp != 0 && checkBox_Break_Conn_if_No_Activity.Checked)
                {
                    Conn_Data.i_network_break_enable = 1;
                }
                else
                {
                    Conn_Data.i_network_break_enable = 0;
                }
            }
            else
            {
                MessageBox.Show("Invalid Parameter!", "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_Break_Conn_if_No_Activity.Text = (Conn_Data.i_network_break_timeout / 1000).ToString();
            }
        }

        /// <summary>
        /// 'Send Keep Alive in every' checking.
        /// It allows periodically sending the "keep alive" packets on a TCP/IP connection. This setting is used to notify the other end of the inactive connection.
        /// </summary>
        private void textBox_Send_Keep_Alive_in_Every_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            if (int.TryParse(textBox_Send_Keep_Alive_in_Every.Text, out tmp))
            {
                // Same conversion as the break timeout: "60" stores 60000, and zero or an
                // unchecked box turns keep alive off. Values above 2147483 wrap.
                Conn_Data.i_network_keepalive_timeout = tmp * 1000;
                if (tmp != 0 && checkBox_Send_Keep_Alive_in_Every.Checked)
                {
                    Conn_Data.i_network_keepalive_enable = 1;
                }
                else
                {
                    Conn_Data.i_network_keepalive_enable = 0;
                }
            }
            else
            {
                MessageBox.Show("Invalid Parameter!", "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_Send_Keep_Alive_in_Every.Text = (Conn_Data.i_network_keepalive_timeout / 1000).ToString();
            }
        }

        /// <summary>
        /// 'If no reply in every' checking.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_If_No_Reply_Every_Validating(object sender, CancelEventArgs e)
        {
            int tmp;
            if (int.TryParse(textBox_If_No_Reply_Every.Text, out tmp))
            {
                // No enable flag depends on this value; it is stored in milliseconds whenever it
                // parses.
                Conn_Data.i_network_keepalive_noreply = tmp * 1000;
            }
            else
            {
                MessageBox.Show("Invalid Parameter!", "Error Input!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox_If_No_Reply_Every.Text = (Conn_Data.i_network_keepalive_noreply / 1000).ToString();
            }
        }
    }
}
