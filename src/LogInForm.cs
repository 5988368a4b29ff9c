/*
 * Login dialog whose IP and password boxes start with the given values and whose focus starts on
 * OK; OK/Enter or Cancel/Esc sets its result, and the caller then reads the edited fields and the
 * remember-password box.
 */
using System.Windows.Forms;

namespace CSharp
{
    public partial class LogInForm : Form
    {
        public LogInForm(string ip, string password)
        {
            InitializeComponent();
            textBox_Login_IP.Text = ip;
            textBox_Login_Password.Text = password;
            this.ActiveControl = btn_OK;
        }

        public string Login_IP
        {
            get { return textBox_Login_IP.Text; }
        }

        public string Login_Password
        {
            get { return textBox_Login_Password.Text; }
        }

        public bool Login_Remember_Password
        {
            get { return checkBox_Remember_Password.Checked; }
        }
    }
}
