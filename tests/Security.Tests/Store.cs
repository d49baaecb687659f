using System;
using System.IO;
using Telviria;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    // Datová složka testu: Config.ini v pracovním adresáři, úložiště založené jako při prvním spuštění
    public static class Store
    {
        public const string CertPassw = "heslo";

        public static string Cert(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name + ".pfx");
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "security-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Config.ini"), "");
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        // Úložiště s adminem "admin", heslo "tajne", certifikát admin.pfx; vrací přihlášeného správce
        public static Manager Founded()
        {
            NewFolder();
            Manager man = new Manager();
            man.NewStore("admin", "tajne", Cert("admin"), CertPassw);
            Assert.True(man.Login("admin", "tajne", Cert("admin"), true, CertPassw));
            man.SetDataApp();
            return man;
        }
    }
}
