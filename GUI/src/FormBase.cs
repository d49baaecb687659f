/*
 * Makes the main MDI window that, once shown, runs a login dialog. After a successful login it
 * calls Man.SetDataApp and opens the project form; a cancelled login closes the application. Child
 * forms are found by window title: an open one is brought to the front, otherwise a new one is
 * created, parented to this window, handed the same Manager and shown. Logging out closes every
 * child, calls Man.SetMng and runs the login again.
 */
using System;
using System.Windows.Forms;

using Telviria;

namespace GUI
{
    public partial class FormBase : Form
    {
        // třída manager aplikace
        private Manager Man;

        public FormBase()
        {
            InitializeComponent();
            // Only this one Manager exists here, and every child form and the login dialog receive
            // it, so they all work on the same state.
            Man = new Manager();
        }

        /// <summary>
        /// Přihlášení; po úspěchu načte data a otevře správu projektu, Storno ukončí aplikaci
        /// </summary>
        private void LogIn()
        {
            FormLogin login = new FormLogin();
            login.SetMng(Man);
            // The dialog is modal with this window as owner, and any result other than OK closes
            // the main form.
            if (login.ShowDialog(this) == DialogResult.OK)
            {
                Man.SetDataApp();
                ProjectControl();
            }
            else Close();
        }

        /// <summary>
        /// Přenese do popředí otevřený formulář s daným titulkem, jinak ho otevře
        /// </summary>
        /// <param name="title">Titulek formuláře</param>
        public void FormExist(string title)
        {
            foreach (Form child in MdiChildren)
            {
                // Matching uses the exact title, which must equal the Text a child sets in its
                // designer, such as "Správa skupin" in FormGroup. Otherwise a second copy opens.
                if (child.Text == title)
                {
                    child.Activate();
                    return;
                }
            }
            // A title other than these three opens nothing.
            if (title == "Správa projektu")
            {
                FormProject project = new FormProject();
                project.MdiParent = this;
                project.SetMng(Man);
                project.Show();
            }
            else if (title == "Správa skupin")
            {
                FormGroup group = new FormGroup();
                group.MdiParent = this;
                group.SetMng(Man);
                group.Show();
            }
            else if (title == "Správa uživatelů")
            {
                // Man.SetUserForm runs before the user form is created, and the manager reaches
                // that form through its IUser interface.
                Man.SetUserForm();
                FormUser user = new FormUser();
                user.MdiParent = this;
                ((IUser)user).SetMng(Man);
                user.Show();
            }
        }

        public void ProjectControl()
        {
            FormExist("Správa projektu");
        }

        public void GroupControl()
        {
            FormExist("Správa skupin");
        }

        public void UserControl()
        {
            FormExist("Správa uživatelů");
        }

        /// <summary>
        /// Změna hesla přihlášeného uživatele
        /// </summary>
        public void ChangePassw()
        {
            FormChangePassw dlg = new FormChangePassw();
            // A cancelled dialog saves nothing. The password is read only after OK, which
            // FormChangePassw sets only after checking the input.
            if (dlg.ShowDialog(this) == DialogResult.OK) Man.SaveUsers(dlg.password);
        }

        /// <summary>
        /// Zavře formuláře, vynuluje data a znovu nabídne přihlášení
        /// </summary>
        public void LogOut()
        {
            // MdiChildren returns an array, so closing children inside the loop does not disturb
            // the iteration.
            foreach (Form child in MdiChildren)
            {
                child.Close();
            }
            // The reset comes after the children close and before LogIn, so the next login starts
            // on a reset manager.
            Man.SetMng();
            LogIn();
        }

        public void HelpOpen()
        {
            string message = "Security uchovává hesla týmu v projektech, jejich složkách a záznamech.\n\n" +
                "Správa projektu: strom projektů a složek, záznamy vybrané složky, generátor hesla, tisk a oprávnění.\n" +
                "Správa uživatelů (admin): uživatelé, jejich certifikáty, projekty a skupiny.\n" +
                "Správa skupin (admin): skupiny a projekty, které předávají svým uživatelům.\n\n" +
                "Oprávnění \"edit\" dovoluje změny, \"read\" jen čtení. Výchozí heslo nového uživatele je 1111.";
            MessageBox.Show(message, "Nápověda", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void FormBase_Shown(object sender, EventArgs e)
        {
            // Login runs on Shown rather than in the constructor, so the main window already
            // exists as the dialog's owner.
            LogIn();
        }
    }
}
