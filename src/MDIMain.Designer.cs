namespace Client_Application__Socket
{
    partial class MDIMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIMain));
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuexit = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumarketwatch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucastingrate = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnurows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucolumns = new System.Windows.Forms.ToolStripMenuItem();
            this.mnufont = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuforecolor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnubackcolor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuhigh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnulow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuforehigh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuforelow = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuaboutus = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.lblconnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblval1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblval2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbldate = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbltime = new System.Windows.Forms.ToolStripStatusLabel();
            this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
            this.FontDialog1 = new System.Windows.Forms.FontDialog();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmdok1 = new System.Windows.Forms.Button();
            this.chklst1 = new System.Windows.Forms.CheckedListBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblval3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblval4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblval5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblval6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblval7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.ViewMenu,
            this.SettingsMenu,
            this.HelpMenu});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(974, 24);
            this.MenuStrip.TabIndex = 6;
            this.MenuStrip.Text = "MenuStrip";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuconnect,
            this.mnuexit});
            this.FileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(40, 20);
            this.FileMenu.Text = "&File";
            // 
            // mnuconnect
            // 
            this.mnuconnect.Name = "mnuconnect";
            this.mnuconnect.Size = new System.Drawing.Size(135, 22);
            this.mnuconnect.Text = "&Connect";
            this.mnuconnect.Click += new System.EventHandler(this.mnuconnect_Click);
            // 
            // mnuexit
            // 
            this.mnuexit.Name = "mnuexit";
            this.mnuexit.Size = new System.Drawing.Size(135, 22);
            this.mnuexit.Text = "E&xit";
            this.mnuexit.Click += new System.EventHandler(this.mnuexit_Click);
            // 
            // ViewMenu
            // 
            this.ViewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnumarketwatch,
            this.mnucastingrate});
            this.ViewMenu.Name = "ViewMenu";
            this.ViewMenu.Size = new System.Drawing.Size(48, 20);
            this.ViewMenu.Text = "&View";
            // 
            // mnumarketwatch
            // 
            this.mnumarketwatch.Name = "mnumarketwatch";
            this.mnumarketwatch.Size = new System.Drawing.Size(205, 22);
            this.mnumarketwatch.Text = "&MarketWatch";
            this.mnumarketwatch.Click += new System.EventHandler(this.mnumarketwatch_Click);
            // 
            // mnucastingrate
            // 
            this.mnucastingrate.Name = "mnucastingrate";
            this.mnucastingrate.Size = new System.Drawing.Size(205, 22);
            this.mnucastingrate.Text = "Casting Rate Setting";
            this.mnucastingrate.Click += new System.EventHandler(this.mnucastingrate_Click);
            // 
            // SettingsMenu
            // 
            this.SettingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnurows,
            this.mnucolumns,
            this.mnufont,
            this.mnuforecolor,
            this.mnubackcolor,
            this.mnuhigh,
            this.mnulow,
            this.mnuforehigh,
            this.mnuforelow});
            this.SettingsMenu.Name = "SettingsMenu";
            this.SettingsMenu.Size = new System.Drawing.Size(66, 20);
            this.SettingsMenu.Text = "Se&ttings";
            // 
            // mnurows
            // 
            this.mnurows.Name = "mnurows";
            this.mnurows.Size = new System.Drawing.Size(243, 22);
            this.mnurows.Text = "&Rows";
            this.mnurows.Click += new System.EventHandler(this.mnurows_Click);
            // 
            // mnucolumns
            // 
            this.mnucolumns.Name = "mnucolumns";
            this.mnucolumns.Size = new System.Drawing.Size(243, 22);
            this.mnucolumns.Text = "Col&umns";
            this.mnucolumns.Click += new System.EventHandler(this.mnucolumns_Click);
            // 
            // mnufont
            // 
            this.mnufont.Name = "mnufont";
            this.mnufont.Size = new System.Drawing.Size(243, 22);
            this.mnufont.Text = "F&ont";
            this.mnufont.Click += new System.EventHandler(this.mnufont_Click);
            // 
            // mnuforecolor
            // 
            this.mnuforecolor.Name = "mnuforecolor";
            this.mnuforecolor.Size = new System.Drawing.Size(243, 22);
            this.mnuforecolor.Text = "Fo&reColor";
            this.mnuforecolor.Click += new System.EventHandler(this.mnuforecolor_Click);
            // 
            // mnubackcolor
            // 
            this.mnubackcolor.Name = "mnubackcolor";
            this.mnubackcolor.Size = new System.Drawing.Size(243, 22);
            this.mnubackcolor.Text = "&BackColor";
            this.mnubackcolor.Click += new System.EventHandler(this.mnubackcolor_Click);
            // 
            // mnuhigh
            // 
            this.mnuhigh.Name = "mnuhigh";
            this.mnuhigh.Size = new System.Drawing.Size(243, 22);
            this.mnuhigh.Text = "HighLight - Back &High Color";
            this.mnuhigh.Click += new System.EventHandler(this.mnuhigh_Click);
            // 
            // mnulow
            // 
            this.mnulow.Name = "mnulow";
            this.mnulow.Size = new System.Drawing.Size(243, 22);
            this.mnulow.Text = "HighLight - Back &Low Color";
            this.mnulow.Click += new System.EventHandler(this.mnulow_Click);
            // 
            // mnuforehigh
            // 
            this.mnuforehigh.Name = "mnuforehigh";
            this.mnuforehigh.Size = new System.Drawing.Size(243, 22);
            this.mnuforehigh.Text = "HighLight - Fore High Color";
            this.mnuforehigh.Click += new System.EventHandler(this.mnuforehigh_Click);
            // 
            // mnuforelow
            // 
            this.mnuforelow.Name = "mnuforelow";
            this.mnuforelow.Size = new System.Drawing.Size(243, 22);
            this.mnuforelow.Text = "HighLight - Fore Low Color";
            this.mnuforelow.Click += new System.EventHandler(this.mnuforelow_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuaboutus});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new System.Drawing.Size(45, 20);
            this.HelpMenu.Text = "&Help";
            // 
            // mnuaboutus
            // 
            this.mnuaboutus.Name = "mnuaboutus";
            this.mnuaboutus.Size = new System.Drawing.Size(140, 22);
            this.mnuaboutus.Text = "&About Us";
            this.mnuaboutus.Click += new System.EventHandler(this.mnuaboutus_Click);
            // 
            // StatusStrip
            // 
            this.StatusStrip.AutoSize = false;
            this.StatusStrip.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblconnection,
            this.lblval1,
            this.lblval2,
            this.lbldate,
            this.lbltime});
            this.StatusStrip.Location = new System.Drawing.Point(0, 495);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.Size = new System.Drawing.Size(974, 30);
            this.StatusStrip.TabIndex = 8;
            this.StatusStrip.Text = "StatusStrip";
            // 
            // lblconnection
            // 
            this.lblconnection.AutoSize = false;
            this.lblconnection.ForeColor = System.Drawing.Color.Purple;
            this.lblconnection.Name = "lblconnection";
            this.lblconnection.Size = new System.Drawing.Size(150, 25);
            this.lblconnection.Text = "Not Connected";
            // 
            // lblval1
            // 
            this.lblval1.AutoSize = false;
            this.lblval1.ForeColor = System.Drawing.Color.Purple;
            this.lblval1.Name = "lblval1";
            this.lblval1.Size = new System.Drawing.Size(200, 25);
            // 
            // lblval2
            // 
            this.lblval2.AutoSize = false;
            this.lblval2.ForeColor = System.Drawing.Color.Purple;
            this.lblval2.Name = "lblval2";
            this.lblval2.Size = new System.Drawing.Size(200, 25);
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = false;
            this.lbldate.ForeColor = System.Drawing.Color.Purple;
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(200, 25);
            this.lbldate.Text = "Date---";
            // 
            // lbltime
            // 
            this.lbltime.AutoSize = false;
            this.lbltime.ForeColor = System.Drawing.Color.Purple;
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(200, 25);
            this.lbltime.Text = "Time---";
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.SeaShell;
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.cmdok1);
            this.Panel1.Controls.Add(this.chklst1);
            this.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel1.Location = new System.Drawing.Point(326, 84);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(333, 378);
            this.Panel1.TabIndex = 10;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(126, 15);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(51, 20);
            this.Label1.TabIndex = 5;
            this.Label1.Text = "label1";
            // 
            // cmdok1
            // 
            this.cmdok1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdok1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdok1.Location = new System.Drawing.Point(126, 338);
            this.cmdok1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdok1.Name = "cmdok1";
            this.cmdok1.Size = new System.Drawing.Size(83, 29);
            this.cmdok1.TabIndex = 4;
            this.cmdok1.Text = "Ok";
            this.cmdok1.Click += new System.EventHandler(this.cmdok1_Click);
            // 
            // chklst1
            // 
            this.chklst1.CheckOnClick = true;
            this.chklst1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chklst1.FormattingEnabled = true;
            this.chklst1.Location = new System.Drawing.Point(43, 48);
            this.chklst1.Name = "chklst1";
            this.chklst1.Size = new System.Drawing.Size(244, 277);
            this.chklst1.TabIndex = 0;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 1000;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.AutoSize = false;
            this.StatusStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatusStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblval3,
            this.lblval4,
            this.lblval5,
            this.lblval6,
            this.lblval7});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 24);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(974, 30);
            this.StatusStrip1.TabIndex = 12;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // lblval3
            // 
            this.lblval3.AutoSize = false;
            this.lblval3.ForeColor = System.Drawing.Color.Purple;
            this.lblval3.Name = "lblval3";
            this.lblval3.Size = new System.Drawing.Size(200, 25);
            // 
            // lblval4
            // 
            this.lblval4.AutoSize = false;
            this.lblval4.ForeColor = System.Drawing.Color.Purple;
            this.lblval4.Name = "lblval4";
            this.lblval4.Size = new System.Drawing.Size(200, 25);
            // 
            // lblval5
            // 
            this.lblval5.AutoSize = false;
            this.lblval5.ForeColor = System.Drawing.Color.Purple;
            this.lblval5.Name = "lblval5";
            this.lblval5.Size = new System.Drawing.Size(200, 25);
            // 
            // lblval6
            // 
            this.lblval6.AutoSize = false;
            this.lblval6.ForeColor = System.Drawing.Color.Purple;
            this.lblval6.Name = "lblval6";
            this.lblval6.Size = new System.Drawing.Size(200, 25);
            // 
            // lblval7
            // 
            this.lblval7.AutoSize = false;
            this.lblval7.ForeColor = System.Drawing.Color.Purple;
            this.lblval7.Name = "lblval7";
            this.lblval7.Size = new System.Drawing.Size(200, 25);
            // 
            // MDIMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 525);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.MenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MDIMain";
            this.Text = "Live Price";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIMain_Load);
            this.Activated += new System.EventHandler(this.MDIMain_Activated);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.MenuStrip MenuStrip;
        internal System.Windows.Forms.ToolStripMenuItem FileMenu;
        internal System.Windows.Forms.ToolStripMenuItem mnuconnect;
        internal System.Windows.Forms.ToolStripMenuItem mnuexit;
        internal System.Windows.Forms.ToolStripMenuItem ViewMenu;
        internal System.Windows.Forms.ToolStripMenuItem mnumarketwatch;
        internal System.Windows.Forms.ToolStripMenuItem mnucastingrate;
        internal System.Windows.Forms.ToolStripMenuItem SettingsMenu;
        internal System.Windows.Forms.ToolStripMenuItem mnufont;
        internal System.Windows.Forms.ToolStripMenuItem mnuforecolor;
        internal System.Windows.Forms.ToolStripMenuItem mnubackcolor;
        internal System.Windows.Forms.ToolStripMenuItem mnuhigh;
        internal System.Windows.Forms.ToolStripMenuItem mnulow;
        internal System.Windows.Forms.ToolStripMenuItem mnuforehigh;
        internal System.Windows.Forms.ToolStripMenuItem mnuforelow;
        internal System.Windows.Forms.ToolStripMenuItem mnurows;
        internal System.Windows.Forms.ToolStripMenuItem mnucolumns;
        internal System.Windows.Forms.ToolStripMenuItem HelpMenu;
        internal System.Windows.Forms.ToolStripMenuItem mnuaboutus;
        internal System.Windows.Forms.StatusStrip StatusStrip;
        internal System.Windows.Forms.ToolStripStatusLabel lblconnection;
        internal System.Windows.Forms.ToolStripStatusLabel lblval1;
        internal System.Windows.Forms.ToolStripStatusLabel lblval2;
        internal System.Windows.Forms.ToolStripStatusLabel lbldate;
        internal System.Windows.Forms.ToolStripStatusLabel lbltime;
        internal System.Windows.Forms.ColorDialog ColorDialog1;
        internal System.Windows.Forms.FontDialog FontDialog1;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button cmdok1;
        internal System.Windows.Forms.CheckedListBox chklst1;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel lblval3;
        internal System.Windows.Forms.ToolStripStatusLabel lblval4;
        internal System.Windows.Forms.ToolStripStatusLabel lblval5;
        internal System.Windows.Forms.ToolStripStatusLabel lblval6;
        internal System.Windows.Forms.ToolStripStatusLabel lblval7;
    }
}
