/*
 * Runs the login dialog, and SetMng must be called before OK is pressed. On OK it requires a name.
 * If the LogKey.cpk file is missing, it offers to create a new store, which needs a .pfx
 * certificate file. It then logs in through the manager, using a certificate from the personal
 * store or from a file. On success it returns DialogResult.OK, and any exception is shown as an
 * error message.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Telviria;

namespace GUI
{
    public partial class FormLogin : Form
    {
        // třída manager aplikace
        private Manager Man;

        public FormLogin()
        {
            InitializeComponent();
        }

        public void SetMng(Manager m)
        {
            Man = m;
        }

        /// <summary>
        /// První spuštění: založí úložiště s přihlašovaným uživatelem jako správcem
        /// </summary>
        /// <returns>true, pokud bylo úložiště založeno</returns>
        private bool NewStore()
        {
            string message = "Úložiště dat nebylo nalezeno. Založit nové se správcem " + txtName.Text + "?";
            // Declining the prompt returns false, so no login is attempted.
            if (MessageBox.Show(message, "První spuštění", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            // A new store needs a certificate file chosen on disk, not one from the personal
            // store.
            if (!rbFile.Checked || txtPath.Text == "")
            {
                MessageBox.Show("Pro založení úložiště vyberte certifikát ze souboru (.pfx)", "První spuštění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Man.NewStore(txtName.Text, txtPassw.Text, txtPath.Text, txtPasswCert.Text);
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                MessageBox.Show("Zadejte přihlašovací jméno", "Přihlášení", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Without the key file, login goes ahead only after NewStore has created the
                // store.
                if (!File.Exists(new Data.Xml().FullPath("LogKey.cpk")) && !NewStore()) return;
                // rbFile.Checked decides whether txtPath is used as the certificate source.
                if (Man.Login(txtName.Text, txtPassw.Text, txtPath.Text, rbFile.Checked, txtPasswCert.Text))
                {
                    // Setting DialogResult lets the caller treat OK as a successful login.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else MessageBox.Show("Špatné jméno nebo heslo", "Přihlášení", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // Errors from creating the store or logging in are shown, and the dialog stays
                // open.
                MessageBox.Show(ex.Message, "Přihlášení", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Certifikát (*.pfx)|*.pfx";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                txtPath.Text = dlg.FileName;
                // Choosing a file also switches the source to a certificate from a file.
                rbFile.Checked = true;
            }
        }
    }
}
