/*
 * Shows the About dialog, filling its version label on load and closing on Ok.
 */
using System;
using System.Windows.Forms;

namespace Client_Application__Socket
{
    public partial class frmAboutUs : Form
    {
        public frmAboutUs()
        {
            InitializeComponent();
        }

        private void frmAboutUs_Load(object sender, EventArgs e)
        {
            lblversion.Text = "Version " + typeof(frmAboutUs).Assembly.GetName().Version.ToString();
        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
