/*
 * Small dialog that asks for a folder name: OK copies the text box into nameFolder and closes,
 * while Storno closes without touching it.
 */
using System;
using System.Windows.Forms;


namespace GUI {
    public partial class FormRenameFolder : Form {
        
        #region konstruktor
        public FormRenameFolder() {
            InitializeComponent();
            nameFolder = "";
        }
        #endregion
        
        #region atrubuty

        private string folderName;

        /// <summary>
        /// název adresáře
        /// </summary>
        public string nameFolder {
            get { return folderName; }
            set { folderName = value; }
        }

        #endregion
        #region udalosti

        private void btnOK_Click(object sender, EventArgs e) {
            nameFolder = txb.Text;            
            Close();
        }

        /// <summary>
        /// nameFolder keeps the empty string set in the constructor unless the caller assigned
        /// another value before showing the form.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e) {
            Close();
        }

        #endregion
    }
}
