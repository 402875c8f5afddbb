/*
 * Tests the live market watch: rows and columns built from the quote feed, their order from
 * RowSettings.txt and the row settings form, and tick colours. It also covers column visibility,
 * saved settings, the casting-rate status text, and how the socket copes with split, closed or
 * dropped connections. Some tests use the feed the harness provides. Others open their own
 * loopback listener and write hand-built packets to it, so the exact bytes and their timing are
 * under the test's control.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;

namespace Client_Application__Socket.Tests
{
    [TestFixture]
    public class MarketWatchTests : Harness
    {
        /// <summary>
        /// Joins the first-column symbols top to bottom, skipping rows whose first cell is null or
        /// DBNull; rows GOLD and SILVER give GOLD,SILVER, and a grid with no symbols gives an empty
        /// string.
        /// </summary>
        static string Rows(frmMarketWatch mw)
        {
            string rows = "";
            for (int r = 0; r < mw.dgvmarket.Rows.Count; r++)
                if (mw.dgvmarket.Rows[r].Cells[0].Value != null && mw.dgvmarket.Rows[r].Cells[0].Value != DBNull.Value)
                    rows += (rows == "" ? "" : ",") + mw.dgvmarket.Rows[r].Cells[0].Value;
            return rows;
        }

        /// <summary>
        /// Returns the named column's cell in the row whose first cell equals the symbol, or null
        /// while no such row exists, which lets Until poll for it.
        /// </summary>
        static DataGridViewCell Cell(frmMarketWatch mw, string symbol, string column)
        {
            foreach (DataGridViewRow row in mw.dgvmarket.Rows)
                if (symbol.Equals(row.Cells[0].Value)) return row.Cells[column];
            return null;
        }

        /// <summary>
        /// Set only by OpenOwnFeed and stopped after each test, so port 28231 is free again for the
        /// next one.
        /// </summary>
        TcpListener ownFeed;

        /// <summary>Opens the market watch on a feed of the test's own on loopback, in place of the stand-in's; returns the feed's end.</summary>
        TcpClient OpenOwnFeed()
        {
            // The listener starts before the menu click so the market watch has something to
            // connect to.
            ownFeed = new TcpListener(IPAddress.Loopback, 28231);
            ownFeed.Start();
            Login("demo", "demo123");
            // Port is overwritten after Login because cmdlogin_Click copies the port box into
            // Program.Port.
            Program.Port = "28231";
            Program.MainForm.mnumarketwatch.PerformClick();
            // Blocks until the newly opened market watch connects.
            return ownFeed.AcceptTcpClient();
        }

        [TearDown]
        public void StopOwnFeed()
        {
            if (ownFeed != null) ownFeed.Stop();
        }

        /// <summary>
        /// Writes the text as ASCII in one call; a caller who wants separate reads on the other end
        /// must wait between sends.
        /// </summary>
        static void Send(TcpClient feed, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            feed.GetStream().Write(data, 0, data.Length);
        }

        /// <summary>
        /// Builds one message that starts with # and ends with *, holding the time, the column
        /// header and one quote per symbol with a value and a flag after each name; Packet("GOLD")
        /// gives
        /// #&lt;Time&gt;10:00:00&lt;Timeend&gt;&lt;Col&gt;Symbol,Bid,0,Ask,0,LTP,0&lt;Colend&gt;&lt;Quote&gt;GOLD,1.00,2,2.00,2,3.00,2&lt;Quoteend&gt;*.
        /// </summary>
        static string Packet(params string[] symbols)
        {
            string packet = "#<Time>10:00:00<Timeend><Col>Symbol,Bid,0,Ask,0,LTP,0<Colend>";
            foreach (string symbol in symbols) packet += "<Quote>" + symbol + ",1.00,2,2.00,2,3.00,2<Quoteend>";
            return packet + "*";
        }

        [Test]
        public void FeedMessageInTwoReadsShowsWholeAndClosingTheWindowClosesTheFeed()
        {
            TcpClient feed = OpenOwnFeed();
            frmMarketWatch mw = Program.MainForm.MWatch;
            string packet = Packet("GOLD", "SILVER");
            // The cut falls after SIL, inside the second quote, so the first send holds a whole
            // GOLD quote and half of SILVER; the 300 ms pause keeps the two sends from arriving as
            // one read, and both rows showing means the client joined the halves.
            int cut = packet.IndexOf("SILVER") + 3;
            Send(feed, packet.Substring(0, cut));
            Wait(300);
            Send(feed, packet.Substring(cut));
            Assert.IsTrue(Until(() => Rows(mw) == "GOLD,SILVER"), Rows(mw));

            mw.Close();
            Assert.IsTrue(Until(() => mw.IsDisposed));
            // Read returns 0 only once the client has closed its end; had the socket stayed open,
            // Read would throw after five seconds and fail the test.
            feed.ReceiveTimeout = 5000;
            byte[] buffer = new byte[1000];
            while (feed.GetStream().Read(buffer, 0, buffer.Length) > 0) { }
        }

        [Test]
        public void FeedClosedByServerLeavesNoReadSpinning()
        {
            TcpClient feed = OpenOwnFeed();
            frmMarketWatch mw = Program.MainForm.MWatch;
            Send(feed, Packet("GOLD"));
            Assert.IsTrue(Until(() => Rows(mw) == "GOLD"), Rows(mw));
            feed.Close();
            // The half second lets the client notice the close before CPU time is sampled; under
            // one second of processor time over the next two seconds means no loop keeps reading
            // the closed stream.
            Wait(500);
            TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
            Wait(2000);
            Assert.Less((Process.GetCurrentProcess().TotalProcessorTime - cpu).TotalSeconds, 1);
        }

        [Test]
        public void HundredSymbolsAllShowAndTakeANewOrder()
        {
            string[] symbols = new string[100];
            // Names run S001 to S100; the three-digit format keeps string order and numeric order
            // the same.
            for (int n = 0; n < 100; n++) symbols[n] = "S" + (n + 1).ToString("000");
            TcpClient feed = OpenOwnFeed();
            frmMarketWatch mw = Program.MainForm.MWatch;
            Send(feed, Packet(symbols));
            Assert.IsTrue(Until(() => Rows(mw) == string.Join(",", symbols)), Rows(mw));
            // Null means opening the row settings raised no dialog.
            Assert.IsNull(Answer("OK", () => Program.MainForm.mnurows.PerformClick()));
            frmRowSetting rows = Program.MainForm.RSetting;
            Assert.AreEqual(100, rows.lstselected.Items.Count);
            // Index 99 is S100; moving it up swaps it with S099, so after Save the grid's last two
            // rows must read S100,S099.
            rows.lstselected.SelectedIndex = 99;
            rows.cmdup.PerformClick();
            Assert.AreEqual("Save", Answer("OK", () => rows.cmdsave.PerformClick()));
            symbols[98] = "S100";
            symbols[99] = "S099";
            Assert.IsTrue(Until(() => Rows(mw) == string.Join(",", symbols)), Rows(mw));
        }

        [Test]
        public void RowsFollowRowSettingsAndTicksColourTheirCells()
        {
            File.WriteAllText(AppPath + "/RowSettings.txt", "CRUDE\nGOLD\nSILVER\n");
            frmMarketWatch mw = OpenMarketWatch();
            Assert.IsTrue(Until(() => Rows(mw) == "CRUDE,GOLD,SILVER"), Rows(mw));
            // Every flag of the first packet is 2 (unchanged): nothing is coloured yet.
            foreach (DataGridViewRow row in mw.dgvmarket.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    Assert.AreEqual(Color.Empty, cell.Style.BackColor, "cell " + cell.ColumnIndex + " of row " + row.Index);

            // A value that moves takes the high or low colour by the way it moved, in every value column.
            string[] columns = { "Bid", "Ask", "LTP" };
            // Per row and value column these hold the last value seen and the colour its latest
            // move calls for, and per column whether any row has shown that colour.
            string[,] last = new string[3, 3];
            Color[,] expected = new Color[3, 3];
            bool[] coloured = new bool[3];
            Assert.IsTrue(Until(() =>
            {
                for (int r = 0; r < 3; r++)
                    for (int c = 0; c < 3; c++)
                    {
                        DataGridViewCell cell = mw.dgvmarket.Rows[r].Cells[columns[c]];
                        string value = cell.Value.ToString();
                        if (last[r, c] != null && value != last[r, c])
                        {
                            // Values parse with the invariant culture because the feed writes a
                            // dot as decimal point; a Bid going from 1.00 to 1.05 compares as 1,
                            // so BackHigh is expected, while a fall gives -1 and BackLow.
                            int move = decimal.Parse(value, CultureInfo.InvariantCulture).CompareTo(decimal.Parse(last[r, c], CultureInfo.InvariantCulture));
                            expected[r, c] = move > 0 ? Program.BackHigh : move < 0 ? Program.BackLow : Color.Empty;
                        }
                        last[r, c] = value;
                        // A column counts as coloured once any row's cell shows the colour its
                        // latest move calls for; an unchanged value keeps the colour expected from
                        // its previous move.
                        if (!expected[r, c].IsEmpty && cell.Style.BackColor == expected[r, c]) coloured[c] = true;
                    }
                return coloured[0] && coloured[1] && coloured[2];
            }, 20), "coloured Bid, Ask, LTP: " + string.Join(", ", coloured));
        }

        [Test]
        public void MarketWatchOpensAgainAfterClosing()
        {
            frmMarketWatch first = OpenMarketWatch();
            first.Close();
            // Null means reopening raised no dialog; the new form instance must then fill with
            // quotes again.
            Assert.IsNull(Answer("OK", () => Program.MainForm.mnumarketwatch.PerformClick()));
            frmMarketWatch again = Program.MainForm.MWatch;
            Assert.AreNotSame(first, again);
            Assert.IsTrue(Until(() => Cell(again, "GOLD", "LTP") != null), Rows(again));
        }

        [Test]
        public void CastingRateSymbolKeepsItsRowAndSlot()
        {
            File.WriteAllText(AppPath + "/CostSettings.txt", "GOLD,Gold ,10\n");
            frmMarketWatch mw = OpenMarketWatch();
            // The status text must be the caption followed by LTP plus the amount; with an LTP of
            // 1500.25 and amount 10 it reads Gold 1510.25.
            Assert.IsTrue(Until(() => Cell(mw, "GOLD", "LTP") != null
                && Program.MainForm.StatusStrip.Items[1].Text == "Gold " + (decimal.Parse(Cell(mw, "GOLD", "LTP").Value.ToString(), CultureInfo.InvariantCulture) + 10)),
                Rows(mw) + " / " + Program.MainForm.StatusStrip.Items[1].Text);
        }

        [Test]
        public void ServerTimeShowsInConnectionLabel()
        {
            OpenMarketWatch();
            // Item 0 must hold the feed's time as one or two digits of hour and two each of minute
            // and second.
            Assert.IsTrue(Until(() => Regex.IsMatch(Program.MainForm.StatusStrip.Items[0].Text, @"^\d{1,2}:\d\d:\d\d$")),
                Program.MainForm.StatusStrip.Items[0].Text);
        }

        [Test]
        public void RowsSaveReordersTheGrid()
        {
            File.WriteAllText(AppPath + "/RowSettings.txt", "GOLD\nSILVER\nCRUDE\n");
            frmMarketWatch mw = OpenMarketWatch();
            Assert.IsTrue(Until(() => Rows(mw) == "GOLD,SILVER,CRUDE"), Rows(mw));
            Program.MainForm.mnurows.PerformClick();
            frmRowSetting rows = Program.MainForm.RSetting;
            // The full list holds every symbol in this order, while the selected list starts from
            // the file's order.
            CollectionAssert.AreEqual(new[] { "GOLD", "SILVER", "CRUDE", "COPPER", "NICKEL" }, rows.lsttotal.Items);
            // Removing index 1 drops SILVER, leaving GOLD,CRUDE; moving the new index 1, CRUDE, up
            // gives CRUDE,GOLD.
            rows.lstselected.SelectedIndex = 1;
            rows.cmdremove.PerformClick();
            rows.lstselected.SelectedIndex = 1;
            rows.cmdup.PerformClick();
            Assert.AreEqual("Save", Answer("OK", () => rows.cmdsave.PerformClick()));
            Assert.IsTrue(Until(() => Rows(mw) == "CRUDE,GOLD"), Rows(mw));
        }

        [Test]
        public void ColumnsHideWhatIsUnchecked()
        {
            frmMarketWatch mw = OpenMarketWatch();
            Assert.IsTrue(Until(() => Rows(mw) != ""));
            Program.MainForm.mnucolumns.PerformClick();
            Program.MainForm.chklst1.SetItemChecked(Program.MainForm.chklst1.Items.IndexOf("Ask"), false);
            Program.MainForm.cmdok1.PerformClick();
            // Unchecking Ask rewrites StrCol with each remaining name in single quotes, and
            // Settings.txt carries it as its eighth line.
            Assert.AreEqual("'Symbol','Bid','LTP'", Program.StrCol);
            Assert.AreEqual(Program.StrCol, File.ReadAllLines(AppPath + "/Settings.txt")[7]);
            // Visibility is checked only once the connection label's time has changed, so at least
            // one feed update has come in after OK.
            string time = Program.MainForm.StatusStrip.Items[0].Text;
            Assert.IsTrue(Until(() => Program.MainForm.StatusStrip.Items[0].Text != time), "no update from the feed");
            Assert.IsFalse(mw.dgvmarket.Columns["Ask"].Visible);
            Assert.IsTrue(mw.dgvmarket.Columns["Bid"].Visible && mw.dgvmarket.Columns["LTP"].Visible);
        }

        [Test]
        public void SettingsSavedAreRestored()
        {
            frmMarketWatch mw = OpenMarketWatch();
            // Font and row colours are set only on the open grid, so SaveToFile must take them
            // from there; everything is then cleared so the asserts can pass only from what
            // RestoreFromFile reads back.
            mw.dgvmarket.Font = new Font("Verdana", 14F);
            mw.dgvmarket.RowsDefaultCellStyle.ForeColor = Color.Navy;
            mw.dgvmarket.RowsDefaultCellStyle.BackColor = Color.LightYellow;
            Program.BackHigh = Color.Blue;
            Program.BackLow = Color.Orange;
            Program.ForeHigh = Color.Yellow;
            Program.ForeLow = Color.Black;
            Program.StrCol = "'Symbol','LTP'";
            Program.MainForm.SaveToFile();
            Program.BackHigh = Program.BackLow = Program.ForeHigh = Program.ForeLow = Program.MWFColor = Program.MWBColor = Color.Empty;
            Program.StrCol = null;
            Program.MWFont = null;
            Program.MainForm.RestoreFromFile();
            Assert.AreEqual(14F, Program.MWFont.Size);
            Assert.AreEqual(Color.Navy, Program.MWFColor);
            Assert.AreEqual(Color.LightYellow, Program.MWBColor);
            Assert.AreEqual(new[] { Color.Blue, Color.Orange, Color.Yellow, Color.Black },
                new[] { Program.BackHigh, Program.BackLow, Program.ForeHigh, Program.ForeLow });
            Assert.AreEqual("'Symbol','LTP'", Program.StrCol);
        }

        [Test]
        public void SavedFontReachesCellsAndRowsFitIt()
        {
            // A settings file holding just the font line is enough for RestoreFromFile, which must
            // then give Verdana 14 to the cells and headers of a newly opened grid.
            File.WriteAllText(AppPath + "/Settings.txt", "Verdana, 14pt\n");
            Program.MainForm.RestoreFromFile();
            frmMarketWatch mw = OpenMarketWatch();
            Assert.IsTrue(Until(() => mw.dgvmarket.Rows.Count > 1));
            DataGridViewRow row = mw.dgvmarket.Rows[0];
            Assert.AreEqual(14F, row.Cells[0].InheritedStyle.Font.Size);
            Assert.AreEqual(14F, mw.dgvmarket.Columns[0].HeaderCell.InheritedStyle.Font.Size);
            // Mono leaves a row or header blank when it is shorter than the font's line with some room.
            Assert.GreaterOrEqual(row.Height, mw.dgvmarket.Font.Height + 5);
            Assert.GreaterOrEqual(mw.dgvmarket.ColumnHeadersHeight, mw.dgvmarket.Font.Height + 5);
        }

        [Test]
        public void ExitSavesSettingsAndLoginAndLogsOut()
        {
            // Clearing the saved values first means anything read afterwards was written by Exit.
            foreach (string name in new[] { "User", "Pass", "ServerIP", "Port" })
                Application.CommonAppDataRegistry.DeleteValue(name, false);
            Application.UserAppDataRegistry.DeleteValue("Pass", false);
            OpenMarketWatch("trader", "trader&123");
            // Exit asks under the caption LiveRate Client and is answered Yes; StandIn.Output must
            // then contain a logout line for the user, read under a lock on that same object.
            Assert.AreEqual("LiveRate Client", Answer("Yes", () => Program.MainForm.mnuexit.PerformClick()));
            Assert.IsTrue(File.Exists(AppPath + "/Settings.txt"));
            Assert.IsTrue(Until(() => { lock (StandIn.Output) return StandIn.Output.Contains("Logout: trader"); }));
            // The password is in no machine-wide key and in no key as plain text.
            Assert.IsNull(Application.CommonAppDataRegistry.GetValue("Pass"));
            Assert.AreNotEqual("trader&123", Application.UserAppDataRegistry.GetValue("Pass"));
            // The next login form starts from what Exit saved.
            frmLogin login = new frmLogin();
            // Showing the form runs frmLogin_Load, so the password box must hold the text
            // decrypted from the per-user key.
            login.Show();
            Assert.AreEqual(new[] { "trader", "trader&123", "127.0.0.1", StandIn.FeedPort },
                new[] { login.txtusername.Text, login.txtpassword.Text, login.txtserverip.Text, login.txtport.Text });
            login.Close();
        }
    }
}
