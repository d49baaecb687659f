namespace GUI
{
    partial class FormLogin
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPassw = new System.Windows.Forms.Label();
            this.txtPassw = new System.Windows.Forms.TextBox();
            this.rbStore = new System.Windows.Forms.RadioButton();
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnPath = new System.Windows.Forms.Button();
            this.lblPasswCert = new System.Windows.Forms.Label();
            this.txtPasswCert = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Size = new System.Drawing.Size(110, 13);
            this.lblName.Text = "Přihlašovací jméno:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblPassw
            // 
            this.lblPassw.Location = new System.Drawing.Point(12, 41);
            this.lblPassw.Size = new System.Drawing.Size(110, 13);
            this.lblPassw.Text = "Heslo:";
            // 
            // txtPassw
            // 
            this.txtPassw.Location = new System.Drawing.Point(130, 38);
            this.txtPassw.Name = "txtPassw";
            this.txtPassw.Size = new System.Drawing.Size(200, 20);
            this.txtPassw.TabIndex = 1;
            this.txtPassw.UseSystemPasswordChar = true;
            // 
            // rbStore
            // 
            this.rbStore.Checked = true;
            this.rbStore.Location = new System.Drawing.Point(12, 66);
            this.rbStore.Name = "rbStore";
            this.rbStore.Size = new System.Drawing.Size(318, 20);
            this.rbStore.TabIndex = 2;
            this.rbStore.TabStop = true;
            this.rbStore.Text = "Certifikát z osobního úložiště";
            // 
            // rbFile
            // 
            this.rbFile.Location = new System.Drawing.Point(12, 90);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new System.Drawing.Size(318, 20);
            this.rbFile.TabIndex = 3;
            this.rbFile.Text = "Certifikát ze souboru (.pfx)";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(30, 114);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(268, 20);
            this.txtPath.TabIndex = 4;
            // 
            // btnPath
            // 
            this.btnPath.Location = new System.Drawing.Point(302, 112);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(28, 23);
            this.btnPath.TabIndex = 5;
            this.btnPath.Text = "...";
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // lblPasswCert
            // 
            this.lblPasswCert.Location = new System.Drawing.Point(30, 143);
            this.lblPasswCert.Size = new System.Drawing.Size(100, 13);
            this.lblPasswCert.Text = "Heslo certifikátu:";
            // 
            // txtPasswCert
            // 
            this.txtPasswCert.Location = new System.Drawing.Point(130, 140);
            this.txtPasswCert.Name = "txtPasswCert";
            this.txtPasswCert.Size = new System.Drawing.Size(200, 20);
            this.txtPasswCert.TabIndex = 6;
            this.txtPasswCert.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(174, 172);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(255, 172);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 8;
            this.btnStorno.Text = "Storno";
            // 
            // FormLogin
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(342, 207);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPassw);
            this.Controls.Add(this.txtPassw);
            this.Controls.Add(this.rbStore);
            this.Controls.Add(this.rbFile);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnPath);
            this.Controls.Add(this.lblPasswCert);
            this.Controls.Add(this.txtPasswCert);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Přihlášení";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblPassw;
        private System.Windows.Forms.TextBox txtPassw;
        private System.Windows.Forms.RadioButton rbStore;
        private System.Windows.Forms.RadioButton rbFile;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnPath;
        private System.Windows.Forms.Label lblPasswCert;
        private System.Windows.Forms.TextBox txtPasswCert;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnStorno;
    }
}
