namespace CSharp
{
    partial class Edit_SDS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Port = new System.Windows.Forms.Label();
            this.lbl_Port_Value = new System.Windows.Forms.Label();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.comboBox_Data_Bits = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_Stop_Bits = new System.Windows.Forms.ComboBox();
            this.comboBox_Flow_Control = new System.Windows.Forms.ComboBox();
            this.comboBox_Baud_Rate = new System.Windows.Forms.ComboBox();
            this.lbl_Baud_Rate = new System.Windows.Forms.Label();
            this.lbl_Data_Bits = new System.Windows.Forms.Label();
            this.lbl_Parity = new System.Windows.Forms.Label();
            this.lbl_Stop_Bits = new System.Windows.Forms.Label();
            this.lbl_Flow_Control = new System.Windows.Forms.Label();
            this.lbl_Network_Mode = new System.Windows.Forms.Label();
            this.comboBox_Network_Mode = new System.Windows.Forms.ComboBox();
            this.lbl_Socket_Port = new System.Windows.Forms.Label();
            this.textBox_Socket_Port = new System.Windows.Forms.TextBox();
            this.lbl_Serial_Mode = new System.Windows.Forms.Label();
            this.comboBox_Serial_Mode = new System.Windows.Forms.ComboBox();
            this.lbl_COM_No = new System.Windows.Forms.Label();
            this.textBox_COM_No = new System.Windows.Forms.TextBox();
            this.lbl_Serial_Description = new System.Windows.Forms.Label();
            this.textBox_Serial_Description = new System.Windows.Forms.TextBox();
            this.lbl_Serial_Settings = new System.Windows.Forms.Label();
            this.lbl_Destination_IP_Port = new System.Windows.Forms.Label();
            this.textBox_Destination_IP = new System.Windows.Forms.TextBox();
            this.textBox_Destination_Port = new System.Windows.Forms.TextBox();
            this.lbl_Colon = new System.Windows.Forms.Label();
            this.listBox_UDP = new System.Windows.Forms.ListBox();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.lbl_Multicast_Group_Addresses = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Location = new System.Drawing.Point(42, 27);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(60, 15);
            this.lbl_Port.TabIndex = 0;
            this.lbl_Port.Text = "Port No.:";
            // 
            // lbl_Port_Value
            // 
            this.lbl_Port_Value.AutoSize = true;
            this.lbl_Port_Value.Location = new System.Drawing.Point(169, 27);
            this.lbl_Port_Value.Name = "lbl_Port_Value";
            this.lbl_Port_Value.Size = new System.Drawing.Size(14, 15);
            this.lbl_Port_Value.TabIndex = 0;
            this.lbl_Port_Value.Text = "1";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(408, 541);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(104, 35);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(240, 541);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(104, 35);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // comboBox_Data_Bits
            // 
            this.comboBox_Data_Bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Data_Bits.FormattingEnabled = true;
            this.comboBox_Data_Bits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_Data_Bits.Location = new System.Drawing.Point(150, 493);
            this.comboBox_Data_Bits.Name = "comboBox_Data_Bits";
            this.comboBox_Data_Bits.Size = new System.Drawing.Size(70, 23);
            this.comboBox_Data_Bits.TabIndex = 4;
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd",
            "Mark",
            "Space"});
            this.comboBox_Parity.Location = new System.Drawing.Point(240, 493);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(70, 23);
            this.comboBox_Parity.TabIndex = 4;
            // 
            // comboBox_Stop_Bits
            // 
            this.comboBox_Stop_Bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Stop_Bits.FormattingEnabled = true;
            this.comboBox_Stop_Bits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_Stop_Bits.Location = new System.Drawing.Point(329, 493);
            this.comboBox_Stop_Bits.Name = "comboBox_Stop_Bits";
            this.comboBox_Stop_Bits.Size = new System.Drawing.Size(70, 23);
            this.comboBox_Stop_Bits.TabIndex = 4;
            // 
            // comboBox_Flow_Control
            // 
            this.comboBox_Flow_Control.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Flow_Control.FormattingEnabled = true;
            this.comboBox_Flow_Control.Items.AddRange(new object[] {
            "None",
            "Hardware",
            "Software"});
            this.comboBox_Flow_Control.Location = new System.Drawing.Point(422, 493);
            this.comboBox_Flow_Control.Name = "comboBox_Flow_Control";
            this.comboBox_Flow_Control.Size = new System.Drawing.Size(90, 23);
            this.comboBox_Flow_Control.TabIndex = 4;
            // 
            // comboBox_Baud_Rate
            // 
            this.comboBox_Baud_Rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Baud_Rate.FormattingEnabled = true;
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
            this.comboBox_Baud_Rate.Location = new System.Drawing.Point(47, 493);
            this.comboBox_Baud_Rate.Name = "comboBox_Baud_Rate";
            this.comboBox_Baud_Rate.Size = new System.Drawing.Size(80, 23);
            this.comboBox_Baud_Rate.TabIndex = 4;
            // 
            // lbl_Baud_Rate
            // 
            this.lbl_Baud_Rate.AutoSize = true;
            this.lbl_Baud_Rate.Location = new System.Drawing.Point(45, 475);
            this.lbl_Baud_Rate.Name = "lbl_Baud_Rate";
            this.lbl_Baud_Rate.Size = new System.Drawing.Size(65, 15);
            this.lbl_Baud_Rate.TabIndex = 5;
            this.lbl_Baud_Rate.Text = "Baud Rate";
            // 
            // lbl_Data_Bits
            // 
            this.lbl_Data_Bits.AutoSize = true;
            this.lbl_Data_Bits.Location = new System.Drawing.Point(147, 475);
            this.lbl_Data_Bits.Name = "lbl_Data_Bits";
            this.lbl_Data_Bits.Size = new System.Drawing.Size(59, 15);
            this.lbl_Data_Bits.TabIndex = 5;
            this.lbl_Data_Bits.Text = "Data Bits";
            // 
            // lbl_Parity
            // 
            this.lbl_Parity.AutoSize = true;
            this.lbl_Parity.Location = new System.Drawing.Point(237, 475);
            this.lbl_Parity.Name = "lbl_Parity";
            this.lbl_Parity.Size = new System.Drawing.Size(41, 15);
            this.lbl_Parity.TabIndex = 5;
            this.lbl_Parity.Text = "Parity";
            // 
            // lbl_Stop_Bits
            // 
            this.lbl_Stop_Bits.AutoSize = true;
            this.lbl_Stop_Bits.Location = new System.Drawing.Point(326, 475);
            this.lbl_Stop_Bits.Name = "lbl_Stop_Bits";
            this.lbl_Stop_Bits.Size = new System.Drawing.Size(59, 15);
            this.lbl_Stop_Bits.TabIndex = 5;
            this.lbl_Stop_Bits.Text = "Stop Bits";
            // 
            // lbl_Flow_Control
            // 
            this.lbl_Flow_Control.AutoSize = true;
            this.lbl_Flow_Control.Location = new System.Drawing.Point(419, 475);
            this.lbl_Flow_Control.Name = "lbl_Flow_Control";
            this.lbl_Flow_Control.Size = new System.Drawing.Size(83, 15);
            this.lbl_Flow_Control.TabIndex = 5;
            this.lbl_Flow_Control.Text = "Flow Control";
            // 
            // lbl_Network_Mode
            // 
            this.lbl_Network_Mode.AutoSize = true;
            this.lbl_Network_Mode.Location = new System.Drawing.Point(43, 64);
            this.lbl_Network_Mode.Name = "lbl_Network_Mode";
            this.lbl_Network_Mode.Size = new System.Drawing.Size(97, 15);
            this.lbl_Network_Mode.TabIndex = 5;
            this.lbl_Network_Mode.Text = "Network Mode:";
            // 
            // comboBox_Network_Mode
            // 
            this.comboBox_Network_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Network_Mode.FormattingEnabled = true;
            this.comboBox_Network_Mode.Items.AddRange(new object[] {
            "Telnet Server",
            "TCP Server",
            "TCP Client",
            "UDP",
            "Disabled"});
            this.comboBox_Network_Mode.Location = new System.Drawing.Point(172, 61);
            this.comboBox_Network_Mode.Name = "comboBox_Network_Mode";
            this.comboBox_Network_Mode.Size = new System.Drawing.Size(124, 23);
            this.comboBox_Network_Mode.TabIndex = 4;
            this.comboBox_Network_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Network_Mode_SelectedIndexChanged);
            // 
            // lbl_Socket_Port
            // 
            this.lbl_Socket_Port.AutoSize = true;
            this.lbl_Socket_Port.Location = new System.Drawing.Point(42, 286);
            this.lbl_Socket_Port.Name = "lbl_Socket_Port";
            this.lbl_Socket_Port.Size = new System.Drawing.Size(77, 15);
            this.lbl_Socket_Port.TabIndex = 5;
            this.lbl_Socket_Port.Text = "Socket Port:";
            // 
            // textBox_Socket_Port
            // 
            this.textBox_Socket_Port.Location = new System.Drawing.Point(172, 283);
            this.textBox_Socket_Port.Name = "textBox_Socket_Port";
            this.textBox_Socket_Port.Size = new System.Drawing.Size(124, 25);
            this.textBox_Socket_Port.TabIndex = 6;
            this.textBox_Socket_Port.Leave += new System.EventHandler(this.textBox_Socket_Port_Leave);
            // 
            // lbl_Serial_Mode
            // 
            this.lbl_Serial_Mode.AutoSize = true;
            this.lbl_Serial_Mode.Location = new System.Drawing.Point(43, 324);
            this.lbl_Serial_Mode.Name = "lbl_Serial_Mode";
            this.lbl_Serial_Mode.Size = new System.Drawing.Size(81, 15);
            this.lbl_Serial_Mode.TabIndex = 5;
            this.lbl_Serial_Mode.Text = "Serial Mode:";
            // 
            // comboBox_Serial_Mode
            // 
            this.comboBox_Serial_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Serial_Mode.FormattingEnabled = true;
            this.comboBox_Serial_Mode.Items.AddRange(new object[] {
            "RS232",
            "RS422",
            "RS485-2W",
            "RS485-4W"});
            this.comboBox_Serial_Mode.Location = new System.Drawing.Point(172, 321);
            this.comboBox_Serial_Mode.Name = "comboBox_Serial_Mode";
            this.comboBox_Serial_Mode.Size = new System.Drawing.Size(124, 23);
            this.comboBox_Serial_Mode.TabIndex = 7;
            // 
            // lbl_COM_No
            // 
            this.lbl_COM_No.AutoSize = true;
            this.lbl_COM_No.Location = new System.Drawing.Point(44, 363);
            this.lbl_COM_No.Name = "lbl_COM_No";
            this.lbl_COM_No.Size = new System.Drawing.Size(68, 15);
            this.lbl_COM_No.TabIndex = 5;
            this.lbl_COM_No.Text = "COM No.:";
            // 
            // textBox_COM_No
            // 
            this.textBox_COM_No.Location = new System.Drawing.Point(172, 360);
            this.textBox_COM_No.Name = "textBox_COM_No";
            this.textBox_COM_No.Size = new System.Drawing.Size(124, 25);
            this.textBox_COM_No.TabIndex = 6;
            this.textBox_COM_No.Leave += new System.EventHandler(this.textBox_COM_No_Leave);
            // 
            // lbl_Serial_Description
            // 
            this.lbl_Serial_Description.AutoSize = true;
            this.lbl_Serial_Description.Location = new System.Drawing.Point(44, 406);
            this.lbl_Serial_Description.Name = "lbl_Serial_Description";
            this.lbl_Serial_Description.Size = new System.Drawing.Size(76, 15);
            this.lbl_Serial_Description.TabIndex = 5;
            this.lbl_Serial_Description.Text = "Description:";
            // 
            // textBox_Serial_Description
            // 
            this.textBox_Serial_Description.Location = new System.Drawing.Point(172, 403);
            this.textBox_Serial_Description.Name = "textBox_Serial_Description";
            this.textBox_Serial_Description.Size = new System.Drawing.Size(249, 25);
            this.textBox_Serial_Description.TabIndex = 6;
            // 
            // lbl_Serial_Settings
            // 
            this.lbl_Serial_Settings.AutoSize = true;
            this.lbl_Serial_Settings.Location = new System.Drawing.Point(45, 451);
            this.lbl_Serial_Settings.Name = "lbl_Serial_Settings";
            this.lbl_Serial_Settings.Size = new System.Drawing.Size(93, 15);
            this.lbl_Serial_Settings.TabIndex = 8;
            this.lbl_Serial_Settings.Text = "Serial Settings:";
            // 
            // lbl_Destination_IP_Port
            // 
            this.lbl_Destination_IP_Port.AutoSize = true;
            this.lbl_Destination_IP_Port.Location = new System.Drawing.Point(44, 103);
            this.lbl_Destination_IP_Port.Name = "lbl_Destination_IP_Port";
            this.lbl_Destination_IP_Port.Size = new System.Drawing.Size(120, 15);
            this.lbl_Destination_IP_Port.TabIndex = 5;
            this.lbl_Destination_IP_Port.Text = "Destination IP:Port:";
            // 
            // textBox_Destination_IP
            // 
            this.textBox_Destination_IP.Location = new System.Drawing.Point(172, 100);
            this.textBox_Destination_IP.Name = "textBox_Destination_IP";
            this.textBox_Destination_IP.Size = new System.Drawing.Size(124, 25);
            this.textBox_Destination_IP.TabIndex = 6;
            this.textBox_Destination_IP.TextChanged += new System.EventHandler(this.textBox_Destination_IP_TextChanged);
            this.textBox_Destination_IP.Leave += new System.EventHandler(this.textBox_Destination_IP_Leave);
            // 
            // textBox_Destination_Port
            // 
            this.textBox_Destination_Port.Location = new System.Drawing.Point(319, 100);
            this.textBox_Destination_Port.Name = "textBox_Destination_Port";
            this.textBox_Destination_Port.Size = new System.Drawing.Size(66, 25);
            this.textBox_Destination_Port.TabIndex = 6;
            this.textBox_Destination_Port.Leave += new System.EventHandler(this.textBox_Destination_Port_Leave);
            // 
            // lbl_Colon
            // 
            this.lbl_Colon.AutoSize = true;
            this.lbl_Colon.Location = new System.Drawing.Point(302, 103);
            this.lbl_Colon.Name = "lbl_Colon";
            this.lbl_Colon.Size = new System.Drawing.Size(11, 15);
            this.lbl_Colon.TabIndex = 5;
            this.lbl_Colon.Text = ":";
            // 
            // listBox_UDP
            // 
            this.listBox_UDP.FormattingEnabled = true;
            this.listBox_UDP.ItemHeight = 15;
            this.listBox_UDP.Location = new System.Drawing.Point(172, 157);
            this.listBox_UDP.Name = "listBox_UDP";
            this.listBox_UDP.ScrollAlwaysVisible = true;
            this.listBox_UDP.Size = new System.Drawing.Size(213, 109);
            this.listBox_UDP.TabIndex = 9;
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(408, 157);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(104, 25);
            this.btn_Add.TabIndex = 10;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(408, 195);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(104, 25);
            this.btn_Delete.TabIndex = 10;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // lbl_Multicast_Group_Addresses
            // 
            this.lbl_Multicast_Group_Addresses.BackColor = System.Drawing.Color.SlateBlue;
            this.lbl_Multicast_Group_Addresses.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbl_Multicast_Group_Addresses.Location = new System.Drawing.Point(172, 136);
            this.lbl_Multicast_Group_Addresses.Name = "lbl_Multicast_Group_Addresses";
            this.lbl_Multicast_Group_Addresses.Size = new System.Drawing.Size(213, 18);
            this.lbl_Multicast_Group_Addresses.TabIndex = 11;
            this.lbl_Multicast_Group_Addresses.Text = "UDP Multicast Group Addresses";
            this.lbl_Multicast_Group_Addresses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edit_SDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 598);
            this.Controls.Add(this.lbl_Multicast_Group_Addresses);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.listBox_UDP);
            this.Controls.Add(this.lbl_Serial_Settings);
            this.Controls.Add(this.comboBox_Serial_Mode);
            this.Controls.Add(this.textBox_Serial_Description);
            this.Controls.Add(this.textBox_COM_No);
            this.Controls.Add(this.textBox_Destination_Port);
            this.Controls.Add(this.textBox_Destination_IP);
            this.Controls.Add(this.textBox_Socket_Port);
            this.Controls.Add(this.lbl_Flow_Control);
            this.Controls.Add(this.lbl_Stop_Bits);
            this.Controls.Add(this.lbl_Parity);
            this.Controls.Add(this.lbl_Data_Bits);
            this.Controls.Add(this.lbl_Serial_Description);
            this.Controls.Add(this.lbl_COM_No);
            this.Controls.Add(this.lbl_Destination_IP_Port);
            this.Controls.Add(this.lbl_Serial_Mode);
            this.Controls.Add(this.lbl_Colon);
            this.Controls.Add(this.lbl_Socket_Port);
            this.Controls.Add(this.lbl_Network_Mode);
            this.Controls.Add(this.lbl_Baud_Rate);
            this.Controls.Add(this.comboBox_Flow_Control);
            this.Controls.Add(this.comboBox_Stop_Bits);
            this.Controls.Add(this.comboBox_Parity);
            this.Controls.Add(this.comboBox_Baud_Rate);
            this.Controls.Add(this.comboBox_Network_Mode);
            this.Controls.Add(this.comboBox_Data_Bits);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lbl_Port_Value);
            this.Controls.Add(this.lbl_Port);
            this.Name = "Edit_SDS";
            this.Text = "Edit Serial Device Settings";
            this.Load += new System.EventHandler(this.Edit_SDS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.Label lbl_Port_Value;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.ComboBox comboBox_Data_Bits;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.ComboBox comboBox_Stop_Bits;
        private System.Windows.Forms.ComboBox comboBox_Flow_Control;
        private System.Windows.Forms.ComboBox comboBox_Baud_Rate;
        private System.Windows.Forms.Label lbl_Baud_Rate;
        private System.Windows.Forms.Label lbl_Data_Bits;
        private System.Windows.Forms.Label lbl_Parity;
        private System.Windows.Forms.Label lbl_Stop_Bits;
        private System.Windows.Forms.Label lbl_Flow_Control;
        private System.Windows.Forms.Label lbl_Network_Mode;
        private System.Windows.Forms.ComboBox comboBox_Network_Mode;
        private System.Windows.Forms.Label lbl_Socket_Port;
        private System.Windows.Forms.TextBox textBox_Socket_Port;
        private System.Windows.Forms.Label lbl_Serial_Mode;
        private System.Windows.Forms.ComboBox comboBox_Serial_Mode;
        private System.Windows.Forms.Label lbl_COM_No;
        private System.Windows.Forms.TextBox textBox_COM_No;
        private System.Windows.Forms.Label lbl_Serial_Description;
        private System.Windows.Forms.TextBox textBox_Serial_Description;
        private System.Windows.Forms.Label lbl_Serial_Settings;
        private System.Windows.Forms.Label lbl_Destination_IP_Port;
        private System.Windows.Forms.TextBox textBox_Destination_IP;
        private System.Windows.Forms.TextBox textBox_Destination_Port;
        private System.Windows.Forms.Label lbl_Colon;
        private System.Windows.Forms.ListBox listBox_UDP;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Label lbl_Multicast_Group_Addresses;
    }
}
