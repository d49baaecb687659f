/*
 * Manages groups in a form: one grid of all groups, one of the projects the logged-in user can
 * access, and, for the selected group, its projects and its users. SetMng must run before anything
 * else, because every method reads the manager and SetMng fills the grids. The add and remove
 * buttons change the selected group through the manager and then refill the group's grids. The
 * groupDataChange flag records unsaved edits. Before switching forms, logging out or closing,
 * SaveQuestion checks the flag and either saves or discards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Telviria;

namespace GUI
{

    public partial class FormGroup : Form
    {
        /// <summary>
        /// Supplies the group, access and user lists. It is null until SetMng is called.
        /// </summary>
        private Manager Man;
        /// <summary>
        /// Set by adding a group, editing a group cell, or adding or removing a project. Cleared
        /// only by a successful save or a discard.
        /// </summary>
        private bool groupDataChange;

        public FormGroup()
        {
            InitializeComponent();
        }

        //----------------------------------------

        public void SetMng(Manager m)
        {
            Man = m;
            FillGrids();
        }

        //----------------------------------------

        private void FillGrids()
        {
            // Clearing first lets a repeat call refill the grid without duplicating rows.
            groupBindingSource.Clear();
            foreach (Group Gr in Man.GroupList)
            {
                groupBindingSource.Add(Gr);
            }

            // projekty přihlášeného uživatele
            projectBindingSource.Clear();
            // Picks the logged-in user's Access entries. Each one holds a nested AccessList whose
            // items are what the project grid shows.
            IEnumerable<Access> findAcc = from q in Man.AccessList where q.userName == Man.LogUser.logName select q;
            foreach (Access a in findAcc)
            {
                foreach (Access b in a.AccessList)
                {
                    // nazevSlozky is filled from Man.FindName before binding, so the grid can show
                    // it.
                    b.nazevSlozky = Man.FindName(b.nazevSouboruXML);
                    projectBindingSource.Add(b);
                }
            }
            // Runs last, because it reads groupBindingSource.Current.
            FillDgrProject();
        }

        //----------------------------------------
        // projekty a uživatelé vybrané skupiny

        private void FillDgrProject()
        {
            accessBindingSource.Clear();
            usersBindingSource.Clear();
            // Current is null when there are no groups, so both detail grids stay empty.
            Group Gr = (Group)groupBindingSource.Current;
            if (Gr == null) return;
            foreach (Access a in Gr.ListProject)
            {
                a.nazevSlozky = Man.FindName(a.nazevSouboruXML);
                accessBindingSource.Add(a);
            }
            foreach (string us in Gr.listUsers)
            {
                usersBindingSource.Add(us);
            }
        }

        //----------------------------------------

        private bool SaveGroup()
        {
            // Commits a cell still being edited, so a name being typed is also checked and saved.
            dgrGroups.EndEdit();
            foreach (Group Gr in groupBindingSource.List)
            {
                // A group counts as new when it is bound in the grid but not yet in Man.GroupList,
                // such as a row added by newGroupBtn.
                bool newGroup = !Man.GroupList.Contains(Gr);
                string message = "";
                // A null, empty or whitespace-only name fails, and so does a name that
                // Man.IsIdentical reports as taken.
                if ((Gr.GroupName == null) || (Gr.GroupName.Trim() == "")) message = "Skupinu nebylo možné uložit - chybí název skupiny";
                else if (Man.IsIdentical(Gr.GroupName, newGroup)) message = "Skupina " + Gr.GroupName + " již existuje, skupiny nebyly uloženy";
                if (message != "")
                {
                    MessageBox.Show(message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Stops at the first invalid group. For example, with three groups where the
                    // second is unnamed, a new first group is already added to Man.GroupList, but
                    // no file is written and the flag stays set.
                    return false;
                }
                if (newGroup) Man.GroupList.Add(Gr);
            }
            // Both files are written only after every group has passed the checks.
            Man.SaveGroupFile();
            Man.SaveAccessFile();
            groupDataChange = false;
            return true;
        }

        //----------------------------------------
        // před odchodem nabídne uložení změn, false - zůstat ve formuláři

        private bool SaveQuestion()
        {
            // CellValueChanged fires on commit, so this sets the flag for an edit still in
            // progress.
            dgrGroups.EndEdit();
            if (groupDataChange)
            {
                DialogResult result = MessageBox.Show("Byly změněny skupiny, chcete změny uložit?", "Uložit změny?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // A failed save returns false, and the caller keeps the form open.
                if (result == DialogResult.Yes) return SaveGroup();
                // neuložené změny zahodí novým načtením souborů
                Man.SetUserForm();
                groupDataChange = false;
            }
            return true;
        }

        //
        //-------------metody click na this
        //
        private void newGroupBtn_Click(object sender, EventArgs e)
        {
            // The new empty group becomes current, which fires CurrentChanged and clears the
            // detail grids.
            groupBindingSource.Add(new Group());
            groupBindingSource.Position = groupBindingSource.Count - 1;
            groupDataChange = true;
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            SaveGroup();
        }

        private void passwChangeBtn_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).ChangePassw();
        }

        private void projectBtn_Click(object sender, EventArgs e)
        {
            // Close triggers FormClosing, which asks SaveQuestion again. The flag is already
            // cleared by then, so the user is not prompted twice.
            if (SaveQuestion())
            {
                ((FormBase)MdiParent).ProjectControl();
                Close();
            }
        }

        private void userBtn_Click(object sender, EventArgs e)
        {
            if (SaveQuestion())
            {
                ((FormBase)MdiParent).UserControl();
                Close();
            }
        }

        private void logOutBtn_Click(object sender, EventArgs e)
        {
            if (SaveQuestion()) ((FormBase)MdiParent).LogOut();
        }

        private void helpBtn_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).HelpOpen();
        }

        private void FormGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !SaveQuestion();
        }

        //
        //----------------projekty skupiny
        //

        private void addProjBtn_Click(object sender, EventArgs e)
        {
            // Needs both a selected group and a selected project.
            if ((groupBindingSource.Count > 0) && (projectBindingSource.Count > 0))
            {
                Man.AddData((Group)groupBindingSource.Current, (Access)projectBindingSource.Current);
                FillDgrProject();
                groupDataChange = true;
            }
        }

        private void removeProjBtn_Click(object sender, EventArgs e)
        {
            if (accessBindingSource.Count > 0)
            {
                // Removes the entry by its nazevSouboruXML from the current group.
                Man.DelData(((Access)accessBindingSource.Current).nazevSouboruXML, (Group)groupBindingSource.Current);
                FillDgrProject();
                groupDataChange = true;
            }
        }

        private void groupBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            FillDgrProject();
        }

        private void dgrGroups_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            groupDataChange = true;
        }
    }
}
