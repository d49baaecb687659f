/*
 * Shows the logged-in user's projects as a folder tree and edits the UserData rows of the selected
 * folder in a grid. SetMng must be called first: it stores the Manager, shows the admin-only
 * buttons, and builds the tree from Man.ListProj. Every edit (project text boxes, grid cells,
 * added or removed rows, new or renamed folders, generated passwords) calls Change. Change records
 * the root project of the selected folder in changeProject. Save writes each recorded project
 * through Manager. Closing the form asks whether to save and otherwise reloads the changed
 * projects from their files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Telviria;

namespace GUI
{
    public partial class FormProject : Form
    {
        // třída manager aplikace
        private Manager Man;
        // projekty, jejichž změny ještě nebyly uloženy
        private List<Project> changeProject;

        public FormProject()
        {
            InitializeComponent();
            // With AutoGenerateColumns off, the grid shows only the columns defined in the
            // designer, not one column per UserData property.
            dataGrid.AutoGenerateColumns = false;
            changeProject = new List<Project>();
        }

        //----------------------------------------

        public void SetMng(Manager m)
        {
            Man = m;
            // Exact, case-sensitive comparison: any role other than "admin" hides the project,
            // user and group management buttons.
            newProjectBtn.Visible = Man.LogUser.role == "admin";
            userBtn.Visible = Man.LogUser.role == "admin";
            groupBtn.Visible = Man.LogUser.role == "admin";
            // FillTree reads Man, so it must run after Man is set.
            FillTree();
        }

        //----------------------------------------

        // Strom projektů jako FormOpravneni.FillTreeProject: Text = nazevSlozky, Name = treeName
        private void FillTree()
        {
            // Clearing first lets Save call FillTree again without duplicating nodes.
            treeProject.Nodes.Clear();
            foreach (Project p in Man.ListProj) AddNode(treeProject.Nodes, p);
            treeProject.ExpandAll();
            // Selecting the node raises AfterSelect, which binds the grid. With an empty tree
            // nothing is selected and the grid stays unbound.
            if (treeProject.Nodes.Count > 0) treeProject.SelectedNode = treeProject.Nodes[0];
        }

        // Složku bez licence přihlášeného uživatele (i s podsložkami) nezobrazí
        private TreeNode AddNode(TreeNodeCollection nodes, Project p)
        {
            // A missing licence drops the whole subtree, even children the user would have a
            // licence for, and the caller gets null.
            if (!p.ListLicence.Any(l => l.logName == Man.LogUser.logName)) return null;
            TreeNode tn = nodes.Add(p.nazevSlozky);
            tn.Name = p.treeName;
            // Folder and Root read the Project back from Tag.
            tn.Tag = p;
            foreach (Project child in p.List) AddNode(tn.Nodes, child);
            return tn;
        }

        //----------------------------------------

        // vybraná složka
        private Project Folder()
        {
            // Needs a selected node; with none, SelectedNode is null and this throws.
            return (Project)treeProject.SelectedNode.Tag;
        }

        // projekt vybrané složky (kořen stromu)
        private Project Root()
        {
            // Climbs to the top-level node. For example, a folder two levels deep takes two steps,
            // and its top node's Tag is the project whose file holds the folder.
            TreeNode tn = treeProject.SelectedNode;
            while (tn.Parent != null) tn = tn.Parent;
            return (Project)tn.Tag;
        }

        // právo "edit" přihlášeného uživatele ve složce
        private bool CanEdit(Project p)
        {
            // Both conditions must hold on the same licence entry; any licence value other than
            // "edit" leaves the user read-only.
            return p.ListLicence.Any(l => l.logName == Man.LogUser.logName && l.licence == "edit");
        }

        // zaznamená změnu projektu vybrané složky
        private void Change()
        {
            // The check keeps each project in the list once, however many edits it gets.
            if (!changeProject.Contains(Root())) changeProject.Add(Root());
        }

        //----------------------------------------

        /// <summary>
        /// Nový projekt (jen admin) stojí ve stromu, dokud se neuloží
        /// </summary>
        public void NewProject()
        {
            // Only one unsaved new project may exist at a time.
            if (changeProject.Any(p => p.newProject))
            {
                MessageBox.Show("Nejdříve uložte nový projekt", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Man.NewProject(Man.GetNewName());
            // Recording the project here makes Save call SaveNewProject for it.
            changeProject.Add(Man.NewProjectFromForm);
            // The new project becomes a top-level node, and selecting it fires AfterSelect.
            treeProject.SelectedNode = AddNode(treeProject.Nodes, Man.NewProjectFromForm);
        }

        /// <summary>
        /// Nová složka ve vybrané složce; treeName = treeName rodiče (u kořene nic) + 2 znaky jedinečné mezi sourozenci
        /// </summary>
        /// <param name="name">Název složky, prázdný nic nepřidá</param>
        public void NewFolder(string name)
        {
            if (name == "") return;
            Project parent = Folder();
            // Children of a top-level node get no prefix, so their names are "01", "02"… Deeper
            // folders prepend the parent's treeName. For example, under parent "02" with a child
            // "0201", i=1 is taken and i=2 gives "0202".
            string prefix = treeProject.SelectedNode.Level == 0 ? "" : parent.treeName;
            int i = 1;
            while (parent.List.Any(x => x.treeName == prefix + i.ToString("00"))) i++;
            Project folder = new Project();
            folder.nazevSlozky = name;
            folder.treeName = prefix + i.ToString("00");
            // Licences for the new folder come from Manager: for an unsaved project through
            // InsertLicenceNew, otherwise derived from the parent through InsertLicence.
            if (Root().newProject) Man.InsertLicenceNew(folder);
            else Man.InsertLicence(folder, new List<Project> { parent });
            parent.List.Add(folder);
            Change();
            // AddNode applies the licence check, so the node appears only if the logged-in user
            // got a licence for the folder.
            treeProject.SelectedNode = AddNode(treeProject.SelectedNode.Nodes, folder);
        }

        /// <summary>
        /// Přejmenuje vybranou složku, prázdný název nic nemění
        /// </summary>
        public void RenameFolder(string name)
        {
            if (name == "") return;
            Folder().nazevSlozky = name;
            // The tree is not data-bound, so the node text must be updated alongside the model.
            treeProject.SelectedNode.Text = name;
            Change();
        }

        /// <summary>
        /// Uloží změněné projekty: nový přes SaveNewProject, jinak podle VerifiProject
        /// </summary>
        public void Save()
        {
            // Commits a cell still being edited so its value is in the data before saving.
            dataGrid.EndEdit();
            bool reload = false;
            foreach (Project p in changeProject)
            {
                if (p.newProject)
                {
                    Man.SaveNewProject();
                    // Clearing the flag makes later saves go through VerifiProject and
                    // SaveExistProject.
                    p.newProject = false;
                }
                else if (Man.VerifiProject(p)) Man.SaveExistProject(p);
                else
                {
                    // VerifiProject returned false, meaning the file was changed elsewhere. Yes
                    // overwrites it; No discards local changes via UpdateProject and rebuilds the
                    // tree.
                    string message = "Soubor projektu na serveru byl změněn, chcete změny uložit?";
                    string caption = "Upozornění";
                    DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes) Man.SaveExistProject(p);
                    else
                    {
                        Man.UpdateProject(p);
                        reload = true;
                    }
                }
            }
            changeProject.Clear();
            // The tree is rebuilt only when a project was reloaded.
            if (reload) FillTree();
        }

        // Zavře formulář (s dotazem na uložení) a vrátí hlavní okno
        private FormBase CloseForm()
        {
            // MdiParent is read before Close. Close runs FormClosing, which may ask about saving.
            FormBase parent = (FormBase)MdiParent;
            Close();
            return parent;
        }

        //----------------------------------------

        private void treeProject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Row editing depends on the selected folder's licence, while the project panel below
            // depends on the root's licence.
            bool edit = CanEdit(Folder());
            projectBindingSource.DataSource = Root();
            // Mono: přepnutí seznamu pod navázanou mřížkou padá na staré pozici, proto se mřížka na chvíli odpojí
            dataGrid.DataSource = null;
            dataBindingSource.DataSource = Folder().ListData;
            dataGrid.DataSource = dataBindingSource;
            panelProject.Enabled = CanEdit(Root());
            dataGrid.ReadOnly = !edit;
            addRowBtn.Enabled = edit;
            deleteRowBtn.Enabled = edit;
            newFolderBtn.Enabled = edit;
            renameBtn.Enabled = edit;
            genPassBtn.Enabled = edit;
            printBtn.Enabled = true;
            rightsBtn.Enabled = true;
        }

        private void project_TextChanged(object sender, EventArgs e)
        {
            // Binding also fills the boxes when the selection changes. Only text typed into the
            // focused control counts as a change.
            if (((Control)sender).Focused) Change();
        }

        private void dataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Change();
        }

        private void FormProject_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Committing the pending edit can raise CellValueChanged, so the count below includes
            // it.
            dataGrid.EndEdit();
            if (changeProject.Count == 0) return;
            string message = "Data v projektu byla změněna, chcete změny uložit?";
            string caption = "Změna dat v projektu";
            DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes) Save();
            else
            {
                // neuložený nový projekt zanikne, ostatní se načtou ze souboru
                foreach (Project p in changeProject)
                {
                    // Existing projects are reloaded from their XML files; an unsaved new project
                    // is simply dropped.
                    if (!p.newProject) Man.GetOldProjectFile(p.nazevSouboruXML);
                }
                changeProject.Clear();
            }
        }

        //----------------------------------------

        private void newProjectBtn_Click(object sender, EventArgs e)
        {
            NewProject();
        }

        private void newFolderBtn_Click(object sender, EventArgs e)
        {
            FormRenameFolder dlg = new FormRenameFolder();
            dlg.ShowDialog();
            // The dialog result is not checked; NewFolder ignores an empty name.
            NewFolder(dlg.nameFolder);
        }

        private void renameBtn_Click(object sender, EventArgs e)
        {
            FormRenameFolder dlg = new FormRenameFolder();
            dlg.ShowDialog();
            RenameFolder(dlg.nameFolder);
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            FormTiskProject print = new FormTiskProject();
            print.Set(Root());
            // Only rows of the selected folder are printed, together with its root project.
            foreach (UserData data in Folder().ListData) print.SetData(data);
            print.ShowDialog();
        }

        private void addRowBtn_Click(object sender, EventArgs e)
        {
            // The BindingSource adds the row to the selected folder's ListData.
            dataBindingSource.Add(new UserData());
            Change();
        }

        private void deleteRowBtn_Click(object sender, EventArgs e)
        {
            // With no rows there is no current item to remove.
            if (dataBindingSource.Count == 0) return;
            dataBindingSource.RemoveCurrent();
            Change();
        }

        // vygenerované heslo se zapíše do aktuálního záznamu
        private void genPassBtn_Click(object sender, EventArgs e)
        {
            // Commits the grid edit first, so Current holds the row's committed values.
            dataGrid.EndEdit();
            UserData data = (UserData)dataBindingSource.Current;
            if (data == null) return;
            FormGenPass dlg = new FormGenPass();
            dlg.ShowDialog();
            // An empty or null password leaves the record unchanged.
            if (string.IsNullOrEmpty(dlg.password)) return;
            data.logPassw = dlg.password;
            // Refreshes the grid so it shows the new password.
            dataBindingSource.ResetCurrentItem();
            Change();
        }

        private void rightsBtn_Click(object sender, EventArgs e)
        {
            // The file name is taken while the tree still exists, before the form closes.
            string name = Root().nazevSouboruXML;
            FormOpravneni rights = new FormOpravneni();
            // The rights form becomes an MDI child of the same FormBase that hosted this form.
            rights.MdiParent = CloseForm();
            ((ILicence)rights).SetMng(Man, name);
            rights.Show();
        }

        private void userBtn_Click(object sender, EventArgs e)
        {
            // Closes this form, then opens user management in the main window.
            CloseForm().UserControl();
        }

        private void groupBtn_Click(object sender, EventArgs e)
        {
            CloseForm().GroupControl();
        }

        private void passwChangeBtn_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).ChangePassw();
        }

        private void logOutBtn_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).LogOut();
        }

        private void helpBtn_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).HelpOpen();
        }
    }
}
