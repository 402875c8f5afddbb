namespace Client_Application__Socket
{
    partial class frmLogin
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
            this.lblusername = new System.Windows.Forms.Label();
            this.txtusername = new System.Windows.Forms.TextBox();
            this.lblpassword = new System.Windows.Forms.Label();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.lblserverip = new System.Windows.Forms.Label();
            this.txtserverip = new System.Windows.Forms.TextBox();
            this.lblport = new System.Windows.Forms.Label();
            this.txtport = new System.Windows.Forms.TextBox();
            this.cmdlogin = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblusername
            // 
            this.lblusername.AutoSize = true;
            this.lblusername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblusername.Location = new System.Drawing.Point(14, 21);
            this.lblusername.Name = "lblusername";
            this.lblusername.Size = new System.Drawing.Size(80, 16);
            this.lblusername.TabIndex = 1;
            this.lblusername.Text = "User Name";
            // 
            // txtusername
            // 
            this.txtusername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtusername.Location = new System.Drawing.Point(110, 18);
            this.txtusername.Name = "txtusername";
            this.txtusername.Size = new System.Drawing.Size(170, 22);
            this.txtusername.TabIndex = 2;
            // 
            // lblpassword
            // 
            this.lblpassword.AutoSize = true;
            this.lblpassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpassword.Location = new System.Drawing.Point(14, 57);
            this.lblpassword.Name = "lblpassword";
            this.lblpassword.Size = new System.Drawing.Size(80, 16);
            this.lblpassword.TabIndex = 3;
            this.lblpassword.Text = "Password";
            // 
            // txtpassword
            // 
            this.txtpassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpassword.Location = new System.Drawing.Point(110, 54);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(170, 22);
            this.txtpassword.TabIndex = 4;
            // 
            // lblserverip
            // 
            this.lblserverip.AutoSize = true;
            this.lblserverip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblserverip.Location = new System.Drawing.Point(14, 93);
            this.lblserverip.Name = "lblserverip";
            this.lblserverip.Size = new System.Drawing.Size(80, 16);
            this.lblserverip.TabIndex = 5;
            this.lblserverip.Text = "Server IP";
            // 
            // txtserverip
            // 
            this.txtserverip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtserverip.Location = new System.Drawing.Point(110, 90);
            this.txtserverip.Name = "txtserverip";
            this.txtserverip.Size = new System.Drawing.Size(170, 22);
            this.txtserverip.TabIndex = 6;
            // 
            // lblport
            // 
            this.lblport.AutoSize = true;
            this.lblport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblport.Location = new System.Drawing.Point(14, 129);
            this.lblport.Name = "lblport";
            this.lblport.Size = new System.Drawing.Size(80, 16);
            this.lblport.TabIndex = 7;
            this.lblport.Text = "Port";
            // 
            // txtport
            // 
            this.txtport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtport.Location = new System.Drawing.Point(110, 126);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(170, 22);
            this.txtport.TabIndex = 8;
            // 
            // cmdlogin
            // 
            this.cmdlogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdlogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdlogin.Location = new System.Drawing.Point(60, 162);
            this.cmdlogin.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdlogin.Name = "cmdlogin";
            this.cmdlogin.Size = new System.Drawing.Size(83, 29);
            this.cmdlogin.TabIndex = 9;
            this.cmdlogin.Text = "Login";
            this.cmdlogin.Click += new System.EventHandler(this.cmdlogin_Click);
            // 
            // cmdcancel
            // 
            this.cmdcancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkKhaki;
            this.cmdcancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdcancel.Location = new System.Drawing.Point(170, 162);
            this.cmdcancel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(83, 29);
            this.cmdcancel.TabIndex = 10;
            this.cmdcancel.Text = "Cancel";
            this.cmdcancel.Click += new System.EventHandler(this.cmdcancel_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.cmdlogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.CancelButton = this.cmdcancel;
            this.ClientSize = new System.Drawing.Size(310, 205);
            this.Controls.Add(this.lblusername);
            this.Controls.Add(this.txtusername);
            this.Controls.Add(this.lblpassword);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.lblserverip);
            this.Controls.Add(this.txtserverip);
            this.Controls.Add(this.lblport);
            this.Controls.Add(this.txtport);
            this.Controls.Add(this.cmdlogin);
            this.Controls.Add(this.cmdcancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblusername;
        internal System.Windows.Forms.TextBox txtusername;
        internal System.Windows.Forms.Label lblpassword;
        internal System.Windows.Forms.TextBox txtpassword;
        internal System.Windows.Forms.Label lblserverip;
        internal System.Windows.Forms.TextBox txtserverip;
        internal System.Windows.Forms.Label lblport;
        internal System.Windows.Forms.TextBox txtport;
        internal System.Windows.Forms.Button cmdlogin;
        internal System.Windows.Forms.Button cmdcancel;
    }
}
