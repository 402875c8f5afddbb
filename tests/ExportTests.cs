/*
 * Checks that the market watch's Excel export is offered only to a user allowed it. It also checks
 * that the export writes MarketWatch.csv with a header of the visible columns followed by the
 * grid's rows in order.
 */
using System.IO;
using NUnit.Framework;

namespace Client_Application__Socket.Tests
{
    [TestFixture]
    public class ExportTests : Harness
    {
        [Test]
        public void ExcelUserExportsTheVisibleGrid()
        {
            // StrCol is set before the window opens, so the grid starts with these three columns,
            // and the CSV header must be the same names without their quotes.
            Program.StrCol = "'Symbol','Bid','LTP'";
            frmMarketWatch mw = OpenMarketWatch("trader", "trader&123");
            Assert.AreSame(mw.ContextMenuStrip1, mw.dgvmarket.ContextMenuStrip);
            Assert.IsTrue(mw.mnuexcel.Enabled);
            Assert.IsTrue(Until(() => mw.dgvmarket.RowCount > 5));
            string[] symbols = new string[5];
            for (int r = 0; r < 5; r++) symbols[r] = (string)mw.dgvmarket.Rows[r].Cells[0].Value;

            // The click must raise a box titled Export To Excel, answered OK; the file must then
            // hold the header plus five rows, each led by the symbol seen in that grid row and
            // split into three fields, one per column.
            Assert.AreEqual("Export To Excel", Answer("OK", () => mw.mnuexcel.PerformClick()));
            string[] lines = File.ReadAllLines(AppPath + "/MarketWatch.csv");
            Assert.AreEqual("Symbol,Bid,LTP", lines[0]);
            Assert.AreEqual(6, lines.Length);
            for (int r = 0; r < 5; r++)
            {
                StringAssert.StartsWith(symbols[r] + ",", lines[r + 1]);
                Assert.AreEqual(3, lines[r + 1].Split(',').Length);
            }
        }

        [Test]
        public void ShippedUserMayNotExport()
        {
            // Opened without the trader login, the export menu item must stay disabled.
            frmMarketWatch mw = OpenMarketWatch();
            Assert.IsFalse(mw.mnuexcel.Enabled);
        }
    }
}
