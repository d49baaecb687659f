/*
 * Checks the two print preview forms. Each test fills a form through its Set methods, shows it so
 * the report is built, and expects every passed value in the text of the first nested control.
 */
using System.Windows.Forms;
using GUI;
using Telviria;
using Xunit;

namespace Security.Tests
{
    // Náhledy tisku: Load naplní sestavu, její text musí obsahovat předaná data
    public class PrintTests
    {
        static void AssertShows(Form f, params string[] values)
        {
            // The using disposes the form the caller created, so each call needs a new form.
            using (f)
            {
                f.Show();
                // The report text is read from the first child of the form's first control, so the
                // assertions depend on that control layout.
                string text = f.Controls[0].Controls[0].Text;
                foreach (string v in values)
                    Assert.Contains(v, text);
            }
        }

        [Fact]
        public void ProjectPrintShowsProjectAndEntries()
        {
            FormTiskProject f = new FormTiskProject();
            f.Set(new Project { nazev_projektu = "Web Alfa", zadavatel = "Firma s.r.o.", telefon = "123456789" });
            f.SetData(new UserData { name = "FTP", userName = "ftpuser", logPassw = "tajne", url = "ftp://alfa.cz" });
            // Every value set above must appear in the rendered text, including the stored
            // password.
            AssertShows(f, "Web Alfa", "Firma s.r.o.", "123456789", "FTP", "ftpuser", "tajne", "ftp://alfa.cz");
        }

        [Fact]
        public void UserPrintShowsUserProjectsAndGroups()
        {
            FormTiskUser f = new FormTiskUser();
            f.Set(new User { titul = "Ing.", firstName = "Jan", surName = "Novák", logName = "novak", snCert = "0A1B" });
            f.SetDataProj(new Access { nazevSlozky = "Projekt", nazevSouboruXML = "Project_3.xml" });
            f.SetDataGroup(new Group { GroupName = "Vývoj", Poznamka = "tým" });
            // The values come from all three sources: the user, the project access entry and the
            // group.
            AssertShows(f, "Ing.", "Novák", "novak", "0A1B", "Project_3.xml", "Vývoj", "tým");
        }
    }
}
