/*
 * Dialog whose OK/Enter and Cancel/Esc set its result; afterwards the caller reads the old and new
 * passwords exactly as typed.
 */
using System.Windows.Forms;

namespace CSharp
{
    public partial class Change_Server_Password : Form
    {
        public Change_Server_Password()
        {
            InitializeComponent();
        }

        public string Old_Password
        {
            get { return textBox_Old_Password.Text; }
        }

        public string New_Password
        {
            get { return textBox_New_Password.Text; }
        }
    }
}
