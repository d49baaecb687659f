/*
 * Dialog that generates a password from the chosen character options. Clicking generate first
 * checks that an option box is ticked. It then copies every option and the chosen length into a
 * Keygen object and shows the result masked in a read-only text box. Převzít copies that text into
 * password and closes; Storno empties password and closes, so callers read password after the form
 * closes.
 */
using System;
using System.Windows.Forms;

using Utils;

namespace GUI {
    public partial class FormGenPass : Form {
        
        #region konstruktor
        public FormGenPass() {
            InitializeComponent();

            //--Nápovědy
            Tip();
        }
        #endregion

        #region atrubuty
        
        private string generatedPassword;
        /// <summary>
        /// heslo
        /// </summary>
        public string password {
            get { return generatedPassword; }
            set { generatedPassword  = value; }
        }

        #endregion
        #region udalosti
        private void btnOk_Click(object sender, EventArgs e) {
            password = txtPassw.Text;
            Close();
        }

        private void btnStorno_Click(object sender, EventArgs e) {
            password = "";
            Close();
        }

        /// <summary>
        /// Toggles masking of the generated password; the button caption always names the next
        /// action, Skryj while the password is visible and Zobraz while it is masked.
        /// </summary>
        private void btnZobrazPassw_Click(object sender, EventArgs e) {
            if (txtPassw.UseSystemPasswordChar) {
                txtPassw.UseSystemPasswordChar = false;
                btnZobrazPassw.Text = "Skryj";
            } else {
                txtPassw.UseSystemPasswordChar = true;
                btnZobrazPassw.Text = "Zobraz";
            }

        }

        /// <summary>
        /// Generation runs only when VyberZnaku finds any of the six check boxes ticked; otherwise
        /// it shows a message and the text box keeps its previous value.
        /// </summary>
        private void btnGenPassw_Click(object sender, EventArgs e) {
            if (VyberZnaku()) GenPassw();
        }

        #endregion
        #region funkce

        private void GenPassw() {
            //--Nastavování atrubutů
            this.Cursor = Cursors.WaitCursor;
            Keygen keygen = new Keygen();
            keygen.bigChar = chbxVP.Checked;
            keygen.smalChar = chbxMP.Checked;
            keygen.number = chbxCisla.Checked;
            keygen.specChar = chbxZnaky.Checked;
            keygen.bar = chbxZavorky.Checked;
            keygen.repeatChar = chbxNeopakovatZnaky.Checked;
            keygen.applyChar = txtPouzitZn.Text;
            keygen.deleteChar = txtVyloucitZn.Text;
            // The up-down box is read-only and lists 80 down to 6, starting at 6, so its text
            // always parses; choosing 12 sets passwCount to 12.
            keygen.passwCount = Convert.ToInt32(inkrementBox.Text);
            //--Generování hesla
            txtPassw.Text = keygen.GetPassw();
            // The text box is filled before this check, so whatever GetPassw returned stays shown
            // beside the warning.
            if (!keygen.passwCountOK) MessageBox.Show("Nedostatečný počet znaků na délku hesla");
            this.Cursor = Cursors.Default;
        }

        private bool VyberZnaku() {
            bool v=false;
            if (chbxVP.Checked || chbxMP.Checked || chbxCisla.Checked ||
                chbxZnaky.Checked || chbxZavorky.Checked || chbxNeopakovatZnaky.Checked) {
                    v=true;
            } else {
                MessageBox.Show("Musí být vybrán alespoň jeden parametr");
            }
            return v;
        }

        private void Tip() {
            toolTip.SetToolTip(chbxVP, "A,B,C,...");
            toolTip.SetToolTip(chbxMP, "a,b,c,...");
            toolTip.SetToolTip(chbxCisla, "1,2,3,...");
            toolTip.SetToolTip(chbxZnaky, "!,#,$,...");
            toolTip.SetToolTip(chbxZavorky, "{,(,),...");
            toolTip.SetToolTip(chbxNeopakovatZnaky, "Nejsou stejné znaky v hesle");
            toolTip.SetToolTip(btnZobrazPassw, "Zobrazí/skryje heslo");
            toolTip.SetToolTip(btnOk, "Předá heslo");
        }
        #endregion
    }
}
