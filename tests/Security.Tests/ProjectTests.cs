/*
 * Drives FormProject over a store founded by Store.Founded and checks what was saved by logging in
 * again on a new Manager. The Founded helper leaves the form open with one saved project and its
 * first folder selected, so later NewFolder calls nest under that folder unless the test selects
 * another node. Other tests cover folder licences and tree names, read-only display for a user who
 * has only read rights, and detection of project files changed on disk.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GUI;
using Telviria;
using Xunit;

namespace Security.Tests
{
    // Správa projektu: formulář nad Managerem tak, jak ho spojuje program
    public class ProjectTests
    {
        static FormProject Open(Manager man)
        {
            FormProject f = new FormProject();
            f.SetMng(man);
            f.Show();
            return f;
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; a missing name throws
            // IndexOutOfRangeException.
            return (T)f.Controls.Find(name, true)[0];
        }

        static Manager LogAgain()
        {
            Manager man = new Manager();
            Assert.True(man.Login("admin", "tajne", Store.Cert("admin"), true, Store.CertPassw));
            man.SetDataApp();
            return man;
        }

        // Admin založí a uloží projekt se složkou Servery, která zůstane vybraná
        static FormProject Founded(Manager man)
        {
            FormProject f = Open(man);
            f.NewProject();
            f.NewFolder("Servery");
            f.Save();
            return f;
        }

        [Fact]
        public void NewProjectIsFoundAfterLogin()
        {
            Manager man = Store.Founded();
            using (FormProject f = Founded(man))
            {
                // Renaming and saving again must replace the folder's name rather than add a
                // second folder.
                f.RenameFolder("Web");
                f.Save();
            }
            Manager again = LogAgain();
            Project p = Assert.Single(again.ListProj);
            // The admin's single access entry for the new project carries edit rights.
            Assert.Equal("edit", Assert.Single(again.AccessList[0].AccessList).opravneni);
            Assert.Equal(man.ListProj[0].nazevSouboruXML, p.nazevSouboruXML);
            Project folder = Assert.Single(p.List);
            Assert.Equal("Web", folder.nazevSlozky);
            // The first top-level folder gets tree name 01.
            Assert.Equal("01", folder.treeName);
            Assert.Contains(folder.ListLicence, l => l.logName == "admin" && l.licence == "edit");
        }

        [Fact]
        public void SecondNewProjectAfterTheFirstWasSavedAndEdited()
        {
            Manager man = Store.Founded();
            using (FormProject f = Founded(man))
            {
                f.RenameFolder("Web");
                // Answer with no buttons clicks the last button of any message box. The first
                // NewProject after the edit must raise no box, the second exactly one, and after
                // Save two projects must be stored.
                Assert.Empty(Store.Answer(f.NewProject));
                Assert.Single(Store.Answer(f.NewProject));
                f.Save();
            }
            Assert.Equal(2, LogAgain().ListProj.Count);
        }

        [Fact]
        public void FolderTakesParentLicencesAndUniqueTreeName()
        {
            Manager man = Store.Founded();
            using (FormProject f = Founded(man))
            {
                Project root = man.ListProj[0];
                // A read licence is added to the selected folder before its subfolder is created,
                // so the copied list must include it.
                root.List[0].ListLicence.Add(new Licence { logName = "novak", licence = "read" });
                f.NewFolder("Databáze");
                TreeView tree = Find<TreeView>(f, "treeProject");
                // Selecting the project root makes the next folders top-level. Between them an
                // empty name is passed, and the assertions expect the next top-level folder to get
                // 02 while the first folder keeps a single subfolder.
                tree.SelectedNode = tree.Nodes[0];
                f.NewFolder("");
                f.NewFolder("Pošta");
                Project sub = root.List[0].List.Single();
                // A subfolder's tree name extends its parent's by two digits: 01 under 01 gives
                // 0101.
                Assert.Equal("0101", sub.treeName);
                // Equal on the two lists compares their items in order, so the subfolder must
                // carry every parent licence, including the one added above.
                Assert.Equal(root.List[0].ListLicence, sub.ListLicence);
                Assert.Equal("02", root.List.Single(x => x.nazevSlozky == "Pošta").treeName);
            }
        }

        [Fact]
        public void ReadFolderIsReadOnlyAndFolderWithoutLicenceHidden()
        {
            Manager man = Store.Founded();
            using (FormProject f = Founded(man))
            {
                // The new folder nests under the selected one and gets no read licence, and the
                // form is disposed without saving.
                f.NewFolder("Skryté");
            }
            Project root = man.ListProj[0];
            Licence read = new Licence { logName = "novak", licence = "read" };
            root.ListLicence.Add(read);
            root.List[0].ListLicence.Add(read);
            // Changing LogUser in memory makes the next form open as the read-only user without a
            // new login.
            man.LogUser.logName = "novak";
            using (FormProject f = Open(man))
            {
                TreeView tree = Find<TreeView>(f, "treeProject");
                // The user sees the first folder, which has a read licence, but not the unlicensed
                // subfolder.
                TreeNode folder = (TreeNode)Assert.Single(tree.Nodes[0].Nodes);
                Assert.Empty(folder.Nodes);
                tree.SelectedNode = folder;
                // Selecting a folder the user can only read makes the data grid read-only.
                Assert.True(Find<DataGridView>(f, "dataGrid").ReadOnly);
            }
        }

        [Fact]
        public void ProjectChangedOnDiskFailsVerification()
        {
            Manager man = Store.Founded();
            // The founding form is disposed at once; only the project it saved is needed.
            using (Founded(man)) { }
            Project p = man.ListProj[0];
            // VerifiProject on the first manager passes at first, and fails after a second Manager
            // saves a changed copy of the same project.
            Assert.True(man.VerifiProject(p));
            Manager other = LogAgain();
            other.ListProj[0].zadavatel = "Jiný";
            other.SaveExistProject(other.ListProj[0]);
            Assert.False(man.VerifiProject(p));

            // soubor projektu s jiným typem dat se nenačte
            MemoryStream st = new MemoryStream();
            // A serialized integer list is encrypted with the project's own key and vector, and
            // the next login must fail with SerializationException.
            new BinaryFormatter().Serialize(st, new List<int> { 1 });
            st.Position = 0;
            new Data.Xml().SaveStream("Project\\" + p.nazevSouboruXML, st, p.key, p.vect);
            Assert.Throws<SerializationException>(() => LogAgain());
        }
    }
}
