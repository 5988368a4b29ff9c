namespace CSharp
{
    partial class ProgressBar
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
            this.progressBar_Upload = new System.Windows.Forms.ProgressBar();
            this.lbl_Progress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar_Upload
            // 
            this.progressBar_Upload.Location = new System.Drawing.Point(20, 25);
            this.progressBar_Upload.Name = "progressBar_Upload";
            this.progressBar_Upload.Size = new System.Drawing.Size(380, 25);
            this.progressBar_Upload.TabIndex = 0;
            // 
            // lbl_Progress
            // 
            this.lbl_Progress.Location = new System.Drawing.Point(20, 60);
            this.lbl_Progress.Name = "lbl_Progress";
            this.lbl_Progress.Size = new System.Drawing.Size(380, 20);
            this.lbl_Progress.TabIndex = 1;
            this.lbl_Progress.Text = "0 %";
            this.lbl_Progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 95);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Progress);
            this.Controls.Add(this.progressBar_Upload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updating Firmware";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ProgressBar progressBar_Upload;
        private System.Windows.Forms.Label lbl_Progress;
    }
}
