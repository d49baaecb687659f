using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telviria;

namespace GUI {
    /// <summary>
    /// Náhled tisku uživatele: jeho údaje, projekty, do kterých má přístup, a jeho skupiny.
    /// </summary>
    public partial class FormTiskUser : Form {

        #region konstruktor
        public FormTiskUser() {
            InitializeComponent();
        }
        #endregion

        #region atributy

        private User user;
        private List<Access> listProj = new List<Access>();
        private List<Group> listGroup = new List<Group>();

        #endregion
        #region metody

        /// <summary>
        /// Volat před načtením formuláře, stejně jako SetDataProj a SetDataGroup.
        /// </summary>
        public void Set(User u) {
            user = u;
        }

        public void SetDataProj(Access proj) {
            listProj.Add(proj);
        }

        public void SetDataGroup(Group gr) {
            listGroup.Add(gr);
        }

        #endregion
        #region udalosti

        private void FormTiskUser_Load(object sender, EventArgs e) {
            userBindingSource.DataSource = user;
            accessBindingSource.DataSource = listProj;
            groupBindingSource.DataSource = listGroup;
            reportViewer1.RefreshReport();
        }

        #endregion
    }
}
