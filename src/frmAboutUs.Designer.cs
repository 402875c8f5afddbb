namespace Client_Application__Socket
{
    partial class frmAboutUs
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
            this.lblname = new System.Windows.Forms.Label();
            this.lblversion = new System.Windows.Forms.Label();
            this.cmdok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.ForeColor = System.Drawing.Color.Purple;
            this.lblname.Location = new System.Drawing.Point(80, 20);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(120, 25);
            this.lblname.TabIndex = 0;
            this.lblname.Text = "Live Price";
            // 
            // lblversion
            // 
            this.lblversion.AutoSize = true;
            this.lblversion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblversion.Location = new System.Drawing.Point(82, 60);
            this.lblversion.Name = "lblversion";
            this.lblversion.Size = new System.Drawing.Size(100, 16);
            this.lblversion.TabIndex = 1;
            this.lblversion.Text = "Version";
            // 
            // cmdok
            // 
            this.cmdok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdok.Location = new System.Drawing.Point(98, 100);
            this.cmdok.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(83, 29);
            this.cmdok.TabIndex = 2;
            this.cmdok.Text = "Ok";
            this.cmdok.Click += new System.EventHandler(this.cmdok_Click);
            // 
            // frmAboutUs
            // 
            this.AcceptButton = this.cmdok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.ClientSize = new System.Drawing.Size(280, 145);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.lblversion);
            this.Controls.Add(this.cmdok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmAboutUs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Us";
            this.Load += new System.EventHandler(this.frmAboutUs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblname;
        internal System.Windows.Forms.Label lblversion;
        internal System.Windows.Forms.Button cmdok;
    }
}
