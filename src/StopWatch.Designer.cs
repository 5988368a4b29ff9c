namespace CSharp
{
    partial class StopWatch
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
            this.lbl_Remain_Seconds = new System.Windows.Forms.Label();
            this.timer_Count_Down = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_Remain_Seconds
            // 
            this.lbl_Remain_Seconds.Location = new System.Drawing.Point(20, 30);
            this.lbl_Remain_Seconds.Name = "lbl_Remain_Seconds";
            this.lbl_Remain_Seconds.Size = new System.Drawing.Size(380, 30);
            this.lbl_Remain_Seconds.TabIndex = 0;
            this.lbl_Remain_Seconds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_Count_Down
            // 
            this.timer_Count_Down.Interval = 1000;
            this.timer_Count_Down.Tick += new System.EventHandler(this.timer_Count_Down_Tick);
            // 
            // StopWatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Remain_Seconds);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StopWatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restarting Server";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Remain_Seconds;
        private System.Windows.Forms.Timer timer_Count_Down;
    }
}
