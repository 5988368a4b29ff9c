/*
 * Edits one serial device's settings, which are held in a string dictionary. The constructor
 * copies the dictionary's keys into the controls. Event handlers keep the destination controls in
 * step with the chosen network mode and check typed ports, IPs and COM names when focus leaves a
 * box. OK writes the controls back into the same dictionary. Lookup tables turn the stored codes
 * into combo-box indexes and back, so each table's numbers must match the item order set in the
 * designer. Only a passing OK writes to the dictionary; Cancel leaves it as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CSharp
{
    public partial class Edit_SDS : Form
    {
        /// <summary>
        /// Maps baud-rate text to its index in comboBox_Baud_Rate, in the designer's item order, so
        /// "9600" selects item 7. No reverse table is needed because Get_Serial_Settings writes the
        /// selected item's own text back.
        /// </summary>
        private static readonly Dictionary<string, int> BAUD_RATE_TABLE = new Dictionary<string, int>
        {
            { "300", 0 },
            { "600", 1 },
            { "1200", 2 },
            { "1800", 3 },
            { "2400", 4 },
            { "4800", 5 },
            { "7200", 6 },
            { "9600", 7 },
            { "14400", 8 },
            { "19200", 9 },
            { "38400", 10 },
            { "57600", 11 },
            { "115200", 12 },
            { "230400", 13 },
            { "460800", 14 },
            { "921600", 15 }
        };
        /// <summary>
        /// Maps stored flow-control letters to comboBox_Flow_Control indexes, following the
        /// designer's item order: N is None, P is Hardware and X is Software.
        /// </summary>
        private static readonly Dictionary<string, int> FLOW_CTL_TABLE = new Dictionary<string, int> 
        { 
            { "N", 0 }, { "P", 1 }, { "X", 2 },
        };
        /// <summary>
        /// Inverse of FLOW_CTL_TABLE, used when saving, since the combo shows words while the
        /// stored string holds letters.
        /// </summary>
        private static readonly Dictionary<int, string> FLOW_CTL_TABLE_REVERSE = new Dictionary<int, string> 
        { 
            { 0, "N" }, { 1, "P" }, { 2, "X" },
        };
        /// <summary>
        /// Data and stop bits are stored as the same digits the combo items show, so these tables
        /// only turn a digit into an index.
        /// </summary>
        private static readonly Dictionary<string, int> DATA_BITS_TABLE = new Dictionary<string, int> 
        { 
            { "7", 0 }, { "8", 1 },
        };
        private static readonly Dictionary<string, int> STOP_BITS_TABLE = new Dictionary<string, int> 
        { 
            { "1", 0 }, { "2", 1 },
        };
        /// <summary>
        /// The parity letters N, E, O, M and S line up with the items None, Even, Odd, Mark and
        /// Space; the reverse table below turns the selected index back into its letter.
        /// </summary>
        private static readonly Dictionary<string, int> PARITY_TABLE = new Dictionary<string, int> 
        { 
            { "N", 0 }, { "E", 1 }, { "O", 2 }, { "M", 3 }, { "S", 4 },
        };
        private static readonly Dictionary<int, string> PARITY_TABLE_REVERSE = new Dictionary<int, string> 
        { 
            { 0, "N" }, { 1, "E" }, { 2, "O" }, { 3, "M" }, { 4, "S" },
        };
        /// <summary>
        /// Maps stored network-mode codes to comboBox_Network_Mode indexes.
        /// comboBox_Network_Mode_SelectedIndexChanged tests these same numbers: 0, 1 and 4 for the
        /// server and disabled modes, 2 for the client and 3 for UDP. Reordering either side breaks
        /// both.
        /// </summary>
        private static readonly Dictionary<string, int> NET_MODE_TABLE = new Dictionary<string, int> 
        {
            { "TELNET_S", 0 },
            { "T_SERVER", 1 },
            { "T_CLIENT", 2 },
            { "UDP", 3 },
            { "DISABLED", 4 },
        };
        private static readonly Dictionary<int, string> NET_MODE_TABLE_REVERSE = new Dictionary<int, string> 
        {
            { 0, "TELNET_S" },
            { 1, "T_SERVER" },
            { 2, "T_CLIENT" },
            { 3, "UDP" },
            { 4, "DISABLED" },
        };
        /// <summary>
        /// Keys equal the serial-mode item texts, which is why Get_Device_Settings can store
        /// comboBox_Serial_Mode.Text directly and this table can read it back.
        /// </summary>
        private static readonly Dictionary<string, int> SERIAL_MODE_TABLE = new Dictionary<string, int> 
        {
            { "RS232", 0 },
            { "RS422", 1 },
            { "RS485-2W", 2 },
            { "RS485-4W", 3 },
        };
        /// <summary>
        /// Product ID given at construction; only Is_3_In_1_Model reads it.
        /// </summary>
        private string pid;
        /// <summary>
        /// This is the caller's dictionary itself, not a copy; Get_Device_Settings writes into it,
        /// so the caller sees the changes after OK.
        /// </summary>
        private Dictionary<string, string> device;
        /// <summary>
        /// Every key read here (Port, Net_Mode, Dest_IP_Port, Soc_Port, Ser_Mode, COM_No, Descr,
        /// Ser_Settings) must exist, or the indexer throws KeyNotFoundException before the form
        /// opens.
        /// </summary>
        public Edit_SDS(string Product_ID, Dictionary<string, string> dic_device)
        {
            InitializeComponent();
            pid = Product_ID;
            device = dic_device;

            lbl_Port_Value.Text = device["Port"];
            // Selecting the index raises SelectedIndexChanged, which was wired in
            // InitializeComponent and fills the destination controls with mode defaults. The
            // stored destination must therefore be loaded after this line, as the next line does.
            comboBox_Network_Mode.SelectedIndex = Get_Net_Mode_Index(device["Net_Mode"]);
            Set_Destination_IP_Port(device["Net_Mode"], device["Dest_IP_Port"]);
            textBox_Socket_Port.Text = device["Soc_Port"];
            comboBox_Serial_Mode.SelectedIndex = Get_Serial_Mode_Index(device["Ser_Mode"]);
            // Runs after device is set because Is_3_In_1_Model reads device["Port"]. Models that
            // fail the check are pinned to RS232 with the box disabled, so OK saves "RS232"
            // whatever was stored.
            if (!Is_3_In_1_Model(pid))
            {
                comboBox_Serial_Mode.SelectedIndex = 0;
                comboBox_Serial_Mode.Enabled = false;
            }
            textBox_COM_No.Text = device["COM_No"];
            textBox_Serial_Description.Text = device["Descr"];
            Set_Serial_Settings();
            // Set OK as default button
            this.ActiveControl = btn_OK;
        }
        /// <summary>
        /// Switches on device["Net_Mode"], the same value the constructor passes in as Net_Mode.
        /// Server and disabled modes show the stored string in the locked IP box. T_CLIENT splits
        /// "ip:port" into the two boxes. UDP splits a space-separated list into one list item per
        /// entry. An unknown mode matches no case and leaves the controls as the mode handler set
        /// them.
        /// </summary>
        private void Set_Destination_IP_Port(string Net_Mode, string ip_port)
        {
            string[] delimitStr;
            switch (device["Net_Mode"])
            {
                case "TELNET_S":
                case "T_SERVER":
                case "DISABLED":
                    textBox_Destination_IP.Text = ip_port;
                    textBox_Destination_Port.Text = "";
                    textBox_Destination_IP.Enabled = false;
                    textBox_Destination_Port.Enabled = false;
                    btn_Add.Enabled = false;
                    btn_Delete.Enabled = false;
                    listBox_UDP.Items.Clear();
                    lbl_Multicast_Group_Addresses.Enabled = false;
                    listBox_UDP.Enabled = false;
                    break;
                case "T_CLIENT":
                    delimitStr = ip_port.Split(':');
                    textBox_Destination_IP.Text = delimitStr[0];
                    textBox_Destination_Port.Text = delimitStr[1];
                    listBox_UDP.Items.Clear();
                    break;
                case "UDP":
                    textBox_Destination_IP.Text = "";
                    textBox_Destination_Port.Text = "";
                    listBox_UDP.Items.Clear();
                    // An empty stored value splits into a single empty item, which
                    // Get_Device_Settings treats the same as an empty list.
                    delimitStr = ip_port.Split(' ');
                    foreach (string s in delimitStr)
                    {
                        listBox_UDP.Items.Add(s);
                    }
                    SortListBox(listBox_UDP);
                    break;
            }
        }
        /// <summary>
        /// Copies the items out as strings, sorts them as text and refills the box. The order is
        /// therefore by characters, not numbers: an entry whose last octet is 10 comes before one
        /// ending in 9. Clearing the box also drops any selection.
        /// </summary>
        private void SortListBox(ListBox listBox)
        {
            List<string> sortedItems = new List<string>();
            foreach (var item in listBox.Items)
            {
                sortedItems.Add(item.ToString());
            }
            sortedItems.Sort();
            //Clear the items,
            listBox.Items.Clear();
            //then add items back in a sorted order
            listBox.Items.AddRange(sortedItems.ToArray());
        }
        /// <summary>
        /// Splits Ser_Settings on '-' into baud rate, data bits, parity, stop bits and flow
        /// control, so "9600-8-N-1-N" selects indexes 7, 1, 0, 0 and 0. The string needs five
        /// fields, since each one is read by position.
        /// </summary>
        private void Set_Serial_Settings()
        {
            int index;
            // Set Serial setting values
            string[] delimitStr = device["Ser_Settings"].Split('-');
            // Baud Rate
            // An unknown field leaves index at 0 and selects the first item, as unknown modes fall
            // back to a default, so that every combo box holds a selection for Get_Serial_Settings.
            BAUD_RATE_TABLE.TryGetValue(delimitStr[0], out index);
            comboBox_Baud_Rate.SelectedIndex = index;
            // Data Bits
            DATA_BITS_TABLE.TryGetValue(delimitStr[1], out index);
            comboBox_Data_Bits.SelectedIndex = index;
            // Parity
            PARITY_TABLE.TryGetValue(delimitStr[2], out index);
            comboBox_Parity.SelectedIndex = index;
            // Stop Bits
            STOP_BITS_TABLE.TryGetValue(delimitStr[3], out index);
            comboBox_Stop_Bits.SelectedIndex = index;
            // Flow Control
            FLOW_CTL_TABLE.TryGetValue(delimitStr[4], out index);
            comboBox_Flow_Control.SelectedIndex = index;
        }
        /// <summary>
        /// Rebuilds the string that Set_Serial_Settings reads. Baud rate, data bits and stop bits
        /// are the selected item texts, while parity and flow control go back through the reverse
        /// tables, so Even with Hardware gives "9600-8-E-1-P".
        /// </summary>
        private string Get_Serial_Settings()
        {
            string s = "";
            s += comboBox_Baud_Rate.SelectedItem.ToString() + "-";
            s += comboBox_Data_Bits.SelectedItem.ToString() + "-";
            PARITY_TABLE_REVERSE.TryGetValue(comboBox_Parity.SelectedIndex, out string parity);
            s += parity + "-";
            s += comboBox_Stop_Bits.SelectedItem.ToString() + "-";
            FLOW_CTL_TABLE_REVERSE.TryGetValue(comboBox_Flow_Control.SelectedIndex, out string flowctl);
            s += flowctl;
            return s;
        }
        /// <summary>
        /// True for the product IDs listed. For "0209" only port "2" qualifies, which is why this
        /// method reads device and must run after the constructor assigns it.
        /// </summary>
        private bool Is_3_In_1_Model(string PID)
        {
            switch (PID)
            {
                case "0201":    // SDS0201
                case "0203":    // SDS0203-0x, 0x is A1, A3, or A5
                case "0205":    // SDS0205-0x, 0x is A1, A3, or A5
                case "020A":    // SDS020A
                    return true;
                case "0209":    // SDS0209-0S-0x, 0x is A1, A3, or A5
                    if (device["Port"] == "2")
                    {
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Unknown codes fall back to 4, the Disabled item.
        /// </summary>
        private int Get_Net_Mode_Index(string Net_Mode)
        {
            if (NET_MODE_TABLE.TryGetValue(Net_Mode, out int index))
            {
                return index;
            }
            else
            {
                return 4;
            }
        }
        /// <summary>
        /// Reverse lookup; index -1 (nothing selected) or any unlisted number yields "DISABLED".
        /// </summary>
        private string Get_Net_Mode_String(int Net_Mode_Index)
        {
            if (NET_MODE_TABLE_REVERSE.TryGetValue(Net_Mode_Index, out string mode))
            {
                return mode;
            }
            else
            {   // DISABLED
                return "DISABLED";
            }
        }

        /// <summary>
        /// Unknown serial modes fall back to 0, which is RS232.
        /// </summary>
        private int Get_Serial_Mode_Index(string Ser_Mode)
        {
            if (SERIAL_MODE_TABLE.TryGetValue(Ser_Mode, out int index))
            {
                return index;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Hands out the same dictionary the form edits. Setting it changes where later saves go
        /// but does not reload the controls.
        /// </summary>
        public Dictionary<string, string> device_settings
        {
            set { device = value; }
            get { return device; }
        }
        private void Edit_SDS_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When a check fails, the dialog stays open with DialogResult unset so the user can
        /// correct the input.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (Get_Device_Settings())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Returns false only for UDP mode with no usable entries, and it does so before writing
        /// anything, so a refused OK leaves the dictionary untouched. Otherwise every key listed
        /// below is overwritten from the controls.
        /// </summary>
        private bool Get_Device_Settings()
        {
            // network mode, stored once the UDP check below has passed
            string m = Get_Net_Mode_String(comboBox_Network_Mode.SelectedIndex);
            switch (m)
            {
                case "DISABLED":
                case "TELNET_S":
                case "T_SERVER":
                    device["Dest_IP_Port"] = "None";
                    break;
                case "T_CLIENT":
                    device["Dest_IP_Port"] = textBox_Destination_IP.Text + ":" + textBox_Destination_Port.Text;
                    break;
                case "UDP":
                    // A list holding only an empty string comes from loading an empty stored UDP
                    // value, so it counts as having no entries.
                    if (listBox_UDP.Items.Count == 0 || (listBox_UDP.Items.Count == 1 && listBox_UDP.Items[0].ToString() == ""))
                    {
                        MessageBox.Show("At leaset one IP:Port is required.", "Destination IP:Port Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // Sorting and then joining with single spaces produces the form that
                    // Set_Destination_IP_Port splits on load. Trim drops the trailing space the
                    // loop leaves.
                    SortListBox(listBox_UDP);
                    string s = "";
                    foreach (var item in listBox_UDP.Items)
                    {
                        s += item.ToString() + " ";
                    }
                    device["Dest_IP_Port"] = s.Trim();
                    break;
            }
            device["Net_Mode"] = m;

            // Socket_Port
            device["Soc_Port"] = textBox_Socket_Port.Text;
            // serial mode
            device["Ser_Mode"] = comboBox_Serial_Mode.Text;
            // COM_No
            device["COM_No"] = textBox_COM_No.Text;
            // COM set description
            device["Descr"] = textBox_Serial_Description.Text;
            // Serial_Settings
            device["Ser_Settings"] = Get_Serial_Settings();
            return true;
        }
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Indexes follow NET_MODE_TABLE. Indexes 0, 1 and 4 lock all destination controls and show
        /// "None". Index 2 enables only the IP and port boxes, filled with a preset client
        /// destination. Index 3 enables those boxes together with the list and its Add and Delete
        /// buttons. Every branch clears the UDP list, so changing mode discards any entries added
        /// so far.
        /// </summary>
        private void comboBox_Network_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox_Network_Mode.SelectedIndex;
            if (index == 0 || index == 1 || index == 4)
            {
                textBox_Destination_IP.Text = "None";
                textBox_Destination_Port.Text = "";
                textBox_Destination_IP.Enabled = false;
                textBox_Destination_Port.Enabled = false;
                btn_Add.Enabled = false;
                btn_Delete.Enabled = false;
                listBox_UDP.Items.Clear();
                lbl_Multicast_Group_Addresses.Enabled = false;
                listBox_UDP.Enabled = false;
            }
            else    // T_CLIENT and UDP
            {
                if (index == 2)
                {
                    textBox_Destination_IP.Text = "203.0.113.10";
                    textBox_Destination_Port.Text = "5015";
                    textBox_Destination_IP.Enabled = true;
                    textBox_Destination_Port.Enabled = true;
                    btn_Add.Enabled = false;
                    btn_Delete.Enabled = false;
                    listBox_UDP.Items.Clear();
                    lbl_Multicast_Group_Addresses.Enabled = false;
                    listBox_UDP.Enabled = false;
                }
                else
                {
                    textBox_Destination_IP.Text = "";
                    textBox_Destination_Port.Text = "";
                    textBox_Destination_IP.Enabled = true;
                    textBox_Destination_Port.Enabled = true;
                    btn_Add.Enabled = true;
                    btn_Delete.Enabled = true;
                    listBox_UDP.Items.Clear();
                    lbl_Multicast_Group_Addresses.Enabled = true;
                    listBox_UDP.Enabled = true;
                }
            }
        }
        // Validate IPv4
        private static bool ValidateIPv4(string ipString)
        {
            // Check for only allowed characters (0-9 and .)
            foreach (char c in ipString)
            {
                // Rejects spaces, signs and letters up front; byte.TryParse on its own accepts
                // leading whitespace and a sign.
                if (!(c >= '0' && c <= '9') && c != '.')
                {
                    return false;
                }
            }
            // Split by dots and check each octet
            string[] parts = ipString.Split('.');
            if (parts.Length != 4)
                return false;

            // Each of the four parts must parse as a byte, 0 to 255. A part of 256 fails, and so
            // does an empty part such as the one in "1..2.3". Leading zeros such as "010" still
            // pass.
            return parts.All(r => { return byte.TryParse(r, out byte tempForParsing); });
        }

        // Socket port value validate
        private static bool ValidateSocketPort(string portString)
        {
            // Rejects null, empty and all-blank text before parsing. The range check then admits 0
            // through 65535, so port 0 passes.
            if (string.IsNullOrEmpty(portString) || portString.Trim() == "")
            {
                return false;
            }
            if (int.TryParse(portString, out int n) && n >= 0 && n <= 65535)
            {
                return true;
            }
            return false;
        }
        // Destination IP
        private void textBox_Destination_IP_Leave(object sender, EventArgs e)
        {
            // When the list is enabled (UDP mode), these boxes only stage entries for Add, which
            // runs its own checks, so leaving them empty is allowed here.
            if (listBox_UDP.Enabled == true)
            {
                return;
            }
            string v = textBox_Destination_IP.Text;
            if (!ValidateIPv4(v))
            {
                MessageBox.Show($"Invalid IP: {v}", "IP Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Undo reverts the box's last edit rather than clearing it, so the previous value
                // comes back; focus still moves on.
                textBox_Destination_IP.Undo();
                return;
            }
        }

        private void textBox_Destination_IP_TextChanged(object sender, EventArgs e)
        {

        }
        // Destination Port
        private void textBox_Destination_Port_Leave(object sender, EventArgs e)
        {
            // Same UDP-mode bypass as the IP box.
            if (listBox_UDP.Enabled == true)
            {
                return;
            }
            string v = textBox_Destination_Port.Text;
            if (!ValidateSocketPort(v))
            {
                MessageBox.Show($"Invalid Socket Port: {v}", "Socket Port Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Destination_Port.Undo();
                return;
            }
        }
        // Socket port
        private void textBox_Socket_Port_Leave(object sender, EventArgs e)
        {
            // Checked in every network mode, since Soc_Port is saved whatever the mode is.
            string v = textBox_Socket_Port.Text;
            if (!ValidateSocketPort(v))
            {
                MessageBox.Show($"Invalid Socket Port: {v}", "Socket Port Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Socket_Port.Undo();
                return;
            }
        }
        // COM port
        private static bool IsValidCOMPort(string input)
        {
            // Needs the upper-case prefix "COM" followed by a number from 1 to 256: "COM3" passes,
            // while "com3", "COM" and "COM0" fail.
            if (input.StartsWith("COM") && input.Length > 3 && int.TryParse(input.Substring(3), out int portNumber) && (portNumber >= 1 && portNumber <= 256))
            {
                return true;
            }
            return false;
        }
        private void textBox_COM_No_Leave(object sender, EventArgs e)
        {
            string v = textBox_COM_No.Text;
            if (!IsValidCOMPort(v))
            {
                MessageBox.Show($"Invalid COM Number: {v}", "COM_No Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_COM_No.Undo();
                return;
            }
        }

        /// <summary>
        /// Checks the IP first, then the port, and stops at the first failure with focus on the bad
        /// box. A new entry is added, the boxes are cleared and the list is resorted.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            string v = textBox_Destination_IP.Text;
            if (!ValidateIPv4(v))
            {
                MessageBox.Show($"Invalid IP: {v}", "IP Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Destination_IP.Undo();
                textBox_Destination_IP.Focus();
                return;
            }
            string p = textBox_Destination_Port.Text;
            if (!ValidateSocketPort(p))
            {
                MessageBox.Show($"Invalid Socket Port: {p}", "Socket Port Error! ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Destination_Port.Undo();
                textBox_Destination_Port.Focus();
                return;
            }
            string ip_port = v + ':' + p;
            // Check if it's already in the ListBox
            if (!listBox_UDP.Items.Contains(ip_port))
            {   // Not in the ListBox, add it
                listBox_UDP.Items.Add(ip_port);
                textBox_Destination_IP.Clear();
                textBox_Destination_Port.Clear();
                textBox_Destination_IP.Focus();
                // Sort the list
                SortListBox(listBox_UDP);
            }
            else
            {
                MessageBox.Show("The IP address already exists in the list.", "Duplicate IP Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Check if an item is selected
            if (listBox_UDP.SelectedIndex != -1)
            {
                // Removes only the selected entry; removal keeps the remaining items in order, so
                // no resort is needed.
                listBox_UDP.Items.RemoveAt(listBox_UDP.SelectedIndex);
            }
            else
            {
                MessageBox.Show("Please select an item to delete.", "No Item Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
