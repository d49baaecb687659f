/*
 * Tests group administration. Each test founds a fresh store, saves one admin project and adds a
 * group whose only member has an Access entry. It then grants or revokes that project through
 * FormGroup or through the Manager's AddData and DelData. Results are read back by logging in
 * again on a new Manager and inspecting GroupList, the member's access list and the licences on
 * the first project.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GUI;
using Telviria;
using Xunit;

namespace Security.Tests
{
    // Správa skupin: skupiny předávají projekty správce svým uživatelům
    public class GroupTests
    {
        // Projekt správce "Projekt A" a uživatel novak ve skupině Vývoj
        static Manager Founded(out Group gr)
        {
            // Store.Founded moves to a new temporary working folder, so each test starts from a
            // store that holds only the admin account.
            Manager man = Store.Founded();
            man.NewProject(man.GetNewName());
            // The folder name is set on NewProjectFromForm before SaveNewProject, so the saved
            // project carries the name the form test later finds in the project grid.
            man.NewProjectFromForm.nazevSlozky = "Projekt A";
            man.SaveNewProject();
            // The member gets its own Access record, which Projects later finds by userName.
            man.AccessList.Add(new Access { userName = "novak" });
            gr = new Group { GroupName = "Vývoj" };
            gr.listUsers.Add("novak");
            man.GroupList.Add(gr);
            return man;
        }

        static Access AdminProject(Manager man)
        {
            // Single throws unless exactly one admin Access exists, and index 0 assumes the
            // project saved in Founded is the admin's first entry.
            return man.AccessList.Single(a => a.userName == "admin").AccessList[0];
        }

        static List<string> Projects(Manager man, string user)
        {
            // Flattens every Access record with that userName into project file names. An unknown
            // user gives an empty list, and a project granted twice would be listed twice.
            return man.AccessList.Where(a => a.userName == user).SelectMany(a => a.AccessList).Select(a => a.nazevSouboruXML).ToList();
        }

        static int Licences(Manager man, string user)
        {
            // Counts the user's licences on the top-level entry of the first project only, not on
            // its folders.
            return man.ListProj[0].ListLicence.Count(l => l.logName == user);
        }

        static Manager LogAgain()
        {
            // A new Manager logs in so the assertions see only what was read back from the store
            // files.
            Manager man = new Manager();
            Assert.True(man.Login("admin", "tajne", Store.Cert("admin"), true, Store.CertPassw));
            man.SetDataApp();
            return man;
        }

        [Fact]
        public void AddedProjectReachesGroupUsers()
        {
            Group gr;
            Manager man = Founded(out gr);
            using (FormGroup f = new FormGroup())
            {
                f.SetMng(man);
                f.Show();
                ((Button)f.Controls.Find("addProjBtn", true)[0]).PerformClick();
                // After the add button, row 0 of the project grid must show the folder name of the
                // admin's only project.
                Assert.Equal("Projekt A", ((DataGridView)f.Controls.Find("dgrProject", true)[0]).Rows[0].Cells[0].Value);
                ((ToolStrip)f.Controls.Find("toolStrip1", true)[0]).Items["saveBtn"].PerformClick();
            }
            // The toolbar save is the only write in this test, so the reloaded group, access list
            // and licence all come from it.
            man = LogAgain();
            string name = man.ListProj[0].nazevSouboruXML;
            Assert.Equal(name, man.GroupList.Single().ListProject.Single().nazevSouboruXML);
            Assert.Equal(new[] { name }, Projects(man, "novak"));
            Assert.Equal(1, Licences(man, "novak"));
        }

        [Fact]
        public void RemovedProjectLeavesGroupUsers()
        {
            Group gr;
            Manager man = Founded(out gr);
            // Grants and then revokes the project without the form, so both files are saved
            // explicitly before logging in again.
            man.AddData(gr, AdminProject(man));
            man.DelData(AdminProject(man).nazevSouboruXML, gr);
            man.SaveGroupFile();
            man.SaveAccessFile();
            man = LogAgain();
            Assert.Empty(man.GroupList.Single().ListProject);
            Assert.Empty(Projects(man, "novak"));
            Assert.Equal(0, Licences(man, "novak"));
        }

        // Okno volá IsIdentical(jméno, skupina dosud není v GroupList)
        [Fact]
        public void DuplicateGroupNameIsRefused()
        {
            Group gr;
            Manager man = Founded(out gr);
            // With one group of that name already listed, the name is a duplicate for an unsaved
            // group (true) but not for the listed group itself (false). It becomes a duplicate for
            // the listed group too once a second group of that name exists.
            Assert.True(man.IsIdentical("Vývoj", true));
            Assert.False(man.IsIdentical("Vývoj", false));
            man.GroupList.Add(new Group { GroupName = "Vývoj" });
            Assert.True(man.IsIdentical("Vývoj", false));
        }

        // Projekt od dvou skupin má uživatel jednou a odebráním z jedné skupiny o něj nepřijde
        [Fact]
        public void ProjectOfTwoGroupsIsGivenOnceAndKept()
        {
            Group gr;
            Manager man = Founded(out gr);
            Group second = new Group { GroupName = "Test" };
            second.listUsers.Add("novak");
            man.GroupList.Add(second);
            man.AddData(gr, AdminProject(man));
            // Adding the same project to the same group twice must still leave a single entry in
            // the group.
            man.AddData(gr, AdminProject(man));
            man.AddData(second, AdminProject(man));
            Assert.Single(gr.ListProject);
            // Removal from the first group must leave the member exactly one copy of the project
            // and one licence, because the second group still grants it.
            man.DelData(AdminProject(man).nazevSouboruXML, gr);
            Assert.Single(Projects(man, "novak"));
            Assert.Equal(1, Licences(man, "novak"));
        }
    }
}
