namespace CSharp
{
    partial class LogInForm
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
            this.lbl_Login_IP = new System.Windows.Forms.Label();
            this.textBox_Login_IP = new System.Windows.Forms.TextBox();
            this.lbl_Login_Password = new System.Windows.Forms.Label();
            this.textBox_Login_Password = new System.Windows.Forms.TextBox();
            this.checkBox_Remember_Password = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Login_IP
            // 
            this.lbl_Login_IP.AutoSize = true;
            this.lbl_Login_IP.Location = new System.Drawing.Point(30, 30);
            this.lbl_Login_IP.Name = "lbl_Login_IP";
            this.lbl_Login_IP.Size = new System.Drawing.Size(69, 15);
            this.lbl_Login_IP.TabIndex = 0;
            this.lbl_Login_IP.Text = "Server IP";
            // 
            // textBox_Login_IP
            // 
            this.textBox_Login_IP.Location = new System.Drawing.Point(130, 27);
            this.textBox_Login_IP.Name = "textBox_Login_IP";
            this.textBox_Login_IP.Size = new System.Drawing.Size(160, 25);
            this.textBox_Login_IP.TabIndex = 1;
            // 
            // lbl_Login_Password
            // 
            this.lbl_Login_Password.AutoSize = true;
            this.lbl_Login_Password.Location = new System.Drawing.Point(30, 66);
            this.lbl_Login_Password.Name = "lbl_Login_Password";
            this.lbl_Login_Password.Size = new System.Drawing.Size(65, 15);
            this.lbl_Login_Password.TabIndex = 2;
            this.lbl_Login_Password.Text = "Password";
            // 
            // textBox_Login_Password
            // 
            this.textBox_Login_Password.Location = new System.Drawing.Point(130, 63);
            this.textBox_Login_Password.Name = "textBox_Login_Password";
            this.textBox_Login_Password.PasswordChar = '*';
            this.textBox_Login_Password.Size = new System.Drawing.Size(160, 25);
            this.textBox_Login_Password.TabIndex = 3;
            // 
            // checkBox_Remember_Password
            // 
            this.checkBox_Remember_Password.AutoSize = true;
            this.checkBox_Remember_Password.Location = new System.Drawing.Point(130, 99);
            this.checkBox_Remember_Password.Name = "checkBox_Remember_Password";
            this.checkBox_Remember_Password.Size = new System.Drawing.Size(150, 19);
            this.checkBox_Remember_Password.TabIndex = 4;
            this.checkBox_Remember_Password.Text = "Remember password";
            this.checkBox_Remember_Password.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(80, 135);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 29);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(180, 135);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 29);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // LogInForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(330, 185);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.checkBox_Remember_Password);
            this.Controls.Add(this.textBox_Login_Password);
            this.Controls.Add(this.lbl_Login_Password);
            this.Controls.Add(this.textBox_Login_IP);
            this.Controls.Add(this.lbl_Login_IP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogInForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log in to Serial Device Server";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Login_IP;
        private System.Windows.Forms.TextBox textBox_Login_IP;
        private System.Windows.Forms.Label lbl_Login_Password;
        private System.Windows.Forms.TextBox textBox_Login_Password;
        private System.Windows.Forms.CheckBox checkBox_Remember_Password;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
