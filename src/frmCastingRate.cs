/*
 * Edits up to seven rate slots, each a symbol, caption and amount, kept in CostSettings.txt in the
 * application folder. On load, every combo box is filled from the first TotItem entries of
 * Program.TotalRows, then the file's lines fill the slots in order. Save requires every slot that
 * has a symbol to have a decimal amount, rewrites all seven lines and asks the open MWatch form to
 * reread the rates. The three arrays built in the constructor pair the numbered controls by index,
 * so slot i is always cboitem[i], txtcaption[i] and txtamount[i].
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Client_Application__Socket
{
    public partial class frmCastingRate : Form
    {
        public frmCastingRate()
        {
            InitializeComponent();
            // The arrays must be built after InitializeComponent, because before it the control
            // fields are still null.
            cboitem = new ComboBox[] { cboitem1, cboitem2, cboitem3, cboitem4, cboitem5, cboitem6, cboitem7 };
            txtcaption = new TextBox[] { txtcaption1, txtcaption2, txtcaption3, txtcaption4, txtcaption5, txtcaption6, txtcaption7 };
            txtamount = new TextBox[] { txtamount1, txtamount2, txtamount3, txtamount4, txtamount5, txtamount6, txtamount7 };
        }

        int i, n;
        decimal amount;
        string[] a;
        ComboBox[] cboitem;
        TextBox[] txtcaption, txtamount;

        private void frmCastingRate_Load(object sender, EventArgs e)
        {
            try
            {
                // Each slot chooses from the symbols the feed has sent, as the Rows setting lists them.
                for (i = 0; i < cboitem.Length; i++)
                {
                    cboitem[i].Items.Clear();
                    // TotItem bounds the loop, so entries of TotalRows past it are not offered.
                    for (n = 0; n <= Program.TotItem - 1; n++)
                        cboitem[i].Items.Add(Program.TotalRows[n]);
                }
                FileInfo FInfo = null;
                FInfo = new FileInfo(Program.AppPath + "\\CostSettings.txt");
                if (FInfo.Exists == true)
                {
                    StreamReader SRdr = null;
                    // Line N of the file is slot N: symbol,caption,amount.
                    SRdr = new StreamReader(Program.AppPath + "\\CostSettings.txt");
                    // Stops after seven lines or at end of file, so a shorter file leaves the
                    // later slots blank and extra lines are ignored.
                    for (i = 0; i < cboitem.Length && SRdr.EndOfStream == false; i++)
                    {
                        // A line with fewer than three comma-separated fields throws and the catch
                        // below reports it; fields past the third are ignored.
                        a = SRdr.ReadLine().Split(',');
                        cboitem[i].Text = a[0];
                        txtcaption[i].Text = a[1];
                        txtamount[i].Text = a[2];
                    }
                    SRdr.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Load Casting Rate", MessageBoxButtons.OK);
            }
        }

        private void cmdsave_Click(object sender, EventArgs e)
        {
            try
            {
                // ReadCostingRate converts every amount, so one that is not a number is refused before
                // anything is written.
                for (i = 0; i < cboitem.Length; i++)
                {
                    // A slot with no symbol is skipped even if its amount is not numeric, so a
                    // blank symbol with amount "abc" passes.
                    if (cboitem[i].Text != "" && !decimal.TryParse(txtamount[i].Text, out amount))
                    {
                        MessageBox.Show("Amount Of Item " + (i + 1) + " Must Be A Number", "Casting Rate", MessageBoxButtons.OK);
                        return;
                    }
                }
                StreamWriter SWtr = null;
                // All seven slots are written, an empty one as ",,0", so an emptied slot is cleared.
                SWtr = new StreamWriter(Program.AppPath + "\\CostSettings.txt");
                for (i = 0; i < cboitem.Length; i++)
                {
                    if (cboitem[i].Text == "")
                        SWtr.WriteLine(",,0");
                    else
                        SWtr.WriteLine(cboitem[i].Text + "," + txtcaption[i].Text + "," + txtamount[i].Text);
                }
                SWtr.Close();
                // The watch form is refreshed only while it exists and is not disposed, so it
                // picks up the new rates at once.
                if (Program.MainForm.MWatch != null && !Program.MainForm.MWatch.IsDisposed)
                    Program.MainForm.MWatch.ReadCostingRate();
                MessageBox.Show("Casting Rate Saved", "Save", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Save Casting Rate", MessageBoxButtons.OK);
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
