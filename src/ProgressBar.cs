/*
 * Progress window with no close box; callers set the caption and the bar value, which must stay in
 * the bar's default 0–100 range.
 */
using System.Windows.Forms;

namespace CSharp
{
    public partial class ProgressBar : Form
    {
        public ProgressBar()
        {
            InitializeComponent();
        }

        public int ProgressBar_Value
        {
            set { progressBar_Upload.Value = value; }
        }

        public string ProgressBar_Label
        {
            set { lbl_Progress.Text = value; }
        }
    }
}
