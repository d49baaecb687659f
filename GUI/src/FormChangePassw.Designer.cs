namespace GUI
{
    partial class FormChangePassw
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
            this.lblPassw = new System.Windows.Forms.Label();
            this.txtPassw = new System.Windows.Forms.TextBox();
            this.lblPassw2 = new System.Windows.Forms.Label();
            this.txtPassw2 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPassw
            // 
            this.lblPassw.Location = new System.Drawing.Point(12, 15);
            this.lblPassw.Size = new System.Drawing.Size(100, 13);
            this.lblPassw.Text = "Nové heslo:";
            // 
            // txtPassw
            // 
            this.txtPassw.Location = new System.Drawing.Point(115, 12);
            this.txtPassw.Name = "txtPassw";
            this.txtPassw.Size = new System.Drawing.Size(160, 20);
            this.txtPassw.TabIndex = 0;
            this.txtPassw.UseSystemPasswordChar = true;
            // 
            // lblPassw2
            // 
            this.lblPassw2.Location = new System.Drawing.Point(12, 41);
            this.lblPassw2.Size = new System.Drawing.Size(100, 13);
            this.lblPassw2.Text = "Heslo znovu:";
            // 
            // txtPassw2
            // 
            this.txtPassw2.Location = new System.Drawing.Point(115, 38);
            this.txtPassw2.Name = "txtPassw2";
            this.txtPassw2.Size = new System.Drawing.Size(160, 20);
            this.txtPassw2.TabIndex = 1;
            this.txtPassw2.UseSystemPasswordChar = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(119, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(200, 70);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            // 
            // FormChangePassw
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(287, 105);
            this.Controls.Add(this.lblPassw);
            this.Controls.Add(this.txtPassw);
            this.Controls.Add(this.lblPassw2);
            this.Controls.Add(this.txtPassw2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangePassw";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Změna hesla";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPassw;
        private System.Windows.Forms.TextBox txtPassw;
        private System.Windows.Forms.Label lblPassw2;
        private System.Windows.Forms.TextBox txtPassw2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnStorno;
    }
}
