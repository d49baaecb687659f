/*
 * Asks for a new password twice and returns OK only when the first entry is not empty and both
 * entries match. The password property then gives the first entry.
 */
using System;
using System.Windows.Forms;

namespace GUI
{
    public partial class FormChangePassw : Form
    {
        public FormChangePassw()
        {
            InitializeComponent();
        }

        /// <summary>
        /// nové heslo
        /// </summary>
        public string password
        {
            get { return txtPassw.Text; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // For example, "abc" and "abd" are rejected, and so are two empty entries.
            if (txtPassw.Text == "" || txtPassw.Text != txtPassw2.Text)
            {
                MessageBox.Show("Heslo nesmí být prázdné a obě zadání se musí shodovat", "Změna hesla", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // FormBase.ChangePassw saves only on this OK result. Storno returns Cancel through its
            // designer setting.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
