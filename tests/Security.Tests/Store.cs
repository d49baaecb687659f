/*
 * Shared fixture for all test classes. It points the process at a fresh temporary working folder
 * with an empty Config.ini, locates the test certificates beside the test binaries, founds a store
 * with a logged-in admin, and answers message boxes raised during UI actions. NewFolder changes
 * the process-wide current directory, so the assembly attribute turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telviria;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    // Datová složka testu: Config.ini v pracovním adresáři, úložiště založené jako při prvním spuštění
    public static class Store
    {
        /// <summary>
        /// Password used with every certificate the tests load.
        /// </summary>
        public const string CertPassw = "heslo";

        public static string Cert(string name)
        {
            // Certificates are resolved from the data folder next to the test assembly, so they
            // are still found after NewFolder changes the working directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name + ".pfx");
        }

        public static string NewFolder()
        {
            // A new GUID on each call gives every test its own empty folder.
            string dir = Path.Combine(Path.GetTempPath(), "security-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Config.ini"), "");
            // Relative paths such as the Project folder and the store files then resolve inside
            // this folder.
            Directory.SetCurrentDirectory(dir);
            return dir;
        }

        // Odpoví na okna zpráv otevřená během akce tlačítky v daném pořadí (další dostanou poslední tlačítko);
        // vrací jejich titulky
        public static List<string> Answer(Action action, params string[] buttons)
        {
            List<string> captions = new List<string>();
            Form last = null;
            // A Windows Forms timer raises Tick on the UI thread through the message loop, so it
            // keeps firing while a modal box is open.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name == "MessageBoxForm");
                // Ignoring the box already answered keeps one dialog from being counted or clicked
                // twice while it closes.
                if (box == null || box == last) return;
                last = box;
                // Buttons are used in the order the boxes appear. Given Yes and OK, the first box
                // gets Yes, the second OK, and a third matches no text and gets its last button.
                string answer = captions.Count < buttons.Length ? buttons[captions.Count] : null;
                captions.Add(box.Text);
                Button[] all = box.Controls.OfType<Button>().ToArray();
                (all.FirstOrDefault(b => b.Text == answer) ?? all.Last()).PerformClick();
            };
            timer.Start();
            try
            {
                action();
                // DoEvents processes messages left by the action before the timer is disposed.
                Application.DoEvents();
            }
            finally
            {
                // Disposing in finally stops the timer even if the action throws, so it cannot
                // answer boxes of later tests.
                timer.Dispose();
            }
            return captions;
        }

        // Úložiště s adminem "admin", heslo "tajne", certifikát admin.pfx; vrací přihlášeného správce
        public static Manager Founded()
        {
            NewFolder();
            Manager man = new Manager();
            man.NewStore("admin", "tajne", Cert("admin"), CertPassw);
            // Login must succeed, so every test that starts here begins logged in as the admin.
            Assert.True(man.Login("admin", "tajne", Cert("admin"), true, CertPassw));
            man.SetDataApp();
            return man;
        }
    }
}
