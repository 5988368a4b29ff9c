using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Diagnostics;
using Newtonsoft.Json;
using System.Runtime.InteropServices;

namespace CSharp
{
    public partial class MainForm : Form
    {
#if !SEC_STANDIN
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern int sec_GetLastError();

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_ConnectService(ref object host);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_DisconnectService();

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_GetConnectionsList(ref object ids);
#endif

        public enum CONNECTION_TYPE
        {
            CONNECTION_TYPE_SERVER = 0,
            CONNECTION_TYPE_CLIENT = 1,
            CONNECTION_TYPE_UDP = 2
        }

#if !SEC_STANDIN
        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_CreateConnection(CONNECTION_TYPE connectionType, ref long id);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_DeleteAllConnections();

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_DeleteConnection(long id);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_AddConnectionService(long id);


        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_UpdateConnectionStatus(long id);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_GetParam(int id, ref object tag, ref object val);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_SetParam(int id, ref object tag, ref object val);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_ApplyConnection(long id);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_StopConnection(long id);

        [DllImport("sec.dll", CharSet = CharSet.Unicode)]
        public static extern bool sec_StartConnection(long id);
#endif

        bool bRet;

        private List<Dictionary<string, string>> SDS_Settings = new List<Dictionary<string, string>>(); // SDS server setup configurations
        private List<Dictionary<string, string>> Device_List = new List<Dictionary<string, string>>(); // SDSAD device list
        private List<ConnectionData> Conn_Settings_List = new List<ConnectionData>(); // SDS Connection setup configurations

        private byte[] send_data = new byte[1024];
        private byte[] receive_data = new byte[1024];
        private Dictionary<string, string> dic_Remembered_Server_Passwords = new Dictionary<string, string>();

        bool Flag_Remove_All_Connections = false;


        ////////////////////
        /// CONSTRUCTORS ///
        ////////////////////

        public MainForm(string[] args) // CONSTRUCTOR
        {
            if (args.Length > 0)
            {
                foreach (var arg in args)
                {
                    if (arg.ToLower() == "/r")
                    {
                        Flag_Remove_All_Connections = true;
                    }
                }
            }

            
            if (Flag_Remove_All_Connections)
            {
                Remove_All_Connections();
                Environment.Exit(0);
            }

            InitializeComponent();

            if (!IsNewInstance())
            {
                MessageBox.Show("Another process is already running!", "Process Abort!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Environment.Exit(0);
            }
        }
        private bool IsNewInstance()
        {
            foreach (Process process in Process.GetProcessesByName("PELSAZA"))
            {
                if (process.Id != Process.GetCurrentProcess().Id)
                    return false;
            }
            return true;
        }

        private void Remove_All_Connections()
        {
            TerminateProcess("PELSAZA");

            object host = ".";
            if (sec_ConnectService(ref host))
            {
                sec_DeleteAllConnections();
            }
            else
            {
                MessageBox.Show("Error to Start Sec_ConnectService!!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static bool TerminateProcess(string processName)
        {
            foreach (Process process in Process.GetProcessesByName(processName))
            {
                if (process.Id != Process.GetCurrentProcess().Id)
                {
                    process.Kill();
                    process.WaitForExit();

                    if (process.HasExited)
                        return true;

                    MessageBox.Show("Error to Terminate the running PELSAZA!!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return false;
        }

        public void ShowError(string funcName)
        {
            var iError = sec_GetLastError();

            DateTime dateTime = DateTime.Now;
            string dateTimeFormat = "yyyy-MM-dd HH:mm:ss ";
            string errorMessage = dateTime.ToString(dateTimeFormat);
            errorMessage += funcName + " failed - " + Convert.ToString(iError);
            log.Items.Add(errorMessage);

        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            //Set the search IP text box with gray text
            textBox_Search_IP.Text = "203.0.113.168";
            textBox_Search_IP.ForeColor = System.Drawing.SystemColors.GrayText;

            string appVerString = "v3.02";
            this.Text = "Serial Device Server Administrator " + appVerString + " by LANLEVEX Vertriebs GmbH";


            object host = ".";
            if (sec_ConnectService(ref host)==false) ShowError("Sec_ConnectService");
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            sec_DisconnectService();
        }

        public void RefreshTree()
        {
            List<String> new_ip_added = new List<string>();

            TreeView.Nodes.Clear();
            Device_List.Clear();
            Conn_Settings_List.Clear();

            var iReal = 0; // Real connections online
            
            object ids = 0;
            if (sec_GetConnectionsList(ref ids))
            {
                if (ids != null && ids.GetType().IsArray)
                {
                    object[] objects = (object[])ids;
                    for (int i = 0; i < objects.Count(); i++)
                    {
                        int id = (int)objects[i];
                        string sSerialPort_State = "";

                        object tag;
                        Dictionary<string, string> dic_item = new Dictionary<string, string>();
                        object connName = 0;
                        object connType = 0;

                        tag = "name";
                        bRet=sec_GetParam(id, ref tag, ref connName);
                        tag = "type";
                        bRet = sec_GetParam(id, ref tag, ref connType);
                        dic_item.Add("Conn_Name", connName.ToString());

                        TreeNode conn = TreeView.Nodes.Add((string)connName, (string)connName, "connection", "connection");
                        
                        object ser_ProtName = 0;
                        object ser_ProtType = 0;
                        object ser_Status = 0;
                        object ser_Setting = 0;

                        tag = "port.name";
                        bRet = sec_GetParam(id, ref tag, ref ser_ProtName);
                        dic_item.Add("Port_Name", ser_ProtName.ToString());
                        tag = "port.type";
                        bRet = sec_GetParam(id, ref tag, ref ser_ProtType);
                        dic_item.Add("Port_Type", ser_ProtType.ToString());

                        tag = "status.port.state";
                        bRet = sec_GetParam(id, ref tag, ref ser_Status);
                        dic_item.Add("Port_State", ser_Status.ToString());

                        tag = "status.port.settings";
                        bRet = sec_GetParam(id, ref tag, ref ser_Setting);


                        bool bRealMode = true;
                        if (ser_ProtType != null && String.Compare(ser_ProtType.ToString(), "Real", StringComparison.CurrentCulture) == 0)
                        {
                            bRealMode = true;
                        }
                        if (ser_ProtType != null && String.Compare(ser_ProtType.ToString(), "Virtual", StringComparison.CurrentCulture) == 0)
                        {
                            bRealMode = false;
                        }

                        if ((int)ser_Status == 0) // error
                        {
                            if (bRealMode)
                                sSerialPort_State = ser_ProtName + " " + "Real" + " " + "N/A";
                            else
                                sSerialPort_State = ser_ProtName + " " + "Virtual" + " " + "Error";
                        }
                        if ((int)ser_Status == 1) // created
                        {
                            if (bRealMode)
                                sSerialPort_State = ser_ProtName + " " + "Real" + " " + "N/A";
                            else
                                sSerialPort_State = ser_ProtName + " " + "Virtual" + " " + "Created";
                        }
                        if ((int)ser_Status == 2) // open
                        {
                            if (bRealMode)
                                sSerialPort_State = ser_ProtName + " " + "Real" + " " + ser_Setting;
                            else
                                sSerialPort_State = ser_ProtName + " " + "Virtual" + " " + ser_Setting;
                        }
                        if ((int)ser_Status == 3) // closed
                        {
                            if (bRealMode)
                                sSerialPort_State = ser_ProtName + " " + "Real" + " " + "Closed";
                            else
                                sSerialPort_State = ser_ProtName + " " + "Virtual" + " " + "Closed";
                        }

                        conn.Nodes.Add("", sSerialPort_State, "status", "status");

                        object net_ProtType = 0;
                        object net_Port = 0;
                        object net_State = 0;
                        tag = "protocol.type";
                        bRet = sec_GetParam(id, ref tag, ref net_ProtType);
                        dic_item.Add("Proto_Type", net_ProtType.ToString());

                        tag = "network.incomeport.port";
                        bRet = sec_GetParam(id, ref tag, ref net_Port);

                        tag = "status.serverstate.state";
                        bRet = sec_GetParam(id, ref tag, ref net_State);

                        if ((CONNECTION_TYPE)connType == CONNECTION_TYPE.CONNECTION_TYPE_SERVER)
                        {
                            sSerialPort_State = net_ProtType + " Server " + net_Port;
                            if ((int)net_State == 0) // disconnected
                                sSerialPort_State += " Disconnected";
                            if ((int)net_State == 1) // connected
                                sSerialPort_State += " Connected and listening";
                            if ((int)net_State == 2) // listening
                                sSerialPort_State += " Listening";
                            if ((int)net_State == 3) // out of capacity
                                sSerialPort_State += " Out of capacity";
                            if ((int)net_State == 4) // error
                                sSerialPort_State += " Error";
                        }

                        if ((CONNECTION_TYPE)connType == CONNECTION_TYPE.CONNECTION_TYPE_CLIENT)
                        {
                            sSerialPort_State = "Protocol: " + net_ProtType + " Client";
                        }

                        if ((CONNECTION_TYPE)connType == CONNECTION_TYPE.CONNECTION_TYPE_UDP)
                        {
                            sSerialPort_State = "Protocol: " + net_ProtType + " UDP Client";
                        }

                        conn.Nodes.Add("", sSerialPort_State, "protocol", "protocol");

                        object net_MaxConns = 0;
                        object net_ActConns = 0;
                        object net_RHosts = 0;
                        tag = "protocol.maxconnections.value";
                        bRet = sec_GetParam(id, ref tag, ref net_MaxConns);
                        tag = "status.serverstate.activeconns";
                        bRet = sec_GetParam(id, ref tag, ref net_ActConns);
                        tag = "status.remotehost";
                        bRet = sec_GetParam(id, ref tag, ref net_RHosts);
                        if ((CONNECTION_TYPE)connType == CONNECTION_TYPE.CONNECTION_TYPE_SERVER)
                        {
                            sSerialPort_State = "Active connections: " + net_ActConns + " / " + net_MaxConns;
                            iReal = Convert.ToInt32(net_ActConns);
                        }
                        else
                        {
                            int iConns = 0;
                            long iRHosts = 0;
                            if (net_RHosts != null && net_RHosts.GetType().IsArray)
                            {
                                object[] remoteHosts = (object[])net_RHosts;
                                iRHosts = remoteHosts.Count();
                                for (int j = 0; j < remoteHosts.Count(); j++)
                                {
                                    if (String.Compare((string)((object[])remoteHosts[j])[2], "1", StringComparison.CurrentCulture) == 0)
                                    {
                                        iConns++;
                                    }
                                }
                            } 
                            iReal = iConns;
                            sSerialPort_State = "Connected to " + iConns + " from " + iRHosts;
                            dic_item.Add("Active_Conn", iConns.ToString());
                        }

                        
                        conn.Nodes.Add("", sSerialPort_State, "activeconnections", "activeconnections");
                        
                        object iSent = 0;
                        object iRecv = 0;
                        tag = "status.stat.sent";
                        bRet = sec_GetParam(id, ref tag, ref iSent);
                        tag = "status.stat.recv";
                        bRet = sec_GetParam(id, ref tag, ref iRecv);
                        sSerialPort_State = "Sent: " + iSent + " bytes / Received: " + iRecv + " bytes";
                        
                        conn.Nodes.Add("", sSerialPort_State, "sendresv", "sendresv");

                        dic_item.Add("Bytes_Sent", iSent.ToString());
                        dic_item.Add("Bytes_Received", iRecv.ToString());


                        // Return connType to Device_List[]
                        tag = "type";
                        if (sec_GetParam(id, ref tag, ref connType))
                        {
                            if ((CONNECTION_TYPE)connType == CONNECTION_TYPE.CONNECTION_TYPE_CLIENT)
                            {
                                sSerialPort_State = "Client";
                                dic_item.Add("Conn_Type", "Client");
                            }
                            if ((CONNECTION_TYPE)connType == CONNECTION_TYPE.CONNECTION_TYPE_SERVER)
                            {
                                sSerialPort_State = "Server";
                                dic_item.Add("Conn_Type", "Server");
                            }
                            if ((CONNECTION_TYPE)connType == CONNECTION_TYPE.CONNECTION_TYPE_UDP)
                            {
                                sSerialPort_State = "UDP";
                                dic_item.Add("Conn_Type", "UDP");
                            }
                        }

                        tag = "port.stricted.enable";
                        if (sec_GetParam(id, ref tag, ref connType))
                        {
                            if ((int)connType == 1)
                            {
                                sSerialPort_State = "1";
                                dic_item.Add("Strict_Enabled", "1");
                            }
                            else
                            {
                                sSerialPort_State = "0";
                                dic_item.Add("Strict_Enabled", "0");
                            }
                        }

                        tag = "network.host";
                        if (sec_GetParam(id, ref tag, ref connType))
                        {
                            object[] objects2 = (object[])((object[])connType)[0];
                            var net_HN = objects2[0].ToString();
                            var net_PN = objects2[1].ToString();
                            if (!IpExists(net_HN) && !new_ip_added.Contains(net_HN))
                            {
                                SearchSingleServer(net_HN);
                                new_ip_added.Add(net_HN);
                            }

                            Add_Server_Info_to_Device_List(net_HN, net_PN, ref dic_item);

                            if (dic_item["Conn_State"] == "OK")
                            {
                                if (iReal >= 1)
                                {
                                    sSerialPort_State = "Connected";
                                    dic_item["Conn_State"] = "Connected";
                                }
                                else
                                {
                                    sSerialPort_State = "Disconnected";
                                    dic_item["Conn_State"] = "Disconnected";
                                }
                            }
                            
                        }

                        dic_item.Add("ID", id.ToString());

                        // GET COM Number
                        int COM_Num;
                        string COM_digits;
                        int.TryParse(dic_item["Port_Name"].Replace("COM", ""), out COM_Num);
                        COM_digits = COM_Num.ToString().PadLeft(3, '0');
                        // Add Digits of COM number as the last element
                        dic_item.Add("COM_Digits", COM_digits);


                        Device_List.Add(dic_item);

                        LoadConnectionSettings(id);
                        
                        conn.ExpandAll();
                    }
                }
            }
            else
            {
                ShowError("sec_GetConnectionsList");
            }
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            listView_Main.Items.Clear();
            RefreshTree();
            Sort_Device_List();
            Display_Device_List();
        }

        private void Sort_Device_List()
        {
            // Conn_Settings_List keeps the order of Device_List, as both are read by row number
            var order = Enumerable.Range(0, Device_List.Count).OrderBy(i => Device_List[i]["COM_Digits"]).ToList();
            Device_List = order.Select(i => Device_List[i]).ToList();
            Conn_Settings_List = order.Select(i => Conn_Settings_List[i]).ToList();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (TreeView.SelectedNode != null)
            {
                object connectionName = 0;
                int connectionId = -1;
                if (TreeView.SelectedNode.Level == 0)
                    connectionName = TreeView.SelectedNode.Text;

                if (TreeView.SelectedNode.Level == 1)
                    connectionName = TreeView.SelectedNode.Parent.Text;
                
                if (ConnectionNameToID(connectionName.ToString(), ref connectionId))
                {
                    if (sec_DeleteConnection(connectionId))
                        RefreshTree();
                    else
                        ShowError("sec_DeleteAllConnections");
                }
            }
        }

        private void DeleteAll_Click(object sender, EventArgs e)
        {
            if (sec_DeleteAllConnections())
                Refresh_Click(this, null);
            else
                ShowError("sec_DeleteAllConnections");
        }

        private void Add_Click(object sender, EventArgs e)
        {
            btn_Add_Click(sender, e);
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            if(TreeView.SelectedNode != null)
            {
                object connection = 0;
                int idToUpdate = -1;
                if (TreeView.SelectedNode.Level == 0)
                    connection = TreeView.SelectedNode.Text;

                if (TreeView.SelectedNode.Level == 1)
                    connection = TreeView.SelectedNode.Parent.Text;

                if (ConnectionNameToID(connection.ToString(), ref idToUpdate))
                {
                    int index = Device_List.FindIndex(d => d["ID"] == idToUpdate.ToString());
                    EditForm2 edit = new EditForm2(Device_List[index], Conn_Settings_List[index]);
                    if (edit.ShowDialog() == DialogResult.OK && Apply(idToUpdate, edit.device_settings, edit.Conn_Settings))
                        RefreshTree();
                }
            }
        }

        private bool ConnectionNameToID(string name, ref int id)
        {
            id = -1;
            object id_List = 0;

            if (sec_GetConnectionsList(ref id_List) && id_List != null && id_List.GetType().IsArray)
            {
                object[] ids = (object[])id_List;
                for (int i = 0; i < ids.Count(); i++)
                {
                    object tag = "name";
                    object val = 0;
                    bRet = sec_GetParam((int)ids[i], ref tag, ref val);
                    if (String.Compare(val.ToString(), name, StringComparison.CurrentCulture) == 0)
                    {
                        id = (int)ids[i];
                        return true;
                    }
                }
            }
            return false;
        }

        public void SetComboboxTags(ComboBox comboTag)
        {
            comboTag.Items.Add("port.settings");
            comboTag.Items.Add("port.sendmode.mode");
            comboTag.Items.Add("port.sendmode.param");
            comboTag.Items.Add("protocol.access.read");
            comboTag.Items.Add("protocol.access.write");
            comboTag.Items.Add("protocol.paired.enable");
            comboTag.Items.Add("protocol.telnet.dtr");
            comboTag.Items.Add("protocol.telnet.rts");
            comboTag.Items.Add("protocol.telnet.dcd");
            comboTag.Items.Add("protocol.reconnect.enable");
            comboTag.Items.Add("protocol.reconnect.timeout");
            comboTag.Items.Add("protocol.portopencondition.enable");
            comboTag.Items.Add("protocol.maxconnections.value");
            comboTag.Items.Add("protocol.dynamic.enable");
            comboTag.Items.Add("network.nagle.enable");
            comboTag.Items.Add("network.keepalive.enable");
            comboTag.Items.Add("network.keepalive.timeout");
            comboTag.Items.Add("network.keepalive.noreply");
            comboTag.Items.Add("network.break.enable");
            comboTag.Items.Add("network.break.timeout");
            comboTag.Items.Add("security.auth.dll");
            comboTag.Items.Add("security.auth.pwd");
            comboTag.Items.Add("security.auth.enable");
            comboTag.Items.Add("security.crypt.dll");
            comboTag.Items.Add("security.crypt.enable");
            comboTag.Items.Add("proxy.type");
            comboTag.Items.Add("proxy.dns");
            comboTag.Items.Add("proxy.host.name");
            comboTag.Items.Add("proxy.host.port");
            comboTag.Items.Add("proxy.auth.user");
            comboTag.Items.Add("proxy.auth.pwd");
            comboTag.Items.Add("ctrlsconn.dtr");
            comboTag.Items.Add("ctrlsconn.rts");
            comboTag.Items.Add("ctrlsconn.dcd");
            comboTag.Items.Add("ctrldisconn.dtr");
            comboTag.Items.Add("ctrldisconn.rts");
            comboTag.Items.Add("ctrldisconn.dcd");
            comboTag.SelectedIndex = 0;
        }

        public void ResetConnectionStruct(ref ConnectionData m_connectionData)
        {
            m_connectionData.i_port_sendmode_mode = 0;
            m_connectionData.i_port_sendmode_param = 0;
            m_connectionData.i_port_buffer_enable = 0;
            m_connectionData.i_port_buffer_max = 0;
            m_connectionData.s_port_settings = "9600,N,8,1";
            m_connectionData.i_protocol_access_read = 4;
            m_connectionData.i_protocol_access_write = 4;
            m_connectionData.i_protocol_paired_enable = 0;
            m_connectionData.i_protocol_telnet_dtr = 0;
            m_connectionData.i_protocol_telnet_rts = 0;
            m_connectionData.i_protocol_telnet_dcd = 0;
            m_connectionData.i_protocol_reconnect_enable = 1;
            m_connectionData.i_protocol_reconnect_timeout = 5000;
            m_connectionData.i_protocol_portisopen_enable = 0;
            m_connectionData.i_protocol_maxconnections_value = 25;
            m_connectionData.i_protocol_dynamic_enable = 0;
            m_connectionData.i_network_nagle_enable = 0;
            m_connectionData.i_network_keepalive_enable = 0;
            m_connectionData.i_network_keepalive_timeout = 7000;
            m_connectionData.i_network_keepalive_noreply = 1000;
            m_connectionData.i_network_break_enable = 0;
            m_connectionData.i_network_break_timeout = 10000;
            m_connectionData.i_security_crypt_enable = 0;
            m_connectionData.s_security_crypt_dll = "";
            m_connectionData.i_security_auth_enable = 0;
            m_connectionData.s_security_auth_dll = "auth.dll";
            m_connectionData.s_security_auth_pwd = "";
            m_connectionData.i_proxy_dns = 0;
            m_connectionData.i_proxy_host_port = 0;
            m_connectionData.s_proxy_auth_user = "";
            m_connectionData.s_proxy_auth_pwd = "";
            m_connectionData.s_proxy_host_name = "";
            m_connectionData.s_proxy_type = "";
            m_connectionData.i_ctrlsconn_dtr = 0;
            m_connectionData.i_ctrlsconn_rts = 0;
            m_connectionData.i_ctrlsconn_dcd = 0;
            m_connectionData.i_ctrldisconn_dtr = 0;
            m_connectionData.i_ctrldisconn_rts = 0;
            m_connectionData.i_ctrldisconn_dcd = 0;
        }




        private void Encrypt(string msg, out byte[] byteArray)
        {
            string strkey = "Quarobex UDS";
            byte[] key = Encoding.ASCII.GetBytes(strkey);
            byteArray = Encoding.ASCII.GetBytes(msg);
            byte _iv = 48;
            for (int i = 0; i < byteArray.Length; i++)
            {
                byte b = byteArray[i];
                byteArray[i] = (byte)(byteArray[i] ^ key[i % key.Length] ^ _iv);
                _iv = (byte)(_iv ^ b);
            }
        }

        private string Decrypt(byte[] byteArray, int byteCount)
        {
            string strKey = "Quarobex UDS";
            byte[] key = Encoding.ASCII.GetBytes(strKey);
            byte _iv = 48;
            for (int i = 0; i < byteCount; i++)
            {
                byteArray[i] = (byte)(byteArray[i] ^ key[i % key.Length] ^ _iv);
                _iv = (byte)(_iv ^ byteArray[i]);
            }
            return Encoding.ASCII.GetString(byteArray, 0, byteCount);

        }

        public string GetLocalIpAddress()
        {
            string ret_IP = Environment.GetEnvironmentVariable("SDS_LOCAL_IP");
            if (!String.IsNullOrEmpty(ret_IP))
                return ret_IP;
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                try
                {
                    socket.Bind(new IPEndPoint(IPAddress.Any, 0));
                    socket.Connect("google.com", 0);
                    ret_IP = (socket.LocalEndPoint as IPEndPoint).Address.ToString();
                }
                catch
                {
                    ret_IP = "192.168.1.1";
                }
                return ret_IP;
            }
        }

        private void AddServerFound(string msg)
        {
            string found_ip;

            Dictionary<string, string> dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(msg);
            found_ip = dic["IP"];


            if (IpExists(found_ip))
                return;

            listBox_Remote_Servers.Items.Add(found_ip);
            listBox_Remote_Servers.Sorted = true;
            SDS_Settings.Add(dic);

        }

        private void AddServerFound_Ip(string msg, string Public_Ip)
        {
            string found_ip;

            Dictionary<string, string> dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(msg);
            found_ip = dic["IP"];

            if (IpExists(found_ip))
                return;

            if (IpExists(Public_Ip))
                return;

            dic["IP"] = Public_Ip;

            listBox_Remote_Servers.Items.Add(Public_Ip);
            listBox_Remote_Servers.Sorted = true;
            SDS_Settings.Add(dic);
        }

        private void Add_Server_Info_to_Device_List(string ip, string port, ref Dictionary<string, string> dic_item)
        {
            bool found_ip = false;
            for (int i = 0; i < SDS_Settings.Count; i++)
            {
                if (ip == SDS_Settings[i]["IP"])
                {
                    var number_of_ser_port = int.Parse(SDS_Settings[i]["Ports"]);
                    for (int j = 1; j <= number_of_ser_port; j++)
                    {
                        var this_ser = "P" + j.ToString();
                        var this_ser_info = SDS_Settings[i][this_ser].Split('&');
                        if (port == this_ser_info[1])
                        {
                            dic_item.Add("Host_Name", SDS_Settings[i]["HN"]);
                            dic_item.Add("Server_Proto", this_ser_info[0]);
                            dic_item.Add("Server_IP", ip);
                            dic_item.Add("Server_Soc_Port", this_ser_info[1]);
                            dic_item.Add("Ser_Settings", this_ser_info[2]);
                            dic_item.Add("Server_COM_No", "COM" + this_ser_info[3]);
                            dic_item.Add("Ser_Mode", this_ser_info[4]);
                            dic_item.Add("Ser_Descr", this_ser_info[5]);
                            dic_item.Add("Conn_State", "OK");
                            found_ip = true;
                            break;
                        }
                    }
                }

            }

            if (!found_ip)
            {
                dic_item.Add("Server_IP", ip);
                dic_item.Add("Server_Soc_Port", port);
                dic_item.Add("Conn_State", "Offline");

            }

        }
        private bool IpExists(string ip)
        {
            bool ip_found = false;
            for (int i = 0; i < SDS_Settings.Count; i++)
            {
                if (ip == SDS_Settings[i]["IP"])
                {
                    ip_found = true;
                    break;
                }
            }
            return ip_found;
        }
        private void SearchAllServers()
        {

            string msg;
            bool timeout;
            int recv = 0;
            int port = 8801;
            var local_ip = GetLocalIpAddress().Split('.');

            IPEndPoint _target = new IPEndPoint(IPAddress.Parse(local_ip[0] + "." + local_ip[1] + "." + local_ip[2] + ".255"), port);
            Socket sender_1002 = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            sender_1002.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
            sender_1002.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 1000);
            EndPoint _remote = new IPEndPoint(IPAddress.Any, 0);

            for (int tries = 4; tries > 0; tries--)
            {
                label_MainForm.ForeColor = Color.Red;
                label_MainForm.Text = "Searching Servers on LAN... remain timeout = " + tries + " second(s).";
                msg = "C?1002";
                Encrypt(msg, out send_data);

                try
                {
                    sender_1002.SendTo(send_data, send_data.Length, SocketFlags.None, _target);
                }
                catch
                {
                    MessageBox.Show("Please check your Network connection and try again!", "Network Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }

                var endTime = DateTime.Now.AddSeconds(1);

                while (DateTime.Now < endTime)
                {
                    try
                    {
                        timeout = false;
                        recv = sender_1002.ReceiveFrom(receive_data, ref _remote);
                    }
                    catch (SocketException)
                    {
                        timeout = true;
                    }
                    if (!timeout)
                    {
                        var ret_txt = Decrypt(receive_data, recv);
                        AddServerFound(ret_txt);
                    }
                    Application.DoEvents();
                }
            }
            sender_1002.Close();
            label_MainForm.ForeColor = Color.White;
            label_MainForm.Text = listBox_Remote_Servers.Items.Count + " Remote Server(s) Found";
        }

        private void Display_Device_List()
        {
            listView_Main.Items.Clear();
            for (int i = 0; i < Device_List.Count; i++)
            {
                ListViewItem item = new ListViewItem(Device_List[i]["Port_Name"]);

                item.SubItems.Add(Device_List[i]["Proto_Type"]);
                item.SubItems.Add(Device_List[i]["Conn_State"]);

                string sub_value = "";
                string sub_value2;
                Device_List[i].TryGetValue("Server_IP", out sub_value2);
                Device_List[i].TryGetValue("Server_Soc_Port", out sub_value);
                sub_value = sub_value2 + ":" + sub_value;
                item.SubItems.Add(sub_value);

                Device_List[i].TryGetValue("Host_Name", out sub_value);
                item.SubItems.Add(sub_value);

                sub_value = Conn_Settings_List[i].s_port_settings;  // This is to show the registered COM port setting

                item.SubItems.Add(sub_value);
                Device_List[i].TryGetValue("Ser_Mode", out sub_value);
                item.SubItems.Add(sub_value);

                Device_List[i].TryGetValue("Ser_Descr", out sub_value);
                item.SubItems.Add(sub_value);

                listView_Main.Items.Add(item);
            }

        }
        private void LoadConnectionSettings(int id)
        {

            object tag = 0;
            object val = 0;
            ConnectionData conn_data;
            conn_data = new ConnectionData();

            tag = "port.settings";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_port_settings = val.ToString();
            }

            tag = "port.sendmode.mode";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_port_sendmode_mode = (int)val;
            }

            tag = "port.sendmode.param";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_port_sendmode_param = (int)val;
            }

            tag = "port.buffer.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_port_buffer_enable = (int)val;
            }

            tag = "port.buffer.max";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_port_buffer_max = (int)val;
            }

            tag = "protocol.access.read";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_access_read = (int)val;
            }

            tag = "protocol.access.write";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_access_write = (int)val;
            }

            tag = "protocol.paired.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_paired_enable = (int)val;
            }

            tag = "protocol.telnet.dtr";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_telnet_dtr = (int)val;
            }

            tag = "protocol.telnet.rts";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_telnet_rts = (int)val;
            }

            tag = "protocol.telnet.dcd";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_telnet_dcd = (int)val;
            }

            tag = "protocol.reconnect.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_reconnect_enable = (int)val;
            }

            tag = "protocol.reconnect.timeout";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_reconnect_timeout = (int)val;
            }

            tag = "protocol.portopencondition.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_portisopen_enable = (int)val;
            }

            tag = "protocol.maxconnections.value";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_maxconnections_value = (int)val;
            }

            tag = "protocol.dynamic.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_protocol_dynamic_enable = (int)val;
            }

            tag = "network.nagle.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_network_nagle_enable = (int)val;
            }

            tag = "network.keepalive.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_network_keepalive_enable = (int)val;
            }

            tag = "network.keepalive.timeout";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_network_keepalive_timeout = (int)val;
            }

            tag = "network.keepalive.noreply";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_network_keepalive_noreply = (int)val;
            }

            tag = "network.break.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_network_break_enable = (int)val;
            }

            tag = "network.break.timeout";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_network_break_timeout = (int)val;
            }

            tag = "security.auth.dll";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_security_auth_dll = val.ToString();
            }

            tag = "security.auth.pwd";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_security_auth_pwd = val.ToString();
            }

            tag = "security.auth.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_security_auth_enable = (int)val;
            }


            tag = "security.crypt.dll";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_security_crypt_dll = val.ToString();
            }

            tag = "security.crypt.enable";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_security_crypt_enable = (int)val;
            }

            tag = "proxy.type";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_proxy_type = val.ToString();
            }

            tag = "proxy.dns";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_proxy_dns = (int)val;
            }


            tag = "proxy.host.name";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_proxy_host_name = val.ToString();
            }

            tag = "proxy.host.port";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_proxy_host_port = (int)val;
            }

            tag = "proxy.auth.user";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_proxy_auth_user = val.ToString();
            }

            tag = "proxy.auth.pwd";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.s_proxy_auth_pwd = val.ToString();
            }

            tag = "ctrlsconn.dtr";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_ctrlsconn_dtr = (int)val;
            }

            tag = "ctrlsconn.rts";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_ctrlsconn_rts = (int)val;
            }

            tag = "ctrlsconn.dcd";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_ctrlsconn_dcd = (int)val;
            }

            tag = "ctrldisconn.dtr";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_ctrldisconn_dtr = (int)val;
            }

            tag = "ctrldisconn.rts";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_ctrldisconn_rts = (int)val;
            }

            tag = "ctrldisconn.dcd";
            if (sec_GetParam(id, ref tag, ref val))
            {
                conn_data.i_ctrldisconn_dcd = (int)val;
            }

            Conn_Settings_List.Add(conn_data);
        }

        private bool Apply(int id, Dictionary<string, string> device, ConnectionData Conn_Data)
        {
            object tag = 0;
            object val = 0;

            var iBuffer = 0;

            tag = "name";
            val = device["Conn_Name"];
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "port.name";
            val = device["Port_Name"];
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "port.type";
            val = device["Port_Type"];
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "port.stricted.enable";
            int.TryParse(device["Strict_Enabled"], out iBuffer);
            val = iBuffer;
            bRet = sec_SetParam(id, ref tag, ref val);

            object[] host_List = new object[1];
            object[] host_Pair = new object[2];

            host_Pair[0] = device["Server_IP"];
            host_Pair[1] = device["Server_Soc_Port"];
            host_List[0] = host_Pair;
            tag = "network.host";
            val = host_List;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.type";
            val = device["Proto_Type"];
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "port.sendmode.mode";
            val = Conn_Data.i_port_sendmode_mode;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "port.sendmode.param";
            val = Conn_Data.i_port_sendmode_param;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "port.buffer.enable";
            val = Conn_Data.i_port_buffer_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "port.buffer.max";
            val = Conn_Data.i_port_buffer_max;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "network.nagle.enable";
            val = Conn_Data.i_network_nagle_enable;
            bRet = sec_SetParam(id, ref tag, ref val);



            //Add all tags

            tag = "port.settings";
            val = Conn_Data.s_port_settings;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.access.read";
            val = Conn_Data.i_protocol_access_read;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.access.write";
            val = Conn_Data.i_protocol_access_write;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.maxconnections.value";
            val = Conn_Data.i_protocol_maxconnections_value;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.paired.enable";
            val = Conn_Data.i_protocol_paired_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.portopencondition.enable";
            val = Conn_Data.i_protocol_portisopen_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.reconnect.enable";
            val = Conn_Data.i_protocol_reconnect_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.reconnect.timeout";
            val = Conn_Data.i_protocol_reconnect_timeout;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.telnet.dtr";
            val = Conn_Data.i_protocol_telnet_dtr;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.telnet.rts";
            val = Conn_Data.i_protocol_telnet_rts;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.telnet.dcd";
            val = Conn_Data.i_protocol_telnet_dcd;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "protocol.dynamic.enable";
            val = Conn_Data.i_protocol_dynamic_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "network.keepalive.enable";
            val = Conn_Data.i_network_keepalive_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "network.keepalive.noreply";
            val = Conn_Data.i_network_keepalive_noreply;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "network.keepalive.timeout";
            val = Conn_Data.i_network_keepalive_timeout;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "network.break.enable";
            val = Conn_Data.i_network_break_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "network.break.timeout";
            val = Conn_Data.i_network_break_timeout;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "security.auth.enable";
            val = Conn_Data.i_security_auth_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "security.auth.dll";
            val = Conn_Data.s_security_auth_dll;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "security.auth.pwd";
            val = Conn_Data.s_security_auth_pwd;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "security.crypt.enable";
            val = Conn_Data.i_security_crypt_enable;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "security.crypt.dll";
            val = Conn_Data.s_security_crypt_dll;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "proxy.dns";
            val = Conn_Data.i_proxy_dns;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "proxy.host.port";
            val = Conn_Data.i_proxy_host_port;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "proxy.type";
            val = Conn_Data.s_proxy_type;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "proxy.host.name";
            val = Conn_Data.s_proxy_host_name;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "proxy.auth.user";
            val = Conn_Data.s_proxy_auth_user;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "proxy.auth.pwd";
            val = Conn_Data.s_proxy_auth_pwd;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "ctrlsconn.dcd";
            val = Conn_Data.i_ctrlsconn_dcd;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "ctrlsconn.dtr";
            val = Conn_Data.i_ctrlsconn_dtr;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "ctrlsconn.rts";
            val = Conn_Data.i_ctrlsconn_rts;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "ctrldisconn.dcd";
            val = Conn_Data.i_ctrldisconn_dcd;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "ctrldisconn.dtr";
            val = Conn_Data.i_ctrldisconn_dtr;
            bRet = sec_SetParam(id, ref tag, ref val);

            tag = "ctrldisconn.rts";
            val = Conn_Data.i_ctrldisconn_rts;
            bRet = sec_SetParam(id, ref tag, ref val);

            
            if (!sec_ApplyConnection(id)) // OK
            {
                ShowError("sec_ApplyConnection");
                return false;
            }

            return true;
        }

        private bool Add_Connection(out int id, Dictionary<string, string> device, ConnectionData Conn_Data)
        {
            CONNECTION_TYPE connection_type;
            var iBuffer = 0;
            
            id = -1;
            long aid = -1;

            switch (device["Conn_Type"])
            {
                case "Server":
                    connection_type = CONNECTION_TYPE.CONNECTION_TYPE_SERVER;
                    break;
                case "Client":
                    connection_type = CONNECTION_TYPE.CONNECTION_TYPE_CLIENT;
                    break;
                case "UDP":
                    connection_type = CONNECTION_TYPE.CONNECTION_TYPE_UDP;
                    break;
                default:
                    connection_type = CONNECTION_TYPE.CONNECTION_TYPE_CLIENT;
                    break;
            }

            var created = sec_CreateConnection(connection_type, ref aid);
            id = (int)aid;

            if (created)
            {
                object tag = 0;
                object val = 0;


                tag = "name";
                val = device["Conn_Name"];
                sec_SetParam(id, ref tag, ref val);

                tag = "port.name";
                val = device["Port_Name"];
                sec_SetParam(id, ref tag, ref val);

                if (device["Port_Type"] == "Virtual")
                {
                    tag = "port.type";
                    val = "Virtual";
                    sec_SetParam(id, ref tag, ref val);

                    tag = "port.stricted.enable";
                    int.TryParse(device["Strict_Enabled"], out iBuffer);
                    val = iBuffer;
                    sec_SetParam(id, ref tag, ref val);
                }

                object[] host_List = new object[1];
                object[] host_Pair = new object[2];

                host_Pair[0] = device["Server_IP"];
                host_Pair[1] = device["Server_Soc_Port"];
                host_List[0] = host_Pair;
                tag = "network.host";
                val = host_List;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.type";
                val = "RAW";
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.type";
                val = device["Proto_Type"];
                sec_SetParam(id, ref tag, ref val);

                tag = "port.sendmode.mode";
                val = Conn_Data.i_port_sendmode_mode;
                sec_SetParam(id, ref tag, ref val);

                tag = "port.sendmode.param";
                val = Conn_Data.i_port_sendmode_param;
                sec_SetParam(id, ref tag, ref val);

                tag = "port.buffer.enable";
                val = Conn_Data.i_port_buffer_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "port.buffer.max";
                val = Conn_Data.i_port_buffer_max;
                sec_SetParam(id, ref tag, ref val);

                tag = "network.nagle.enable";
                val = Conn_Data.i_network_nagle_enable;
                sec_SetParam(id, ref tag, ref val);



                //Add all tags

                tag = "port.settings";
                val = Conn_Data.s_port_settings;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.access.read";
                val = Conn_Data.i_protocol_access_read;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.access.write";
                val = Conn_Data.i_protocol_access_write;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.maxconnections.value";
                val = Conn_Data.i_protocol_maxconnections_value;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.paired.enable";
                val = Conn_Data.i_protocol_paired_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.portopencondition.enable";
                val = Conn_Data.i_protocol_portisopen_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.reconnect.enable";
                val = Conn_Data.i_protocol_reconnect_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.reconnect.timeout";
                val = Conn_Data.i_protocol_reconnect_timeout;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.telnet.dtr";
                val = Conn_Data.i_protocol_telnet_dtr;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.telnet.rts";
                val = Conn_Data.i_protocol_telnet_rts;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.telnet.dcd";
                val = Conn_Data.i_protocol_telnet_dcd;
                sec_SetParam(id, ref tag, ref val);

                tag = "protocol.dynamic.enable";
                val = Conn_Data.i_protocol_dynamic_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "network.keepalive.enable";
                val = Conn_Data.i_network_keepalive_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "network.keepalive.noreply";
                val = Conn_Data.i_network_keepalive_noreply;
                sec_SetParam(id, ref tag, ref val);

                tag = "network.keepalive.timeout";
                val = Conn_Data.i_network_keepalive_timeout;
                sec_SetParam(id, ref tag, ref val);

                tag = "network.break.enable";
                val = Conn_Data.i_network_break_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "network.break.timeout";
                val = Conn_Data.i_network_break_timeout;
                sec_SetParam(id, ref tag, ref val);

                tag = "security.auth.enable";
                val = Conn_Data.i_security_auth_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "security.auth.dll";
                val = Conn_Data.s_security_auth_dll;
                sec_SetParam(id, ref tag, ref val);

                tag = "security.auth.pwd";
                val = Conn_Data.s_security_auth_pwd;
                sec_SetParam(id, ref tag, ref val);

                tag = "security.crypt.enable";
                val = Conn_Data.i_security_crypt_enable;
                sec_SetParam(id, ref tag, ref val);

                tag = "security.crypt.dll";
                val = Conn_Data.s_security_crypt_dll;
                sec_SetParam(id, ref tag, ref val);

                tag = "proxy.dns";
                val = Conn_Data.i_proxy_dns;
                sec_SetParam(id, ref tag, ref val);

                tag = "proxy.host.port";
                val = Conn_Data.i_proxy_host_port;
                sec_SetParam(id, ref tag, ref val);

                tag = "proxy.type";
                val = Conn_Data.s_proxy_type;
                sec_SetParam(id, ref tag, ref val);

                tag = "proxy.host.name";
                val = Conn_Data.s_proxy_host_name;
                sec_SetParam(id, ref tag, ref val);

                tag = "proxy.auth.user";
                val = Conn_Data.s_proxy_auth_user;
                sec_SetParam(id, ref tag, ref val);

                tag = "proxy.auth.pwd";
                val = Conn_Data.s_proxy_auth_pwd;
                sec_SetParam(id, ref tag, ref val);

                tag = "ctrlsconn.dcd";
                val = Conn_Data.i_ctrlsconn_dcd;
                sec_SetParam(id, ref tag, ref val);

                tag = "ctrlsconn.dtr";
                val = Conn_Data.i_ctrlsconn_dtr;
                sec_SetParam(id, ref tag, ref val);

                tag = "ctrlsconn.rts";
                val = Conn_Data.i_ctrlsconn_rts;
                sec_SetParam(id, ref tag, ref val);

                tag = "ctrldisconn.dcd";
                val = Conn_Data.i_ctrldisconn_dcd;
                sec_SetParam(id, ref tag, ref val);

                tag = "ctrldisconn.dtr";
                val = Conn_Data.i_ctrldisconn_dtr;
                sec_SetParam(id, ref tag, ref val);

                tag = "ctrldisconn.rts";
                val = Conn_Data.i_ctrldisconn_rts;
                sec_SetParam(id, ref tag, ref val);

                if (!sec_AddConnectionService(id))
                {
                    ShowError("sec_AddConnectionService[" + device["Port_Name"] + "]");
                    sec_DeleteConnection(id);
                    return false;
                }
            }
            else
            {
                ShowError("sec_CreateConnection[" + device["Port_Name"] + "]");
                return false;
            }

            return true;
        }

        private void btn_Auto_Search_Click(object sender, EventArgs e)
        {
            dic_Remembered_Server_Passwords.Clear();
            listView_Main.Items.Clear();
            listBox_Remote_Servers.Items.Clear();
            SDS_Settings.Clear();

            SearchAllServers();
            RefreshTree();
            Sort_Device_List();
            Display_Device_List();
        }

        private void btn_Config_Server_Click(object sender, EventArgs e)
        {
            if (listBox_Remote_Servers.SelectedItem == null)
            {
                MessageBox.Show("No server selected! Please select and try again.", "Unkown Server IP!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var ip_addr = listBox_Remote_Servers.SelectedItem.ToString();
            string url = "http://" + ip_addr;

            try
            {
                Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
            catch (Exception other)
            {
                MessageBox.Show(other.Message);
            }

        }

        private void SearchSingleServer(string ip)
        {

            string msg;
            bool timeout;
            int recv = 0;
            int port = 8801;

            IPEndPoint _target = new IPEndPoint(IPAddress.Parse(ip), port);
            Socket sender_1002 = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            sender_1002.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, false);
            sender_1002.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 1000);
            EndPoint _remote = new IPEndPoint(IPAddress.Any, 0);

            for (int tries = 4; tries > 0; tries--)
            {
                label_MainForm.ForeColor = Color.Yellow;
                label_MainForm.Text = "Searching Server " + ip + "... remain timeout = " + tries + " second(s).";
                msg = "C?1002";
                Encrypt(msg, out send_data);

                try
                {
                    sender_1002.SendTo(send_data, send_data.Length, SocketFlags.None, _target);
                }
                catch
                {
                    MessageBox.Show("Please check your Network connection and try again!", "Network Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }

                var endTime = DateTime.Now.AddSeconds(1);

                while (DateTime.Now < endTime)
                {
                    try
                    {
                        timeout = false;
                        recv = sender_1002.ReceiveFrom(receive_data, ref _remote);
                    }
                    catch (SocketException)
                    {
                        timeout = true;
                    }
                    if (!timeout)
                    {
                        var ret_txt = Decrypt(receive_data, recv);
                        AddServerFound_Ip(ret_txt, ip);
                    }
                    Application.DoEvents();
                }
            }
            sender_1002.Close();
            label_MainForm.ForeColor = Color.White;
            label_MainForm.Text = listBox_Remote_Servers.Items.Count + " Remote Server(s) Found";
        }

        private void btn_Find_IP_Click(object sender, EventArgs e)
        {
            //Run Auto Search without Refresh Tree
            listView_Main.Items.Clear();
            listBox_Remote_Servers.Items.Clear();
            SDS_Settings.Clear();

            SearchAllServers();
            var search_ip = textBox_Search_IP.Text;
            if (IsValidIPv4(search_ip))
                SearchSingleServer(search_ip);

            RefreshTree();
            Sort_Device_List();
            Display_Device_List();
        }

        


        private void btn_Apply_Click(object sender, EventArgs e)
        {
        }

        private void btn_Apply_All_Click(object sender, EventArgs e)
        {
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            if (listView_Main.SelectedItems.Count <= 0)
                return;

            var this_index = listView_Main.Items.IndexOf(listView_Main.SelectedItems[0]);

            Dictionary<string, string> dev_set;
            ConnectionData conn_set;
            dev_set = Device_List[this_index];
            conn_set = Conn_Settings_List[this_index];

            EditForm2 editForm = new EditForm2(dev_set, conn_set);


            if (editForm.ShowDialog() == DialogResult.Cancel) { return; }

            Dictionary<string, string> dev_set_after;
            ConnectionData conn_set_after;

            dev_set_after = editForm.device_settings;
            conn_set_after = editForm.Conn_Settings;

            int conn_Id;
            int.TryParse(dev_set_after["ID"], out conn_Id);
            Apply(conn_Id, dev_set_after, conn_set_after);

            Refresh_Click(this, null);

            listView_Main.FocusedItem = listView_Main.Items[this_index];
            listView_Main.Items[this_index].Selected = true;
            listView_Main.Select();

        }

        private void listBox_Remote_Servers_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (listBox_Remote_Servers.SelectedItem == null)
            {
                return;
            }
            var ip_choose = listBox_Remote_Servers.SelectedItem.ToString();

            Do_Config_SDS(ip_choose);
        }
        
        private void Do_Config_SDS(string Ip)
        {
            string fromDictionary;
            string temp_Pwd;

            bool Auto_Remember_pwd = false;
            
            if (dic_Remembered_Server_Passwords.TryGetValue(Ip, out fromDictionary)) // in Dictionary?
            {
                temp_Pwd = fromDictionary;
                Auto_Remember_pwd = true;
            }
            else
            {
                temp_Pwd = "admin";
                if (Ip == "")
                {
                    temp_Pwd = "";
                }

                LogInForm loginForm = new LogInForm(Ip, temp_Pwd);
                if (loginForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                
                Ip = loginForm.Login_IP;
                temp_Pwd = loginForm.Login_Password;
                Auto_Remember_pwd = loginForm.Login_Remember_Password;
                loginForm.Close();

            }

            Config_SDS config_Form = new Config_SDS(Ip, temp_Pwd);

            try
            {

            if (config_Form.ShowDialog() == DialogResult.OK && config_Form.Config_Returns != "RESTART_NETWORKING")
            {
                Ip = config_Form.Config_IP;
                temp_Pwd = config_Form.Config_Password;

                    if (dic_Remembered_Server_Passwords.TryGetValue(Ip, out fromDictionary) == false && Auto_Remember_pwd == true)
                    {

                        dic_Remembered_Server_Passwords.Add(Ip, temp_Pwd); // Add if it's new with password
                    }
                    else if (dic_Remembered_Server_Passwords.TryGetValue(Ip, out fromDictionary) && Auto_Remember_pwd == false)
                    {
                        dic_Remembered_Server_Passwords.Remove(Ip);  // Remove if the entry exists
                    }
                    else if (dic_Remembered_Server_Passwords.TryGetValue(Ip, out fromDictionary) && Auto_Remember_pwd == true)
                    {
                        dic_Remembered_Server_Passwords[Ip] = temp_Pwd;  // Update the entry
                    }
                    

                }
            else if (config_Form.Config_Returns == "LOGIN ERROR")
            {
                Ip = config_Form.Config_IP;
                temp_Pwd = config_Form.Config_Password;

                    if (dic_Remembered_Server_Passwords.TryGetValue(Ip, out fromDictionary))
                    {
                        dic_Remembered_Server_Passwords.Remove(Ip);  // Remove if the entry TCP-IP is incorrectly logged
                    }
                    

            }
            else
            {
                    dic_Remembered_Server_Passwords.Clear();
                    listBox_Remote_Servers.Items.Clear();

                    config_Form.Close();
                    btn_Auto_Search_Click(this, null);
            }

             config_Form.Close();

            }
            catch
            {
                dic_Remembered_Server_Passwords.Clear();
                listBox_Remote_Servers.Items.Clear();

                config_Form.Close();
                btn_Auto_Search_Click(this, null);
            }
        }

        private void listBox_Remote_Servers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Remote_Servers.SelectedItems.Count <= 0)
                listBox_Remote_Servers.ClearSelected();
        }

        private void listBox_Remote_Servers_Move(object sender, EventArgs e)
        {

        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {

            if (listView_Main.SelectedItems.Count <= 0)
                return;
            var this_index = listView_Main.Items.IndexOf(listView_Main.SelectedItems[0]);

            int conn_Id;
            int.TryParse(Device_List[this_index]["ID"], out conn_Id);

            if (sec_DeleteConnection(conn_Id))
            { 

                Refresh_Click(this, null);

            }

            else
                ShowError("sec_DeleteAllConnections");

            if (listView_Main.Items.Count <= 0)
                return;

            if (this_index >= listView_Main.Items.Count)
                this_index--;

            listView_Main.FocusedItem = listView_Main.Items[this_index];
            listView_Main.Items[this_index].Selected = true;
            listView_Main.Select();


        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            int id = -1;

            var temp_DeviceSettings = new Dictionary<string, string>();
            ConnectionData temp_Conn_Settings;
            temp_Conn_Settings = new ConnectionData();

            Set_Default_Connection(ref temp_DeviceSettings, ref temp_Conn_Settings);
            EditForm2 addForm = new EditForm2(temp_DeviceSettings, temp_Conn_Settings);
            if (addForm.ShowDialog() == DialogResult.Cancel) { return; }

            Dictionary<string, string> device_set;
            ConnectionData conn_set;
            device_set = addForm.device_settings;
            conn_set = addForm.Conn_Settings;

            if (!IpExists(device_set["Server_IP"]))
            {
                MessageBox.Show("No server found, please check then try again!", "Server not found!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Add_Connection(out id, device_set, conn_set);

            Refresh_Click(this, null);

            if (listView_Main.Items.Count <= 0)
                return;

            listView_Main.FocusedItem = listView_Main.Items[0];
            listView_Main.Items[0].Selected = true;
            listView_Main.Select();
        }

        private void Set_Default_Connection(ref Dictionary<string, string> device, ref ConnectionData Conn_Data)
        {
            device["Conn_Name"] = "Client_COM1";
            device["Conn_Type"] = "Client";
            device["Port_Type"] = "Virtual";
            device["Port_Name"] = "COM1";
            device["Proto_Type"] = "TELNET";
            device["Strict_Enabled"] = "1";
            device["Server_IP"] = "192.168.5.123";
            device["Server_Soc_Port"] = "5000";

            Conn_Data.i_port_sendmode_mode = 0;
            Conn_Data.i_port_sendmode_param = 0;
            Conn_Data.i_port_buffer_enable = 0;
            Conn_Data.i_port_buffer_max = 0;

            Conn_Data.s_port_settings = "9600,N,8,1";
            Conn_Data.i_protocol_access_read = 4;

            Conn_Data.i_protocol_access_write = 4;
            Conn_Data.i_protocol_telnet_dtr = 1;
            Conn_Data.i_protocol_telnet_rts = 1;
            Conn_Data.i_protocol_telnet_dcd = 1;
            Conn_Data.i_protocol_reconnect_enable = 1;
            Conn_Data.i_protocol_reconnect_timeout = 5000;
            Conn_Data.i_protocol_portisopen_enable = 0;
            Conn_Data.i_protocol_maxconnections_value = 25;
            Conn_Data.i_protocol_paired_enable = 1;
            Conn_Data.i_protocol_dynamic_enable = 1;
            Conn_Data.i_network_nagle_enable = 0;
            Conn_Data.i_network_keepalive_enable = 0;
            Conn_Data.i_network_keepalive_timeout = 7000;
            Conn_Data.i_network_keepalive_noreply = 1000;
            Conn_Data.i_network_break_enable = 0;
            Conn_Data.i_network_break_timeout = 10000;
            Conn_Data.i_security_crypt_enable = 0;
            Conn_Data.s_security_crypt_dll = "";
            Conn_Data.i_security_auth_enable = 0;
            Conn_Data.s_security_auth_dll = "auth.dll";
            Conn_Data.s_security_auth_pwd = "";
            Conn_Data.i_proxy_dns = 0;
            Conn_Data.i_proxy_host_port = 0;
            Conn_Data.s_proxy_auth_user = "";
            Conn_Data.s_proxy_auth_pwd = "";
            Conn_Data.s_proxy_host_name = "";
            Conn_Data.s_proxy_type = "";
            Conn_Data.i_ctrlsconn_dtr = 1;

            Conn_Data.i_ctrlsconn_rts = 1;
            Conn_Data.i_ctrlsconn_dcd = 1;
            Conn_Data.i_ctrldisconn_dtr = 0;
            Conn_Data.i_ctrldisconn_rts = 0;
            Conn_Data.i_ctrldisconn_dcd = 0;

        }

        private bool IsValidIPv4(string ipString)
        {
            if (String.IsNullOrEmpty(ipString))
            { return false; }

            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            { return false; }

            foreach (string ByteString in splitValues)
            { 
                byte tempForParsing;

                if (!byte.TryParse(ByteString, out tempForParsing))
                { return false; }
                if (tempForParsing < 0 || tempForParsing > 255)
                { return false;}
             
            }
            return true;
        }

        private void Set_Server_Connection(ref Dictionary<string, string> device, ref ConnectionData Conn_Data)
        {
            bool IsTelnet = (device["Proto_Type"] == "TELNET");

            Conn_Data.i_port_sendmode_mode = 0;
            Conn_Data.i_port_sendmode_param = 0;
            Conn_Data.i_port_buffer_enable = 0;
            Conn_Data.i_port_buffer_max = 0;
            Conn_Data.i_protocol_access_read = 4;

            Conn_Data.i_protocol_access_write = 4;
            Conn_Data.i_protocol_telnet_dtr = 1;
            Conn_Data.i_protocol_telnet_rts = 1;
            Conn_Data.i_protocol_telnet_dcd = 1;
            Conn_Data.i_protocol_reconnect_enable = 1;
            Conn_Data.i_protocol_reconnect_timeout = 5000;
            Conn_Data.i_protocol_portisopen_enable = 0;
            Conn_Data.i_protocol_maxconnections_value = 25;
            Conn_Data.i_protocol_paired_enable = 1;
            Conn_Data.i_protocol_dynamic_enable = 1;
            Conn_Data.i_network_nagle_enable = 0;
            Conn_Data.i_network_keepalive_enable = 0;
            Conn_Data.i_network_keepalive_timeout = 7000;
            Conn_Data.i_network_keepalive_noreply = 1000;
            Conn_Data.i_network_break_enable = 0;
            Conn_Data.i_network_break_timeout = 10000;
            Conn_Data.i_security_crypt_enable = 0;
            Conn_Data.s_security_crypt_dll = "";
            Conn_Data.i_security_auth_enable = 0;
            Conn_Data.s_security_auth_dll = "auth.dll";
            Conn_Data.s_security_auth_pwd = "";
            Conn_Data.i_proxy_dns = 0;
            Conn_Data.i_proxy_host_port = 0;
            Conn_Data.s_proxy_auth_user = "";
            Conn_Data.s_proxy_auth_pwd = "";
            Conn_Data.s_proxy_host_name = "";
            Conn_Data.s_proxy_type = "";
            Conn_Data.i_ctrlsconn_dtr = 1;

            Conn_Data.i_ctrlsconn_rts = 1;
            Conn_Data.i_ctrlsconn_dcd = 1;
            Conn_Data.i_ctrldisconn_dtr = 0;
            Conn_Data.i_ctrldisconn_rts = 0;
            Conn_Data.i_ctrldisconn_dcd = 0;
        }

        private void listView_Main_DoubleClick(object sender, EventArgs e)
        {
            btn_Edit_Click(this, null);
        }

        private void btn_Add_Selected_Server_Click(object sender, EventArgs e)
        {
            int id = -1;

            var temp_DeviceSettings = new Dictionary<string, string>();
            ConnectionData temp_Conn_Settings;
            temp_Conn_Settings = new ConnectionData();

            if (listBox_Remote_Servers.SelectedItems.Count <= 0)
            {
                MessageBox.Show("Please select the server to add.", "No Server Selected!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var ip_choose = listBox_Remote_Servers.SelectedItem.ToString();

            for (int i = 0; i < SDS_Settings.Count; i++)
            {
                if (ip_choose == SDS_Settings[i]["IP"])
                {
                    var number_of_ser_port = int.Parse(SDS_Settings[i]["Ports"]);
                    for (int j = 1; j <= number_of_ser_port; j++)
                    {
                        var this_ser = "P" + j.ToString();
                        var this_ser_info = SDS_Settings[i][this_ser].Split('&');

                        var ser_proto = this_ser_info[0];

                        if (ser_proto != "TNS" && ser_proto != "TPS")
                            continue;

                        temp_DeviceSettings["Conn_Name"] = "Client_COM" + this_ser_info[3];
                        temp_DeviceSettings["Conn_Type"] = "Client";
                        temp_DeviceSettings["Port_Type"] = "Virtual";
                        temp_DeviceSettings["Port_Name"] = "COM" + this_ser_info[3];
                        if (ser_proto == "TNS")
                            temp_DeviceSettings["Proto_Type"] = "TELNET";
                        else
                            temp_DeviceSettings["Proto_Type"] = "RAW";
                        temp_DeviceSettings["Strict_Enabled"] = "1";
                        temp_DeviceSettings["Server_IP"] = ip_choose;
                        temp_DeviceSettings["Server_Soc_Port"] = this_ser_info[1];

                        var temp = this_ser_info[2].Split('-');
                        temp_Conn_Settings.s_port_settings = temp[0] + "," + temp[2] + "," + temp[1] + "," + temp[3];

                        Set_Server_Connection(ref temp_DeviceSettings, ref temp_Conn_Settings);
                        if (Check_COM_No_In_Use(temp_DeviceSettings["Port_Name"]))
                        {
                            MessageBox.Show("Unable to map " + temp_DeviceSettings["Port_Name"] + " to " + temp_DeviceSettings["Server_IP"] + " because it is already in use.\nDo you want to Abort?", "Error Abort!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        Add_Connection(out id, temp_DeviceSettings, temp_Conn_Settings);
                        Refresh_Click(this, null);
                    }
                }
            }
            Refresh_Click(this, null);
        }
        private bool Check_COM_No_In_Use(string com)
        {
            string[] portArr = System.IO.Ports.SerialPort.GetPortNames();
            foreach (var item in portArr)
                if (item == com)
                    return true;
            return false;
        }

        private void btn_Add_All_Servers_Click(object sender, EventArgs e)
        {
            int id = -1;
            var temp_DeviceSettings = new Dictionary<string, string>();
            ConnectionData temp_Conn_Settings;
            temp_Conn_Settings = new ConnectionData();

            if (SDS_Settings.Count <= 0)
            {
                MessageBox.Show("Please click \"Auto Search\" to try again.", "No Server(s) Found!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            for (int i = 0; i < SDS_Settings.Count; i++)
            {
                var ip_choose = SDS_Settings[i]["IP"];
                var number_of_ser_port = int.Parse(SDS_Settings[i]["Ports"]);
                for (int j = 1; j <= number_of_ser_port; j++)
                {
                    var this_ser = "P" + j.ToString();
                    var this_ser_info = SDS_Settings[i][this_ser].Split('&');

                    var ser_proto = this_ser_info[0];

                    if (ser_proto != "TNS" && ser_proto != "TPS")
                        continue;

                    temp_DeviceSettings["Conn_Name"] = "Client_COM" + this_ser_info[3];
                    temp_DeviceSettings["Conn_Type"] = "Client";
                    temp_DeviceSettings["Port_Type"] = "Virtual";
                    temp_DeviceSettings["Port_Name"] = "COM" + this_ser_info[3];
                    if (ser_proto == "TNS")
                        temp_DeviceSettings["Proto_Type"] = "TELNET";
                    else
                        temp_DeviceSettings["Proto_Type"] = "RAW";
                    temp_DeviceSettings["Strict_Enabled"] = "1";
                    temp_DeviceSettings["Server_IP"] = ip_choose;
                    temp_DeviceSettings["Server_Soc_Port"] = this_ser_info[1];

                    var temp = this_ser_info[2].Split('-');
                    temp_Conn_Settings.s_port_settings = temp[0] + "," + temp[2] + "," + temp[1] + "," + temp[3];

                    Set_Server_Connection(ref temp_DeviceSettings, ref temp_Conn_Settings);
                    if (Check_COM_No_In_Use(temp_DeviceSettings["Port_Name"]))
                    {
                        MessageBox.Show("Unable to map " + temp_DeviceSettings["Port_Name"] + " to " + temp_DeviceSettings["Server_IP"] + " because it is already in use.\nDo you want to Abort?", "Error Abort!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Add_Connection(out id, temp_DeviceSettings, temp_Conn_Settings);
                    Refresh_Click(this, null);
                }
            }
            Refresh_Click(this, null);
        }

        private void btn_Clear_Log_Click(object sender, EventArgs e)
        {
            log.Items.Clear();
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            if (listView_Main.SelectedItems.Count <= 0)
                return;

            var this_index = listView_Main.Items.IndexOf(listView_Main.SelectedItems[0]);

            int conn_Id;
            int.TryParse(Device_List[this_index]["ID"], out conn_Id);

            if (!sec_StartConnection(conn_Id))
                ShowError("sec_StartConnection");

            Refresh_Click(this, null);

            listView_Main.FocusedItem = listView_Main.Items[this_index];
            listView_Main.Items[this_index].Selected = true;
            listView_Main.Select();
        }

        private void btn_Disconnect_Click(object sender, EventArgs e)
        {
            if (listView_Main.SelectedItems.Count <= 0)
                return;

            var this_index = listView_Main.Items.IndexOf(listView_Main.SelectedItems[0]);

            int conn_Id;
            int.TryParse(Device_List[this_index]["ID"], out conn_Id);

            if (!sec_StopConnection(conn_Id))
                ShowError("sec_StopConnection");

            Refresh_Click(this, null);

            listView_Main.FocusedItem = listView_Main.Items[this_index];
            listView_Main.Items[this_index].Selected = true;
            listView_Main.Select();
        }

        private void listView_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_Config_In_App_Click(object sender, EventArgs e)
        {
            listBox_Remote_Servers_MouseDoubleClick(this, null);

        }

        private void textBox_Search_IP_Enter(object sender, EventArgs e)
        {
            if(textBox_Search_IP.Text == "203.0.113.168")
            {
                textBox_Search_IP.Text = "";
                textBox_Search_IP.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }

        private void textBox_Search_IP_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textBox_Search_IP.Text) || (textBox_Search_IP.Text.Trim() == ""))
            {
                textBox_Search_IP.Text = "203.0.113.168";
                textBox_Search_IP.ForeColor = System.Drawing.SystemColors.GrayText;
            }

            var temp_input = textBox_Search_IP.Text;

            if (!IsValidIPv4(temp_input))
            { 
             
            MessageBox.Show("Invalid IP: " + temp_input, "IP Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            textBox_Search_IP.Text = "";
            return;
            }


        }

        public struct ConnectionData
        {
            public string s_port_settings;
            public int i_port_sendmode_mode;
            public int i_port_sendmode_param;
            public int i_port_buffer_enable;
            public int i_port_buffer_max;
            public int i_protocol_access_read;
            public int i_protocol_access_write;
            public int i_protocol_paired_enable;
            public int i_protocol_telnet_dtr;
            public int i_protocol_telnet_rts;
            public int i_protocol_telnet_dcd;
            public int i_protocol_reconnect_enable;
            public int i_protocol_reconnect_timeout;
            public int i_protocol_portisopen_enable;
            public int i_protocol_maxconnections_value;
            public int i_protocol_dynamic_enable;
            public int i_network_nagle_enable;
            public int i_network_keepalive_enable;
            public int i_network_keepalive_timeout;
            public int i_network_keepalive_noreply;
            public int i_network_break_enable;
            public int i_network_break_timeout;
            public string s_security_auth_dll;
            public string s_security_auth_pwd;
            public int i_security_auth_enable;
            public string s_security_crypt_dll;
            public int i_security_crypt_enable;
            public string s_proxy_type;
            public int i_proxy_dns;
            public string s_proxy_host_name;
            public int i_proxy_host_port;
            public string s_proxy_auth_user;
            public string s_proxy_auth_pwd;
            public int i_ctrlsconn_dtr;
            public int i_ctrlsconn_rts;
            public int i_ctrlsconn_dcd;
            public int i_ctrldisconn_dtr;
            public int i_ctrldisconn_rts;
            public int i_ctrldisconn_dcd;
        }
    }



}
