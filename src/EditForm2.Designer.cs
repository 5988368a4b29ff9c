namespace CSharp
{
    partial class EditForm2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditForm2));
            this.label_T_Conn_Name = new System.Windows.Forms.Label();
            this.textBox_Conn_Name = new System.Windows.Forms.TextBox();
            this.label_H_Basic_Settings = new System.Windows.Forms.Label();
            this.label_T_COM_Port_Type = new System.Windows.Forms.Label();
            this.comboBox_COM_Port_Type = new System.Windows.Forms.ComboBox();
            this.label_T_Net_Mode = new System.Windows.Forms.Label();
            this.label_Remote_Server_IP = new System.Windows.Forms.Label();
            this.textBox_Server_IP = new System.Windows.Forms.TextBox();
            this.label_T_Socket_Port = new System.Windows.Forms.Label();
            this.textBox_Socket_Port = new System.Windows.Forms.TextBox();
            this.label_T_Serial_Settings = new System.Windows.Forms.Label();
            this.comboBox_Baud_Rate = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_Data_Bits = new System.Windows.Forms.ComboBox();
            this.comboBox_Stop_Bits = new System.Windows.Forms.ComboBox();
            this.comboBox_Flow_Control = new System.Windows.Forms.ComboBox();
            this.label_T_Baud_Rate = new System.Windows.Forms.Label();
            this.label_T_Parity = new System.Windows.Forms.Label();
            this.label_T_Data_Bits = new System.Windows.Forms.Label();
            this.label_Stop_Bits = new System.Windows.Forms.Label();
            this.label_T_Flow_Control = new System.Windows.Forms.Label();
            this.label_T_Advanced_Settings = new System.Windows.Forms.Label();
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled = new System.Windows.Forms.RadioButton();
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled = new System.Windows.Forms.RadioButton();
            this.checkBox_Edit_Advanced_Settings = new System.Windows.Forms.CheckBox();
            this.label_T_Packet_Detection = new System.Windows.Forms.Label();
            this.checkBox_Add_Pause = new System.Windows.Forms.CheckBox();
            this.checkBox_Before_Wait = new System.Windows.Forms.CheckBox();
            this.checkBox_Send_When_Block_Reach = new System.Windows.Forms.CheckBox();
            this.checkBox_Send_When_Rcv_Char = new System.Windows.Forms.CheckBox();
            this.label_T_Connection_Settings = new System.Windows.Forms.Label();
            this.checkBox_Conn_When_Virtual_Open = new System.Windows.Forms.CheckBox();
            this.checkBox_Error_Retry_to_Establish_Every = new System.Windows.Forms.CheckBox();
            this.checkBox_Break_Conn_if_No_Activity = new System.Windows.Forms.CheckBox();
            this.checkBox_Send_Keep_Alive_in_Every = new System.Windows.Forms.CheckBox();
            this.label_Rcv_Data_From = new System.Windows.Forms.Label();
            this.label_Send_Data_To = new System.Windows.Forms.Label();
            this.comboBox_Send_Data_To = new System.Windows.Forms.ComboBox();
            this.comboBox_Rcv_Data_From = new System.Windows.Forms.ComboBox();
            this.checkBox_Disable_Nagle = new System.Windows.Forms.CheckBox();
            this.textBox_Proxy_Server_Addr = new System.Windows.Forms.TextBox();
            this.label_Before_Wait_ms = new System.Windows.Forms.Label();
            this.label_Add_Pause_ms = new System.Windows.Forms.Label();
            this.textBox_Add_Pause = new System.Windows.Forms.TextBox();
            this.label_Buffer_Size_KiB = new System.Windows.Forms.Label();
            this.textBox_Send_When_Rcv_Char = new System.Windows.Forms.TextBox();
            this.textBox_Send_When_Block_Reach = new System.Windows.Forms.TextBox();
            this.label_Send_When_Rcv_Char_ASCII = new System.Windows.Forms.Label();
            this.label_Error_Retry_to_Establish_Every_msec = new System.Windows.Forms.Label();
            this.textBox_Error_Retry_to_Establish_Every = new System.Windows.Forms.TextBox();
            this.label_Break_Conn_if_No_Activity_sec = new System.Windows.Forms.Label();
            this.textBox_Break_Conn_if_No_Activity = new System.Windows.Forms.TextBox();
            this.label_Send_Keep_Alive_in_Every_sec = new System.Windows.Forms.Label();
            this.textBox_Send_Keep_Alive_in_Every = new System.Windows.Forms.TextBox();
            this.label_T_If_No_Reply_Every = new System.Windows.Forms.Label();
            this.label_If_No_Reply_Every_sec = new System.Windows.Forms.Label();
            this.textBox_If_No_Reply_Every = new System.Windows.Forms.TextBox();
            this.label_T_Signal_Lines_State_Not_Established = new System.Windows.Forms.Label();
            this.label_T_Data_Buffer_Settings = new System.Windows.Forms.Label();
            this.label_T_Buffer_Size = new System.Windows.Forms.Label();
            this.comboBox_Buffer_Size = new System.Windows.Forms.ComboBox();
            this.label_Disable_Nagle = new System.Windows.Forms.Label();
            this.label_T_Proxy = new System.Windows.Forms.Label();
            this.checkBox_Conn_Proxy = new System.Windows.Forms.CheckBox();
            this.label_T_Proxy_Type = new System.Windows.Forms.Label();
            this.label_T_Proxy_Server_Addr = new System.Windows.Forms.Label();
            this.comboBox_Proxy_Type = new System.Windows.Forms.ComboBox();
            this.label_T_Proxy_Port = new System.Windows.Forms.Label();
            this.textBox_Proxy_Port = new System.Windows.Forms.TextBox();
            this.label_T_Authen_Username = new System.Windows.Forms.Label();
            this.label_T_Authen_Password = new System.Windows.Forms.Label();
            this.textBox_Authen_Password = new System.Windows.Forms.TextBox();
            this.checkBox_Proxy_Authen = new System.Windows.Forms.CheckBox();
            this.checkBox_Redirect_DNS = new System.Windows.Forms.CheckBox();
            this.label_T_Security = new System.Windows.Forms.Label();
            this.checkBox_Enable_Traffic_Encrypt = new System.Windows.Forms.CheckBox();
            this.textBox_Security_Password = new System.Windows.Forms.TextBox();
            this.checkBox_Security_Password = new System.Windows.Forms.CheckBox();
            this.label_Enable_Traffic_Encrypt = new System.Windows.Forms.Label();
            this.label_T_Signal_Lines = new System.Windows.Forms.Label();
            this.label_T_Signal_Lines_State_Established = new System.Windows.Forms.Label();
            this.checkBox_Non_Establish_DSR = new System.Windows.Forms.CheckBox();
            this.checkBox_Non_Establish_CTS = new System.Windows.Forms.CheckBox();
            this.checkBox_Non_Establish_DCD = new System.Windows.Forms.CheckBox();
            this.checkBox_Establish_DSR = new System.Windows.Forms.CheckBox();
            this.checkBox_Establish_CTS = new System.Windows.Forms.CheckBox();
            this.checkBox_Establish_DCD = new System.Windows.Forms.CheckBox();
            this.textBox_Authen_Username = new System.Windows.Forms.TextBox();
            this.textBox_Before_Wait = new System.Windows.Forms.TextBox();
            this.label_Send_When_Block_Reach_bytes = new System.Windows.Forms.Label();
            this.label_T_Data_Transfer = new System.Windows.Forms.Label();
            this.label_T_Conn_Type = new System.Windows.Forms.Label();
            this.comboBox_Conn_Type = new System.Windows.Forms.ComboBox();
            this.label_T_COM_No = new System.Windows.Forms.Label();
            this.comboBox_COM_No = new System.Windows.Forms.ComboBox();
            this.comboBox_Network_Mode = new System.Windows.Forms.ComboBox();
            this.groupBox_Strict_Baud_Rate_Emulation = new System.Windows.Forms.GroupBox();
            this.checkBox_Notify_Remote_Host_Settings = new System.Windows.Forms.CheckBox();
            this.checkBox_Allow_Changing_Local_Port_Settings = new System.Windows.Forms.CheckBox();
            this.label_T_Allow_Changing_In_Telnet = new System.Windows.Forms.Label();
            this.checkBox_Allow_Changing_In_Telnet_DSR = new System.Windows.Forms.CheckBox();
            this.checkBox_Allow_Changing_In_Telnet_CTS = new System.Windows.Forms.CheckBox();
            this.checkBox_Allow_Changing_In_Telnet_DCD = new System.Windows.Forms.CheckBox();
            this.btn_Apply_Changes = new System.Windows.Forms.Button();
            this.btn_Discard_Changes = new System.Windows.Forms.Button();
            this.groupBox_Strict_Baud_Rate_Emulation.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_T_Conn_Name
            // 
            this.label_T_Conn_Name.AutoSize = true;
            this.label_T_Conn_Name.Location = new System.Drawing.Point(27, 256);
            this.label_T_Conn_Name.Name = "label_T_Conn_Name";
            this.label_T_Conn_Name.Size = new System.Drawing.Size(112, 15);
            this.label_T_Conn_Name.TabIndex = 0;
            this.label_T_Conn_Name.Text = "Connection Name:";
            // 
            // textBox_Conn_Name
            // 
            this.textBox_Conn_Name.Location = new System.Drawing.Point(156, 250);
            this.textBox_Conn_Name.Name = "textBox_Conn_Name";
            this.textBox_Conn_Name.Size = new System.Drawing.Size(138, 25);
            this.textBox_Conn_Name.TabIndex = 1;
            // 
            // label_H_Basic_Settings
            // 
            this.label_H_Basic_Settings.BackColor = System.Drawing.Color.RoyalBlue;
            this.label_H_Basic_Settings.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_H_Basic_Settings.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_H_Basic_Settings.Location = new System.Drawing.Point(27, 22);
            this.label_H_Basic_Settings.Name = "label_H_Basic_Settings";
            this.label_H_Basic_Settings.Size = new System.Drawing.Size(389, 31);
            this.label_H_Basic_Settings.TabIndex = 2;
            this.label_H_Basic_Settings.Text = "Basic Settings";
            this.label_H_Basic_Settings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_T_COM_Port_Type
            // 
            this.label_T_COM_Port_Type.AutoSize = true;
            this.label_T_COM_Port_Type.Location = new System.Drawing.Point(27, 218);
            this.label_T_COM_Port_Type.Name = "label_T_COM_Port_Type";
            this.label_T_COM_Port_Type.Size = new System.Drawing.Size(108, 15);
            this.label_T_COM_Port_Type.TabIndex = 0;
            this.label_T_COM_Port_Type.Text = "COM Port Type.:";
            // 
            // comboBox_COM_Port_Type
            // 
            this.comboBox_COM_Port_Type.AllowDrop = true;
            this.comboBox_COM_Port_Type.FormattingEnabled = true;
            this.comboBox_COM_Port_Type.ItemHeight = 15;
            this.comboBox_COM_Port_Type.Items.AddRange(new object[] {
            "Virtual",
            "Real"});
            this.comboBox_COM_Port_Type.Location = new System.Drawing.Point(156, 212);
            this.comboBox_COM_Port_Type.Name = "comboBox_COM_Port_Type";
            this.comboBox_COM_Port_Type.Size = new System.Drawing.Size(138, 23);
            this.comboBox_COM_Port_Type.TabIndex = 3;
            // 
            // label_T_Net_Mode
            // 
            this.label_T_Net_Mode.AutoSize = true;
            this.label_T_Net_Mode.Location = new System.Drawing.Point(27, 142);
            this.label_T_Net_Mode.Name = "label_T_Net_Mode";
            this.label_T_Net_Mode.Size = new System.Drawing.Size(97, 15);
            this.label_T_Net_Mode.TabIndex = 0;
            this.label_T_Net_Mode.Text = "Network Mode:";
            // 
            // label_Remote_Server_IP
            // 
            this.label_Remote_Server_IP.AutoSize = true;
            this.label_Remote_Server_IP.Location = new System.Drawing.Point(27, 295);
            this.label_Remote_Server_IP.Name = "label_Remote_Server_IP";
            this.label_Remote_Server_IP.Size = new System.Drawing.Size(112, 15);
            this.label_Remote_Server_IP.TabIndex = 0;
            this.label_Remote_Server_IP.Text = "Remote Server IP:";
            // 
            // textBox_Server_IP
            // 
            this.textBox_Server_IP.Location = new System.Drawing.Point(155, 288);
            this.textBox_Server_IP.Name = "textBox_Server_IP";
            this.textBox_Server_IP.Size = new System.Drawing.Size(139, 25);
            this.textBox_Server_IP.TabIndex = 1;
            this.textBox_Server_IP.Text = "192.168.5.220";
            this.textBox_Server_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Server_IP.TextChanged += new System.EventHandler(this.textBox_Server_IP_TextChanged);
            this.textBox_Server_IP.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Server_IP_Validating);
            // 
            // label_T_Socket_Port
            // 
            this.label_T_Socket_Port.AutoSize = true;
            this.label_T_Socket_Port.Location = new System.Drawing.Point(27, 334);
            this.label_T_Socket_Port.Name = "label_T_Socket_Port";
            this.label_T_Socket_Port.Size = new System.Drawing.Size(35, 15);
            this.label_T_Socket_Port.TabIndex = 0;
            this.label_T_Socket_Port.Text = "Port:";
            // 
            // textBox_Socket_Port
            // 
            this.textBox_Socket_Port.Location = new System.Drawing.Point(155, 326);
            this.textBox_Socket_Port.Name = "textBox_Socket_Port";
            this.textBox_Socket_Port.Size = new System.Drawing.Size(139, 25);
            this.textBox_Socket_Port.TabIndex = 1;
            this.textBox_Socket_Port.Text = "5000";
            this.textBox_Socket_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Socket_Port.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Socket_Port_Validating);
            // 
            // label_T_Serial_Settings
            // 
            this.label_T_Serial_Settings.AutoSize = true;
            this.label_T_Serial_Settings.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Serial_Settings.Location = new System.Drawing.Point(26, 378);
            this.label_T_Serial_Settings.Name = "label_T_Serial_Settings";
            this.label_T_Serial_Settings.Size = new System.Drawing.Size(154, 19);
            this.label_T_Serial_Settings.TabIndex = 0;
            this.label_T_Serial_Settings.Text = "Serial Port Settings:";
            // 
            // comboBox_Baud_Rate
            // 
            this.comboBox_Baud_Rate.AllowDrop = true;
            this.comboBox_Baud_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud_Rate.FormattingEnabled = true;
            this.comboBox_Baud_Rate.ItemHeight = 15;
            this.comboBox_Baud_Rate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "1800",
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.comboBox_Baud_Rate.Location = new System.Drawing.Point(29, 422);
            this.comboBox_Baud_Rate.Name = "comboBox_Baud_Rate";
            this.comboBox_Baud_Rate.Size = new System.Drawing.Size(116, 23);
            this.comboBox_Baud_Rate.TabIndex = 3;
            this.comboBox_Baud_Rate.SelectedIndexChanged += new System.EventHandler(this.comboBox_Baud_Rate_SelectedIndexChanged);
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.AllowDrop = true;
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.ItemHeight = 15;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd",
            "Mark",
            "Space"});
            this.comboBox_Parity.Location = new System.Drawing.Point(284, 422);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(116, 23);
            this.comboBox_Parity.TabIndex = 3;
            this.comboBox_Parity.SelectedIndexChanged += new System.EventHandler(this.comboBox_Parity_SelectedIndexChanged);
            // 
            // comboBox_Data_Bits
            // 
            this.comboBox_Data_Bits.AllowDrop = true;
            this.comboBox_Data_Bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Data_Bits.FormattingEnabled = true;
            this.comboBox_Data_Bits.ItemHeight = 15;
            this.comboBox_Data_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_Data_Bits.Location = new System.Drawing.Point(156, 422);
            this.comboBox_Data_Bits.Name = "comboBox_Data_Bits";
            this.comboBox_Data_Bits.Size = new System.Drawing.Size(115, 23);
            this.comboBox_Data_Bits.TabIndex = 3;
            this.comboBox_Data_Bits.SelectedIndexChanged += new System.EventHandler(this.comboBox_Data_Bits_SelectedIndexChanged);
            // 
            // comboBox_Stop_Bits
            // 
            this.comboBox_Stop_Bits.AllowDrop = true;
            this.comboBox_Stop_Bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stop_Bits.FormattingEnabled = true;
            this.comboBox_Stop_Bits.ItemHeight = 15;
            this.comboBox_Stop_Bits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_Stop_Bits.Location = new System.Drawing.Point(29, 476);
            this.comboBox_Stop_Bits.Name = "comboBox_Stop_Bits";
            this.comboBox_Stop_Bits.Size = new System.Drawing.Size(116, 23);
            this.comboBox_Stop_Bits.TabIndex = 3;
            this.comboBox_Stop_Bits.SelectedIndexChanged += new System.EventHandler(this.comboBox_Stop_Bits_SelectedIndexChanged);
            // 
            // comboBox_Flow_Control
            // 
            this.comboBox_Flow_Control.AllowDrop = true;
            this.comboBox_Flow_Control.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Flow_Control.FormattingEnabled = true;
            this.comboBox_Flow_Control.ItemHeight = 15;
            this.comboBox_Flow_Control.Items.AddRange(new object[] {
            "None",
            "Hardware",
            "Software"});
            this.comboBox_Flow_Control.Location = new System.Drawing.Point(156, 476);
            this.comboBox_Flow_Control.Name = "comboBox_Flow_Control";
            this.comboBox_Flow_Control.Size = new System.Drawing.Size(116, 23);
            this.comboBox_Flow_Control.TabIndex = 3;
            // 
            // label_T_Baud_Rate
            // 
            this.label_T_Baud_Rate.AutoSize = true;
            this.label_T_Baud_Rate.Location = new System.Drawing.Point(26, 404);
            this.label_T_Baud_Rate.Name = "label_T_Baud_Rate";
            this.label_T_Baud_Rate.Size = new System.Drawing.Size(65, 15);
            this.label_T_Baud_Rate.TabIndex = 0;
            this.label_T_Baud_Rate.Text = "Baud Rate";
            // 
            // label_T_Parity
            // 
            this.label_T_Parity.AutoSize = true;
            this.label_T_Parity.Location = new System.Drawing.Point(281, 405);
            this.label_T_Parity.Name = "label_T_Parity";
            this.label_T_Parity.Size = new System.Drawing.Size(41, 15);
            this.label_T_Parity.TabIndex = 0;
            this.label_T_Parity.Text = "Parity";
            // 
            // label_T_Data_Bits
            // 
            this.label_T_Data_Bits.AutoSize = true;
            this.label_T_Data_Bits.Location = new System.Drawing.Point(153, 405);
            this.label_T_Data_Bits.Name = "label_T_Data_Bits";
            this.label_T_Data_Bits.Size = new System.Drawing.Size(59, 15);
            this.label_T_Data_Bits.TabIndex = 0;
            this.label_T_Data_Bits.Text = "Data Bits";
            // 
            // label_Stop_Bits
            // 
            this.label_Stop_Bits.AutoSize = true;
            this.label_Stop_Bits.Location = new System.Drawing.Point(26, 458);
            this.label_Stop_Bits.Name = "label_Stop_Bits";
            this.label_Stop_Bits.Size = new System.Drawing.Size(59, 15);
            this.label_Stop_Bits.TabIndex = 0;
            this.label_Stop_Bits.Text = "Stop Bits";
            // 
            // label_T_Flow_Control
            // 
            this.label_T_Flow_Control.AutoSize = true;
            this.label_T_Flow_Control.Location = new System.Drawing.Point(153, 458);
            this.label_T_Flow_Control.Name = "label_T_Flow_Control";
            this.label_T_Flow_Control.Size = new System.Drawing.Size(83, 15);
            this.label_T_Flow_Control.TabIndex = 0;
            this.label_T_Flow_Control.Text = "Flow Control";
            // 
            // label_T_Advanced_Settings
            // 
            this.label_T_Advanced_Settings.BackColor = System.Drawing.Color.DarkGray;
            this.label_T_Advanced_Settings.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Advanced_Settings.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_T_Advanced_Settings.Location = new System.Drawing.Point(418, 22);
            this.label_T_Advanced_Settings.Name = "label_T_Advanced_Settings";
            this.label_T_Advanced_Settings.Size = new System.Drawing.Size(947, 31);
            this.label_T_Advanced_Settings.TabIndex = 2;
            this.label_T_Advanced_Settings.Text = "Advanced Settings";
            this.label_T_Advanced_Settings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButton_Strict_Baud_Rate_Emulation_Enabled
            // 
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.AutoSize = true;
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.Checked = true;
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.Location = new System.Drawing.Point(10, 33);
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.Name = "radioButton_Strict_Baud_Rate_Emulation_Enabled";
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.Size = new System.Drawing.Size(74, 19);
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.TabIndex = 5;
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.TabStop = true;
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.Text = "Enabled";
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.UseVisualStyleBackColor = true;
            this.radioButton_Strict_Baud_Rate_Emulation_Enabled.CheckedChanged += new System.EventHandler(this.radioButton_Strict_Baud_Rate_Emulation_Enabled_CheckedChanged);
            // 
            // radioButton_Strict_Baud_Rate_Emulation_Disabled
            // 
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.AutoSize = true;
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.Location = new System.Drawing.Point(135, 31);
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.Name = "radioButton_Strict_Baud_Rate_Emulation_Disabled";
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.Size = new System.Drawing.Size(77, 19);
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.TabIndex = 5;
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.Text = "Disabled";
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.UseVisualStyleBackColor = true;
            this.radioButton_Strict_Baud_Rate_Emulation_Disabled.CheckedChanged += new System.EventHandler(this.radioButton_Strict_Baud_Rate_Emulation_Disabled_CheckedChanged);
            // 
            // checkBox_Edit_Advanced_Settings
            // 
            this.checkBox_Edit_Advanced_Settings.BackColor = System.Drawing.Color.RoyalBlue;
            this.checkBox_Edit_Advanced_Settings.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_Edit_Advanced_Settings.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkBox_Edit_Advanced_Settings.Location = new System.Drawing.Point(821, 66);
            this.checkBox_Edit_Advanced_Settings.Name = "checkBox_Edit_Advanced_Settings";
            this.checkBox_Edit_Advanced_Settings.Size = new System.Drawing.Size(231, 25);
            this.checkBox_Edit_Advanced_Settings.TabIndex = 6;
            this.checkBox_Edit_Advanced_Settings.Text = "Edit Advanced Settings";
            this.checkBox_Edit_Advanced_Settings.UseVisualStyleBackColor = false;
            this.checkBox_Edit_Advanced_Settings.CheckedChanged += new System.EventHandler(this.checkBox_Edit_Advanced_Settings_CheckedChanged);
            // 
            // label_T_Packet_Detection
            // 
            this.label_T_Packet_Detection.BackColor = System.Drawing.Color.DarkGray;
            this.label_T_Packet_Detection.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Packet_Detection.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_T_Packet_Detection.Location = new System.Drawing.Point(441, 101);
            this.label_T_Packet_Detection.Name = "label_T_Packet_Detection";
            this.label_T_Packet_Detection.Size = new System.Drawing.Size(426, 23);
            this.label_T_Packet_Detection.TabIndex = 0;
            this.label_T_Packet_Detection.Text = "Packet Detection";
            // 
            // checkBox_Add_Pause
            // 
            this.checkBox_Add_Pause.AutoSize = true;
            this.checkBox_Add_Pause.Location = new System.Drawing.Point(444, 132);
            this.checkBox_Add_Pause.Name = "checkBox_Add_Pause";
            this.checkBox_Add_Pause.Size = new System.Drawing.Size(183, 19);
            this.checkBox_Add_Pause.TabIndex = 6;
            this.checkBox_Add_Pause.Text = "Add pause between packets";
            this.checkBox_Add_Pause.UseVisualStyleBackColor = true;
            this.checkBox_Add_Pause.CheckedChanged += new System.EventHandler(this.checkBox_Add_Pause_CheckedChanged);
            // 
            // checkBox_Before_Wait
            // 
            this.checkBox_Before_Wait.AutoSize = true;
            this.checkBox_Before_Wait.Location = new System.Drawing.Point(444, 170);
            this.checkBox_Before_Wait.Name = "checkBox_Before_Wait";
            this.checkBox_Before_Wait.Size = new System.Drawing.Size(216, 19);
            this.checkBox_Before_Wait.TabIndex = 6;
            this.checkBox_Before_Wait.Text = "Before sending packets, wait for ";
            this.checkBox_Before_Wait.UseVisualStyleBackColor = true;
            this.checkBox_Before_Wait.CheckedChanged += new System.EventHandler(this.checkBox_Before_Wait_CheckedChanged);
            // 
            // checkBox_Send_When_Block_Reach
            // 
            this.checkBox_Send_When_Block_Reach.AutoSize = true;
            this.checkBox_Send_When_Block_Reach.Location = new System.Drawing.Point(444, 208);
            this.checkBox_Send_When_Block_Reach.Name = "checkBox_Send_When_Block_Reach";
            this.checkBox_Send_When_Block_Reach.Size = new System.Drawing.Size(230, 19);
            this.checkBox_Send_When_Block_Reach.TabIndex = 6;
            this.checkBox_Send_When_Block_Reach.Text = "Send out the data when the block is";
            this.checkBox_Send_When_Block_Reach.UseVisualStyleBackColor = true;
            this.checkBox_Send_When_Block_Reach.CheckedChanged += new System.EventHandler(this.checkBox_Send_When_Block_Reach_CheckedChanged);
            // 
            // checkBox_Send_When_Rcv_Char
            // 
            this.checkBox_Send_When_Rcv_Char.AutoSize = true;
            this.checkBox_Send_When_Rcv_Char.Location = new System.Drawing.Point(444, 246);
            this.checkBox_Send_When_Rcv_Char.Name = "checkBox_Send_When_Rcv_Char";
            this.checkBox_Send_When_Rcv_Char.Size = new System.Drawing.Size(256, 19);
            this.checkBox_Send_When_Rcv_Char.TabIndex = 6;
            this.checkBox_Send_When_Rcv_Char.Text = "Send data when received char with code";
            this.checkBox_Send_When_Rcv_Char.UseVisualStyleBackColor = true;
            this.checkBox_Send_When_Rcv_Char.CheckedChanged += new System.EventHandler(this.checkBox_Send_When_Rcv_Char_CheckedChanged);
            // 
            // label_T_Connection_Settings
            // 
            this.label_T_Connection_Settings.BackColor = System.Drawing.Color.DarkGray;
            this.label_T_Connection_Settings.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Connection_Settings.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_T_Connection_Settings.Location = new System.Drawing.Point(440, 288);
            this.label_T_Connection_Settings.Name = "label_T_Connection_Settings";
            this.label_T_Connection_Settings.Size = new System.Drawing.Size(426, 23);
            this.label_T_Connection_Settings.TabIndex = 0;
            this.label_T_Connection_Settings.Text = "Connection Settings";
            // 
            // checkBox_Conn_When_Virtual_Open
            // 
            this.checkBox_Conn_When_Virtual_Open.AutoSize = true;
            this.checkBox_Conn_When_Virtual_Open.Location = new System.Drawing.Point(443, 319);
            this.checkBox_Conn_When_Virtual_Open.Name = "checkBox_Conn_When_Virtual_Open";
            this.checkBox_Conn_When_Virtual_Open.Size = new System.Drawing.Size(363, 19);
            this.checkBox_Conn_When_Virtual_Open.TabIndex = 6;
            this.checkBox_Conn_When_Virtual_Open.Text = "Connect to remote end only when local virtual port is open";
            this.checkBox_Conn_When_Virtual_Open.UseVisualStyleBackColor = true;
            this.checkBox_Conn_When_Virtual_Open.CheckedChanged += new System.EventHandler(this.checkBox_Conn_When_Virtual_Open_CheckedChanged);
            // 
            // checkBox_Error_Retry_to_Establish_Every
            // 
            this.checkBox_Error_Retry_to_Establish_Every.AutoSize = true;
            this.checkBox_Error_Retry_to_Establish_Every.Location = new System.Drawing.Point(443, 357);
            this.checkBox_Error_Retry_to_Establish_Every.Name = "checkBox_Error_Retry_to_Establish_Every";
            this.checkBox_Error_Retry_to_Establish_Every.Size = new System.Drawing.Size(276, 19);
            this.checkBox_Error_Retry_to_Establish_Every.TabIndex = 6;
            this.checkBox_Error_Retry_to_Establish_Every.Text = "On error retry to establish connection every";
            this.checkBox_Error_Retry_to_Establish_Every.UseVisualStyleBackColor = true;
            this.checkBox_Error_Retry_to_Establish_Every.CheckedChanged += new System.EventHandler(this.checkBox_Error_Retry_to_Establish_Every_CheckedChanged);
            // 
            // checkBox_Break_Conn_if_No_Activity
            // 
            this.checkBox_Break_Conn_if_No_Activity.AutoSize = true;
            this.checkBox_Break_Conn_if_No_Activity.Location = new System.Drawing.Point(443, 395);
            this.checkBox_Break_Conn_if_No_Activity.Name = "checkBox_Break_Conn_if_No_Activity";
            this.checkBox_Break_Conn_if_No_Activity.Size = new System.Drawing.Size(225, 19);
            this.checkBox_Break_Conn_if_No_Activity.TabIndex = 6;
            this.checkBox_Break_Conn_if_No_Activity.Text = "Break connection if no activity for";
            this.checkBox_Break_Conn_if_No_Activity.UseVisualStyleBackColor = true;
            this.checkBox_Break_Conn_if_No_Activity.CheckedChanged += new System.EventHandler(this.checkBox_Break_Conn_if_No_Activity_CheckedChanged);
            // 
            // checkBox_Send_Keep_Alive_in_Every
            // 
            this.checkBox_Send_Keep_Alive_in_Every.AutoSize = true;
            this.checkBox_Send_Keep_Alive_in_Every.Location = new System.Drawing.Point(443, 433);
            this.checkBox_Send_Keep_Alive_in_Every.Name = "checkBox_Send_Keep_Alive_in_Every";
            this.checkBox_Send_Keep_Alive_in_Every.Size = new System.Drawing.Size(159, 19);
            this.checkBox_Send_Keep_Alive_in_Every.TabIndex = 6;
            this.checkBox_Send_Keep_Alive_in_Every.Text = "Send \'keep alive\' every";
            this.checkBox_Send_Keep_Alive_in_Every.UseVisualStyleBackColor = true;
            this.checkBox_Send_Keep_Alive_in_Every.CheckedChanged += new System.EventHandler(this.checkBox_Send_Keep_Alive_in_Every_CheckedChanged);
            // 
            // label_Rcv_Data_From
            // 
            this.label_Rcv_Data_From.AutoSize = true;
            this.label_Rcv_Data_From.Location = new System.Drawing.Point(440, 545);
            this.label_Rcv_Data_From.Name = "label_Rcv_Data_From";
            this.label_Rcv_Data_From.Size = new System.Drawing.Size(224, 15);
            this.label_Rcv_Data_From.TabIndex = 0;
            this.label_Rcv_Data_From.Text = "Receive data from (RAW mode only):";
            // 
            // label_Send_Data_To
            // 
            this.label_Send_Data_To.AutoSize = true;
            this.label_Send_Data_To.Location = new System.Drawing.Point(440, 583);
            this.label_Send_Data_To.Name = "label_Send_Data_To";
            this.label_Send_Data_To.Size = new System.Drawing.Size(191, 15);
            this.label_Send_Data_To.TabIndex = 0;
            this.label_Send_Data_To.Text = "Send data to (RAW mode only):";
            // 
            // comboBox_Send_Data_To
            // 
            this.comboBox_Send_Data_To.AllowDrop = true;
            this.comboBox_Send_Data_To.FormattingEnabled = true;
            this.comboBox_Send_Data_To.ItemHeight = 15;
            this.comboBox_Send_Data_To.Items.AddRange(new object[] {
            "None",
            "First only",
            "Last only",
            "Last active",
            "All"});
            this.comboBox_Send_Data_To.Location = new System.Drawing.Point(704, 580);
            this.comboBox_Send_Data_To.Name = "comboBox_Send_Data_To";
            this.comboBox_Send_Data_To.Size = new System.Drawing.Size(102, 23);
            this.comboBox_Send_Data_To.TabIndex = 3;
            this.comboBox_Send_Data_To.SelectedIndexChanged += new System.EventHandler(this.comboBox_Send_Data_To_SelectedIndexChanged);
            // 
            // comboBox_Rcv_Data_From
            // 
            this.comboBox_Rcv_Data_From.AllowDrop = true;
            this.comboBox_Rcv_Data_From.FormattingEnabled = true;
            this.comboBox_Rcv_Data_From.ItemHeight = 15;
            this.comboBox_Rcv_Data_From.Items.AddRange(new object[] {
            "None",
            "First only",
            "Last only",
            "Last active",
            "All"});
            this.comboBox_Rcv_Data_From.Location = new System.Drawing.Point(705, 542);
            this.comboBox_Rcv_Data_From.Name = "comboBox_Rcv_Data_From";
            this.comboBox_Rcv_Data_From.Size = new System.Drawing.Size(102, 23);
            this.comboBox_Rcv_Data_From.TabIndex = 3;
            this.comboBox_Rcv_Data_From.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rcv_Data_From_SelectedIndexChanged);
            // 
            // checkBox_Disable_Nagle
            // 
            this.checkBox_Disable_Nagle.AutoSize = true;
            this.checkBox_Disable_Nagle.Location = new System.Drawing.Point(441, 780);
            this.checkBox_Disable_Nagle.Name = "checkBox_Disable_Nagle";
            this.checkBox_Disable_Nagle.Size = new System.Drawing.Size(167, 19);
            this.checkBox_Disable_Nagle.TabIndex = 6;
            this.checkBox_Disable_Nagle.Text = "Disable Nagle algorithm";
            this.checkBox_Disable_Nagle.UseVisualStyleBackColor = true;
            this.checkBox_Disable_Nagle.CheckedChanged += new System.EventHandler(this.checkBox_Disable_Nagle_CheckedChanged);
            // 
            // textBox_Proxy_Server_Addr
            // 
            this.textBox_Proxy_Server_Addr.Location = new System.Drawing.Point(1053, 205);
            this.textBox_Proxy_Server_Addr.Name = "textBox_Proxy_Server_Addr";
            this.textBox_Proxy_Server_Addr.Size = new System.Drawing.Size(245, 25);
            this.textBox_Proxy_Server_Addr.TabIndex = 1;
            this.textBox_Proxy_Server_Addr.TextChanged += new System.EventHandler(this.textBox_Proxy_Server_Addr_TextChanged);
            // 
            // label_Before_Wait_ms
            // 
            this.label_Before_Wait_ms.AutoSize = true;
            this.label_Before_Wait_ms.Location = new System.Drawing.Point(813, 170);
            this.label_Before_Wait_ms.Name = "label_Before_Wait_ms";
            this.label_Before_Wait_ms.Size = new System.Drawing.Size(35, 15);
            this.label_Before_Wait_ms.TabIndex = 0;
            this.label_Before_Wait_ms.Text = "msec";
            // 
            // label_Add_Pause_ms
            // 
            this.label_Add_Pause_ms.AutoSize = true;
            this.label_Add_Pause_ms.Location = new System.Drawing.Point(813, 132);
            this.label_Add_Pause_ms.Name = "label_Add_Pause_ms";
            this.label_Add_Pause_ms.Size = new System.Drawing.Size(35, 15);
            this.label_Add_Pause_ms.TabIndex = 0;
            this.label_Add_Pause_ms.Text = "msec";
            // 
            // textBox_Add_Pause
            // 
            this.textBox_Add_Pause.Location = new System.Drawing.Point(751, 130);
            this.textBox_Add_Pause.Name = "textBox_Add_Pause";
            this.textBox_Add_Pause.Size = new System.Drawing.Size(56, 25);
            this.textBox_Add_Pause.TabIndex = 1;
            this.textBox_Add_Pause.TextChanged += new System.EventHandler(this.textBox_Add_Pause_TextChanged);
            this.textBox_Add_Pause.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Add_Pause_Validating);
            // 
            // label_Buffer_Size_KiB
            // 
            this.label_Buffer_Size_KiB.AutoSize = true;
            this.label_Buffer_Size_KiB.Location = new System.Drawing.Point(812, 744);
            this.label_Buffer_Size_KiB.Name = "label_Buffer_Size_KiB";
            this.label_Buffer_Size_KiB.Size = new System.Drawing.Size(30, 15);
            this.label_Buffer_Size_KiB.TabIndex = 0;
            this.label_Buffer_Size_KiB.Text = "KiB";
            // 
            // textBox_Send_When_Rcv_Char
            // 
            this.textBox_Send_When_Rcv_Char.Location = new System.Drawing.Point(751, 244);
            this.textBox_Send_When_Rcv_Char.Name = "textBox_Send_When_Rcv_Char";
            this.textBox_Send_When_Rcv_Char.Size = new System.Drawing.Size(56, 25);
            this.textBox_Send_When_Rcv_Char.TabIndex = 1;
            this.textBox_Send_When_Rcv_Char.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Send_When_Rcv_Char_Validating);
            // 
            // textBox_Send_When_Block_Reach
            // 
            this.textBox_Send_When_Block_Reach.Location = new System.Drawing.Point(751, 206);
            this.textBox_Send_When_Block_Reach.Name = "textBox_Send_When_Block_Reach";
            this.textBox_Send_When_Block_Reach.Size = new System.Drawing.Size(56, 25);
            this.textBox_Send_When_Block_Reach.TabIndex = 1;
            this.textBox_Send_When_Block_Reach.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Send_When_Block_Reach_Validating);
            this.textBox_Send_When_Block_Reach.Validated += new System.EventHandler(this.textBox_Send_When_Block_Reach_Validated);
            // 
            // label_Send_When_Rcv_Char_ASCII
            // 
            this.label_Send_When_Rcv_Char_ASCII.AutoSize = true;
            this.label_Send_When_Rcv_Char_ASCII.Location = new System.Drawing.Point(813, 246);
            this.label_Send_When_Rcv_Char_ASCII.Name = "label_Send_When_Rcv_Char_ASCII";
            this.label_Send_When_Rcv_Char_ASCII.Size = new System.Drawing.Size(54, 15);
            this.label_Send_When_Rcv_Char_ASCII.TabIndex = 0;
            this.label_Send_When_Rcv_Char_ASCII.Text = "(ASCII)";
            // 
            // label_Error_Retry_to_Establish_Every_msec
            // 
            this.label_Error_Retry_to_Establish_Every_msec.AutoSize = true;
            this.label_Error_Retry_to_Establish_Every_msec.Location = new System.Drawing.Point(812, 357);
            this.label_Error_Retry_to_Establish_Every_msec.Name = "label_Error_Retry_to_Establish_Every_msec";
            this.label_Error_Retry_to_Establish_Every_msec.Size = new System.Drawing.Size(35, 15);
            this.label_Error_Retry_to_Establish_Every_msec.TabIndex = 0;
            this.label_Error_Retry_to_Establish_Every_msec.Text = "msec";
            // 
            // textBox_Error_Retry_to_Establish_Every
            // 
            this.textBox_Error_Retry_to_Establish_Every.Location = new System.Drawing.Point(750, 355);
            this.textBox_Error_Retry_to_Establish_Every.Name = "textBox_Error_Retry_to_Establish_Every";
            this.textBox_Error_Retry_to_Establish_Every.Size = new System.Drawing.Size(56, 25);
            this.textBox_Error_Retry_to_Establish_Every.TabIndex = 1;
            this.textBox_Error_Retry_to_Establish_Every.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_Error_Retry_to_Establish_Every.TextChanged += new System.EventHandler(this.textBox_Error_Retry_to_Establish_Every_TextChanged);
            this.textBox_Error_Retry_to_Establish_Every.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Error_Retry_to_Establish_Every_Validating);
            this.textBox_Error_Retry_to_Establish_Every.Validated += new System.EventHandler(this.textBox_Error_Retry_to_Establish_Every_Validated);
            // 
            // label_Break_Conn_if_No_Activity_sec
            // 
            this.label_Break_Conn_if_No_Activity_sec.AutoSize = true;
            this.label_Break_Conn_if_No_Activity_sec.Location = new System.Drawing.Point(812, 395);
            this.label_Break_Conn_if_No_Activity_sec.Name = "label_Break_Conn_if_No_Activity_sec";
            this.label_Break_Conn_if_No_Activity_sec.Size = new System.Drawing.Size(24, 15);
            this.label_Break_Conn_if_No_Activity_sec.TabIndex = 0;
            this.label_Break_Conn_if_No_Activity_sec.Text = "sec";
            // 
            // textBox_Break_Conn_if_No_Activity
            // 
            this.textBox_Break_Conn_if_No_Activity.Location = new System.Drawing.Point(750, 391);
            this.textBox_Break_Conn_if_No_Activity.Name = "textBox_Break_Conn_if_No_Activity";
            this.textBox_Break_Conn_if_No_Activity.Size = new System.Drawing.Size(56, 25);
            this.textBox_Break_Conn_if_No_Activity.TabIndex = 1;
            this.textBox_Break_Conn_if_No_Activity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_Break_Conn_if_No_Activity.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Break_Conn_if_No_Activity_Validating);
            // 
            // label_Send_Keep_Alive_in_Every_sec
            // 
            this.label_Send_Keep_Alive_in_Every_sec.AutoSize = true;
            this.label_Send_Keep_Alive_in_Every_sec.Location = new System.Drawing.Point(812, 433);
            this.label_Send_Keep_Alive_in_Every_sec.Name = "label_Send_Keep_Alive_in_Every_sec";
            this.label_Send_Keep_Alive_in_Every_sec.Size = new System.Drawing.Size(24, 15);
            this.label_Send_Keep_Alive_in_Every_sec.TabIndex = 0;
            this.label_Send_Keep_Alive_in_Every_sec.Text = "sec";
            // 
            // textBox_Send_Keep_Alive_in_Every
            // 
            this.textBox_Send_Keep_Alive_in_Every.Location = new System.Drawing.Point(750, 429);
            this.textBox_Send_Keep_Alive_in_Every.Name = "textBox_Send_Keep_Alive_in_Every";
            this.textBox_Send_Keep_Alive_in_Every.Size = new System.Drawing.Size(56, 25);
            this.textBox_Send_Keep_Alive_in_Every.TabIndex = 1;
            this.textBox_Send_Keep_Alive_in_Every.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_Send_Keep_Alive_in_Every.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Send_Keep_Alive_in_Every_Validating);
            // 
            // label_T_If_No_Reply_Every
            // 
            this.label_T_If_No_Reply_Every.AutoSize = true;
            this.label_T_If_No_Reply_Every.Location = new System.Drawing.Point(461, 471);
            this.label_T_If_No_Reply_Every.Name = "label_T_If_No_Reply_Every";
            this.label_T_If_No_Reply_Every.Size = new System.Drawing.Size(122, 15);
            this.label_T_If_No_Reply_Every.TabIndex = 0;
            this.label_T_If_No_Reply_Every.Text = "... if no reply, every";
            // 
            // label_If_No_Reply_Every_sec
            // 
            this.label_If_No_Reply_Every_sec.AutoSize = true;
            this.label_If_No_Reply_Every_sec.Location = new System.Drawing.Point(812, 471);
            this.label_If_No_Reply_Every_sec.Name = "label_If_No_Reply_Every_sec";
            this.label_If_No_Reply_Every_sec.Size = new System.Drawing.Size(24, 15);
            this.label_If_No_Reply_Every_sec.TabIndex = 0;
            this.label_If_No_Reply_Every_sec.Text = "sec";
            // 
            // textBox_If_No_Reply_Every
            // 
            this.textBox_If_No_Reply_Every.Location = new System.Drawing.Point(750, 468);
            this.textBox_If_No_Reply_Every.Name = "textBox_If_No_Reply_Every";
            this.textBox_If_No_Reply_Every.Size = new System.Drawing.Size(56, 25);
            this.textBox_If_No_Reply_Every.TabIndex = 1;
            this.textBox_If_No_Reply_Every.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox_If_No_Reply_Every.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_If_No_Reply_Every_Validating);
            // 
            // label_T_Signal_Lines_State_Not_Established
            // 
            this.label_T_Signal_Lines_State_Not_Established.AutoSize = true;
            this.label_T_Signal_Lines_State_Not_Established.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Signal_Lines_State_Not_Established.Location = new System.Drawing.Point(900, 621);
            this.label_T_Signal_Lines_State_Not_Established.Name = "label_T_Signal_Lines_State_Not_Established";
            this.label_T_Signal_Lines_State_Not_Established.Size = new System.Drawing.Size(349, 17);
            this.label_T_Signal_Lines_State_Not_Established.TabIndex = 0;
            this.label_T_Signal_Lines_State_Not_Established.Text = "Signal lines state when connection is not established";
            // 
            // label_T_Data_Buffer_Settings
            // 
            this.label_T_Data_Buffer_Settings.AutoSize = true;
            this.label_T_Data_Buffer_Settings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Data_Buffer_Settings.Location = new System.Drawing.Point(439, 705);
            this.label_T_Data_Buffer_Settings.Name = "label_T_Data_Buffer_Settings";
            this.label_T_Data_Buffer_Settings.Size = new System.Drawing.Size(143, 17);
            this.label_T_Data_Buffer_Settings.TabIndex = 0;
            this.label_T_Data_Buffer_Settings.Text = "Data Buffer Settings:";
            // 
            // label_T_Buffer_Size
            // 
            this.label_T_Buffer_Size.AutoSize = true;
            this.label_T_Buffer_Size.Location = new System.Drawing.Point(439, 744);
            this.label_T_Buffer_Size.Name = "label_T_Buffer_Size";
            this.label_T_Buffer_Size.Size = new System.Drawing.Size(73, 15);
            this.label_T_Buffer_Size.TabIndex = 0;
            this.label_T_Buffer_Size.Text = "Buffer size:";
            // 
            // comboBox_Buffer_Size
            // 
            this.comboBox_Buffer_Size.AllowDrop = true;
            this.comboBox_Buffer_Size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Buffer_Size.FormattingEnabled = true;
            this.comboBox_Buffer_Size.ItemHeight = 15;
            this.comboBox_Buffer_Size.Items.AddRange(new object[] {
            "0",
            "4",
            "16",
            "64",
            "128",
            "256",
            "1024"});
            this.comboBox_Buffer_Size.Location = new System.Drawing.Point(704, 741);
            this.comboBox_Buffer_Size.Name = "comboBox_Buffer_Size";
            this.comboBox_Buffer_Size.Size = new System.Drawing.Size(102, 23);
            this.comboBox_Buffer_Size.TabIndex = 3;
            this.comboBox_Buffer_Size.SelectedIndexChanged += new System.EventHandler(this.comboBox_Buffer_Size_SelectedIndexChanged);
            // 
            // label_Disable_Nagle
            // 
            this.label_Disable_Nagle.AutoSize = true;
            this.label_Disable_Nagle.Location = new System.Drawing.Point(460, 811);
            this.label_Disable_Nagle.Name = "label_Disable_Nagle";
            this.label_Disable_Nagle.Size = new System.Drawing.Size(393, 15);
            this.label_Disable_Nagle.TabIndex = 0;
            this.label_Disable_Nagle.Text = "Disabling the Nagle algorithm improves small packet response time.";
            // 
            // label_T_Proxy
            // 
            this.label_T_Proxy.BackColor = System.Drawing.Color.DarkGray;
            this.label_T_Proxy.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Proxy.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_T_Proxy.Location = new System.Drawing.Point(902, 101);
            this.label_T_Proxy.Name = "label_T_Proxy";
            this.label_T_Proxy.Size = new System.Drawing.Size(439, 23);
            this.label_T_Proxy.TabIndex = 0;
            this.label_T_Proxy.Text = "Proxy";
            // 
            // checkBox_Conn_Proxy
            // 
            this.checkBox_Conn_Proxy.AutoSize = true;
            this.checkBox_Conn_Proxy.Location = new System.Drawing.Point(905, 132);
            this.checkBox_Conn_Proxy.Name = "checkBox_Conn_Proxy";
            this.checkBox_Conn_Proxy.Size = new System.Drawing.Size(229, 19);
            this.checkBox_Conn_Proxy.TabIndex = 6;
            this.checkBox_Conn_Proxy.Text = "Connect to remote server via proxy";
            this.checkBox_Conn_Proxy.UseVisualStyleBackColor = true;
            this.checkBox_Conn_Proxy.CheckedChanged += new System.EventHandler(this.checkBox_Conn_Proxy_CheckedChanged);
            // 
            // label_T_Proxy_Type
            // 
            this.label_T_Proxy_Type.AutoSize = true;
            this.label_T_Proxy_Type.Location = new System.Drawing.Point(903, 170);
            this.label_T_Proxy_Type.Name = "label_T_Proxy_Type";
            this.label_T_Proxy_Type.Size = new System.Drawing.Size(73, 15);
            this.label_T_Proxy_Type.TabIndex = 0;
            this.label_T_Proxy_Type.Text = "Proxy type:";
            // 
            // label_T_Proxy_Server_Addr
            // 
            this.label_T_Proxy_Server_Addr.AutoSize = true;
            this.label_T_Proxy_Server_Addr.Location = new System.Drawing.Point(903, 208);
            this.label_T_Proxy_Server_Addr.Name = "label_T_Proxy_Server_Addr";
            this.label_T_Proxy_Server_Addr.Size = new System.Drawing.Size(128, 15);
            this.label_T_Proxy_Server_Addr.TabIndex = 0;
            this.label_T_Proxy_Server_Addr.Text = "Proxy server address:";
            // 
            // comboBox_Proxy_Type
            // 
            this.comboBox_Proxy_Type.AllowDrop = true;
            this.comboBox_Proxy_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Proxy_Type.FormattingEnabled = true;
            this.comboBox_Proxy_Type.ItemHeight = 15;
            this.comboBox_Proxy_Type.Items.AddRange(new object[] {
            "SOCKS4",
            "SOCKS5",
            "HTTPS"});
            this.comboBox_Proxy_Type.Location = new System.Drawing.Point(1053, 168);
            this.comboBox_Proxy_Type.Name = "comboBox_Proxy_Type";
            this.comboBox_Proxy_Type.Size = new System.Drawing.Size(102, 23);
            this.comboBox_Proxy_Type.TabIndex = 3;
            this.comboBox_Proxy_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Proxy_Type_SelectedIndexChanged);
            // 
            // label_T_Proxy_Port
            // 
            this.label_T_Proxy_Port.AutoSize = true;
            this.label_T_Proxy_Port.Location = new System.Drawing.Point(903, 246);
            this.label_T_Proxy_Port.Name = "label_T_Proxy_Port";
            this.label_T_Proxy_Port.Size = new System.Drawing.Size(35, 15);
            this.label_T_Proxy_Port.TabIndex = 0;
            this.label_T_Proxy_Port.Text = "Port:";
            // 
            // textBox_Proxy_Port
            // 
            this.textBox_Proxy_Port.Location = new System.Drawing.Point(1053, 244);
            this.textBox_Proxy_Port.Name = "textBox_Proxy_Port";
            this.textBox_Proxy_Port.Size = new System.Drawing.Size(102, 25);
            this.textBox_Proxy_Port.TabIndex = 1;
            this.textBox_Proxy_Port.TextChanged += new System.EventHandler(this.textBox_Proxy_Port_TextChanged);
            // 
            // label_T_Authen_Username
            // 
            this.label_T_Authen_Username.AutoSize = true;
            this.label_T_Authen_Username.Location = new System.Drawing.Point(903, 321);
            this.label_T_Authen_Username.Name = "label_T_Authen_Username";
            this.label_T_Authen_Username.Size = new System.Drawing.Size(67, 15);
            this.label_T_Authen_Username.TabIndex = 0;
            this.label_T_Authen_Username.Text = "Username:";
            // 
            // label_T_Authen_Password
            // 
            this.label_T_Authen_Password.AutoSize = true;
            this.label_T_Authen_Password.Location = new System.Drawing.Point(903, 359);
            this.label_T_Authen_Password.Name = "label_T_Authen_Password";
            this.label_T_Authen_Password.Size = new System.Drawing.Size(64, 15);
            this.label_T_Authen_Password.TabIndex = 0;
            this.label_T_Authen_Password.Text = "Password:";
            // 
            // textBox_Authen_Password
            // 
            this.textBox_Authen_Password.Location = new System.Drawing.Point(1053, 353);
            this.textBox_Authen_Password.Name = "textBox_Authen_Password";
            this.textBox_Authen_Password.PasswordChar = '*';
            this.textBox_Authen_Password.ShortcutsEnabled = false;
            this.textBox_Authen_Password.Size = new System.Drawing.Size(244, 25);
            this.textBox_Authen_Password.TabIndex = 1;
            this.textBox_Authen_Password.TextChanged += new System.EventHandler(this.textBox_Authen_Password_TextChanged);
            // 
            // checkBox_Proxy_Authen
            // 
            this.checkBox_Proxy_Authen.AutoSize = true;
            this.checkBox_Proxy_Authen.Location = new System.Drawing.Point(905, 290);
            this.checkBox_Proxy_Authen.Name = "checkBox_Proxy_Authen";
            this.checkBox_Proxy_Authen.Size = new System.Drawing.Size(100, 19);
            this.checkBox_Proxy_Authen.TabIndex = 6;
            this.checkBox_Proxy_Authen.Text = "Authenticate";
            this.checkBox_Proxy_Authen.UseVisualStyleBackColor = true;
            this.checkBox_Proxy_Authen.CheckedChanged += new System.EventHandler(this.checkBox_Proxy_Authen_CheckedChanged);
            // 
            // checkBox_Redirect_DNS
            // 
            this.checkBox_Redirect_DNS.AutoSize = true;
            this.checkBox_Redirect_DNS.Location = new System.Drawing.Point(904, 397);
            this.checkBox_Redirect_DNS.Name = "checkBox_Redirect_DNS";
            this.checkBox_Redirect_DNS.Size = new System.Drawing.Size(247, 19);
            this.checkBox_Redirect_DNS.TabIndex = 6;
            this.checkBox_Redirect_DNS.Text = "Redirect DNS requests to proxy server";
            this.checkBox_Redirect_DNS.UseVisualStyleBackColor = true;
            this.checkBox_Redirect_DNS.CheckedChanged += new System.EventHandler(this.checkBox_Redirect_DNS_CheckedChanged);
            // 
            // label_T_Security
            // 
            this.label_T_Security.BackColor = System.Drawing.Color.DarkGray;
            this.label_T_Security.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Security.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_T_Security.Location = new System.Drawing.Point(900, 433);
            this.label_T_Security.Name = "label_T_Security";
            this.label_T_Security.Size = new System.Drawing.Size(438, 23);
            this.label_T_Security.TabIndex = 0;
            this.label_T_Security.Text = "Security";
            // 
            // checkBox_Enable_Traffic_Encrypt
            // 
            this.checkBox_Enable_Traffic_Encrypt.AutoSize = true;
            this.checkBox_Enable_Traffic_Encrypt.Location = new System.Drawing.Point(903, 464);
            this.checkBox_Enable_Traffic_Encrypt.Name = "checkBox_Enable_Traffic_Encrypt";
            this.checkBox_Enable_Traffic_Encrypt.Size = new System.Drawing.Size(171, 19);
            this.checkBox_Enable_Traffic_Encrypt.TabIndex = 6;
            this.checkBox_Enable_Traffic_Encrypt.Text = "Enable traffic encryption";
            this.checkBox_Enable_Traffic_Encrypt.UseVisualStyleBackColor = true;
            this.checkBox_Enable_Traffic_Encrypt.CheckedChanged += new System.EventHandler(this.checkBox_Enable_Traffic_Encrypt_CheckedChanged);
            // 
            // textBox_Security_Password
            // 
            this.textBox_Security_Password.Location = new System.Drawing.Point(1050, 534);
            this.textBox_Security_Password.Name = "textBox_Security_Password";
            this.textBox_Security_Password.PasswordChar = '*';
            this.textBox_Security_Password.ShortcutsEnabled = false;
            this.textBox_Security_Password.Size = new System.Drawing.Size(245, 25);
            this.textBox_Security_Password.TabIndex = 1;
            this.textBox_Security_Password.TextChanged += new System.EventHandler(this.textBox_Security_Password_TextChanged);
            // 
            // checkBox_Security_Password
            // 
            this.checkBox_Security_Password.AutoSize = true;
            this.checkBox_Security_Password.Location = new System.Drawing.Point(903, 536);
            this.checkBox_Security_Password.Name = "checkBox_Security_Password";
            this.checkBox_Security_Password.Size = new System.Drawing.Size(86, 19);
            this.checkBox_Security_Password.TabIndex = 6;
            this.checkBox_Security_Password.Text = "Password:";
            this.checkBox_Security_Password.UseVisualStyleBackColor = true;
            this.checkBox_Security_Password.CheckedChanged += new System.EventHandler(this.checkBox_Security_Password_CheckedChanged);
            // 
            // label_Enable_Traffic_Encrypt
            // 
            this.label_Enable_Traffic_Encrypt.AutoSize = true;
            this.label_Enable_Traffic_Encrypt.Location = new System.Drawing.Point(921, 498);
            this.label_Enable_Traffic_Encrypt.Name = "label_Enable_Traffic_Encrypt";
            this.label_Enable_Traffic_Encrypt.Size = new System.Drawing.Size(332, 15);
            this.label_Enable_Traffic_Encrypt.TabIndex = 0;
            this.label_Enable_Traffic_Encrypt.Text = "Enabling traffic encryption to improve data transmission.";
            // 
            // label_T_Signal_Lines
            // 
            this.label_T_Signal_Lines.BackColor = System.Drawing.Color.DarkGray;
            this.label_T_Signal_Lines.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Signal_Lines.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_T_Signal_Lines.Location = new System.Drawing.Point(900, 584);
            this.label_T_Signal_Lines.Name = "label_T_Signal_Lines";
            this.label_T_Signal_Lines.Size = new System.Drawing.Size(438, 23);
            this.label_T_Signal_Lines.TabIndex = 0;
            this.label_T_Signal_Lines.Text = "Signal Lines";
            // 
            // label_T_Signal_Lines_State_Established
            // 
            this.label_T_Signal_Lines_State_Established.AutoSize = true;
            this.label_T_Signal_Lines_State_Established.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Signal_Lines_State_Established.Location = new System.Drawing.Point(899, 695);
            this.label_T_Signal_Lines_State_Established.Name = "label_T_Signal_Lines_State_Established";
            this.label_T_Signal_Lines_State_Established.Size = new System.Drawing.Size(322, 17);
            this.label_T_Signal_Lines_State_Established.TabIndex = 0;
            this.label_T_Signal_Lines_State_Established.Text = "Signal lines state once connection is established";
            // 
            // checkBox_Non_Establish_DSR
            // 
            this.checkBox_Non_Establish_DSR.AutoSize = true;
            this.checkBox_Non_Establish_DSR.Location = new System.Drawing.Point(902, 654);
            this.checkBox_Non_Establish_DSR.Name = "checkBox_Non_Establish_DSR";
            this.checkBox_Non_Establish_DSR.Size = new System.Drawing.Size(56, 19);
            this.checkBox_Non_Establish_DSR.TabIndex = 6;
            this.checkBox_Non_Establish_DSR.Text = "DSR";
            this.checkBox_Non_Establish_DSR.UseVisualStyleBackColor = true;
            this.checkBox_Non_Establish_DSR.CheckedChanged += new System.EventHandler(this.checkBox_Non_Establish_DSR_CheckedChanged);
            // 
            // checkBox_Non_Establish_CTS
            // 
            this.checkBox_Non_Establish_CTS.AutoSize = true;
            this.checkBox_Non_Establish_CTS.Location = new System.Drawing.Point(1037, 654);
            this.checkBox_Non_Establish_CTS.Name = "checkBox_Non_Establish_CTS";
            this.checkBox_Non_Establish_CTS.Size = new System.Drawing.Size(55, 19);
            this.checkBox_Non_Establish_CTS.TabIndex = 6;
            this.checkBox_Non_Establish_CTS.Text = "CTS";
            this.checkBox_Non_Establish_CTS.UseVisualStyleBackColor = true;
            this.checkBox_Non_Establish_CTS.CheckedChanged += new System.EventHandler(this.checkBox_Non_Establish_CTS_CheckedChanged);
            // 
            // checkBox_Non_Establish_DCD
            // 
            this.checkBox_Non_Establish_DCD.AutoSize = true;
            this.checkBox_Non_Establish_DCD.Location = new System.Drawing.Point(1177, 654);
            this.checkBox_Non_Establish_DCD.Name = "checkBox_Non_Establish_DCD";
            this.checkBox_Non_Establish_DCD.Size = new System.Drawing.Size(58, 19);
            this.checkBox_Non_Establish_DCD.TabIndex = 6;
            this.checkBox_Non_Establish_DCD.Text = "DCD";
            this.checkBox_Non_Establish_DCD.UseVisualStyleBackColor = true;
            this.checkBox_Non_Establish_DCD.CheckedChanged += new System.EventHandler(this.checkBox_Non_Establish_DCD_CheckedChanged);
            // 
            // checkBox_Establish_DSR
            // 
            this.checkBox_Establish_DSR.AutoSize = true;
            this.checkBox_Establish_DSR.Location = new System.Drawing.Point(902, 728);
            this.checkBox_Establish_DSR.Name = "checkBox_Establish_DSR";
            this.checkBox_Establish_DSR.Size = new System.Drawing.Size(56, 19);
            this.checkBox_Establish_DSR.TabIndex = 6;
            this.checkBox_Establish_DSR.Text = "DSR";
            this.checkBox_Establish_DSR.UseVisualStyleBackColor = true;
            this.checkBox_Establish_DSR.CheckedChanged += new System.EventHandler(this.checkBox_Establish_DSR_CheckedChanged);
            // 
            // checkBox_Establish_CTS
            // 
            this.checkBox_Establish_CTS.AutoSize = true;
            this.checkBox_Establish_CTS.Location = new System.Drawing.Point(1036, 728);
            this.checkBox_Establish_CTS.Name = "checkBox_Establish_CTS";
            this.checkBox_Establish_CTS.Size = new System.Drawing.Size(55, 19);
            this.checkBox_Establish_CTS.TabIndex = 6;
            this.checkBox_Establish_CTS.Text = "CTS";
            this.checkBox_Establish_CTS.UseVisualStyleBackColor = true;
            this.checkBox_Establish_CTS.CheckedChanged += new System.EventHandler(this.checkBox_Establish_CTS_CheckedChanged);
            // 
            // checkBox_Establish_DCD
            // 
            this.checkBox_Establish_DCD.AutoSize = true;
            this.checkBox_Establish_DCD.Location = new System.Drawing.Point(1176, 728);
            this.checkBox_Establish_DCD.Name = "checkBox_Establish_DCD";
            this.checkBox_Establish_DCD.Size = new System.Drawing.Size(58, 19);
            this.checkBox_Establish_DCD.TabIndex = 6;
            this.checkBox_Establish_DCD.Text = "DCD";
            this.checkBox_Establish_DCD.UseVisualStyleBackColor = true;
            this.checkBox_Establish_DCD.CheckedChanged += new System.EventHandler(this.checkBox_Establish_DCD_CheckedChanged);
            // 
            // textBox_Authen_Username
            // 
            this.textBox_Authen_Username.Location = new System.Drawing.Point(1052, 315);
            this.textBox_Authen_Username.Name = "textBox_Authen_Username";
            this.textBox_Authen_Username.Size = new System.Drawing.Size(245, 25);
            this.textBox_Authen_Username.TabIndex = 1;
            this.textBox_Authen_Username.TextChanged += new System.EventHandler(this.textBox_Authen_Username_TextChanged);
            // 
            // textBox_Before_Wait
            // 
            this.textBox_Before_Wait.Location = new System.Drawing.Point(751, 168);
            this.textBox_Before_Wait.Name = "textBox_Before_Wait";
            this.textBox_Before_Wait.Size = new System.Drawing.Size(56, 25);
            this.textBox_Before_Wait.TabIndex = 1;
            this.textBox_Before_Wait.TextChanged += new System.EventHandler(this.textBox_Before_Wait_TextChanged);
            this.textBox_Before_Wait.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Before_Wait_Validating);
            this.textBox_Before_Wait.Validated += new System.EventHandler(this.textBox_Before_Wait_Validated);
            // 
            // label_Send_When_Block_Reach_bytes
            // 
            this.label_Send_When_Block_Reach_bytes.AutoSize = true;
            this.label_Send_When_Block_Reach_bytes.Location = new System.Drawing.Point(813, 208);
            this.label_Send_When_Block_Reach_bytes.Name = "label_Send_When_Block_Reach_bytes";
            this.label_Send_When_Block_Reach_bytes.Size = new System.Drawing.Size(36, 15);
            this.label_Send_When_Block_Reach_bytes.TabIndex = 0;
            this.label_Send_When_Block_Reach_bytes.Text = "bytes";
            // 
            // label_T_Data_Transfer
            // 
            this.label_T_Data_Transfer.AutoSize = true;
            this.label_T_Data_Transfer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Data_Transfer.Location = new System.Drawing.Point(439, 508);
            this.label_T_Data_Transfer.Name = "label_T_Data_Transfer";
            this.label_T_Data_Transfer.Size = new System.Drawing.Size(101, 17);
            this.label_T_Data_Transfer.TabIndex = 0;
            this.label_T_Data_Transfer.Text = "Data Transfer:";
            // 
            // label_T_Conn_Type
            // 
            this.label_T_Conn_Type.AutoSize = true;
            this.label_T_Conn_Type.Location = new System.Drawing.Point(27, 180);
            this.label_T_Conn_Type.Name = "label_T_Conn_Type";
            this.label_T_Conn_Type.Size = new System.Drawing.Size(108, 15);
            this.label_T_Conn_Type.TabIndex = 0;
            this.label_T_Conn_Type.Text = "Connection Type:";
            // 
            // comboBox_Conn_Type
            // 
            this.comboBox_Conn_Type.AllowDrop = true;
            this.comboBox_Conn_Type.FormattingEnabled = true;
            this.comboBox_Conn_Type.ItemHeight = 15;
            this.comboBox_Conn_Type.Items.AddRange(new object[] {
            "Client",
            "Server",
            "UDP"});
            this.comboBox_Conn_Type.Location = new System.Drawing.Point(156, 177);
            this.comboBox_Conn_Type.Name = "comboBox_Conn_Type";
            this.comboBox_Conn_Type.Size = new System.Drawing.Size(138, 23);
            this.comboBox_Conn_Type.TabIndex = 3;
            // 
            // label_T_COM_No
            // 
            this.label_T_COM_No.AutoSize = true;
            this.label_T_COM_No.Location = new System.Drawing.Point(27, 104);
            this.label_T_COM_No.Name = "label_T_COM_No";
            this.label_T_COM_No.Size = new System.Drawing.Size(68, 15);
            this.label_T_COM_No.TabIndex = 0;
            this.label_T_COM_No.Text = "COM No.:";
            this.label_T_COM_No.Click += new System.EventHandler(this.label_T_COM_No_Click);
            // 
            // comboBox_COM_No
            // 
            this.comboBox_COM_No.AllowDrop = true;
            this.comboBox_COM_No.FormattingEnabled = true;
            this.comboBox_COM_No.ItemHeight = 15;
            this.comboBox_COM_No.Items.AddRange(new object[] {
            "COM44",
            "COM45",
            "COM46",
            "COM47"});
            this.comboBox_COM_No.Location = new System.Drawing.Point(156, 101);
            this.comboBox_COM_No.Name = "comboBox_COM_No";
            this.comboBox_COM_No.Size = new System.Drawing.Size(138, 23);
            this.comboBox_COM_No.TabIndex = 3;
            this.comboBox_COM_No.SelectedIndexChanged += new System.EventHandler(this.comboBox_COM_No_SelectedIndexChanged);
            // 
            // comboBox_Network_Mode
            // 
            this.comboBox_Network_Mode.AllowDrop = true;
            this.comboBox_Network_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Network_Mode.FormattingEnabled = true;
            this.comboBox_Network_Mode.ItemHeight = 15;
            this.comboBox_Network_Mode.Items.AddRange(new object[] {
            "TELNET",
            "RAW"});
            this.comboBox_Network_Mode.Location = new System.Drawing.Point(156, 139);
            this.comboBox_Network_Mode.Name = "comboBox_Network_Mode";
            this.comboBox_Network_Mode.Size = new System.Drawing.Size(138, 23);
            this.comboBox_Network_Mode.TabIndex = 3;
            this.comboBox_Network_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Network_Mode_SelectedIndexChanged);
            // 
            // groupBox_Strict_Baud_Rate_Emulation
            // 
            this.groupBox_Strict_Baud_Rate_Emulation.Controls.Add(this.radioButton_Strict_Baud_Rate_Emulation_Enabled);
            this.groupBox_Strict_Baud_Rate_Emulation.Controls.Add(this.radioButton_Strict_Baud_Rate_Emulation_Disabled);
            this.groupBox_Strict_Baud_Rate_Emulation.Location = new System.Drawing.Point(21, 526);
            this.groupBox_Strict_Baud_Rate_Emulation.Name = "groupBox_Strict_Baud_Rate_Emulation";
            this.groupBox_Strict_Baud_Rate_Emulation.Size = new System.Drawing.Size(251, 71);
            this.groupBox_Strict_Baud_Rate_Emulation.TabIndex = 7;
            this.groupBox_Strict_Baud_Rate_Emulation.TabStop = false;
            this.groupBox_Strict_Baud_Rate_Emulation.Text = "Strict Baud Rate Emulation:";
            // 
            // checkBox_Notify_Remote_Host_Settings
            // 
            this.checkBox_Notify_Remote_Host_Settings.AutoSize = true;
            this.checkBox_Notify_Remote_Host_Settings.Location = new System.Drawing.Point(442, 621);
            this.checkBox_Notify_Remote_Host_Settings.Name = "checkBox_Notify_Remote_Host_Settings";
            this.checkBox_Notify_Remote_Host_Settings.Size = new System.Drawing.Size(324, 19);
            this.checkBox_Notify_Remote_Host_Settings.TabIndex = 6;
            this.checkBox_Notify_Remote_Host_Settings.Text = "Notify remote host on local settings change (Telnet)";
            this.checkBox_Notify_Remote_Host_Settings.UseVisualStyleBackColor = true;
            this.checkBox_Notify_Remote_Host_Settings.CheckedChanged += new System.EventHandler(this.checkBox_Notify_Remote_Host_Settings_CheckedChanged);
            // 
            // checkBox_Allow_Changing_Local_Port_Settings
            // 
            this.checkBox_Allow_Changing_Local_Port_Settings.AutoSize = true;
            this.checkBox_Allow_Changing_Local_Port_Settings.Location = new System.Drawing.Point(441, 659);
            this.checkBox_Allow_Changing_Local_Port_Settings.Name = "checkBox_Allow_Changing_Local_Port_Settings";
            this.checkBox_Allow_Changing_Local_Port_Settings.Size = new System.Drawing.Size(384, 19);
            this.checkBox_Allow_Changing_Local_Port_Settings.TabIndex = 6;
            this.checkBox_Allow_Changing_Local_Port_Settings.Text = "Allow changing local port settings (for real ports only, Telnet)";
            this.checkBox_Allow_Changing_Local_Port_Settings.UseVisualStyleBackColor = true;
            this.checkBox_Allow_Changing_Local_Port_Settings.CheckedChanged += new System.EventHandler(this.checkBox_Allow_Changing_Local_Port_Settings_CheckedChanged);
            // 
            // label_T_Allow_Changing_In_Telnet
            // 
            this.label_T_Allow_Changing_In_Telnet.AutoSize = true;
            this.label_T_Allow_Changing_In_Telnet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_T_Allow_Changing_In_Telnet.Location = new System.Drawing.Point(899, 773);
            this.label_T_Allow_Changing_In_Telnet.Name = "label_T_Allow_Changing_In_Telnet";
            this.label_T_Allow_Changing_In_Telnet.Size = new System.Drawing.Size(345, 17);
            this.label_T_Allow_Changing_In_Telnet.TabIndex = 0;
            this.label_T_Allow_Changing_In_Telnet.Text = "Allow changing signal lines states when using Telnet";
            // 
            // checkBox_Allow_Changing_In_Telnet_DSR
            // 
            this.checkBox_Allow_Changing_In_Telnet_DSR.AutoSize = true;
            this.checkBox_Allow_Changing_In_Telnet_DSR.Location = new System.Drawing.Point(901, 806);
            this.checkBox_Allow_Changing_In_Telnet_DSR.Name = "checkBox_Allow_Changing_In_Telnet_DSR";
            this.checkBox_Allow_Changing_In_Telnet_DSR.Size = new System.Drawing.Size(116, 19);
            this.checkBox_Allow_Changing_In_Telnet_DSR.TabIndex = 6;
            this.checkBox_Allow_Changing_In_Telnet_DSR.Text = "Allow for DSR";
            this.checkBox_Allow_Changing_In_Telnet_DSR.UseVisualStyleBackColor = true;
            this.checkBox_Allow_Changing_In_Telnet_DSR.CheckedChanged += new System.EventHandler(this.checkBox_Allow_Changing_In_Telnet_DSR_CheckedChanged);
            // 
            // checkBox_Allow_Changing_In_Telnet_CTS
            // 
            this.checkBox_Allow_Changing_In_Telnet_CTS.AutoSize = true;
            this.checkBox_Allow_Changing_In_Telnet_CTS.Location = new System.Drawing.Point(1036, 806);
            this.checkBox_Allow_Changing_In_Telnet_CTS.Name = "checkBox_Allow_Changing_In_Telnet_CTS";
            this.checkBox_Allow_Changing_In_Telnet_CTS.Size = new System.Drawing.Size(115, 19);
            this.checkBox_Allow_Changing_In_Telnet_CTS.TabIndex = 6;
            this.checkBox_Allow_Changing_In_Telnet_CTS.Text = "Allow for CTS";
            this.checkBox_Allow_Changing_In_Telnet_CTS.UseVisualStyleBackColor = true;
            this.checkBox_Allow_Changing_In_Telnet_CTS.CheckedChanged += new System.EventHandler(this.checkBox_Allow_Changing_In_Telnet_CTS_CheckedChanged);
            // 
            // checkBox_Allow_Changing_In_Telnet_DCD
            // 
            this.checkBox_Allow_Changing_In_Telnet_DCD.AutoSize = true;
            this.checkBox_Allow_Changing_In_Telnet_DCD.Location = new System.Drawing.Point(1176, 806);
            this.checkBox_Allow_Changing_In_Telnet_DCD.Name = "checkBox_Allow_Changing_In_Telnet_DCD";
            this.checkBox_Allow_Changing_In_Telnet_DCD.Size = new System.Drawing.Size(118, 19);
            this.checkBox_Allow_Changing_In_Telnet_DCD.TabIndex = 6;
            this.checkBox_Allow_Changing_In_Telnet_DCD.Text = "Allow for DCD";
            this.checkBox_Allow_Changing_In_Telnet_DCD.UseVisualStyleBackColor = true;
            this.checkBox_Allow_Changing_In_Telnet_DCD.CheckedChanged += new System.EventHandler(this.checkBox_Allow_Changing_In_Telnet_DCD_CheckedChanged);
            // 
            // btn_Apply_Changes
            // 
            this.btn_Apply_Changes.BackColor = System.Drawing.Color.DarkGreen;
            this.btn_Apply_Changes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Apply_Changes.ForeColor = System.Drawing.Color.White;
            this.btn_Apply_Changes.Location = new System.Drawing.Point(21, 659);
            this.btn_Apply_Changes.Name = "btn_Apply_Changes";
            this.btn_Apply_Changes.Size = new System.Drawing.Size(152, 36);
            this.btn_Apply_Changes.TabIndex = 8;
            this.btn_Apply_Changes.Text = "Apply Changes";
            this.btn_Apply_Changes.UseVisualStyleBackColor = false;
            this.btn_Apply_Changes.Click += new System.EventHandler(this.btn_Apply_Changes_Click);
            // 
            // btn_Discard_Changes
            // 
            this.btn_Discard_Changes.BackColor = System.Drawing.Color.DarkRed;
            this.btn_Discard_Changes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Discard_Changes.ForeColor = System.Drawing.Color.White;
            this.btn_Discard_Changes.Location = new System.Drawing.Point(203, 659);
            this.btn_Discard_Changes.Name = "btn_Discard_Changes";
            this.btn_Discard_Changes.Size = new System.Drawing.Size(152, 36);
            this.btn_Discard_Changes.TabIndex = 8;
            this.btn_Discard_Changes.Text = "Discard Changes";
            this.btn_Discard_Changes.UseVisualStyleBackColor = false;
            this.btn_Discard_Changes.Click += new System.EventHandler(this.btn_Discard_Changes_Click);
            // 
            // EditForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1398, 854);
            this.Controls.Add(this.btn_Discard_Changes);
            this.Controls.Add(this.btn_Apply_Changes);
            this.Controls.Add(this.groupBox_Strict_Baud_Rate_Emulation);
            this.Controls.Add(this.checkBox_Disable_Nagle);
            this.Controls.Add(this.checkBox_Send_Keep_Alive_in_Every);
            this.Controls.Add(this.checkBox_Send_When_Rcv_Char);
            this.Controls.Add(this.checkBox_Allow_Changing_In_Telnet_DCD);
            this.Controls.Add(this.checkBox_Establish_DCD);
            this.Controls.Add(this.checkBox_Non_Establish_DCD);
            this.Controls.Add(this.checkBox_Allow_Changing_In_Telnet_CTS);
            this.Controls.Add(this.checkBox_Establish_CTS);
            this.Controls.Add(this.checkBox_Allow_Changing_In_Telnet_DSR);
            this.Controls.Add(this.checkBox_Establish_DSR);
            this.Controls.Add(this.checkBox_Non_Establish_CTS);
            this.Controls.Add(this.checkBox_Non_Establish_DSR);
            this.Controls.Add(this.checkBox_Security_Password);
            this.Controls.Add(this.checkBox_Break_Conn_if_No_Activity);
            this.Controls.Add(this.checkBox_Send_When_Block_Reach);
            this.Controls.Add(this.checkBox_Error_Retry_to_Establish_Every);
            this.Controls.Add(this.checkBox_Allow_Changing_Local_Port_Settings);
            this.Controls.Add(this.checkBox_Notify_Remote_Host_Settings);
            this.Controls.Add(this.checkBox_Conn_When_Virtual_Open);
            this.Controls.Add(this.checkBox_Before_Wait);
            this.Controls.Add(this.checkBox_Redirect_DNS);
            this.Controls.Add(this.checkBox_Proxy_Authen);
            this.Controls.Add(this.checkBox_Enable_Traffic_Encrypt);
            this.Controls.Add(this.checkBox_Conn_Proxy);
            this.Controls.Add(this.checkBox_Add_Pause);
            this.Controls.Add(this.checkBox_Edit_Advanced_Settings);
            this.Controls.Add(this.comboBox_Flow_Control);
            this.Controls.Add(this.comboBox_Stop_Bits);
            this.Controls.Add(this.comboBox_Buffer_Size);
            this.Controls.Add(this.comboBox_Send_Data_To);
            this.Controls.Add(this.comboBox_Proxy_Type);
            this.Controls.Add(this.comboBox_Rcv_Data_From);
            this.Controls.Add(this.comboBox_Data_Bits);
            this.Controls.Add(this.comboBox_Parity);
            this.Controls.Add(this.comboBox_Baud_Rate);
            this.Controls.Add(this.comboBox_Conn_Type);
            this.Controls.Add(this.comboBox_COM_No);
            this.Controls.Add(this.comboBox_Network_Mode);
            this.Controls.Add(this.comboBox_COM_Port_Type);
            this.Controls.Add(this.label_T_Advanced_Settings);
            this.Controls.Add(this.label_H_Basic_Settings);
            this.Controls.Add(this.textBox_Socket_Port);
            this.Controls.Add(this.textBox_Server_IP);
            this.Controls.Add(this.textBox_Send_When_Block_Reach);
            this.Controls.Add(this.textBox_Before_Wait);
            this.Controls.Add(this.textBox_Add_Pause);
            this.Controls.Add(this.textBox_Send_When_Rcv_Char);
            this.Controls.Add(this.textBox_If_No_Reply_Every);
            this.Controls.Add(this.textBox_Send_Keep_Alive_in_Every);
            this.Controls.Add(this.textBox_Security_Password);
            this.Controls.Add(this.textBox_Break_Conn_if_No_Activity);
            this.Controls.Add(this.textBox_Error_Retry_to_Establish_Every);
            this.Controls.Add(this.textBox_Authen_Password);
            this.Controls.Add(this.textBox_Authen_Username);
            this.Controls.Add(this.textBox_Proxy_Port);
            this.Controls.Add(this.textBox_Proxy_Server_Addr);
            this.Controls.Add(this.label_Enable_Traffic_Encrypt);
            this.Controls.Add(this.label_Disable_Nagle);
            this.Controls.Add(this.label_T_Buffer_Size);
            this.Controls.Add(this.label_T_Authen_Password);
            this.Controls.Add(this.label_T_Proxy_Port);
            this.Controls.Add(this.label_T_Proxy_Server_Addr);
            this.Controls.Add(this.label_T_Authen_Username);
            this.Controls.Add(this.textBox_Conn_Name);
            this.Controls.Add(this.label_T_Proxy_Type);
            this.Controls.Add(this.label_Send_Data_To);
            this.Controls.Add(this.label_Rcv_Data_From);
            this.Controls.Add(this.label_Send_When_Rcv_Char_ASCII);
            this.Controls.Add(this.label_Buffer_Size_KiB);
            this.Controls.Add(this.label_If_No_Reply_Every_sec);
            this.Controls.Add(this.label_Send_Keep_Alive_in_Every_sec);
            this.Controls.Add(this.label_T_Connection_Settings);
            this.Controls.Add(this.label_Break_Conn_if_No_Activity_sec);
            this.Controls.Add(this.label_Add_Pause_ms);
            this.Controls.Add(this.label_Error_Retry_to_Establish_Every_msec);
            this.Controls.Add(this.label_T_Net_Mode);
            this.Controls.Add(this.label_Send_When_Block_Reach_bytes);
            this.Controls.Add(this.label_Before_Wait_ms);
            this.Controls.Add(this.label_T_Signal_Lines);
            this.Controls.Add(this.label_T_Security);
            this.Controls.Add(this.label_T_Proxy);
            this.Controls.Add(this.label_T_Conn_Type);
            this.Controls.Add(this.label_T_COM_No);
            this.Controls.Add(this.label_T_Packet_Detection);
            this.Controls.Add(this.label_T_COM_Port_Type);
            this.Controls.Add(this.label_T_Flow_Control);
            this.Controls.Add(this.label_Stop_Bits);
            this.Controls.Add(this.label_T_Data_Bits);
            this.Controls.Add(this.label_T_Parity);
            this.Controls.Add(this.label_T_Baud_Rate);
            this.Controls.Add(this.label_T_Serial_Settings);
            this.Controls.Add(this.label_T_Socket_Port);
            this.Controls.Add(this.label_Remote_Server_IP);
            this.Controls.Add(this.label_T_If_No_Reply_Every);
            this.Controls.Add(this.label_T_Data_Transfer);
            this.Controls.Add(this.label_T_Data_Buffer_Settings);
            this.Controls.Add(this.label_T_Allow_Changing_In_Telnet);
            this.Controls.Add(this.label_T_Signal_Lines_State_Established);
            this.Controls.Add(this.label_T_Signal_Lines_State_Not_Established);
            this.Controls.Add(this.label_T_Conn_Name);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditForm2";
            this.Text = "Edit Connection Parameters";
            this.Load += new System.EventHandler(this.EditForm2_Load);
            this.groupBox_Strict_Baud_Rate_Emulation.ResumeLayout(false);
            this.groupBox_Strict_Baud_Rate_Emulation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_T_Conn_Name;
        private System.Windows.Forms.TextBox textBox_Conn_Name;                                                  //———————COM串口配置均使用的TextBox控件代配置值输入
        private System.Windows.Forms.Label label_H_Basic_Settings;
        private System.Windows.Forms.Label label_T_COM_Port_Type;
        private System.Windows.Forms.ComboBox comboBox_COM_Port_Type;
        private System.Windows.Forms.Label label_T_Net_Mode;
        private System.Windows.Forms.Label label_Remote_Server_IP;
        private System.Windows.Forms.TextBox textBox_Server_IP;
        private System.Windows.Forms.Label label_T_Socket_Port;
        private System.Windows.Forms.TextBox textBox_Socket_Port;
        private System.Windows.Forms.Label label_T_Serial_Settings;
        private System.Windows.Forms.ComboBox comboBox_Baud_Rate;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_Data_Bits;
        private System.Windows.Forms.ComboBox comboBox_Stop_Bits;
        private System.Windows.Forms.ComboBox comboBox_Flow_Control;
        private System.Windows.Forms.Label label_T_Baud_Rate;
        private System.Windows.Forms.Label label_T_Parity;
        private System.Windows.Forms.Label label_T_Data_Bits;
        private System.Windows.Forms.Label label_Stop_Bits;
        private System.Windows.Forms.Label label_T_Flow_Control;
        private System.Windows.Forms.Label label_T_Advanced_Settings;
        private System.Windows.Forms.RadioButton radioButton_Strict_Baud_Rate_Emulation_Enabled;
        private System.Windows.Forms.RadioButton radioButton_Strict_Baud_Rate_Emulation_Disabled;
        private System.Windows.Forms.CheckBox checkBox_Edit_Advanced_Settings;
        private System.Windows.Forms.Label label_T_Packet_Detection;
        private System.Windows.Forms.CheckBox checkBox_Add_Pause;
        private System.Windows.Forms.CheckBox checkBox_Before_Wait;
        private System.Windows.Forms.CheckBox checkBox_Send_When_Block_Reach;
        private System.Windows.Forms.CheckBox checkBox_Send_When_Rcv_Char;
        private System.Windows.Forms.Label label_T_Connection_Settings;
        private System.Windows.Forms.CheckBox checkBox_Conn_When_Virtual_Open;
        private System.Windows.Forms.CheckBox checkBox_Error_Retry_to_Establish_Every;
        private System.Windows.Forms.CheckBox checkBox_Break_Conn_if_No_Activity;
        private System.Windows.Forms.CheckBox checkBox_Send_Keep_Alive_in_Every;                                 //———————“Advanced”配置界面中“Connection Settings”组下的“Send 'keep alive' every”功能代配置值输入
        private System.Windows.Forms.Label label_Rcv_Data_From;
        private System.Windows.Forms.Label label_Send_Data_To;
        private System.Windows.Forms.ComboBox comboBox_Send_Data_To;
        private System.Windows.Forms.ComboBox comboBox_Rcv_Data_From;
        private System.Windows.Forms.CheckBox checkBox_Disable_Nagle;
        private System.Windows.Forms.TextBox textBox_Proxy_Server_Addr;
        private System.Windows.Forms.Label label_Before_Wait_ms;
        private System.Windows.Forms.Label label_Add_Pause_ms;
        private System.Windows.Forms.TextBox textBox_Add_Pause;
        private System.Windows.Forms.Label label_Buffer_Size_KiB;
        private System.Windows.Forms.TextBox textBox_Send_When_Rcv_Char;
        private System.Windows.Forms.TextBox textBox_Send_When_Block_Reach;
        private System.Windows.Forms.Label label_Send_When_Rcv_Char_ASCII;
        private System.Windows.Forms.Label label_Error_Retry_to_Establish_Every_msec;
        private System.Windows.Forms.TextBox textBox_Error_Retry_to_Establish_Every;
        private System.Windows.Forms.Label label_Break_Conn_if_No_Activity_sec;
        private System.Windows.Forms.TextBox textBox_Break_Conn_if_No_Activity;
        private System.Windows.Forms.Label label_Send_Keep_Alive_in_Every_sec;
        private System.Windows.Forms.TextBox textBox_Send_Keep_Alive_in_Every;                                   //———————“Advanced”配置界面中“Connection Settings”组下的“Send 'keep alive' every”功能代配置值输入(秒)
        private System.Windows.Forms.Label label_T_If_No_Reply_Every;
        private System.Windows.Forms.Label label_If_No_Reply_Every_sec;
        private System.Windows.Forms.TextBox textBox_If_No_Reply_Every;
        private System.Windows.Forms.Label label_T_Signal_Lines_State_Not_Established;
        private System.Windows.Forms.Label label_T_Data_Buffer_Settings;
        private System.Windows.Forms.Label label_T_Buffer_Size;
        private System.Windows.Forms.ComboBox comboBox_Buffer_Size;
        private System.Windows.Forms.Label label_Disable_Nagle;
        private System.Windows.Forms.Label label_T_Proxy;
        private System.Windows.Forms.CheckBox checkBox_Conn_Proxy;
        private System.Windows.Forms.Label label_T_Proxy_Type;
        private System.Windows.Forms.Label label_T_Proxy_Server_Addr;
        private System.Windows.Forms.ComboBox comboBox_Proxy_Type;
        private System.Windows.Forms.Label label_T_Proxy_Port;
        private System.Windows.Forms.TextBox textBox_Proxy_Port;
        private System.Windows.Forms.Label label_T_Authen_Username;
        private System.Windows.Forms.Label label_T_Authen_Password;
        private System.Windows.Forms.TextBox textBox_Authen_Password;
        private System.Windows.Forms.CheckBox checkBox_Proxy_Authen;
        private System.Windows.Forms.CheckBox checkBox_Redirect_DNS;
        private System.Windows.Forms.Label label_T_Security;
        private System.Windows.Forms.CheckBox checkBox_Enable_Traffic_Encrypt;
        private System.Windows.Forms.TextBox textBox_Security_Password;
        private System.Windows.Forms.CheckBox checkBox_Security_Password;
        private System.Windows.Forms.Label label_Enable_Traffic_Encrypt;
        private System.Windows.Forms.Label label_T_Signal_Lines;
        private System.Windows.Forms.Label label_T_Signal_Lines_State_Established;
        private System.Windows.Forms.CheckBox checkBox_Non_Establish_DSR;
        private System.Windows.Forms.CheckBox checkBox_Non_Establish_CTS;
        private System.Windows.Forms.CheckBox checkBox_Non_Establish_DCD;
        private System.Windows.Forms.CheckBox checkBox_Establish_DSR;
        private System.Windows.Forms.CheckBox checkBox_Establish_CTS;
        private System.Windows.Forms.CheckBox checkBox_Establish_DCD;
        private System.Windows.Forms.TextBox textBox_Authen_Username;
        private System.Windows.Forms.TextBox textBox_Before_Wait;
        private System.Windows.Forms.Label label_Send_When_Block_Reach_bytes;
        private System.Windows.Forms.Label label_T_Data_Transfer;
        private System.Windows.Forms.Label label_T_Conn_Type;
        private System.Windows.Forms.ComboBox comboBox_Conn_Type;
        private System.Windows.Forms.Label label_T_COM_No;
        private System.Windows.Forms.ComboBox comboBox_COM_No;
        private System.Windows.Forms.ComboBox comboBox_Network_Mode;
        private System.Windows.Forms.GroupBox groupBox_Strict_Baud_Rate_Emulation;
        private System.Windows.Forms.CheckBox checkBox_Notify_Remote_Host_Settings;
        private System.Windows.Forms.CheckBox checkBox_Allow_Changing_Local_Port_Settings;
        private System.Windows.Forms.Label label_T_Allow_Changing_In_Telnet;
        private System.Windows.Forms.CheckBox checkBox_Allow_Changing_In_Telnet_DSR;
        private System.Windows.Forms.CheckBox checkBox_Allow_Changing_In_Telnet_CTS;
        private System.Windows.Forms.CheckBox checkBox_Allow_Changing_In_Telnet_DCD;
        private System.Windows.Forms.Button btn_Apply_Changes;
        private System.Windows.Forms.Button btn_Discard_Changes;
    }
}
