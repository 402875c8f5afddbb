/*
 * Fills the login boxes from the registry when the form loads. On Login it copies the boxes into
 * Program's shared fields and asks a login page over HTTP whether the name and password are good.
 * A first response line of exactly True marks the session logged in, enables the main form's View
 * menu and closes the form. Cancel only closes it.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Client_Application__Socket
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These fields are set afresh on each Login click and are not read back between clicks.
        /// </summary>
        private System.Net.WebRequest request;
        private System.Net.WebResponse response;
        private string urlstr, newurlstr, answer;

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // The values File > Exit saved; where the registry has none the boxes stay empty.
            txtusername.Text = (string)Application.CommonAppDataRegistry.GetValue("User", "");
            // The password alone sits in the per-user key, as Base64 of bytes protected with DPAPI
            // for the current Windows user, so only that user's account can turn it back into
            // UTF-8 text; an empty value skips decoding and leaves the box empty.
            string pass = (string)Application.UserAppDataRegistry.GetValue("Pass", "");
            txtpassword.Text = pass == "" ? "" : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(pass), null, DataProtectionScope.CurrentUser));
            txtserverip.Text = (string)Application.CommonAppDataRegistry.GetValue("ServerIP", "");
            txtport.Text = (string)Application.CommonAppDataRegistry.GetValue("Port", "");
        }

        private void cmdlogin_Click(object sender, EventArgs e)
        {
            try
            {
                // The boxes are copied into Program before the request, so Program holds what was
                // typed even when the login then fails or throws.
                Program.UName = txtusername.Text;
                Program.PWord = txtpassword.Text;
                Program.ServerIP = txtserverip.Text;
                Program.Port = txtport.Text;
                urlstr = "http://quotes-server.example/LivePrice/M/Login.aspx";
                // Both values are escaped, so a password such as trader&123 goes out as
                // trader%26123 and its & cannot start another query parameter.
                newurlstr = urlstr + "?username=" + Uri.EscapeDataString(Program.UName) + "&password=" + Uri.EscapeDataString(Program.PWord);
                request = System.Net.WebRequest.Create(newurlstr);
                response = request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                // Only the first line of the body counts, trimmed of surrounding whitespace; the
                // match with True is exact and case-sensitive, so true or any other text is a
                // failed login.
                answer = sr.ReadLine().Trim();
                sr.Close();
                if (answer == "True")
                {
                    // This branch is the only place here that sets logindone and enables View; a
                    // failure leaves both as they were and keeps this form open for another try.
                    Program.logindone = true;
                    Program.MainForm.ViewMenu.Enabled = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Login Failed: Wrong User Name Or Password", "Login", MessageBoxButtons.OK);
                }
            }
            catch (System.Net.WebException ex)
            {
                // Only WebException is caught, as GetResponse raises for an unreachable server or
                // an HTTP error status; the box shows the exception's source and full text.
                MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Login", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Cancel closes without touching Program's fields or logindone.
        /// </summary>
        private void cmdcancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
