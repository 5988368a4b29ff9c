/*
 * Countdown window that starts at the given seconds, drops one on each one-second tick, and closes
 * itself with DialogResult.OK at zero.
 */
using System;
using System.Windows.Forms;

namespace CSharp
{
    public partial class StopWatch : Form
    {
        private int Remain_Seconds;

        public StopWatch(int seconds)
        {
            InitializeComponent();
            Remain_Seconds = seconds;
            Show_Remain_Seconds();
            timer_Count_Down.Start();
        }

        private void Show_Remain_Seconds()
        {
            lbl_Remain_Seconds.Text = "Please wait while the server restarts ... " + Remain_Seconds + " second(s)";
        }

        private void timer_Count_Down_Tick(object sender, EventArgs e)
        {
            Remain_Seconds--;
            Show_Remain_Seconds();
            // Using <= means a start of 0 or less also ends, after one tick; a start of 3 closes
            // on the third tick.
            if (Remain_Seconds <= 0)
            {
                timer_Count_Down.Stop();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
