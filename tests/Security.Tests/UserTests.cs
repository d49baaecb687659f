/*
 * Drives FormUser the way the main window opens it, through SetUserForm and the IUser interface,
 * and checks results by logging in with new Manager instances. Helpers fill grid cells through the
 * editing control and click toolbar items only while they are visible. Message boxes are answered
 * through Store.Answer, and private form methods are reached by reflection where the program would
 * first show a dialog. The tests cover creating users and their login names, leaving edited or new
 * rows, deletion and the last-admin rule, certificate changes, cut and paste in the grid, and file
 * integrity checks.
 */
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using GUI;
using Telviria;
using Xunit;

namespace Security.Tests
{
    // Správa uživatelů: FormUser nad Managerem tak, jak ho otevírá FormBase; přihlášení přes Manager.Login
    public class UserTests
    {
        static T Ctl<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        static void Click(Form f, string button)
        {
            // Asserting Visible first makes the test fail when the form hides the button, instead
            // of clicking an item a user could not reach.
            ToolStripItem item = Ctl<ToolStrip>(f, "toolStrip1").Items[button];
            Assert.True(item.Visible);
            item.PerformClick();
        }

        static void Type(DataGridView grid, int row, int col, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // BeginEdit creates the editing control, and EndEdit commits its text through the
            // grid's edit path rather than by setting the cell value.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        // soukromé metody, ke kterým program vede přes MessageBox nebo FormCert
        static object Call(FormUser f, string method, params object[] args)
        {
            // GetMethod returns null when no private instance method has that name, and the Invoke
            // call then throws NullReferenceException.
            return typeof(FormUser).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        static bool LogIn(string name, string passw, string cert)
        {
            // Each check uses a fresh Manager, so it reads the stored files rather than the form's
            // memory.
            return new Manager().Login(name, passw, Store.Cert(cert), true, Store.CertPassw);
        }

        // Úložiště se správcem, projekty "Alfa" a "Beta" a skupinou "Vývoj"
        static Manager Founded()
        {
            Manager man = Store.Founded();
            foreach (string folder in new[] { "Alfa", "Beta" })
            {
                // Two projects are saved so a test can show that a new user receives only the
                // first one.
                man.NewProject(man.GetNewName());
                man.NewProjectFromForm.nazevSlozky = folder;
                man.SaveNewProject();
            }
            man.GroupList.Add(new Group { GroupName = "Vývoj" });
            // Only the group needs an explicit save; SaveNewProject already stored each project.
            man.SaveGroupFile();
            return man;
        }

        // Jako FormBase: SetUserForm, pak SetMng přes IUser
        static FormUser Open(Manager man)
        {
            man.SetUserForm();
            FormUser f = new FormUser();
            ((IUser)f).SetMng(man);
            f.Show();
            // DoEvents lets the form finish loading before tests read grid rows.
            Application.DoEvents();
            return f;
        }

        static User Select(FormUser f, string name)
        {
            DataGridView grid = Ctl<DataGridView>(f, "dataGridUser");
            // Rows are matched by the bound User's logName, and First throws if no row has it.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((User)r.DataBoundItem).logName == name);
            // Moving CurrentCell is what selects the user, and leaving a row with changes can
            // raise a prompt for Store.Answer to handle.
            grid.CurrentCell = row.Cells[1];
            Application.DoEvents();
            return (User)row.DataBoundItem;
        }

        // Nový uživatel z panelu: jméno a příjmení v mřížce, první projekt a skupina ze seznamů,
        // certifikát user.pfx tak, jak ho nastaví changeCertBtn po výběru ve FormCert; vrací přihlašovací jméno
        static string AddUser(FormUser f, string firstName, string surName)
        {
            DataGridView grid = Ctl<DataGridView>(f, "dataGridUser");
            Click(f, "newUserBtn");
            // The new user is expected as the last grid row.
            int row = grid.Rows.Count - 1;
            Type(grid, row, 1, firstName);
            Type(grid, row, 2, surName);
            Ctl<Button>(f, "addProjBtn").PerformClick();
            Ctl<Button>(f, "addGroupBtn").PerformClick();
            User u = (User)grid.Rows[row].DataBoundItem;
            u.Cert = new X509Certificate2(Store.Cert("user"), Store.CertPassw);
            u.snCert = u.Cert.GetSerialNumberString();
            // The serial is also written into snCertTxt, so the text box agrees with the bound
            // user before saving.
            Ctl<TextBox>(f, "snCertTxt").Text = u.snCert;
            Click(f, "saveBtn");
            // The login name is read back after saving because the form derives it from first name
            // and surname.
            return u.logName;
        }

        [Fact]
        public void NewUserLogsInWithDefaultPasswordAndSeesJustTheGivenProject()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
            {
                string name = AddUser(f, "Jan", "Müller");
                // The expected name is the first initial, an underscore and the lower-case
                // surname, with the umlaut kept.
                Assert.Equal("j_müller", name);
                Manager user = new Manager();
                // A user created by the form logs in with the default password and the certificate
                // assigned above.
                Assert.True(user.Login(name, "1111", Store.Cert("user"), true, Store.CertPassw));
                user.SetDataApp();
                // Single shows the user sees the first project only, not the second.
                Project proj = Assert.Single(user.ListProj);
                Assert.Equal("Alfa", proj.nazevSlozky);
                Assert.Contains(proj.ListLicence, l => l.logName == name);
                // The user's GroupList holds one group, and the user is among its members.
                Assert.Contains(name, Assert.Single(user.GroupList).listUsers);
            }
        }

        [Fact]
        public void LoginNameDropsDiacriticsAndTakesTheFirstFreeNumber()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
            {
                // With the plain name and the variant numbered 1 both taken, the next free name is
                // the one numbered 2.
                man.AllUserList.Add(new User { logName = "j_durova" });
                man.AllUserList.Add(new User { logName = "j1_durova" });
                DataGridView grid = Ctl<DataGridView>(f, "dataGridUser");
                Click(f, "newUserBtn");
                int row = grid.Rows.Count - 1;
                Type(grid, row, 1, "Jana");
                Type(grid, row, 2, "Ďuróvá");
                // The name is already set while typing, before any save, and the surname's
                // diacritics are dropped.
                Assert.Equal("j2_durova", ((User)grid.Rows[row].DataBoundItem).logName);
            }
        }

        [Fact]
        public void ChangedUserGetsTitleDefaultPasswordAndLosesTheRemovedProject()
        {
            Manager man = Founded();
            string name;
            using (FormUser f = Open(man))
                name = AddUser(f, "Jan", "Novák");
            Manager user = new Manager();
            Assert.True(user.Login(name, "1111", Store.Cert("user"), true, Store.CertPassw));
            user.SetDataApp();
            // The user sets a password of their own, so the later default-password login succeeds
            // only if the admin's reset was stored.
            user.SaveUsers("vlastni");

            using (FormUser f = Open(man))
            {
                Select(f, name);
                // The project is removed and saved first, in a separate save from the title and
                // password changes.
                Ctl<Button>(f, "removeProjBtn").PerformClick();
                Click(f, "saveBtn");
                ComboBox titul = Ctl<ComboBox>(f, "titulCbx");
                // The combo box gets focus before its selection changes, as it would when a user
                // picks an item.
                f.Activate();
                titul.Focus();
                titul.SelectedItem = "Ing.";
                Ctl<TextBox>(f, "passwTxt").Text = "1111";   // resetPaswBtn po odpovědi Ano
                Click(f, "saveBtn");
            }
            user = new Manager();
            Assert.True(user.Login(name, "1111", Store.Cert("user"), true, Store.CertPassw));
            Assert.Equal("Ing.", user.LogUser.titul);
            user.SetDataApp();
            Assert.Empty(user.ListProj);
            // The admin's in-memory copy of the first project no longer has a licence for the
            // user.
            Assert.DoesNotContain(man.ListProj.First(p => p.nazevSlozky == "Alfa").ListLicence, l => l.logName == name);
        }

        // Odchod z řádku nového uživatele: Ne ho zahodí; Ano bez certifikátu ohlásí chybu a režim nového uživatele skončí
        [Fact]
        public void LeavingANewUserRowAsksOnceAndKeepsNothingUnsaved()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
            {
                string name = AddUser(f, "Jan", "Novák");
                DataGridView grid = Ctl<DataGridView>(f, "dataGridUser");
                // The first pass answers No; the second answers Yes and then OK for the error that
                // follows. The number of boxes answered must be one and then two.
                foreach (string[] answers in new[] { new[] { "No" }, new[] { "Yes", "OK" } })
                {
                    Click(f, "newUserBtn");
                    // Row 2 is the new row, after the admin and the user added above.
                    Type(grid, 2, 1, "Eva");
                    Type(grid, 2, 2, "Malá");
                    Assert.Equal(answers.Length, Store.Answer(() => Select(f, "admin"), answers).Count);
                    // In both passes the unsaved row disappears, leaving two rows.
                    Assert.Equal(2, grid.Rows.Count);
                }
                // Returning to the saved user and saving raises no box, and the manager still
                // lists only two users.
                Assert.Empty(Store.Answer(() => { Select(f, name); Click(f, "saveBtn"); }));
                Assert.Equal(2, man.AllUserList.Count);
            }
            // The admin login still works after both discarded rows.
            Assert.True(LogIn("admin", "tajne", "admin"));
        }

        // Odchod z řádku změněného uživatele: Ne změnu zahodí i pro pozdější uložení, Ano ji uloží
        [Fact]
        public void LeavingAnEditedUserRowSavesOnYesAndDiscardsOnNo()
        {
            Manager man = Founded();
            string name;
            using (FormUser f = Open(man))
            {
                name = AddUser(f, "Jan", "Novák");
                DataGridView grid = Ctl<DataGridView>(f, "dataGridUser");
                Select(f, name);
                // This first-name change is discarded by answering No when leaving the row.
                Type(grid, grid.CurrentCell.RowIndex, 1, "Janek");
                Assert.Single(Store.Answer(() => Select(f, "admin"), "No"));
                // Reselects the admin so the next edit is made on that row.
                Select(f, "admin");
                Type(grid, grid.CurrentCell.RowIndex, 1, "Adam");
                // Answering Yes when leaving the admin row saves the admin's new first name.
                Assert.Single(Store.Answer(() => Select(f, name), "Yes"));
            }
            Manager user = new Manager();
            Assert.True(user.Login(name, "1111", Store.Cert("user"), true, Store.CertPassw));
            // The discarded change never reached the store, so the user keeps the first name given
            // at creation.
            Assert.Equal("Jan", user.LogUser.firstName);
            // The same Manager logs in again as the admin and must see the saved first name.
            Assert.True(user.Login("admin", "tajne", Store.Cert("admin"), true, Store.CertPassw));
            Assert.Equal("Adam", user.LogUser.firstName);
        }

        [Fact]
        public void DeletedUserCannotLogInAndTheOthersStillCan()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
            {
                string kept = AddUser(f, "Jan", "Müller");
                string gone = AddUser(f, "Eva", "Malá");
                Select(f, gone);
                // Runs the private delete method while the second added user is selected.
                Call(f, "DeleteUserMethod");
                Assert.False(LogIn(gone, "1111", "user"));
                Assert.True(LogIn(kept, "1111", "user"));
                Assert.True(LogIn("admin", "tajne", "admin"));
                // Deletion also removes the user from the group it was given at creation.
                Assert.DoesNotContain(gone, man.GroupList[0].listUsers);
            }
        }

        [Fact]
        public void LastAdminCannotBeDeleted()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
            {
                string name = AddUser(f, "Jan", "Novák");
                Select(f, "admin");
                // CanDeleted is false for the store's only admin and true for an ordinary user.
                Assert.False((bool)Call(f, "CanDeleted"));
                Select(f, name);
                Assert.True((bool)Call(f, "CanDeleted"));
            }
        }

        [Fact]
        public void ChangedCertificateLogsInAndTheOldOneNoLonger()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
            {
                string name = AddUser(f, "Jan", "Novák");
                string other = AddUser(f, "Eva", "Malá");
                User u = Select(f, name);
                u.Cert = new X509Certificate2(Store.Cert("admin"), Store.CertPassw);   // changeCertBtn po výběru a Ano
                u.snCert = u.Cert.GetSerialNumberString();
                // UpdateCertificate gets the bound user after both Cert and snCert have changed.
                Call(f, "UpdateCertificate", u);
                Assert.True(LogIn(name, "1111", "admin"));
                // The old certificate now makes Login throw CryptographicException instead of
                // returning false, while another user on that certificate still logs in.
                Assert.ThrowsAny<CryptographicException>(() => LogIn(name, "1111", "user"));
                Assert.True(LogIn(other, "1111", "user"));
            }
        }

        [Fact]
        public void CutMovesTheFocusedCellToThePastedOne()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
            {
                DataGridView grid = Ctl<DataGridView>(f, "dataGridUser");
                Click(f, "newUserBtn");
                // Types into the new row, then focuses the grid so the toolbar's cut and paste act
                // on its current cell.
                Type(grid, 1, 1, "Jan");
                f.Activate();
                grid.Focus();
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Click(f, "cutBtn");
                // Cut empties the first-name cell, and paste puts the same text into the surname
                // cell.
                Assert.Equal("", grid.Rows[1].Cells[1].Value);
                grid.CurrentCell = grid.Rows[1].Cells[2];
                Click(f, "pasteBtn");
                Assert.Equal("Jan", grid.Rows[1].Cells[2].Value);
            }
        }

        [Fact]
        public void SaveKeepsTheStoreHashesAndAChangeOnDiskIsSeen()
        {
            Manager man = Founded();
            using (FormUser f = Open(man))
                AddUser(f, "Jan", "Novák");
            // After the form save, all three store files pass VerifiFile on the manager that saved
            // them.
            Assert.True(man.VerifiFile("LogKey.cpk") && man.VerifiFile("Users.cpk") && man.VerifiFile("Access.cpk"));
            Manager other = new Manager();
            Assert.True(other.Login("admin", "tajne", Store.Cert("admin"), true, Store.CertPassw));
            other.SaveUsers("jine");
            // Another session rewrites the users file, after which the first manager's check on
            // that file fails.
            Assert.False(man.VerifiFile("Users.cpk"));
        }
    }
}
