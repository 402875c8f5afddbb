/*
 * Drives the main form through its menus to check its state at start, the outcome of a good and a
 * bad login, saving casting rates and opening the About box. Each test reads Program's shared
 * fields and the main form's controls. A dialog is identified by the caption that Answer or Login
 * returns.
 */
using System.IO;
using NUnit.Framework;

namespace Client_Application__Socket.Tests
{
    [TestFixture]
    public class MainTests : Harness
    {
        [Test]
        public void StartDisablesViewAndSettings()
        {
            Assert.IsFalse(Program.MainForm.ViewMenu.Enabled);
            Assert.IsFalse(Program.MainForm.SettingsMenu.Enabled);
            // Status item 3 carries the date in the current culture's short form after the Date---
            // prefix.
            Assert.AreEqual("Date---" + System.DateTime.Now.ToShortDateString(), Program.MainForm.StatusStrip.Items[3].Text);
        }

        [Test]
        public void ConnectWithGoodLoginEnablesView()
        {
            // Null means no dialog appeared; the form is disposed because cmdlogin_Click closes it
            // on a True answer.
            Assert.IsNull(Login("demo", "demo123"));
            Assert.IsTrue(Program.logindone);
            Assert.IsTrue(Program.MainForm.ViewMenu.Enabled);
            Assert.IsTrue(Program.MainForm.Login.IsDisposed);
        }

        [Test]
        public void ConnectWithWrongPasswordLeavesViewDisabled()
        {
            // Login is the caption of the failure box cmdlogin_Click shows, and the form stays
            // open with View still disabled.
            Assert.AreEqual("Login", Login("demo", "wrong"));
            Assert.IsFalse(Program.logindone);
            Assert.IsFalse(Program.MainForm.ViewMenu.Enabled);
            Assert.IsFalse(Program.MainForm.Login.IsDisposed);
        }

        [Test]
        public void CastingRateSaveWritesFileAndSlots()
        {
            OpenMarketWatch();
            Program.MainForm.mnucastingrate.PerformClick();
            frmCastingRate rate = Program.MainForm.CastRate;
            CollectionAssert.Contains(rate.cboitem1.Items, "GOLD");
            rate.cboitem1.Text = "GOLD";
            // The caption keeps its trailing space, and the saved line holds item, caption and
            // amount in that order, comma-separated.
            rate.txtcaption1.Text = "Gold ";
            rate.txtamount1.Text = "10";
            Assert.AreEqual("Save", Answer("OK", () => rate.cmdsave.PerformClick()));
            string[] lines = File.ReadAllLines(AppPath + "/CostSettings.txt");
            Assert.AreEqual("GOLD,Gold ,10", lines[0]);
            Assert.AreEqual("GOLD", Program.AItem1);
            Assert.AreEqual(10m, Program.ItemVal1);
            // The slot left unfilled reads as an empty string, not null.
            Assert.AreEqual("", Program.AItem2);

            // A non-numeric amount raises a box titled Casting Rate and must leave
            // CostSettings.txt exactly as the first save wrote it.
            rate.txtamount1.Text = "ten";
            Assert.AreEqual("Casting Rate", Answer("OK", () => rate.cmdsave.PerformClick()));
            Assert.AreEqual(lines, File.ReadAllLines(AppPath + "/CostSettings.txt"));
        }

        [Test]
        public void AboutOpensAndCloses()
        {
            Program.MainForm.mnuaboutus.PerformClick();
            frmAboutUs about = Program.MainForm.AboutUs;
            Assert.IsTrue(about.Visible);
            StringAssert.StartsWith("Version 1.", about.lblversion.Text);
            about.cmdok.PerformClick();
            // OK on the About box must close and dispose it.
            Assert.IsTrue(about.IsDisposed);
        }
    }
}
