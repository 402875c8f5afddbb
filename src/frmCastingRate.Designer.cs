namespace Client_Application__Socket
{
    partial class frmCastingRate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblsymbol = new System.Windows.Forms.Label();
            this.lblcaption = new System.Windows.Forms.Label();
            this.lblamount = new System.Windows.Forms.Label();
            this.cboitem1 = new System.Windows.Forms.ComboBox();
            this.txtcaption1 = new System.Windows.Forms.TextBox();
            this.txtamount1 = new System.Windows.Forms.TextBox();
            this.cboitem2 = new System.Windows.Forms.ComboBox();
            this.txtcaption2 = new System.Windows.Forms.TextBox();
            this.txtamount2 = new System.Windows.Forms.TextBox();
            this.cboitem3 = new System.Windows.Forms.ComboBox();
            this.txtcaption3 = new System.Windows.Forms.TextBox();
            this.txtamount3 = new System.Windows.Forms.TextBox();
            this.cboitem4 = new System.Windows.Forms.ComboBox();
            this.txtcaption4 = new System.Windows.Forms.TextBox();
            this.txtamount4 = new System.Windows.Forms.TextBox();
            this.cboitem5 = new System.Windows.Forms.ComboBox();
            this.txtcaption5 = new System.Windows.Forms.TextBox();
            this.txtamount5 = new System.Windows.Forms.TextBox();
            this.cboitem6 = new System.Windows.Forms.ComboBox();
            this.txtcaption6 = new System.Windows.Forms.TextBox();
            this.txtamount6 = new System.Windows.Forms.TextBox();
            this.cboitem7 = new System.Windows.Forms.ComboBox();
            this.txtcaption7 = new System.Windows.Forms.TextBox();
            this.txtamount7 = new System.Windows.Forms.TextBox();
            this.cmdsave = new System.Windows.Forms.Button();
            this.cmdclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblsymbol
            // 
            this.lblsymbol.AutoSize = true;
            this.lblsymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsymbol.Location = new System.Drawing.Point(14, 13);
            this.lblsymbol.Name = "lblsymbol";
            this.lblsymbol.Size = new System.Drawing.Size(60, 16);
            this.lblsymbol.TabIndex = 0;
            this.lblsymbol.Text = "Symbol";
            // 
            // lblcaption
            // 
            this.lblcaption.AutoSize = true;
            this.lblcaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcaption.Location = new System.Drawing.Point(150, 13);
            this.lblcaption.Name = "lblcaption";
            this.lblcaption.Size = new System.Drawing.Size(60, 16);
            this.lblcaption.TabIndex = 1;
            this.lblcaption.Text = "Caption";
            // 
            // lblamount
            // 
            this.lblamount.AutoSize = true;
            this.lblamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblamount.Location = new System.Drawing.Point(286, 13);
            this.lblamount.Name = "lblamount";
            this.lblamount.Size = new System.Drawing.Size(60, 16);
            this.lblamount.TabIndex = 2;
            this.lblamount.Text = "Amount";
            // 
            // cboitem1
            // 
            this.cboitem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboitem1.FormattingEnabled = true;
            this.cboitem1.Location = new System.Drawing.Point(14, 36);
            this.cboitem1.Name = "cboitem1";
            this.cboitem1.Size = new System.Drawing.Size(126, 24);
            this.cboitem1.TabIndex = 3;
            // 
            // txtcaption1
            // 
            this.txtcaption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaption1.Location = new System.Drawing.Point(150, 36);
            this.txtcaption1.Name = "txtcaption1";
            this.txtcaption1.Size = new System.Drawing.Size(126, 24);
            this.txtcaption1.TabIndex = 4;
            // 
            // txtamount1
            // 
            this.txtamount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount1.Location = new System.Drawing.Point(286, 36);
            this.txtamount1.Name = "txtamount1";
            this.txtamount1.Size = new System.Drawing.Size(90, 24);
            this.txtamount1.TabIndex = 5;
            // 
            // cboitem2
            // 
            this.cboitem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboitem2.FormattingEnabled = true;
            this.cboitem2.Location = new System.Drawing.Point(14, 66);
            this.cboitem2.Name = "cboitem2";
            this.cboitem2.Size = new System.Drawing.Size(126, 24);
            this.cboitem2.TabIndex = 6;
            // 
            // txtcaption2
            // 
            this.txtcaption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaption2.Location = new System.Drawing.Point(150, 66);
            this.txtcaption2.Name = "txtcaption2";
            this.txtcaption2.Size = new System.Drawing.Size(126, 24);
            this.txtcaption2.TabIndex = 7;
            // 
            // txtamount2
            // 
            this.txtamount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount2.Location = new System.Drawing.Point(286, 66);
            this.txtamount2.Name = "txtamount2";
            this.txtamount2.Size = new System.Drawing.Size(90, 24);
            this.txtamount2.TabIndex = 8;
            // 
            // cboitem3
            // 
            this.cboitem3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboitem3.FormattingEnabled = true;
            this.cboitem3.Location = new System.Drawing.Point(14, 96);
            this.cboitem3.Name = "cboitem3";
            this.cboitem3.Size = new System.Drawing.Size(126, 24);
            this.cboitem3.TabIndex = 9;
            // 
            // txtcaption3
            // 
            this.txtcaption3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaption3.Location = new System.Drawing.Point(150, 96);
            this.txtcaption3.Name = "txtcaption3";
            this.txtcaption3.Size = new System.Drawing.Size(126, 24);
            this.txtcaption3.TabIndex = 10;
            // 
            // txtamount3
            // 
            this.txtamount3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount3.Location = new System.Drawing.Point(286, 96);
            this.txtamount3.Name = "txtamount3";
            this.txtamount3.Size = new System.Drawing.Size(90, 24);
            this.txtamount3.TabIndex = 11;
            // 
            // cboitem4
            // 
            this.cboitem4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboitem4.FormattingEnabled = true;
            this.cboitem4.Location = new System.Drawing.Point(14, 126);
            this.cboitem4.Name = "cboitem4";
            this.cboitem4.Size = new System.Drawing.Size(126, 24);
            this.cboitem4.TabIndex = 12;
            // 
            // txtcaption4
            // 
            this.txtcaption4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaption4.Location = new System.Drawing.Point(150, 126);
            this.txtcaption4.Name = "txtcaption4";
            this.txtcaption4.Size = new System.Drawing.Size(126, 24);
            this.txtcaption4.TabIndex = 13;
            // 
            // txtamount4
            // 
            this.txtamount4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount4.Location = new System.Drawing.Point(286, 126);
            this.txtamount4.Name = "txtamount4";
            this.txtamount4.Size = new System.Drawing.Size(90, 24);
            this.txtamount4.TabIndex = 14;
            // 
            // cboitem5
            // 
            this.cboitem5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboitem5.FormattingEnabled = true;
            this.cboitem5.Location = new System.Drawing.Point(14, 156);
            this.cboitem5.Name = "cboitem5";
            this.cboitem5.Size = new System.Drawing.Size(126, 24);
            this.cboitem5.TabIndex = 15;
            // 
            // txtcaption5
            // 
            this.txtcaption5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaption5.Location = new System.Drawing.Point(150, 156);
            this.txtcaption5.Name = "txtcaption5";
            this.txtcaption5.Size = new System.Drawing.Size(126, 24);
            this.txtcaption5.TabIndex = 16;
            // 
            // txtamount5
            // 
            this.txtamount5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount5.Location = new System.Drawing.Point(286, 156);
            this.txtamount5.Name = "txtamount5";
            this.txtamount5.Size = new System.Drawing.Size(90, 24);
            this.txtamount5.TabIndex = 17;
            // 
            // cboitem6
            // 
            this.cboitem6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboitem6.FormattingEnabled = true;
            this.cboitem6.Location = new System.Drawing.Point(14, 186);
            this.cboitem6.Name = "cboitem6";
            this.cboitem6.Size = new System.Drawing.Size(126, 24);
            this.cboitem6.TabIndex = 18;
            // 
            // txtcaption6
            // 
            this.txtcaption6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaption6.Location = new System.Drawing.Point(150, 186);
            this.txtcaption6.Name = "txtcaption6";
            this.txtcaption6.Size = new System.Drawing.Size(126, 24);
            this.txtcaption6.TabIndex = 19;
            // 
            // txtamount6
            // 
            this.txtamount6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount6.Location = new System.Drawing.Point(286, 186);
            this.txtamount6.Name = "txtamount6";
            this.txtamount6.Size = new System.Drawing.Size(90, 24);
            this.txtamount6.TabIndex = 20;
            // 
            // cboitem7
            // 
            this.cboitem7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboitem7.FormattingEnabled = true;
            this.cboitem7.Location = new System.Drawing.Point(14, 216);
            this.cboitem7.Name = "cboitem7";
            this.cboitem7.Size = new System.Drawing.Size(126, 24);
            this.cboitem7.TabIndex = 21;
            // 
            // txtcaption7
            // 
            this.txtcaption7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcaption7.Location = new System.Drawing.Point(150, 216);
            this.txtcaption7.Name = "txtcaption7";
            this.txtcaption7.Size = new System.Drawing.Size(126, 24);
            this.txtcaption7.TabIndex = 22;
            // 
            // txtamount7
            // 
            this.txtamount7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtamount7.Location = new System.Drawing.Point(286, 216);
            this.txtamount7.Name = "txtamount7";
            this.txtamount7.Size = new System.Drawing.Size(90, 24);
            this.txtamount7.TabIndex = 23;
            // 
            // cmdsave
            // 
            this.cmdsave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdsave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.Location = new System.Drawing.Point(83, 250);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(83, 29);
            this.cmdsave.TabIndex = 24;
            this.cmdsave.Text = "Save";
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // cmdclose
            // 
            this.cmdclose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.Location = new System.Drawing.Point(223, 250);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(83, 29);
            this.cmdclose.TabIndex = 25;
            this.cmdclose.Text = "Close";
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // frmCastingRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ClientSize = new System.Drawing.Size(390, 290);
            this.Controls.Add(this.lblsymbol);
            this.Controls.Add(this.lblcaption);
            this.Controls.Add(this.lblamount);
            this.Controls.Add(this.cboitem1);
            this.Controls.Add(this.txtcaption1);
            this.Controls.Add(this.txtamount1);
            this.Controls.Add(this.cboitem2);
            this.Controls.Add(this.txtcaption2);
            this.Controls.Add(this.txtamount2);
            this.Controls.Add(this.cboitem3);
            this.Controls.Add(this.txtcaption3);
            this.Controls.Add(this.txtamount3);
            this.Controls.Add(this.cboitem4);
            this.Controls.Add(this.txtcaption4);
            this.Controls.Add(this.txtamount4);
            this.Controls.Add(this.cboitem5);
            this.Controls.Add(this.txtcaption5);
            this.Controls.Add(this.txtamount5);
            this.Controls.Add(this.cboitem6);
            this.Controls.Add(this.txtcaption6);
            this.Controls.Add(this.txtamount6);
            this.Controls.Add(this.cboitem7);
            this.Controls.Add(this.txtcaption7);
            this.Controls.Add(this.txtamount7);
            this.Controls.Add(this.cmdsave);
            this.Controls.Add(this.cmdclose);
            this.Name = "frmCastingRate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Casting Rate Setting";
            this.Load += new System.EventHandler(this.frmCastingRate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblsymbol;
        internal System.Windows.Forms.Label lblcaption;
        internal System.Windows.Forms.Label lblamount;
        internal System.Windows.Forms.ComboBox cboitem1;
        internal System.Windows.Forms.TextBox txtcaption1;
        internal System.Windows.Forms.TextBox txtamount1;
        internal System.Windows.Forms.ComboBox cboitem2;
        internal System.Windows.Forms.TextBox txtcaption2;
        internal System.Windows.Forms.TextBox txtamount2;
        internal System.Windows.Forms.ComboBox cboitem3;
        internal System.Windows.Forms.TextBox txtcaption3;
        internal System.Windows.Forms.TextBox txtamount3;
        internal System.Windows.Forms.ComboBox cboitem4;
        internal System.Windows.Forms.TextBox txtcaption4;
        internal System.Windows.Forms.TextBox txtamount4;
        internal System.Windows.Forms.ComboBox cboitem5;
        internal System.Windows.Forms.TextBox txtcaption5;
        internal System.Windows.Forms.TextBox txtamount5;
        internal System.Windows.Forms.ComboBox cboitem6;
        internal System.Windows.Forms.TextBox txtcaption6;
        internal System.Windows.Forms.TextBox txtamount6;
        internal System.Windows.Forms.ComboBox cboitem7;
        internal System.Windows.Forms.TextBox txtcaption7;
        internal System.Windows.Forms.TextBox txtamount7;
        internal System.Windows.Forms.Button cmdsave;
        internal System.Windows.Forms.Button cmdclose;
    }
}
