/*
 * Exercises FormOpravneni on a project built in memory with a nested folder tree and explicit
 * licences, opened through the ILicence interface. One test grants edit and read rights on a
 * subfolder and checks they land only on that folder. The other checks that the read-rights grid
 * follows the selected tree node and is empty for the project root.
 */
using System.Windows.Forms;
using GUI;
using Telviria;
using Xunit;

namespace Security.Tests
{
    // Oprávnění: FormOpravneni nad projektem tak, jak ho otevírá Správa projektu
    public class RightsTests
    {
        static Project Folder(string name, string treeName, params Licence[] licences)
        {
            // The tree name is also the key the tests pass to Nodes.Find to locate a folder's
            // node.
            Project folder = new Project { nazevSlozky = name, treeName = treeName };
            folder.ListLicence.AddRange(licences);
            return folder;
        }

        static FormOpravneni Open(Manager man, Project project)
        {
            FormOpravneni f = new FormOpravneni();
            ((ILicence)f).SetMng(man, project.nazevSouboruXML);
            f.Show();
            // DoEvents runs messages queued by Show before the test touches the controls.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void EditAndReadRightsOnASubFolderAreCheckedAgainstItsParent()
        {
            Manager man = Store.Founded();
            Licence admin = new Licence { logName = "admin", licence = "edit" };
            Licence novak = new Licence { logName = "novak", licence = "edit" };
            Licence svoboda = new Licence { logName = "svoboda", licence = "read" };
            man.NewProject(man.GetNewName());
            Project project = man.NewProjectFromForm;
            project.ListLicence.Add(novak);
            // The project root grants the third user edit, while the first folder grants that user
            // only read.
            project.ListLicence.Add(new Licence { logName = "svoboda", licence = "edit" });
            Project servery = Folder("Servery", "01", admin, novak, svoboda);
            Project linux = Folder("Linux", "0101", admin, novak, svoboda);
            // The second subfolder, tree name 0102, starts with the admin licence alone, so both
            // grants made below must be added to it.
            Project windows = Folder("Windows", "0102", admin);
            project.List.Add(servery);
            servery.List.Add(linux);
            servery.List.Add(windows);
            man.SaveNewProject();
            // Both users are added to AllUserList, and the test expects them at rows 1 and 2 of
            // the user grid.
            man.AllUserList.Add(new User { logName = "novak", role = "user" });
            man.AllUserList.Add(new User { logName = "svoboda", role = "user" });

            using (FormOpravneni f = Open(man, project))
            {
                TreeView tree = (TreeView)f.Controls.Find("treeProject", true)[0];
                tree.SelectedNode = tree.Nodes.Find("0102", true)[0];
                DataGridView users = (DataGridView)f.Controls.Find("dgrUser", true)[0];
                // Row 1 is granted edit and row 2 read on the selected folder, 0102.
                users.CurrentCell = users.Rows[1].Cells[0];
                ((Button)f.Controls.Find("btnAddEdit", true)[0]).PerformClick();
                users.CurrentCell = users.Rows[2].Cells[0];
                ((Button)f.Controls.Find("btnAddRead", true)[0]).PerformClick();
            }
            // After the form is disposed, the folder 0102 holds edit for the second user and read
            // for the third user.
            Assert.Contains(windows.ListLicence, l => l.logName == "novak" && l.licence == "edit");
            Assert.Contains(windows.ListLicence, l => l.logName == "svoboda" && l.licence == "read");
            // The folder 0102 must stay under its parent and must not be copied into its sibling
            // 0101.
            Assert.DoesNotContain(linux.List, p => p.nazevSlozky == "Windows");
        }

        [Fact]
        public void ProjectRootShowsNoReadRightsOfTheFolderSelectedBefore()
        {
            Manager man = Store.Founded();
            man.NewProject(man.GetNewName());
            Project project = man.NewProjectFromForm;
            project.List.Add(Folder("Servery", "01", new Licence { logName = "admin", licence = "edit" }, new Licence { logName = "novak", licence = "read" }));
            man.SaveNewProject();

            using (FormOpravneni f = Open(man, project))
            {
                TreeView tree = (TreeView)f.Controls.Find("treeProject", true)[0];
                // The read grid is bound to a BindingSource, whose List shows the rows currently
                // displayed.
                BindingSource read = (BindingSource)((DataGridView)f.Controls.Find("dgrRead", true)[0]).DataSource;
                TreeNode folder = tree.Nodes.Find("01", true)[0];
                tree.SelectedNode = folder;
                // The folder's single read licence shows, selecting the root empties the list, and
                // selecting the folder again brings it back.
                Assert.Single(read.List);
                tree.SelectedNode = tree.Nodes[0];
                Assert.Empty(read.List);
                tree.SelectedNode = folder;
                Assert.Single(read.List);
            }
        }
    }
}
