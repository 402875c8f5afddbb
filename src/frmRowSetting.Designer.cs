namespace Client_Application__Socket
{
    partial class frmRowSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRowSetting));
            this.Label1 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.cmddown = new System.Windows.Forms.Button();
            this.cmdup = new System.Windows.Forms.Button();
            this.cmdaddall = new System.Windows.Forms.Button();
            this.cmdadd = new System.Windows.Forms.Button();
            this.cmdremove = new System.Windows.Forms.Button();
            this.cmdremoveall = new System.Windows.Forms.Button();
            this.lsttotal = new System.Windows.Forms.ListBox();
            this.lstselected = new System.Windows.Forms.ListBox();
            this.cmdclose = new System.Windows.Forms.Button();
            this.cmdsave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(236, 13);
            this.Label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(112, 20);
            this.Label1.TabIndex = 318;
            this.Label1.Text = "Selecter Items";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.Location = new System.Drawing.Point(14, 13);
            this.lbltotal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(70, 20);
            this.lbltotal.TabIndex = 317;
            this.lbltotal.Text = "All Items";
            this.lbltotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmddown
            // 
            this.cmddown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmddown.ForeColor = System.Drawing.Color.Purple;
            this.cmddown.Location = new System.Drawing.Point(420, 139);
            this.cmddown.Name = "cmddown";
            this.cmddown.Size = new System.Drawing.Size(74, 21);
            this.cmddown.TabIndex = 316;
            this.cmddown.Text = "Move Down";
            this.cmddown.Click += new System.EventHandler(this.cmddown_Click);
            // 
            // cmdup
            // 
            this.cmdup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdup.ForeColor = System.Drawing.Color.Purple;
            this.cmdup.Location = new System.Drawing.Point(420, 112);
            this.cmdup.Name = "cmdup";
            this.cmdup.Size = new System.Drawing.Size(65, 21);
            this.cmdup.TabIndex = 315;
            this.cmdup.Text = "Move Up";
            this.cmdup.Click += new System.EventHandler(this.cmdup_Click);
            // 
            // cmdaddall
            // 
            this.cmdaddall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdaddall.ForeColor = System.Drawing.Color.Purple;
            this.cmdaddall.Location = new System.Drawing.Point(195, 110);
            this.cmdaddall.Name = "cmdaddall";
            this.cmdaddall.Size = new System.Drawing.Size(33, 23);
            this.cmdaddall.TabIndex = 312;
            this.cmdaddall.Text = ">>";
            this.cmdaddall.UseVisualStyleBackColor = true;
            this.cmdaddall.Click += new System.EventHandler(this.cmdaddall_Click);
            // 
            // cmdadd
            // 
            this.cmdadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdadd.ForeColor = System.Drawing.Color.Purple;
            this.cmdadd.Location = new System.Drawing.Point(195, 71);
            this.cmdadd.Name = "cmdadd";
            this.cmdadd.Size = new System.Drawing.Size(33, 23);
            this.cmdadd.TabIndex = 311;
            this.cmdadd.Text = ">";
            this.cmdadd.UseVisualStyleBackColor = true;
            this.cmdadd.Click += new System.EventHandler(this.cmdadd_Click);
            // 
            // cmdremove
            // 
            this.cmdremove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdremove.ForeColor = System.Drawing.Color.Purple;
            this.cmdremove.Location = new System.Drawing.Point(195, 154);
            this.cmdremove.Name = "cmdremove";
            this.cmdremove.Size = new System.Drawing.Size(33, 23);
            this.cmdremove.TabIndex = 313;
            this.cmdremove.Text = "<";
            this.cmdremove.UseVisualStyleBackColor = true;
            this.cmdremove.Click += new System.EventHandler(this.cmdremove_Click);
            // 
            // cmdremoveall
            // 
            this.cmdremoveall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdremoveall.ForeColor = System.Drawing.Color.Purple;
            this.cmdremoveall.Location = new System.Drawing.Point(195, 200);
            this.cmdremoveall.Name = "cmdremoveall";
            this.cmdremoveall.Size = new System.Drawing.Size(33, 23);
            this.cmdremoveall.TabIndex = 314;
            this.cmdremoveall.Text = "<<";
            this.cmdremoveall.UseVisualStyleBackColor = true;
            this.cmdremoveall.Click += new System.EventHandler(this.cmdremoveall_Click);
            // 
            // lsttotal
            // 
            this.lsttotal.FormattingEnabled = true;
            this.lsttotal.Location = new System.Drawing.Point(12, 36);
            this.lsttotal.Name = "lsttotal";
            this.lsttotal.Size = new System.Drawing.Size(169, 225);
            this.lsttotal.TabIndex = 310;
            // 
            // lstselected
            // 
            this.lstselected.FormattingEnabled = true;
            this.lstselected.Location = new System.Drawing.Point(240, 36);
            this.lstselected.Name = "lstselected";
            this.lstselected.Size = new System.Drawing.Size(174, 225);
            this.lstselected.TabIndex = 309;
            // 
            // cmdclose
            // 
            this.cmdclose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdclose.Location = new System.Drawing.Point(321, 268);
            this.cmdclose.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdclose.Name = "cmdclose";
            this.cmdclose.Size = new System.Drawing.Size(83, 29);
            this.cmdclose.TabIndex = 308;
            this.cmdclose.Text = "Close";
            this.cmdclose.Click += new System.EventHandler(this.cmdclose_Click);
            // 
            // cmdsave
            // 
            this.cmdsave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdsave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdsave.Location = new System.Drawing.Point(83, 268);
            this.cmdsave.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdsave.Name = "cmdsave";
            this.cmdsave.Size = new System.Drawing.Size(83, 29);
            this.cmdsave.TabIndex = 307;
            this.cmdsave.Text = "Save";
            this.cmdsave.Click += new System.EventHandler(this.cmdsave_Click);
            // 
            // frmRowSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ClientSize = new System.Drawing.Size(500, 305);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.cmddown);
            this.Controls.Add(this.cmdup);
            this.Controls.Add(this.cmdaddall);
            this.Controls.Add(this.cmdadd);
            this.Controls.Add(this.cmdremove);
            this.Controls.Add(this.cmdremoveall);
            this.Controls.Add(this.lsttotal);
            this.Controls.Add(this.lstselected);
            this.Controls.Add(this.cmdclose);
            this.Controls.Add(this.cmdsave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRowSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Sequence Setting";
            this.Load += new System.EventHandler(this.frmRowSetting_Load);
            this.Activated += new System.EventHandler(this.frmRowSetting_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lbltotal;
        internal System.Windows.Forms.Button cmddown;
        internal System.Windows.Forms.Button cmdup;
        internal System.Windows.Forms.Button cmdaddall;
        internal System.Windows.Forms.Button cmdadd;
        internal System.Windows.Forms.Button cmdremove;
        internal System.Windows.Forms.Button cmdremoveall;
        internal System.Windows.Forms.ListBox lsttotal;
        internal System.Windows.Forms.ListBox lstselected;
        internal System.Windows.Forms.Button cmdclose;
        internal System.Windows.Forms.Button cmdsave;
    }
}
