/*
 * Tests login and the storage calls beneath it. A founded store admits its admin, while a wrong
 * password, an unknown name and an expired certificate are refused. A changed password must apply
 * at the next login. Data.Xml is also tested directly for encrypted file round trips with a .bak
 * copy, for project number discovery and for certificate-based element encryption, and Keygen for
 * its length and character limits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml;
using Telviria;
using Utils;
using Xunit;

namespace Security.Tests
{
    public class LoginTests
    {
        [Fact]
        public void FoundedStoreLetsTheAdminLogIn()
        {
            Store.Founded();
            Manager man = new Manager();
            Assert.True(man.Login("admin", "tajne", Store.Cert("admin"), true, Store.CertPassw));
            Assert.Equal("admin", man.LogUser.role);
            man.SetDataApp();
            // A newly founded store holds one Access record, no groups, and a Project folder in
            // the working directory.
            Assert.Single(man.AccessList);
            Assert.Empty(man.GroupList);
            Assert.True(Directory.Exists("Project"));
        }

        [Fact]
        public void WrongPasswordAndUnknownNameAreRefused()
        {
            Store.Founded();
            Manager man = new Manager();
            // Both refusals return false, whereas the expired certificate below is refused with an
            // exception.
            Assert.False(man.Login("admin", "spatne", Store.Cert("admin"), true, Store.CertPassw));
            Assert.False(man.Login("nikdo", "tajne", Store.Cert("admin"), true, Store.CertPassw));
        }

        [Fact]
        public void ExpiredCertificateIsRefused()
        {
            Store.NewFolder();
            Manager man = new Manager();
            // NewStore accepts the expired certificate without throwing; the refusal comes only at
            // Login, as an Exception with that exact message.
            man.NewStore("stary", "tajne", Store.Cert("expired"), Store.CertPassw);
            Exception ex = Assert.Throws<Exception>(() => man.Login("stary", "tajne", Store.Cert("expired"), true, Store.CertPassw));
            Assert.Equal("Neplatný certifikát", ex.Message);
        }

        [Fact]
        public void ChangedPasswordTakesEffectAtTheNextLogin()
        {
            Manager man = Store.Founded();
            // SaveUsers on the logged-in manager stores the new password, and a separate Manager
            // then shows that the old one no longer works.
            man.SaveUsers("nove");
            Manager next = new Manager();
            Assert.False(next.Login("admin", "tajne", Store.Cert("admin"), true, Store.CertPassw));
            Assert.True(next.Login("admin", "nove", Store.Cert("admin"), true, Store.CertPassw));
        }

        [Fact]
        public void SavedStreamLoadsBackAndBackupKeepsTheOldVersion()
        {
            Store.NewFolder();
            Data.Xml xml = new Data.Xml();
            SymKey sym = new SymKey();
            sym.Generate();
            // The same generated key and vector serve every save and load here, so the test checks
            // file handling rather than key handling.
            xml.SaveStream("Project\\Project_1", new MemoryStream(new byte[] { 1, 2, 3 }), sym.keyB, sym.vectB);
            // RenameFile runs between the two saves, and afterwards the .bak file still decrypts
            // to the first content while the main file holds the second.
            xml.RenameFile("Project\\Project_1");
            xml.SaveStream("Project\\Project_1", new MemoryStream(new byte[] { 4 }), sym.keyB, sym.vectB);
            MemoryStream st = new MemoryStream();
            xml.LoadStream("Project\\Project_1", st, sym.keyB, sym.vectB);
            Assert.Equal(new byte[] { 4 }, st.ToArray());
            st = new MemoryStream();
            xml.LoadStream("Project\\Project_1.bak", st, sym.keyB, sym.vectB);
            Assert.Equal(new byte[] { 1, 2, 3 }, st.ToArray());

            // Files named Project_x and Seznam sit beside Project_1 and its .bak file, yet the
            // collected list must be exactly the single number 1.
            File.WriteAllText(Path.Combine("Project", "Project_x"), "");
            File.WriteAllText(Path.Combine("Project", "Seznam"), "");
            List<long> numbers = new List<long>();
            // GetFileName fills the caller's list instead of returning one.
            xml.GetFileName(numbers);
            Assert.Equal(new List<long> { 1 }, numbers);
        }

        [Fact]
        public void EncryptedElementDecryptsOnlyWithThePrivateKey()
        {
            Store.NewFolder();
            Data.Xml xml = new Data.Xml();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<root><user name=\"a\"><symKey><key>tajny</key></symKey></user></root>");
            // The element name and key name given here must match those DecryptAsymKey uses, and
            // the plain value must no longer appear anywhere in the document.
            xml.EncryptAsymKey(doc, "symKey", new X509Certificate2(Store.Cert("admin"), Store.CertPassw), "key");
            Assert.DoesNotContain("tajny", doc.OuterXml);

            // Decryption with the wrong certificate is tried on a clone, so doc stays encrypted
            // for the successful decryption that follows.
            XmlDocument other = (XmlDocument)doc.Clone();
            // ThrowsAny accepts any exception type, because only the failure is checked.
            Assert.ThrowsAny<Exception>(() => xml.DecryptAsymKey(other, new X509Certificate2(Store.Cert("user"), Store.CertPassw), "key"));
            xml.DecryptAsymKey(doc, new X509Certificate2(Store.Cert("admin"), Store.CertPassw), "key");
            Assert.Equal("tajny", doc.SelectSingleNode("root/user/symKey/key").InnerText);
        }

        [Fact]
        public void KeygenKeepsLengthExclusionsAndCapacity()
        {
            Keygen keygen = new Keygen();
            keygen.number = true;
            keygen.applyChar = "";
            keygen.deleteChar = "01";
            // With repeatChar set the test expects all characters to be distinct. Digits without 0
            // and 1 leave eight characters, so eight is the largest length that succeeds.
            keygen.passwCount = 8;
            keygen.repeatChar = true;
            string passw = keygen.GetPassw();
            Assert.True(keygen.passwCountOK);
            Assert.Equal(8, passw.Length);
            Assert.Equal(8, new HashSet<char>(passw).Count);
            Assert.DoesNotContain('0', passw);
            Assert.DoesNotContain('1', passw);

            // One more than the eight available characters must return an empty string and clear
            // passwCountOK.
            keygen.passwCount = 9;
            Assert.Equal("", keygen.GetPassw());
            Assert.False(keygen.passwCountOK);

            // vyloučené znaky mimo skupiny a znaky navíc, které už skupina má, se nepočítají
            keygen.deleteChar = "ab";
            // Excluding letters removes no digit, so all ten digits remain and a length of 10
            // succeeds.
            keygen.passwCount = 10;
            Assert.Equal(10, keygen.GetPassw().Length);
            // The ten extra digits duplicate the digit group, so only ten distinct characters
            // exist and twelve cannot be reached.
            keygen.applyChar = "0123456789";
            keygen.deleteChar = "";
            keygen.passwCount = 12;
            // The five-second Wait makes a call that never returns fail the test instead of
            // hanging the run.
            Assert.True(Task.Run(() => keygen.GetPassw()).Wait(5000));
            Assert.False(keygen.passwCountOK);

            // bez pravidla opakování a bez jediného znaku
            keygen = new Keygen { applyChar = "", deleteChar = "", passwCount = 6 };
            // A Keygen given no characters at all must return an empty string and a false
            // passwCountOK, even for a length of six.
            Assert.Equal("", keygen.GetPassw());
            Assert.False(keygen.passwCountOK);
        }
    }
}
