namespace CSharp
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label_Activity_Log = new System.Windows.Forms.Label();
            this.log = new System.Windows.Forms.ListBox();
            this.Refresh = new System.Windows.Forms.Button();
            this.DeleteAll = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Edit = new System.Windows.Forms.Button();
            this.Add = new System.Windows.Forms.Button();
            this.TreeView = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listView_Main = new System.Windows.Forms.ListView();
            this.col_COM_No = new System.Windows.Forms.ColumnHeader();
            this.col_Net_Mode = new System.Windows.Forms.ColumnHeader();
            this.col_Status = new System.Windows.Forms.ColumnHeader();
            this.col_Server_IP_Port = new System.Windows.Forms.ColumnHeader();
            this.col_Host_Name = new System.Windows.Forms.ColumnHeader();
            this.col_Ser_Settings = new System.Windows.Forms.ColumnHeader();
            this.col_Ser_Mode = new System.Windows.Forms.ColumnHeader();
            this.col_Ser_Descr = new System.Windows.Forms.ColumnHeader();
            this.label_MainForm = new System.Windows.Forms.Label();
            this.btn_Auto_Search = new System.Windows.Forms.Button();
            this.listBox_Remote_Servers = new System.Windows.Forms.ListBox();
            this.label_Remote_Servers = new System.Windows.Forms.Label();
            this.btn_Add_Selected_Server = new System.Windows.Forms.Button();
            this.btn_Config_Server = new System.Windows.Forms.Button();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_ApplyAll = new System.Windows.Forms.Button();
            this.label_Search_by_IP = new System.Windows.Forms.Label();
            this.textBox_Search_IP = new System.Windows.Forms.TextBox();
            this.btn_Find_IP = new System.Windows.Forms.Button();
            this.btn_Edit = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Add_All_Servers = new System.Windows.Forms.Button();
            this.btn_Clear_Log = new System.Windows.Forms.Button();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            this.btn_Config_In_App = new System.Windows.Forms.Button();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Activity_Log
            // 
            this.label_Activity_Log.AutoSize = true;
            this.label_Activity_Log.Location = new System.Drawing.Point(32, 573);
            this.label_Activity_Log.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Activity_Log.Name = "label_Activity_Log";
            this.label_Activity_Log.Size = new System.Drawing.Size(75, 15);
            this.label_Activity_Log.TabIndex = 17;
            this.label_Activity_Log.Text = "Activity log";
            // 
            // log
            // 
            this.log.FormattingEnabled = true;
            this.log.ItemHeight = 15;
            this.log.Location = new System.Drawing.Point(32, 591);
            this.log.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.log.Name = "log";
            this.log.Size = new System.Drawing.Size(922, 109);
            this.log.TabIndex = 16;
            // 
            // Refresh
            // 
            this.Refresh.Location = new System.Drawing.Point(167, 26);
            this.Refresh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Refresh.Name = "Refresh";
            this.Refresh.Size = new System.Drawing.Size(125, 29);
            this.Refresh.TabIndex = 15;
            this.Refresh.Text = "Refresh";
            this.Refresh.UseVisualStyleBackColor = true;
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // DeleteAll
            // 
            this.DeleteAll.Location = new System.Drawing.Point(982, 514);
            this.DeleteAll.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DeleteAll.Name = "DeleteAll";
            this.DeleteAll.Size = new System.Drawing.Size(163, 29);
            this.DeleteAll.TabIndex = 14;
            this.DeleteAll.Text = "Delete All";
            this.DeleteAll.UseVisualStyleBackColor = true;
            this.DeleteAll.Click += new System.EventHandler(this.DeleteAll_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(1241, 596);
            this.Delete.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(106, 29);
            this.Delete.TabIndex = 13;
            this.Delete.Text = "Delete_Old";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Edit
            // 
            this.Edit.Location = new System.Drawing.Point(1241, 636);
            this.Edit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Edit.Name = "Edit";
            this.Edit.Size = new System.Drawing.Size(106, 29);
            this.Edit.TabIndex = 12;
            this.Edit.Text = "Edit_Old";
            this.Edit.UseVisualStyleBackColor = true;
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // Add
            // 
            this.Add.Location = new System.Drawing.Point(1241, 561);
            this.Add.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(86, 29);
            this.Add.TabIndex = 11;
            this.Add.Text = "Add_Old";
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // TreeView
            // 
            this.TreeView.ImageIndex = 0;
            this.TreeView.ImageList = this.imageList1;
            this.TreeView.Location = new System.Drawing.Point(1241, 77);
            this.TreeView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TreeView.Name = "TreeView";
            this.TreeView.SelectedImageIndex = 0;
            this.TreeView.Size = new System.Drawing.Size(272, 468);
            this.TreeView.TabIndex = 10;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "connection");
            this.imageList1.Images.SetKeyName(1, "status");
            this.imageList1.Images.SetKeyName(2, "protocol");
            this.imageList1.Images.SetKeyName(3, "activeconnections");
            this.imageList1.Images.SetKeyName(4, "sendresv");
            // 
            // listView_Main
            // 
            this.listView_Main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_COM_No,
            this.col_Net_Mode,
            this.col_Status,
            this.col_Server_IP_Port,
            this.col_Host_Name,
            this.col_Ser_Settings,
            this.col_Ser_Mode,
            this.col_Ser_Descr});
            this.listView_Main.FullRowSelect = true;
            this.listView_Main.GridLines = true;
            this.listView_Main.HideSelection = false;
            this.listView_Main.Location = new System.Drawing.Point(32, 112);
            this.listView_Main.Name = "listView_Main";
            this.listView_Main.Size = new System.Drawing.Size(922, 433);
            this.listView_Main.TabIndex = 18;
            this.listView_Main.UseCompatibleStateImageBehavior = false;
            this.listView_Main.View = System.Windows.Forms.View.Details;
            this.listView_Main.SelectedIndexChanged += new System.EventHandler(this.listView_Main_SelectedIndexChanged);
            this.listView_Main.DoubleClick += new System.EventHandler(this.listView_Main_DoubleClick);
            // 
            // col_COM_No
            // 
            this.col_COM_No.Text = "COM_No.";
            this.col_COM_No.Width = 70;
            // 
            // col_Net_Mode
            // 
            this.col_Net_Mode.Text = "Net. Mode";
            this.col_Net_Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_Net_Mode.Width = 70;
            // 
            // col_Status
            // 
            this.col_Status.Text = "Status";
            this.col_Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.col_Status.Width = 85;
            // 
            // col_Server_IP_Port
            // 
            this.col_Server_IP_Port.Text = "Server IP:Port";
            this.col_Server_IP_Port.Width = 120;
            // 
            // col_Host_Name
            // 
            this.col_Host_Name.Text = "Host Name";
            this.col_Host_Name.Width = 80;
            // 
            // col_Ser_Settings
            // 
            this.col_Ser_Settings.Text = "Serial Settings";
            this.col_Ser_Settings.Width = 100;
            // 
            // col_Ser_Mode
            // 
            this.col_Ser_Mode.Text = "Seriall Mode";
            this.col_Ser_Mode.Width = 80;
            // 
            // col_Ser_Descr
            // 
            this.col_Ser_Descr.Text = "Description";
            this.col_Ser_Descr.Width = 120;
            // 
            // label_MainForm
            // 
            this.label_MainForm.BackColor = System.Drawing.Color.CadetBlue;
            this.label_MainForm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MainForm.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label_MainForm.Location = new System.Drawing.Point(32, 77);
            this.label_MainForm.Name = "label_MainForm";
            this.label_MainForm.Size = new System.Drawing.Size(922, 32);
            this.label_MainForm.TabIndex = 19;
            this.label_MainForm.Text = "Serial Port(s) Found";
            this.label_MainForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Auto_Search
            // 
            this.btn_Auto_Search.Location = new System.Drawing.Point(35, 26);
            this.btn_Auto_Search.Name = "btn_Auto_Search";
            this.btn_Auto_Search.Size = new System.Drawing.Size(125, 29);
            this.btn_Auto_Search.TabIndex = 20;
            this.btn_Auto_Search.Text = "Auto Search";
            this.btn_Auto_Search.UseVisualStyleBackColor = true;
            this.btn_Auto_Search.Click += new System.EventHandler(this.btn_Auto_Search_Click);
            // 
            // listBox_Remote_Servers
            // 
            this.listBox_Remote_Servers.FormattingEnabled = true;
            this.listBox_Remote_Servers.ItemHeight = 15;
            this.listBox_Remote_Servers.Location = new System.Drawing.Point(983, 112);
            this.listBox_Remote_Servers.Name = "listBox_Remote_Servers";
            this.listBox_Remote_Servers.Size = new System.Drawing.Size(163, 184);
            this.listBox_Remote_Servers.Sorted = true;
            this.listBox_Remote_Servers.TabIndex = 21;
            this.listBox_Remote_Servers.SelectedIndexChanged += new System.EventHandler(this.listBox_Remote_Servers_SelectedIndexChanged);
            this.listBox_Remote_Servers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_Remote_Servers_MouseDoubleClick);
            this.listBox_Remote_Servers.Move += new System.EventHandler(this.listBox_Remote_Servers_Move);
            // 
            // label_Remote_Servers
            // 
            this.label_Remote_Servers.BackColor = System.Drawing.Color.CadetBlue;
            this.label_Remote_Servers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Remote_Servers.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label_Remote_Servers.Location = new System.Drawing.Point(983, 77);
            this.label_Remote_Servers.Name = "label_Remote_Servers";
            this.label_Remote_Servers.Size = new System.Drawing.Size(163, 32);
            this.label_Remote_Servers.TabIndex = 19;
            this.label_Remote_Servers.Text = "Remote Server(s)";
            this.label_Remote_Servers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Add_Selected_Server
            // 
            this.btn_Add_Selected_Server.Location = new System.Drawing.Point(982, 304);
            this.btn_Add_Selected_Server.Name = "btn_Add_Selected_Server";
            this.btn_Add_Selected_Server.Size = new System.Drawing.Size(163, 29);
            this.btn_Add_Selected_Server.TabIndex = 20;
            this.btn_Add_Selected_Server.Text = "Add Selected Server";
            this.btn_Add_Selected_Server.UseVisualStyleBackColor = true;
            this.btn_Add_Selected_Server.Click += new System.EventHandler(this.btn_Add_Selected_Server_Click);
            // 
            // btn_Config_Server
            // 
            this.btn_Config_Server.Location = new System.Drawing.Point(983, 26);
            this.btn_Config_Server.Name = "btn_Config_Server";
            this.btn_Config_Server.Size = new System.Drawing.Size(163, 29);
            this.btn_Config_Server.TabIndex = 20;
            this.btn_Config_Server.Text = "Configure in Browser";
            this.btn_Config_Server.UseVisualStyleBackColor = true;
            this.btn_Config_Server.Click += new System.EventHandler(this.btn_Config_Server_Click);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Location = new System.Drawing.Point(1241, 671);
            this.btn_Apply.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(163, 29);
            this.btn_Apply.TabIndex = 14;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_ApplyAll
            // 
            this.btn_ApplyAll.Location = new System.Drawing.Point(1241, 706);
            this.btn_ApplyAll.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_ApplyAll.Name = "btn_ApplyAll";
            this.btn_ApplyAll.Size = new System.Drawing.Size(163, 29);
            this.btn_ApplyAll.TabIndex = 14;
            this.btn_ApplyAll.Text = "Apply All";
            this.btn_ApplyAll.UseVisualStyleBackColor = true;
            this.btn_ApplyAll.Click += new System.EventHandler(this.btn_Apply_All_Click);
            // 
            // label_Search_by_IP
            // 
            this.label_Search_by_IP.AutoSize = true;
            this.label_Search_by_IP.Location = new System.Drawing.Point(322, 33);
            this.label_Search_by_IP.Name = "label_Search_by_IP";
            this.label_Search_by_IP.Size = new System.Drawing.Size(181, 15);
            this.label_Search_by_IP.TabIndex = 22;
            this.label_Search_by_IP.Text = "Search by IP (on the Internet):";
            // 
            // textBox_Search_IP
            // 
            this.textBox_Search_IP.Location = new System.Drawing.Point(520, 26);
            this.textBox_Search_IP.Name = "textBox_Search_IP";
            this.textBox_Search_IP.Size = new System.Drawing.Size(149, 25);
            this.textBox_Search_IP.TabIndex = 23;
            this.textBox_Search_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Search_IP.Enter += new System.EventHandler(this.textBox_Search_IP_Enter);
            this.textBox_Search_IP.Leave += new System.EventHandler(this.textBox_Search_IP_Leave);
            // 
            // btn_Find_IP
            // 
            this.btn_Find_IP.Location = new System.Drawing.Point(679, 26);
            this.btn_Find_IP.Name = "btn_Find_IP";
            this.btn_Find_IP.Size = new System.Drawing.Size(84, 29);
            this.btn_Find_IP.TabIndex = 24;
            this.btn_Find_IP.Text = "Find";
            this.btn_Find_IP.UseVisualStyleBackColor = true;
            this.btn_Find_IP.Click += new System.EventHandler(this.btn_Find_IP_Click);
            // 
            // btn_Edit
            // 
            this.btn_Edit.Location = new System.Drawing.Point(982, 444);
            this.btn_Edit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Edit.Name = "btn_Edit";
            this.btn_Edit.Size = new System.Drawing.Size(163, 29);
            this.btn_Edit.TabIndex = 12;
            this.btn_Edit.Text = "Edit";
            this.btn_Edit.UseVisualStyleBackColor = true;
            this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(982, 479);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(163, 29);
            this.btn_Delete.TabIndex = 13;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(982, 409);
            this.btn_Add.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(163, 29);
            this.btn_Add.TabIndex = 11;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Add_All_Servers
            // 
            this.btn_Add_All_Servers.Location = new System.Drawing.Point(981, 339);
            this.btn_Add_All_Servers.Name = "btn_Add_All_Servers";
            this.btn_Add_All_Servers.Size = new System.Drawing.Size(163, 29);
            this.btn_Add_All_Servers.TabIndex = 20;
            this.btn_Add_All_Servers.Text = "Add All Servers";
            this.btn_Add_All_Servers.UseVisualStyleBackColor = true;
            this.btn_Add_All_Servers.Click += new System.EventHandler(this.btn_Add_All_Servers_Click);
            // 
            // btn_Clear_Log
            // 
            this.btn_Clear_Log.Location = new System.Drawing.Point(843, 556);
            this.btn_Clear_Log.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Clear_Log.Name = "btn_Clear_Log";
            this.btn_Clear_Log.Size = new System.Drawing.Size(111, 29);
            this.btn_Clear_Log.TabIndex = 14;
            this.btn_Clear_Log.Text = "Clear log";
            this.btn_Clear_Log.UseVisualStyleBackColor = true;
            this.btn_Clear_Log.Click += new System.EventHandler(this.btn_Clear_Log_Click);
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(1241, 753);
            this.btn_Connect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(163, 29);
            this.btn_Connect.TabIndex = 13;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // btn_Disconnect
            // 
            this.btn_Disconnect.Location = new System.Drawing.Point(1241, 788);
            this.btn_Disconnect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(163, 29);
            this.btn_Disconnect.TabIndex = 13;
            this.btn_Disconnect.Text = "Disconnect";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            this.btn_Disconnect.Click += new System.EventHandler(this.btn_Disconnect_Click);
            // 
            // btn_Config_In_App
            // 
            this.btn_Config_In_App.Location = new System.Drawing.Point(791, 26);
            this.btn_Config_In_App.Name = "btn_Config_In_App";
            this.btn_Config_In_App.Size = new System.Drawing.Size(163, 29);
            this.btn_Config_In_App.TabIndex = 20;
            this.btn_Config_In_App.Text = "Configure in App";
            this.btn_Config_In_App.UseVisualStyleBackColor = true;
            this.btn_Config_In_App.Click += new System.EventHandler(this.btn_Config_In_App_Click);
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(1397, 573);
            this.PictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(101, 92);
            this.PictureBox1.TabIndex = 9;
            this.PictureBox1.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 729);
            this.Controls.Add(this.btn_Find_IP);
            this.Controls.Add(this.textBox_Search_IP);
            this.Controls.Add(this.label_Search_by_IP);
            this.Controls.Add(this.listBox_Remote_Servers);
            this.Controls.Add(this.btn_Config_In_App);
            this.Controls.Add(this.btn_Config_Server);
            this.Controls.Add(this.btn_Add_All_Servers);
            this.Controls.Add(this.btn_Add_Selected_Server);
            this.Controls.Add(this.btn_Auto_Search);
            this.Controls.Add(this.label_Remote_Servers);
            this.Controls.Add(this.label_MainForm);
            this.Controls.Add(this.listView_Main);
            this.Controls.Add(this.label_Activity_Log);
            this.Controls.Add(this.log);
            this.Controls.Add(this.Refresh);
            this.Controls.Add(this.btn_ApplyAll);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_Clear_Log);
            this.Controls.Add(this.DeleteAll);
            this.Controls.Add(this.btn_Disconnect);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.btn_Delete);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.btn_Edit);
            this.Controls.Add(this.Edit);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.TreeView);
            this.Controls.Add(this.PictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serial Device Server Administrator v3.02 by Quarobex Inc.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label label_Activity_Log;
        internal System.Windows.Forms.ListBox log;
        internal new System.Windows.Forms.Button Refresh;
        internal System.Windows.Forms.Button DeleteAll;
        internal System.Windows.Forms.Button Delete;
        internal System.Windows.Forms.Button Edit;
        internal System.Windows.Forms.Button Add;
        internal System.Windows.Forms.TreeView TreeView;
        internal System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ListView listView_Main;
        private System.Windows.Forms.ColumnHeader col_COM_No;
        private System.Windows.Forms.ColumnHeader col_Net_Mode;
        private System.Windows.Forms.Label label_MainForm;
        private System.Windows.Forms.Button btn_Auto_Search;
        private System.Windows.Forms.ColumnHeader col_Status;
        private System.Windows.Forms.ListBox listBox_Remote_Servers;
        private System.Windows.Forms.Label label_Remote_Servers;
        private System.Windows.Forms.Button btn_Add_Selected_Server;
        private System.Windows.Forms.Button btn_Config_Server;
        internal System.Windows.Forms.Button btn_Apply;
        internal System.Windows.Forms.Button btn_ApplyAll;
        private System.Windows.Forms.Label label_Search_by_IP;
        private System.Windows.Forms.TextBox textBox_Search_IP;
        private System.Windows.Forms.Button btn_Find_IP;
        private System.Windows.Forms.ColumnHeader col_Server_IP_Port;
        private System.Windows.Forms.ColumnHeader col_Host_Name;
        private System.Windows.Forms.ColumnHeader col_Ser_Settings;
        private System.Windows.Forms.ColumnHeader col_Ser_Mode;
        private System.Windows.Forms.ColumnHeader col_Ser_Descr;
        internal System.Windows.Forms.Button btn_Edit;
        internal System.Windows.Forms.Button btn_Delete;
        internal System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Add_All_Servers;
        internal System.Windows.Forms.Button btn_Clear_Log;
        internal System.Windows.Forms.Button btn_Connect;
        internal System.Windows.Forms.Button btn_Disconnect;
        private System.Windows.Forms.Button btn_Config_In_App;
    }
}
