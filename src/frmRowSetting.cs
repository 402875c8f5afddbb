/*
 * Lets the user pick and order items: the left list shows the first Program.TotItem entries of
 * Program.TotalRows, and the right list holds the chosen order, loaded from RowSettings.txt in
 * Program.AppPath when that file exists. The buttons copy items from left to right, remove them,
 * or move one up or down within the chosen list. Save overwrites the file with the chosen list,
 * one item per line, reloads Program.RowStr and Program.RWS from it and sets Program.RowChange.
 * Load first keeps a copy of Program.RWS in oldRWS.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace Client_Application__Socket
{
    public partial class frmRowSetting : Form
    {
        public frmRowSetting()
        {
            InitializeComponent();
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// i and n are fields, not locals, and serve as loop index and count in every handler here
        /// that loops.
        /// </summary>
        int i, n;
        bool diff;
        /// <summary>
        /// The 100 slots hold only until Load replaces the array with one sized to Program.RWS.
        /// </summary>
        string[] oldRWS = new string[100];

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void frmRowSetting_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The current order is copied, into an array of its length, before anything changes.
                this.oldRWS = new string[Program.RWS.Length];
                Program.RWS.CopyTo(this.oldRWS, 0);
                this.lsttotal.Items.Clear();
                // With TotItem 3, indexes 0, 1 and 2 of Program.TotalRows are listed and later
                // entries are ignored.
                for (i = 0; i <= Program.TotItem - 1; i++)
                    this.lsttotal.Items.Add(Program.TotalRows[i]);
                this.lstselected.Items.Clear();
                FileInfo FInfo = null;
                FInfo = new FileInfo(Program.AppPath + "\\RowSettings.txt");
                // Without the file, the chosen list starts empty; with it, each line becomes one
                // item, so a blank line becomes an empty item.
                if (FInfo.Exists == true)
                {
                    StreamReader SRdr = null;
                    SRdr = new StreamReader(Program.AppPath + "\\RowSettings.txt");
                    while (SRdr.EndOfStream == false)
                        this.lstselected.Items.Add(SRdr.ReadLine());
                    SRdr.Close();
                }
            }
            catch (Exception ex)
            {
                // An error here leaves both lists as far as they were filled before it.
                MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Load Item Sequence", MessageBoxButtons.OK);
            }
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void frmRowSetting_Activated(System.Object sender, System.EventArgs e)
        {
            // Each activation puts a minimized or maximized window back to normal size.
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void cmdadd_Click(System.Object sender, System.EventArgs e)
        {
            n = this.lsttotal.SelectedItems.Count;
            for (i = 0; i <= n - 1; i++)
            {
                // Items already chosen are skipped, so adding twice makes no duplicate; Contains
                // compares items with Equals.
                if (this.lstselected.Items.Contains(this.lsttotal.SelectedItems[i]))
                {
                }
                else
                {
                    // The item object is added as it is, whereas add-all below adds its ToString
                    // text.
                    this.lstselected.Items.Add(this.lsttotal.SelectedItems[i]);
                }
            }

            this.lsttotal.ClearSelected();
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void cmdaddall_Click(System.Object sender, System.EventArgs e)
        {
            n = this.lsttotal.Items.Count;
            for (i = 0; i <= n - 1; i++)
            {
                if (this.lstselected.Items.Contains(this.lsttotal.Items[i]))
                {
                }
                else
                {
                    this.lstselected.Items.Add(this.lsttotal.Items[i].ToString());
                }
            }
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void cmdremove_Click(System.Object sender, System.EventArgs e)
        {
            n = this.lstselected.SelectedItems.Count;
            // Each pass removes the item at SelectedIndex, the lowest selected index, and the
            // removal drops it from the selection; with items 1 and 3 selected, item 1 goes first,
            // then the old item 3, now at index 2.
            for (i = 0; i <= n - 1; i++)
                this.lstselected.Items.RemoveAt(this.lstselected.SelectedIndex);
            this.lstselected.ClearSelected();
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void cmdremoveall_Click(System.Object sender, System.EventArgs e)
        {
            this.lstselected.Items.Clear();
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void cmdup_Click(System.Object sender, System.EventArgs e)
        {
            object selected = this.lstselected.SelectedItem;
            int index;
            if (!(selected is null))
            {
                // IndexOf returns the first equal item, so with duplicates the first copy moves.
                index = this.lstselected.Items.IndexOf(selected);
                // The top item, at index 0, stays where it is.
                if (index != 0)
                {
                    this.lstselected.Items.RemoveAt(index);
                    index -= 1;
                    this.lstselected.Items.Insert(index, selected);
                    // Reselecting the moved item lets repeated clicks keep moving the same item.
                    this.lstselected.SelectedIndex = index;
                }
            }
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void cmddown_Click(System.Object sender, System.EventArgs e)
        {
            object selected = this.lstselected.SelectedItem;
            int index;
            if (!(selected is null))
            {
                index = this.lstselected.Items.IndexOf(selected);
                // With 4 items, the item at index 3 is last and stays put.
                if (index < this.lstselected.Items.Count - 1)
                {
                    this.lstselected.Items.RemoveAt(index);
                    index += 1;
                    this.lstselected.Items.Insert(index, selected);
                    this.lstselected.SelectedIndex = index;
                }
            }
        }

        /// - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        private void cmdsave_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                StreamWriter SWtr = null;
                // This constructor overwrites any existing file rather than appending to it.
                SWtr = new StreamWriter(Program.AppPath + "\\RowSettings.txt");
                n = this.lstselected.Items.Count;
                for (i = 0; i <= n - 1; i++)
                    SWtr.WriteLine(this.lstselected.Items[i]);
                SWtr.Close();
                StreamReader SRdr = null;
                SRdr = new StreamReader(Program.AppPath + "\\RowSettings.txt");
                // RowStr receives the whole text exactly as just written.
                Program.RowStr = SRdr.ReadToEnd();
                // The saved file is read back and split on CRLF, because WriteLine ends every line
                // with one (LF alone under Mono, which the split takes too). The split gives an empty
                // last element, so two saved items give three entries.
                Program.RWS = System.Text.RegularExpressions.Regex.Split(Program.RowStr, "\r?\n");
                SRdr.Close();
                // diff and RowChange change only after the write and reload succeed; an exception
                // skips both and shows the error instead.
                diff = false;
                MessageBox.Show("Item Sequence Saved", "Save", MessageBoxButtons.OK);
                Program.RowChange = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.ToString(), "Error in Save Item Sequence", MessageBoxButtons.OK);
            }
        }
    }
}
