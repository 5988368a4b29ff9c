namespace CSharp
{
    partial class Change_Server_Password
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
            this.lbl_Old_Password = new System.Windows.Forms.Label();
            this.textBox_Old_Password = new System.Windows.Forms.TextBox();
            this.lbl_New_Password = new System.Windows.Forms.Label();
            this.textBox_New_Password = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Old_Password
            // 
            this.lbl_Old_Password.AutoSize = true;
            this.lbl_Old_Password.Location = new System.Drawing.Point(30, 30);
            this.lbl_Old_Password.Name = "lbl_Old_Password";
            this.lbl_Old_Password.Size = new System.Drawing.Size(85, 15);
            this.lbl_Old_Password.TabIndex = 0;
            this.lbl_Old_Password.Text = "Old Password";
            // 
            // textBox_Old_Password
            // 
            this.textBox_Old_Password.Location = new System.Drawing.Point(140, 27);
            this.textBox_Old_Password.Name = "textBox_Old_Password";
            this.textBox_Old_Password.PasswordChar = '*';
            this.textBox_Old_Password.Size = new System.Drawing.Size(160, 25);
            this.textBox_Old_Password.TabIndex = 1;
            // 
            // lbl_New_Password
            // 
            this.lbl_New_Password.AutoSize = true;
            this.lbl_New_Password.Location = new System.Drawing.Point(30, 66);
            this.lbl_New_Password.Name = "lbl_New_Password";
            this.lbl_New_Password.Size = new System.Drawing.Size(90, 15);
            this.lbl_New_Password.TabIndex = 2;
            this.lbl_New_Password.Text = "New Password";
            // 
            // textBox_New_Password
            // 
            this.textBox_New_Password.Location = new System.Drawing.Point(140, 63);
            this.textBox_New_Password.Name = "textBox_New_Password";
            this.textBox_New_Password.PasswordChar = '*';
            this.textBox_New_Password.Size = new System.Drawing.Size(160, 25);
            this.textBox_New_Password.TabIndex = 3;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(80, 110);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 29);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(180, 110);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 29);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Change_Server_Password
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.textBox_New_Password);
            this.Controls.Add(this.lbl_New_Password);
            this.Controls.Add(this.textBox_Old_Password);
            this.Controls.Add(this.lbl_Old_Password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Change_Server_Password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Server Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Old_Password;
        private System.Windows.Forms.TextBox textBox_Old_Password;
        private System.Windows.Forms.Label lbl_New_Password;
        private System.Windows.Forms.TextBox textBox_New_Password;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
