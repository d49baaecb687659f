/*
 * Lets the user pick a .cer or .pfx file and loads it into Certificat. The form closes without
 * setting a DialogResult, so callers check the change flag to learn whether a certificate was
 * loaded.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace GUI
{
    public partial class FormCert : Form
    {
        public FormCert()
        {
            InitializeComponent();
            // Closing through Storno or the window frame leaves change false, which means no
            // certificate was chosen.
            change = false;
        }

        // certifikát byl vybrán (OK)
        public bool change;
        // vybraný certifikát
        public X509Certificate2 Certificat;

        private void btnPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Certifikát (*.cer;*.pfx)|*.cer;*.pfx";
            if (dlg.ShowDialog(this) == DialogResult.OK) txtPath.Text = dlg.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The extension check ignores case, so "key.PFX" takes the password path. Any
                // other path, including an empty one, goes to the X509Certificate2 constructor.
                if (txtPath.Text.EndsWith(".pfx", StringComparison.OrdinalIgnoreCase)) Certificat = new Data.Xml().FindCertificateFile_pfx(txtPassw.Text, txtPath.Text);
                else Certificat = new X509Certificate2(txtPath.Text);
                change = true;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with change still false, so the path or
                // password can be corrected.
                MessageBox.Show(ex.Message, "Certifikát", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
