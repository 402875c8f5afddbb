/*
 * A main MDI window holding the live price views. On load it disables the View and Settings menus,
 * hides the column panel, works out the application folder and reads display settings from
 * Settings.txt into Program's shared fields. Menu handlers keep one instance of each child window
 * in a field and open it as an MDI child. Settings handlers restyle the grid of the MWatch window
 * or set highlight colours, then call SaveToFile, which writes the same line order RestoreFromFile
 * reads: font, fore colour, back colour, the four highlight colours, then the column list. Exiting
 * after a login stores credentials and connection details in the registry, saves settings and
 * requests a logout page before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Text;
using System.Security.Cryptography;

using Microsoft.Win32;
using System.Data.OleDb;


namespace Client_Application__Socket
{
    public partial class MDIMain : Form
    {
        public MDIMain()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each child-window field is reused while its form is alive and replaced by a new form
        /// once it is null or disposed, so at most one live instance of each exists.
        /// </summary>
        public frmLogin Login;
        public frmAboutUs AboutUs;
        public frmMarketWatch MWatch;
        public frmCastingRate CastRate;
        public frmRowSetting RSetting;
        /// <summary>
        /// One converter field is shared by both settings methods and reassigned between the Font
        /// and Color converters, so each conversion uses whichever converter was set last.
        /// </summary>
        private TypeConverter tc;
        private System.Net.WebRequest request;
        private System.Net.WebResponse response;
        private string urlstr, newurlstr;
        /// <summary>
        /// Records which list the shared panel is showing; cmdok1_Click changes the grid only when
        /// this is "Columns".
        /// </summary>
        private string ColRow;
        private string s1;
        /// <summary>
        /// Loop counter for mnucolumns_Click and cmdok1_Click; mnufont_Click declares its own local
        /// i that hides this field.
        /// </summary>
        private int i;

        /// <summary>
        /// A live login form is shown and brought forward; if the field is null or its form is
        /// disposed, a new one is made an MDI child of this window.
        /// </summary>
        private void mnuconnect_Click(object sender, EventArgs e)
        {
            if (Login != null)
            {
                if (!Login.IsDisposed)
                {
                    Login.Show();
                    Login.BringToFront();
                }
                else
                {
                    Login = new frmLogin();
                    Login.MdiParent = this;
                    Login.Show();
                }
            }
            else
            {
                Login = new frmLogin();
                Login.MdiParent = this;
                Login.Show();
            }
        }
        /// <summary>
        /// Reads Settings.txt line by line in a fixed order. When the file ends early, ReadLine
        /// returns null and that setting and each later one fall back to their defaults, so a short
        /// file still sets every value. The reader is closed only after the last line.
        /// </summary>
        public void RestoreFromFile()
        {
            FileInfo fi = null;
            fi = new FileInfo(Program.AppPath + "\\Settings.txt");
            if (fi.Exists)
            {
                StreamReader sr = null;
                sr = new StreamReader(Program.AppPath + "\\Settings.txt");
                //MW Font
                s1 = sr.ReadLine();
                if (s1 != null)
                {
                    tc = TypeDescriptor.GetConverter(typeof(Font));
                    Program.MWFont = (Font)tc.ConvertFrom(s1);
                }
                else
                {
                    Program.MWFont = new Font("Verdana", 12F, System.Drawing.FontStyle.Regular);
                }
                //MW FornColor
                s1 = sr.ReadLine();
                if (s1 != null)
                {
                    // The Color converter set here stays in tc for the following colour lines,
                    // which do not fetch a converter of their own.
                    tc = TypeDescriptor.GetConverter(typeof(Color));
                    Program.MWFColor = (Color)tc.ConvertFrom(s1);
                }
                else
                {
                    Program.MWFColor = Color.Black;
                }
                //MW BackColor
                s1 = sr.ReadLine();
                if (s1 != null)
                {
                    Program.MWBColor = (Color)tc.ConvertFrom(s1);
                }
                else
                {
                    Program.MWBColor = Color.White;
                }
                //Backcolor Highlight -High
                s1 = sr.ReadLine();
                if (s1 != null)
                {
                    Program.BackHigh = (Color)tc.ConvertFrom(s1);
                }
                else
                {
                    Program.BackHigh = Color.Green;
                }
                //Backcolor Highlight -Low
                s1 = sr.ReadLine();
                if (s1 != null)
                {
                    Program.BackLow = (Color)tc.ConvertFrom(s1);
                }
                else
                {
                    Program.BackLow = Color.Red;
                }
                //Forecolor Highlight -High
                s1 = sr.ReadLine();
                if (s1 != null)
                {
                    Program.ForeHigh = (Color)tc.ConvertFrom(s1);
                }
                else
                {
                    Program.ForeHigh = Color.White;
                }
                //Forecolor Highlight -Low
                s1 = sr.ReadLine();
                if (s1 != null)
                {
                    Program.ForeLow = (Color)tc.ConvertFrom(s1);
                }
                else
                {
                    Program.ForeLow = Color.White;
                }
                // The last line is the quoted, comma-separated column list built by cmdok1_Click;
                // it is null when the file has only seven lines.
                Program.StrCol = sr.ReadLine();
                sr.Close();
            }
            else
            {
                // Without a settings file every value takes its default, and StrCol keeps whatever
                // it already held.
                Program.MWFont = new Font("Verdana", 12F, System.Drawing.FontStyle.Regular);
                Program.MWFColor = Color.Black;
                Program.MWBColor = Color.White;
                Program.BackHigh = Color.Green;
                Program.BackLow = Color.Red;
                Program.ForeHigh = Color.White;
                Program.ForeLow = Color.White;

            }
        }
        /// <summary>
        /// Overwrites Settings.txt in the order RestoreFromFile expects. Font and grid colours are
        /// read from MWatch's grid when the field holds a window; otherwise three lines containing
        /// one space hold their places, so the highlight colours stay on lines four to seven.
        /// </summary>
        public void SaveToFile()
        {
            StreamWriter sw = null;
            sw = new StreamWriter(Program.AppPath + "\\Settings.txt");
            tc = TypeDescriptor.GetConverter(typeof(Font));
            if (MWatch != null)
            {
                s1 = tc.ConvertToString(MWatch.dgvmarket.Font);
                sw.WriteLine(s1);
                tc = TypeDescriptor.GetConverter(typeof(Color));
                s1 = tc.ConvertToString(MWatch.dgvmarket.RowsDefaultCellStyle.ForeColor);
                sw.WriteLine(s1);
                s1 = tc.ConvertToString(MWatch.dgvmarket.RowsDefaultCellStyle.BackColor);
                sw.WriteLine(s1);
            }
            else
            {
                sw.WriteLine(" ");
                sw.WriteLine(" ");
                sw.WriteLine(" ");
                // The Color converter is set in this branch too, so the four highlight colours
                // below are converted the same way on both paths.
                tc = TypeDescriptor.GetConverter(typeof(Color));
            }
            s1 = tc.ConvertToString(Program.BackHigh);
            sw.WriteLine(s1);
            s1 = tc.ConvertToString(Program.BackLow);
            sw.WriteLine(s1);
            s1 = tc.ConvertToString(Program.ForeHigh);
            sw.WriteLine(s1);
            s1 = tc.ConvertToString(Program.ForeLow);
            sw.WriteLine(s1);
            // The column list is written only when set; without it the file ends after seven
            // lines.
            if (Program.StrCol != null) sw.WriteLine(Program.StrCol);
            sw.Close();

        }

        /// <summary>
        /// Asks for confirmation and does nothing on No. After a login it saves the user, the
        /// encrypted password, the server and port, and the display settings, then requests the
        /// logout page before ending the application. Any exception, including one from that
        /// request, is shown in a message box and the application stays open.
        /// </summary>
        private void mnuexit_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr;
                dr = MessageBox.Show("Are You Sure Want To Quit From This Application ?", "LiveRate Client", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                if (Program.logindone == true)
                {
                    Application.CommonAppDataRegistry.SetValue("User", Program.UName);
                    // The password is kept for this user alone, encrypted for this user; no copy stays in the machine-wide key.
                    Application.UserAppDataRegistry.SetValue("Pass", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(Program.PWord), null, DataProtectionScope.CurrentUser)));
                    // Passing false means no exception is thrown when the value is not there.
                    Application.CommonAppDataRegistry.DeleteValue("Pass", false);
                    Application.CommonAppDataRegistry.SetValue("ServerIP", Program.ServerIP);
                    Application.CommonAppDataRegistry.SetValue("Port", Program.Port);
                    SaveToFile();
                    urlstr = "http://quotes-server.example/LivePrice/M/Logout.aspx";
                    // EscapeDataString percent-encodes both values so characters such as & or =
                    // cannot split the query; for example "a&b" becomes "a%26b".
                    newurlstr = urlstr + "?username=" + Uri.EscapeDataString(Program.UName) + "&password=" + Uri.EscapeDataString(Program.PWord);
                    request = System.Net.WebRequest.Create(newurlstr);
                    // The response body is not read; a failed request throws, which sends control
                    // to the catch below and skips the exit.
                    response = request.GetResponse();
                }
                Application.Exit();
                Application.ExitThread();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Exit", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens or reuses the market watch window the same way the other child windows are
        /// handled, then on either path maximises it and sizes it to the primary screen size
        /// recorded in MDIMain_Load.
        /// </summary>
        private void mnumarketwatch_Click(object sender, EventArgs e)
        {
            if (MWatch != null)
            {
                if (!MWatch.IsDisposed)
                {
                    MWatch.Show();
                    MWatch.BringToFront();
                }
                else
                {
                    MWatch = new frmMarketWatch();
                    MWatch.MdiParent = this;
                    MWatch.Show();
                }
            }
            else
            {
                MWatch = new frmMarketWatch();
                MWatch.MdiParent = this;
                MWatch.Show();
            }
            MWatch.WindowState = FormWindowState.Maximized;
            MWatch.Width = Program.ScreenW;
            MWatch.Height = Program.ScreenH;
        }

        /// <summary>
        /// Same single-instance pattern as the other child windows.
        /// </summary>
        private void mnuaboutus_Click(object sender, EventArgs e)
        {
            if(AboutUs!=null)
            {
                if(!AboutUs.IsDisposed)
                {
                    AboutUs.Show();
                    AboutUs.BringToFront();
                }
                else
                {
                    AboutUs = new frmAboutUs();
                    AboutUs.MdiParent = this;
                    AboutUs.Show();
                }
            }
            else
            {
                AboutUs = new frmAboutUs();
                AboutUs.MdiParent = this;
                AboutUs.Show();
            }
        }

        /// <summary>
        /// Runs every 1000 ms. Items 3 and 4 are lbldate and lbltime by their order in the strip,
        /// so reordering the strip's items moves this text to other labels.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            StatusStrip.Items[3].Text = "Date---" + DateTime.Now.ToShortDateString();
            StatusStrip.Items[4].Text = "Time---" + DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Records the screen size used for the market watch window, resets login and row-change
        /// flags and shows the date and time at once rather than waiting for the first timer tick.
        /// </summary>
        private void MDIMain_Load(object sender, EventArgs e)
        {
            //Read screen Height and width
            Program.ScreenW = Screen.PrimaryScreen.Bounds.Width;
            Program.ScreenH = Screen.PrimaryScreen.Bounds.Height;

            ViewMenu.Enabled = false;
            SettingsMenu.Enabled = false;
            Panel1.Hide();
            Program.logindone = false;
            StatusStrip.Items[3].Text = "Date---" + DateTime.Now.ToShortDateString();
            StatusStrip.Items[4].Text = "Time---" + DateTime.Now.ToLongTimeString();
            Program.AppPath = Application.StartupPath;
            // Removes a "\bin\debug" segment in any letter case, so running from build output uses
            // the project folder; for example C:\App\bin\Debug becomes C:\App.
            Program.AppPath = System.Text.RegularExpressions.Regex.Replace(Program.AppPath, "\\\\bin\\\\debug", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Must run after AppPath is set, since the settings path is built from it.
            RestoreFromFile();
            Program.RowChange = false;
            
        }

        private void mnucastingrate_Click(object sender, EventArgs e)
        {
            if (CastRate != null)
            {
                if (!CastRate.IsDisposed)
                {
                    CastRate.Show();
                    CastRate.BringToFront();
                }
                else
                {
                    CastRate = new frmCastingRate();
                    CastRate.MdiParent = this;
                    CastRate.Show();
                }
            }
            else
            {
                CastRate = new frmCastingRate();
                CastRate.MdiParent = this;
                CastRate.Show();
            }
        }

        /// <summary>
        /// Applies the chosen font to the grid, its cells and its headers, stores it in
        /// Program.MWFont, resizes the rows and saves.
        /// </summary>
        private void mnufont_Click(object sender, EventArgs e)
        {
            int i = 0;
            FontDialog1.ShowDialog();
            Font font = (Font)FontDialog1.Font.Clone(); // Mono's dialog disposes the font it hands out once another is picked
            MWatch.dgvmarket.Font = font;
            MWatch.dgvmarket.DefaultCellStyle.Font = MWatch.dgvmarket.ColumnHeadersDefaultCellStyle.Font = font;
            Program.MWFont = font;
            // Mono draws no text in a header or row shorter than the font's line, and makes the rows anew from the
            // template at every packet: the headers and the template are made just tall enough where the rule is short.
            MWatch.dgvmarket.ColumnHeadersHeight = MWatch.dgvmarket.Font.Height + 5;
            // Above size 20 the row height is the size rounded to a whole number plus 45% of it,
            // using integer division: size 24 gives a = 1080 / 100 = 10, so 34, unless Font.Height
            // + 5 is larger.
            if (MWatch.dgvmarket.Font.Size > 20)
            {
                i = Convert.ToInt16(MWatch.dgvmarket.Font.Size);
                int a = (i * 45) / 100;
                MWatch.dgvmarket.RowTemplate.Height = Math.Max(i + a, MWatch.dgvmarket.Font.Height + 5);
                // The template only shapes rows made later, so rows already in the grid are
                // resized here.
                foreach (DataGridViewRow r in MWatch.dgvmarket.Rows)
                {
                    r.Height = MWatch.dgvmarket.RowTemplate.Height;
                    
                }
            }
            else
            {
                // Fonts up to size 20 get rows at least 22 pixels tall.
                MWatch.dgvmarket.RowTemplate.Height = Math.Max(22, MWatch.dgvmarket.Font.Height + 5);
                foreach (DataGridViewRow r in MWatch.dgvmarket.Rows)
                {
                    r.Height = MWatch.dgvmarket.RowTemplate.Height;
                }

            }
            SaveToFile();
        }

        /// <summary>
        /// Sets the grid rows' text colour, keeps it in Program.MWFColor and saves.
        /// </summary>
        private void mnuforecolor_Click(object sender, EventArgs e)
        {
            ColorDialog1.ShowDialog();
            MWatch.dgvmarket.RowsDefaultCellStyle.ForeColor = ColorDialog1.Color;
            Program.MWFColor = ColorDialog1.Color;
            SaveToFile();
        }

        /// <summary>
        /// Sets the grid rows' background colour, keeps it in Program.MWBColor and saves.
        /// </summary>
        private void mnubackcolor_Click(object sender, EventArgs e)
        {
            ColorDialog1.ShowDialog();
            MWatch.dgvmarket.RowsDefaultCellStyle.BackColor = ColorDialog1.Color;
            Program.MWBColor = ColorDialog1.Color;
            SaveToFile();
        }

        /// <summary>
        /// The four highlight handlers only store the chosen colour in Program and save it; nothing
        /// in this window is redrawn by them.
        /// </summary>
        private void mnuhigh_Click(object sender, EventArgs e)
        {
            ColorDialog1.ShowDialog();
            Program.BackHigh = ColorDialog1.Color;
            SaveToFile();
        }

        private void mnulow_Click(object sender, EventArgs e)
        {
            ColorDialog1.ShowDialog();
            Program.BackLow = ColorDialog1.Color;
            SaveToFile();
        }

        private void mnuforehigh_Click(object sender, EventArgs e)
        {
            ColorDialog1.ShowDialog();
            Program.ForeHigh = ColorDialog1.Color;
            SaveToFile();
        }

        private void mnuforelow_Click(object sender, EventArgs e)
        {
            ColorDialog1.ShowDialog();
            Program.ForeLow = ColorDialog1.Color;
            SaveToFile();
        }

        /// <summary>
        /// Same single-instance pattern for the row setting window.
        /// </summary>
        private void mnurows_Click(object sender, EventArgs e)
        {
            if (RSetting != null)
            {
                if (!RSetting.IsDisposed)
                {
                    RSetting.Show();
                    RSetting.BringToFront();
                }
                else
                {
                    RSetting = new frmRowSetting();
                    RSetting.MdiParent = this;
                    RSetting.Show();
                }
            }
            else
            {
                RSetting = new frmRowSetting();
                RSetting.MdiParent = this;
                RSetting.Show();
            }
        }

        /// <summary>
        /// Lists every grid column header in the panel, all checked, and empties StrCol so that
        /// cmdok1_Click builds the list anew rather than adding to the old one.
        /// </summary>
        private void mnucolumns_Click(object sender, EventArgs e)
        {
            Panel1.Show();
            Label1.Text = "Columns";
            ColRow = "Columns";
            Program.StrCol = "";
            chklst1.Items.Clear();
            for (i = 0; i <= MWatch.dgvmarket.Columns.Count - 1; i++)
            {
                chklst1.Items.Add(MWatch.dgvmarket.Columns[i].HeaderText, true);
            }
        }

        /// <summary>
        /// Joins the checked headers as quoted names, for example "Bid" and "Ask" give
        /// "'Bid','Ask'", then hides every column and shows those whose quoted header is in the
        /// list. The quotes keep "'Bid'" from matching a header such as "Bid High".
        /// </summary>
        private void cmdok1_Click(object sender, EventArgs e)
        {
            if (ColRow == "Columns")
            {
                foreach (int index in chklst1.CheckedIndices)
                {
                    if (String.IsNullOrEmpty(Program.StrCol))
                        Program.StrCol = "'" + chklst1.Items[index] + "'";
                    else
                        Program.StrCol = Program.StrCol + ",'" + chklst1.Items[index] + "'";
                }
                // StrCol is "" rather than null after mnucolumns_Click, so this block still runs
                // when nothing is checked and every column is left hidden.
                if (Program.StrCol != null)
                {
                    for (i = 0; i <= MWatch.dgvmarket.Columns.Count - 1; i++)
                    {
                        MWatch.dgvmarket.Columns[i].Visible = false;
                    }
                    for (i = 0; i <= MWatch.dgvmarket.Columns.Count - 1; i++)
                    {
                        if(Program.StrCol.Contains("'" + MWatch.dgvmarket.Columns[i].HeaderText + "'") == true)
                        { 
                            MWatch.dgvmarket.Columns[i].Visible = true; 
                        }
                    }
                }
            }
            // The panel is hidden and settings saved whichever list was shown.
            Panel1.Hide();
            SaveToFile();
        }

        private void MDIMain_Activated(object sender, EventArgs e)
        {
            
        }
    }
}
