using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Telviria;
using Utils;

namespace GUI
{
    public partial class FormOpravneni : Form, ILicence
    {
        // třída manager aplikace
        private Telviria.Manager Man;
        // název aktualního projektu
        string projectName;
        // IEnumerable <Project> projektu pro který se otveví formulář
        IEnumerable<Project> project;
        // proměnná zda se přidal uživatel v rekurzi k projektu, proměník true a definitvních false v začátku metody
        bool userAdd;
        // proměnná zda se může odebrat uživatel v rekurzi k projektu, proměník true a definitvních false v začátku metody
        bool userRem;
        // jestli něco se změnilo v danýc datech
        bool projectDataChange;

        #region Metody

        /// <summary>
        /// Konstruktor formuláře oprávnení
        /// </summary>
        public FormOpravneni()
        {
            // The designer controls must exist before the fields and the tree are used.
            InitializeComponent();
            // Empty until SetMng supplies the real project name.
            projectName = "";
            // Stays null until SetMng runs FillAllGrd.
            project = null;
            // Set to true only by the add recursions when the user is found on the parent folder.
            userAdd = false;
            // Starts true because the remove recursion can only clear it. CanRemUser resets it
            // before each use.
            userRem = true;
            // Nothing has changed right after loading.
            projectDataChange = false;
        }

        #region ETS metody

        /// <summary>
        /// Nastvení třídy manager a názvu aktuálního projektu
        /// </summary>
        /// <param name="m"> Instance třídy Manager </param>
        /// <param name="projName"> Název skutečné otevřeného projektu (atribut nazevSouboruXML v proměnné Project) </param>
        public void SetMng(Telviria.Manager m, string projName)
        {
            // uloží instanci třídy manager do lokální proměnné
            Man = m;
            // uloží název projektu do lokální proměnné
            projectName = projName;
            // volá metodu, která naplní ostatní prvky
            FillAllGrd();
        }

        #endregion
        // ------------------------------------------------------
        #region GUI metody

        /// <summary>
        /// Metoda, kterk odstartuje metody které naplní všechny grd/tree aktuálními daty
        /// </summary>
        private void FillAllGrd()
        {
            // uzoří IEnumerable s projektem ve kterém se změní práva uživatelů
            project = Man.ListProj.Where(b => b.nazevSouboruXML == projectName);
            // zahájí úpravy prvku s adresářovou strukturou projektu
            treeProject.BeginUpdate();
            // sostaví adresářovou strukturu projektu
            FillTreeProject(project);
            // rozbalí adresáře ve strukturu
            treeProject.ExpandAll();
            // ukončí úpravy prvku s adresářovou strukturou projektu
            treeProject.EndUpdate();
            // uloží informace o všech uživatelích
            FillDgrUser(project);
            // uloží a rozdělí práva uživatelů na tabulky
            FillDgrReadEdit(project);
        }




        /// <summary>
        /// Metoda, která naplní do DGR čtení/změna/mazání práva uživatelů
        /// </summary>
        /// <param name="project"> IEnumerable s projektem, ve kterém se změní práva uživatelů </param>
        private void FillDgrReadEdit(IEnumerable<Project> project)
        {
            // procházím v cyklu IEnumerable
            foreach (var p in project)
            {
                // procházím práva uživatelů
                foreach (var lic in p.ListLicence)
                {
                    // pokud je to právo na změnu, tak přidá do tabulky prav na změnu
                    if (lic.licence == "edit") editBindingSource.Add(lic);
                    // pokud je to právo na čtení, tak přidá do tabulky prav na čtení
                    if (lic.licence == "read") readBindingSource.Add(lic);
                }
            }
        }



        /// <summary>
        /// Metoda, která naplní do DGR všechny uživatele z aktuálního projektu
        /// </summary>
        /// <param name="project"> IEnumerable s projektem ve kterém se změní práva uživatelů </param>
        private void FillDgrUser(IEnumerable<Project> project)
        {
            // cyklus procházejí informace aktuálního projektu
            foreach (var p in project)
            {
                // cyklus procházejí prva uživatelů v aktuálnjím projektu
                foreach (var lic in p.ListLicence)
                {
                    // v cyklu se musí filtrovat seznam všch uživatelů s uživatelskýmy upisy, které byly získány ze souborů xml aktuálních projektů
                    IEnumerable<User> w = Man.AllUserList.Where(b => b.logName == lic.logName);
                    // foreach- cyklus, kterek umožní projít získaný seznam s informacým o uživatelích, kterek bude zameno na DGR, která je ve formuláři
                    foreach (var q in w)
                    {
                        // odešle získané informace o uživatelích na DGR, která je ve formuláři
                        allUserBindingSource.Add(q);
                    }
                }
            }
        }



         /// <summary>
        /// Metoda, která postaví adresářovou strukturu aktuálního projektu
        /// </summary>
        /// <param name="project"> IEnumerable s projektem ve kterém se změní práva uživatelů </param>
        private void FillTreeProject(IEnumerable<Project> project)
        {
            // proměnná, která bude v cyklu uchovávat každý element stromu adresář
            TreeNode tn = null;
            // cyklus itering projektem ve kterém se změní práva uživatelů
            foreach (Project elem in project)
            {
                // do stromu přidá informaci o uzlu stromu
                tn = treeProject.Nodes.Add(elem.nazevSlozky);
                // nastaví jméno pro uzel stromu
                tn.Name = elem.treeName;
                // do stromu přidá vnořený uzel stromu
                FillChild(tn, elem.List);
            }
        }



        /// <summary>
        /// Metoda, která do stromu přidá vnořený uzel
        /// </summary>
        /// <param name="tn"> Strom adresáře aktuálního projektu </param>
        /// <param name="list"> List s vnořeným informacým o projektu </param>
        private void FillChild(TreeNode tn, List<Project> list)
        {
            // uchová strom s novým uzlem po každou vnořenou iteraci
            TreeNode t = null;
            // itering projektem ve kterém se změní práva uživatelů
            foreach (Project p in list)
            {
                // přidá do stromu novou vnořenou adresářovou informaci
                t = tn.Nodes.Add(p.nazevSlozky);
                // nastaví jméno pro uzel stromu
                t.Name = p.treeName;
                // přidá do stromu další vnořený uzel
                FillChild(t, p.List);
            }
        }



        /// <summary>
        /// Metoda, která najde index kořene uzlu stromu
        /// </summary>
        /// <param name="tn"> TreeNode ve kterém má kořen </param>
        /// <returns> <value> Index rootového kořene uzlu stromu</value></returns>
        private int GetRootNodeIndex(TreeNode tn)
        {
            // Iteger s hledaným indexem- inicializován hodnotou mimo rozsah
            int indexR = -1;
            // pokus o nalezení indexu kořene, aby byl uveden ten správný
            if (tn.PrevVisibleNode.Level == 0) indexR = tn.PrevVisibleNode.Index;
            // v případě že uzel ještě není kořen, proběhne rekurzivní volaání metody
            else indexR = GetRootNodeIndex(tn.PrevVisibleNode);
            // metoda vrací integer s indexem kořene uzlu stromu
            return indexR;
        }



        /// <summary>
        /// Metoda, která naplní DGR s oprávněními uživatelů
        /// </summary>
        private void FillDgrEditRead()
        {
            // metoda volající smazání dat s DGR danými
            editBindingSource.Clear();
            readBindingSource.Clear();
            // Proměnná zda se jedná se o kořenový adřešář
            bool indexZero = false;
            // string s názvem vybraného aadřeáře
            string selectedFold;
            // prhledá do jaké úrovně se uživatel nachází v adresářové struktuře
            if (treeProject.SelectedNode.Level == 0) indexZero = true;
            // pokud uživatel vybral kořen, tak plní DGR s právy uživatelů do editace a čtení
            if (indexZero)
            {
                // cyklus- pokus projít všechny projekty v listu
                foreach (var p in project)
                {
                    // cyklus- pokus projít všechny licence v projektu
                    foreach (var lic in p.ListLicence)
                    {
                        // přidá do DGR práva pro ediaci
                        if (lic.licence == "edit") editBindingSource.Add(lic);
                        // přidá do DGR práva pro čtení
                        if (lic.licence == "read") readBindingSource.Add(lic);
                    }
                }
            }
            // pokud uživatel vybral jiný podadřešář, tak je třeba kontrolu dalších informací
            else
            {
                // uloží jméno aktuálního projektu
                selectedFold = treeProject.SelectedNode.Name;
                // hledám projekt mezi všemi projety
                FindLicence(project, selectedFold, 2);
            }
        }



        /// <summary>
        /// Najdi IEnumerable<Project> s projektem ve kterém se změní práva uživatelů
        /// </summary>
        /// <param name="list"></param>
        /// <param name="selectedFolder"></param>
        /// <param name="lenght"></param>
        /// <returns></returns>
        private IEnumerable<Project> FindLicence(IEnumerable<Project> list, string selectedFolder, int lenght)
        {
            // Proměnná, která uchová informaci o projektu, ve kterém se změní práva uživatelů, ale nyní ještě s dalšími informacími
            IEnumerable<Project> p = null;
            // Pokud se název vybraného projektu rovná délce stringu, proto se jedná o vybrání projektu en blok
            if (selectedFolder.Length == lenght)
            {
                // Cyklus pro iteraci, kterýpůjde projekty
                foreach (Project b in list)
                {
                    // Do proměnú se uloží informace o projektu, který se ve formuláři otevře
                    p = b.List.Where(x => x.treeName == selectedFolder);
                }
                // Cyklus pro iteraci, kterýpůjde projekty
                foreach (Project b in p)
                {
                    // smaže informace o právech z Dgr
                    editBindingSource.List.Clear();
                    // smaže informace o právech z Dgr
                    readBindingSource.Clear();
                    // Cyklus, který bude procházet právy uživatelů v projektu
                    foreach (Licence li in b.ListLicence)
                    {
                        // plní DGR s právy uživatelů, která ukazují pouze na práva editace
                        if (li.licence == "edit") editBindingSource.Add(li);
                        // plní DGR s právy uživatelů, která ukazují pouze na práva čtení
                        if (li.licence == "read") readBindingSource.Add(li);
                    }
                }
            }
            // v případě že se vybral projekt, ve kterém teba pouze upravit práva uživatelů
            else
            {
                // do proměnné se uloží název vybraného prvku ze stromu struktury projektu
                string val = selectedFolder.Substring(0, lenght);
                // rekurzivní volaní metody s novou délkou řetězce
                lenght += 2;
                // cyklus iterace projektu
                foreach (Project b in list)
                {
                    // do proměnné se uloží informace o projektu
                    p = b.List.Where(x => x.treeName == val);
                }
                // rekurzivní volaní metody pro prohledání vnořeného projektu
                p = FindLicence(p, selectedFolder, lenght);
            }
            // Returns the last filtered sequence from the deepest call. It is a deferred Where
            // query over the children of the last project in the list, not a materialized list.
            return p;
        }



        /// <summary>
        /// METoda pro přidání práv projektu uživateli pro editaci
        /// </summary>
        private void AddEdit()
        {
            // nastavuje promennou do defaultní hodnoty
            userAdd = false;
            // získá informace o onové vybraném uživateli ze seznamu všech uživatelů
            User u = (User)allUserBindingSource.List[allUserBindingSource.Position];
            // Set when the selected user already holds any right on this folder. Edit and read
            // rights exclude each other here.
            bool containsUser = false;
            // Kontroluje pokud není uživateli již dáno práto k edici projektu
            foreach (var p in editBindingSource.List)
            {
                // The edit grid is bound to Licence objects, so this cast holds for every row.
                Licence l = (Licence)p;
                // pokud uživatel má právo edice projektu, tak se zobrazí informace
                if(l.logName == u.logName)
                {
                    // A user may have only one right per folder. The duplicate is reported and not
                    // added.
                    containsUser = true;
                    // zobrazí uživateli upozornění
                    string msg = "Uživatel již má oprávnění";
                    string title = "Upozornění";
                    // The box only informs the user.
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // One match is enough to refuse the addition.
                    break;
                }
            }
            // Kontroluje pokud není uživateli již dáno práto ke čtení projektu
            foreach (var p in readBindingSource.List)
            {
                // Read rights are checked too, because an existing read right also blocks adding
                // an edit right.
                Licence l = (Licence)p;
                // pokud uživatel má právo čtení projektu, tak se zobrazí informace
                if (l.logName == u.logName)
                {
                    // The duplicate check covers both grids, so switching a right means removing
                    // the old one first.
                    containsUser = true;
                    // zobrazí uživateli upozornění
                    string msg = "Uživatel již má oprávnění čtení";
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // One match is enough to refuse the addition.
                    break;
                }
            }
            // Pokud uživateli ještě nebyla dáno prava, tak se může přidat editace
            if (!containsUser)
            {
                // Instance třídy Licence a nastavení jeho atributu
                Licence l = new Licence { logName = u.logName, licence = "edit" };
                // Metoda pro prohledání celého projektu a dosažení informací v kterýh se může uživatel doplnit
                if (CanAddUser(u.logName, l))
                {
                    // Metoda která přidá informace o daném uživateli do DGR pro práva projektu
                    editBindingSource.Add(l);
                    // Marks unsaved changes, so SaveAll and leaving the form know to save or
                    // reload.
                    projectDataChange = true;
                }
            }
            // nastavuje promennou do defaultní hodnoty
            userAdd = false;
        }



        /// <summary>
        /// Metoda pro přidaní práv uživateli k projektu
        /// </summary>
        /// <param name="name"> Přihlašovácí jméno uživatele </param>
        /// <param name="licence"> Instance třídy Licence - s prvema z přihlašovácího jména uživatele </param>
        /// <returns> <value> True, jestli uživatel bude moci mít práva projektu k editaci/čtení </value>
        /// <value> false, jestli uživatel nemůže mít práva projektu k editaci/čtení </value></returns>
        private bool CanAddUser(string name, Licence licence)
        {
            // nastavuje do defaultní hodnoty proměnnou, která sdělí mezi rekurzemi, zda se uživatel může doplnit v podprojektu
            bool can = false;
            // Proměnná pro umožnění rekurze- názvy složek pro zjištění, do jaké úrovně je stromečku se kontrolují informace o podpoložkách
            string nameNode = "";
            // Otevřená složka nemůže být v kořenové složce v projektu, proto musí být nastavena proměnná může se dodat uživatel na false
            if (treeProject.SelectedNode.Level == 0) can = false;
            else
            {
                // V případě, že uživatel otevřel podsložku, tak je třeba najít ve zvoleném projektu zda uživatel může být dodán
                if (treeProject.SelectedNode.Level == 1)
                {
                    // Zjistí ve kterém projektu je vybraná složka
                    foreach (var p in project)
                    {
                        // zjistí zda má uživatel s tím logName práva k projektu
                        foreach (var licenc in p.ListLicence)
                        {
                            // On level 1 the parent is the project root itself, so the user needs
                            // an edit licence in the root's ListLicence.
                            if (licenc.logName == name && licenc.licence == "edit")
                            {
                                // Setting can to true means the licence is added to the model
                                // before AddEdit puts it into the grid.
                                can = true;
                                IEnumerable<Project> w = p.List.Where(b => b.treeName == treeProject.SelectedNode.Name);
                                foreach (var v in w)
                                {
                                    // Adds the same Licence instance that AddEdit then adds to
                                    // editBindingSource, so the model and the grid share one
                                    // object.
                                    v.ListLicence.Add(licence);
                                }
                                // Leaves only the inner loop. Another project in the sequence
                                // would be searched again.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // For deeper levels, the parent folder of the selected one is checked for rights.
                    nameNode = treeProject.SelectedNode.Parent.Name;
                    // The recursion starts at prefix length 2, the first level below the project
                    // root.
                    FindLicenceAddUser(project, nameNode, 2, name, licence);
                    // Reads the result that FindLicenceAddUser left in userAdd. AddEdit resets the
                    // field to false before this call.
                    can = userAdd;
                }
            }
            // Stays false on level 0, so rights are never added on the project root here.
            return can;
        }




        /// <summary>
        /// Metoda pro uložení dat
        /// </summary>
        public void SaveAll()
        {           
            // Writing happens only when something changed, so repeated clicks do nothing.
            if (projectDataChange)
            {
                // metoda volající uložení dat
                Save();
                // metoda volající nenačítání dat
                projectDataChange = false;
            }
        }



        /// <summary>
        /// Vyhledej mezi IEnumerable<Project> projekt v ktetým se změní práva uživatelů
        /// </summary>
        /// <param name="list"></param>
        /// <param name="selectedFolder"></param>
        /// <param name="lenght"></param>
        /// <param name="name"></param>
        /// <param name="licence"></param>
        /// <returns> <Value> Seznam projektů v kterém se musí změnit přístup uživatelů <Value> </returns>
        private IEnumerable<Project> FindLicenceAddUser(IEnumerable<Project> list, string selectedFolder, int lenght, string name, Licence licence)
        {
            // Holds the children of the matched project whose treeName equals the current prefix.
            IEnumerable<Project> p = null;
            // Reached when the prefix has grown to the full folder name. The parent folder is
            // found here and its licences are checked.
            if (selectedFolder.Length == lenght)
            {
                foreach (Project b in list)
                {
                    // The Where query is lazy. It is only evaluated when the next foreach runs,
                    // against the current contents of b.List.
                    p = b.List.Where(x => x.treeName == selectedFolder);
                }
                foreach (Project b in p)
                {
                    foreach (Licence li in b.ListLicence)
                    {
                        // Only an edit right on the parent folder lets a user receive a right on a
                        // child folder.
                        if (li.logName == name && li.licence == "edit")
                        {
                            // Reports success to CanAddUser through this field, because the
                            // recursion returns the project sequence and not a flag.
                            userAdd = true;
                            // Of the parent's children, only the one named like the selected tree
                            // node receives the new licence.
                            IEnumerable<Project> w = b.List.Where(x => x.treeName == treeProject.SelectedNode.Name);
                            foreach (Project a in w)
                            {
                                // Changes the project model directly. The grid row is added
                                // afterwards by AddEdit, and the change is written out only by
                                // Save.
                                a.ListLicence.Add(licence);
                            }
                            // Stops after the first matching licence, so a duplicate entry for the
                            // same user cannot add the licence twice.
                            break;
                        }
                    }
                }
            }
            else
            {
                // Folder names are read as 2-character segments, one per tree level. For
                // selectedFolder "aabbcc" the calls match "aa", then "aabb", then stop at length
                // 6, the folder itself.
                string val = selectedFolder.Substring(0, lenght);
                // Grows the matched prefix by one 2-character segment per level, so each recursive
                // call goes one level deeper.
                lenght += 2;
                // Only the last project in the list is kept in p, because each pass overwrites it.
                // The form works with a single project.
                foreach (Project b in list)
                {
                    p = b.List.Where(x => x.treeName == val);
                }
                // If no child matches the prefix, p is an empty sequence and the deeper calls do
                // nothing, so userAdd keeps the value it had before.
                p = FindLicenceAddUser(p, selectedFolder, lenght, name, licence);
            }
            return p;
        }




        /// <summary>
        /// Metoda, která odeberá právo pro editaci projektu vybranýho uživatele
        /// </summary>
        private void RemoveEdit()
        {
            // Proměnná, která umožní sdělit podmínku pro vymazání
            bool remEdit = true;
            // Vybraný uživtel ke smazání v DGR
            Licence remUser = (Licence)editBindingSource.List[editBindingSource.Position];
            // Cyklus pro iteraci DGR všech uživatelů pro konrolu vybraného uživatele na práva admin
            foreach (var user in allUserBindingSource.List)
            {
                // The user grid is bound to User objects.
                User u = (User)user;
                // pokud vybraný uživatel má práva admin, tak se u něho nemůžou odebrat informace projektu
                if(u.logName == remUser.logName && u.role =="admin")
                {
                    // Users with role "admin" keep their edit right. The check covers only users
                    // listed in this form.
                    remEdit = false;
                    // zobrazí uživateli upozornění
                    string msg = "Uživatel nemůže být odebrán";
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // One match is enough to refuse the removal.
                    break;
                }
            }
            // Pokud vybraný uživatel nemá práva admin, bude se pokračovat v odebrání práv projektu
            if (remEdit)
            {
                // Metoda, která prohledá celý projekt a zjistí zda se informace o uživateli můžou smazat
                if (CanRemUser(remUser.logName, remUser))
                {
                    // Metoda, která smaže informace o uživateli
                    editBindingSource.Remove(remUser);
                    // Marks unsaved changes after the model and the grid were updated.
                    projectDataChange = true;
                }
            }
        }




        /// <summary>
        /// Metoda, která umožní smazat prava uživatele v projektech
        /// </summary>
        /// <param name="logName"> Přihlašovácí jméno vybraného uživatele </param>
        /// <param name="licence"></param>
        /// <returns> <Value> True jestli se prava uživatele mohou smazat, false jestli nemůžou </value></returns>
        private bool CanRemUser(string logName, Licence licence)
        {
            // Removal is allowed unless a rule below blocks it.
            bool deletUser = true;
            // Pokud uživatej vybral kořenový projekt, v tom pokut informace o projektech nemůžou být smazány
            if (treeProject.SelectedNode.Level == 0) deletUser = false;
            // On level 1 the selected folder is a direct child of the project root.
            if (treeProject.SelectedNode.Level == 1)
            {
                // Pokus, prohledat IEnumerable<Projekt> projekt, aby se našlo ten, ve kterým se musí práva uživatele smazat
                foreach (var b in project)
                {
                    
                    // Finds the selected folder among the root's children by its tree node name.
                    IEnumerable<Project> p = b.List.Where(x => x.treeName == treeProject.SelectedNode.Name);
                    foreach (Project ps in p)
                    {
                        // Pokus najít projekt ve kterém se nachází podpoložky, ve kterých je uveden uživatel, kterýho nelze smazat
                        foreach (var a in ps.List)
                        {
                            // Pokus prohleadat všechy licence uživatele
                            foreach (var lc in a.ListLicence)
                            {
                                // pokud uživatel byl nalezen, tak se nemůžou informace o něm smazat ve složce
                                if (lc.logName == licence.logName)
                                {
                                    // A user listed in any direct subfolder, with any right, keeps
                                    // their right on this folder. Only direct children are
                                    // checked, not deeper ones.
                                    deletUser = false;
                                    // zobrazí uživateli upozornění
                                    string msg = "Oprávnění nemůže být vymazáno, protože je uživatel uveden ve vnořených složkách";
                                    string title = "Upozornění";
                                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // This break leaves only the licence loop. The check still
                                    // continues over the other subfolders, and each match shows
                                    // its own message.
                                    break;
                                }
                            }
                        }
                        // The removal runs only after all subfolders have been checked.
                        if(deletUser)
                        {
                            // Remove works on the same Licence instance that the grid row holds,
                            // so the model and the grid stay in step.
                            ps.ListLicence.Remove(licence);
                            break;
                        }
                    }
                }
            }



            if(treeProject.SelectedNode.Level > 1)
            {
                // Resets the flag before each recursion, because FindLicenceRemUser only ever sets
                // it to false.
                userRem = true;
                // The selected node's own name is passed, unlike the add path, so the selected
                // folder itself is located and its child folders are checked.
                FindLicenceRemUser(project, treeProject.SelectedNode.Name, 2, licence);
                // Takes the result of FindLicenceRemUser from userRem, because the recursion does
                // not return a flag.
                deletUser = userRem;

            }
            // False on level 0, or when the user appears in any direct child folder. On true, the
            // licence has already been removed from the model.
            return deletUser;
        }




        /// <summary>
        /// Najdi zda se daný uživatel o práva na editaci může smazat z projektu
        /// </summary>
        /// <param name="list"> Seznam projektů </param>
        /// <param name="selectedFolder"> Vybaný adresář ze stromu struktury projektu </param>
        /// <param name="lenght"> Délka roota pro pokračování do dalšího adresáře stromu struktury</param>
        /// <param name="licence"> Uživatelská práva </param>
        /// <returns> Finální seznam projektů, ve kterýh se můžou nebo nemůžou smazat uživatelská práva </returns>
        private IEnumerable<Project> FindLicenceRemUser(IEnumerable<Project> list, string selectedFolder, int lenght, Licence licence)
        {
            // Proměná, která umožní uchovat požadované projekty
            IEnumerable<Project> p = null;
            // pokud se název složky adresáře ze stromu struktury projektu s délkou kořene adresáře, proto se jedná o finální adresář
            if (selectedFolder.Length == lenght)
            {
                // As in the other searches, only the children of the last project in the list are
                // kept.
                foreach (Project b in list)
                {
                    // Holds the children whose treeName equals the full selected folder name.
                    p = b.List.Where(x => x.treeName == selectedFolder);
                }

                // p is the selected folder itself at this depth. Its child folders are checked
                // below.
                foreach (Project b in p)
                {
                    // Every direct child folder of the selected folder is scanned for the user.
                    foreach (Project ls in b.List)
                    {
                        foreach (var li in ls.ListLicence)
                        {
                            // Matches on login name regardless of the right type, so a read right
                            // in a child also blocks removing an edit right.
                            if (li.logName == licence.logName)
                            {
                                // Tells CanRemUser that removal is refused. CanRemUser set the
                                // field to true before the call.
                                userRem = false;
                                // zobrazí uživateli upozornění
                                string msg = "Oprávnění nemůže být vymazáno, protože je uživatel uveden ve vnořených složkách";
                                string title = "Upozornění";
                                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Leaves only the licence loop of one child, so several children
                                // can each show the message.
                                break;
                            }
                        }
                    }
                    // The removal happens only when no child folder lists the user.
                    if (userRem)
                    {
                        // Removes the licence from the model here. The grid row is removed
                        // afterwards by the caller.
                        b.ListLicence.Remove(licence);
                        break;
                    }
                }
            }
            // pokud se jedná o vnořený projekt, tak se posune dál právně název adresáře pro zjišťování do finálního projektu
            else
            {
                // pokud se najde projekt, tak se uloží do proměnné name, která tu uložena bude, a pak dojde k přesunu do další úrovně na konkrétní adresář projektu
                string val = selectedFolder.Substring(0, lenght);
                // posun na další stránku projektu
                lenght += 2;
                // uložení info o nalezeném projketu
                foreach (Project b in list)
                {
                    // Narrows the search to the child matching the current 2-character prefix
                    // before going one level deeper.
                    p = b.List.Where(x => x.treeName == val);
                }
                // rekurze, která postupně vyhledá projekt
                p = FindLicenceRemUser(p, selectedFolder, lenght, licence);
            }
            // The caller ignores this return value and reads userRem instead.
            return p;
        }









        /// <summary>
        /// Metoda pro přidání práv projektu uživateli pro čtení
        /// </summary>
        private void AddRead()
        {
            // Takes the row under the user grid's cursor. The caller only gets here when that grid
            // is not empty.
            User u = (User)allUserBindingSource.List[allUserBindingSource.Position];
            // Set when the user already holds a read or edit right on this folder.
            bool containsUser = false;
            // Kontroluje pokud není uživateli již dáno práto ke čtení projektu
            foreach (var p in readBindingSource.List)
            {
                // The read grid is bound to Licence objects.
                Licence l = (Licence)p;
                // pokud uživatel má právo čtení projektu, tak se zobrazí informace
                if (l.logName == u.logName)
                {
                    // A second read right for the same user is refused.
                    containsUser = true;
                    // zobrazí uživateli upozornění
                    string msg = "Uživatel již má oprávnění";
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // One match is enough to refuse the addition.
                    break;
                }
            }
            // Kontroluje pokud není uživateli již dáno práto k edici projektu
            foreach (var p in editBindingSource.List)
            {
                // The edit grid is bound to Licence objects.
                Licence l = (Licence)p;
                // pokud uživatel má právo edice projektu, tak se zobrazí informace
                if (l.logName == u.logName)
                {
                    // An edit right already present also blocks adding a read right.
                    containsUser = true;
                    // zobrazí uživateli upozornění
                    string msg = "Uživatel již má oprávnění editace";
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // One match is enough to refuse the addition.
                    break;
                }
            }

            // Pokud uživateli ještě nebyla dáno prava, tak se může přidat čtení
            if (!containsUser)
            {
                // The new licence is added to the model inside CanAddUserRead, before it appears
                // in the grid.
                Licence l = new Licence { logName = u.logName, licence = "read" };
                // Unlike edit rights, any right of the user on the parent folder is enough for a
                // read right.
                if (CanAddUserRead(u.logName, l))
                {
                    // The model already holds this licence, so here it is only shown in the grid.
                    readBindingSource.Add(l);
                    // Marks unsaved changes, so leaving the form prompts to save or reload.
                    projectDataChange = true;
                }
            }

            // nastavuje promennou do defaultní hodnoty
            userAdd = false;
        }




        /// <summary>
        /// Metoda pro přidaní práv uživateli k projektu
        /// </summary>
        /// <param name="name"> Přihlašovácí jméno uživatele </param>
        /// <param name="licence"> Instance třídy Licence - s prvema z přihlašovácího jména uživatele </param>
        /// <returns> <value> True, jestli uživatel bude moci mít práva projektu k editaci/čtení </value>
        /// <value> false, jestli uživatel nemůže mít práva projektu k editaci/čtení </value></returns>
        private bool CanAddUserRead(string name, Licence licence)
        {
            // nastavuje do defaultní hodnoty proměnnou, která sdělí mezi rekurzemi, zda se uživatel může doplnit v podprojektu
            bool can = false;
            // Proměnná pro umožnění rekurze- názvy složek pro zjištění, do jaké úrovně je stromečku se kontrolují informace o podpoložkách
            string nameNode = "";
            // Otevřená složka nemůže být v kořenové složce v projektu, proto musí být nastavena proměnná může se dodat uživatel na false
            if (treeProject.SelectedNode.Level == 0) can = false;
            else
            {
                // V případě, že uživatel otevřel podsložku, tak je třeba najít ve zvoleném projektu zda uživatel může být dodán
                if (treeProject.SelectedNode.Level == 1)
                {
                    // Zjistí ve kterém projektu je vybraná složka
                    foreach (var p in project)
                    {
                        // zjistí zda má uživatel s tím logName práva k projektu
                        foreach (var licenc in p.ListLicence)
                        {
                            // Any licence of the user on the project root qualifies, whatever its
                            // type. This is looser than the edit check in CanAddUser.
                            if (licenc.logName == name)
                            {
                                // The licence is added to the model at this point.
                                can = true;
                                // Picks the root child matching the selected node, by its tree
                                // name.
                                IEnumerable<Project> w = p.List.Where(b => b.treeName == treeProject.SelectedNode.Name);
                                foreach (var v in w)
                                {
                                    // Adds the same instance that AddRead adds to the read grid.
                                    v.ListLicence.Add(licence);
                                }
                                // Leaves only the licence loop.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // The parent folder of the selected one is checked for rights.
                    nameNode = treeProject.SelectedNode.Parent.Name;
                    // The recursion starts with a 2-character prefix.
                    FindLicenceAddUserRead(project, nameNode, 2, name, licence);
                    // Reads the result left in userAdd by the recursion.
                    can = userAdd;
                }
            }
            // Stays false on level 0, so read rights are never added on the project root.
            return can;
        }




        /// <summary>
        /// Vyhledej mezi IEnumerable<Project> projekt v ktetým se změní práva uživatelů
        /// </summary>
        /// <param name="list"></param>
        /// <param name="selectedFolder"></param>
        /// <param name="lenght"></param>
        /// <param name="name"></param>
        /// <param name="licence"></param>
        /// <returns> <Value> Seznam projektů v kterém se musí změnit přístup uživatelů <Value> </returns>
        private IEnumerable<Project> FindLicenceAddUserRead(IEnumerable<Project> list, string selectedFolder, int lenght, string name, Licence licence)
        {
            // Holds the children matching the current prefix.
            IEnumerable<Project> p = null;
            // Reached when the prefix equals the whole parent folder name.
            if (selectedFolder.Length == lenght)
            {
                // Only the last project's children are kept.
                foreach (Project b in list)
                {
                    // The Where query is deferred until the next foreach.
                    p = b.List.Where(x => x.treeName == selectedFolder);
                }
                // Scans the parent folder for any licence of the user.
                foreach (Project b in p)
                {
                    foreach (Licence li in b.ListLicence)
                    {
                        // The right type is not checked, so a read right on the parent is enough.
                        if (li.logName == name)
                        {
                            // Reports success through the field, because the return value carries
                            // the project sequence.
                            userAdd = true;
                            // Picks the child matching the selected tree node.
                            IEnumerable<Project> w = b.List.Where(x => x.treeName == treeProject.SelectedNode.Name);
                            foreach (Project a in w)
                            {
                                // Adds the licence to the model. The grid is updated by AddRead.
                                a.ListLicence.Add(licence);
                            }
                            // Stops after the first licence of the user, so the right is added at
                            // most once per child found.
                            break;
                        }
                    }
                }
            }
            else
            {
                // Takes the next 2-character prefix of the parent name.
                string val = selectedFolder.Substring(0, lenght);
                // Moves one level deeper.
                lenght += 2;
                // Only the last project's children are kept.
                foreach (Project b in list)
                {
                    // Filters to the child whose treeName equals the prefix.
                    p = b.List.Where(x => x.treeName == val);
                }
                // The returned sequence is not used by the caller.
                p = FindLicenceAddUserRead(p, selectedFolder, lenght, name, licence);
            }
            // Returns the deepest filtered sequence.
            return p;
        }




        /// <summary>
        /// Metoda, která odeberá právo pro čtení projektu vybranýho uživatele
        /// </summary>
        private void RemoveRead()
        {
            // Proměnná, která umožní sdělit podmínku pro vymazání
            bool remRed = true;
            // Vybraný uživtel ke smazání v DGR
            Licence remUser = (Licence)readBindingSource.List[readBindingSource.Position];
            // Always true here, because read rights have no admin check.
            if (remRed)
            {
                // Metoda, která prohledá celý projekt a zjistí zda se informace o uživateli můžou smazat
                if (CanRemUser(remUser.logName, remUser))
                {
                    // Metoda, která smaže informace o uživateli
                    readBindingSource.Remove(remUser);
                    // Marks unsaved changes after a successful removal.
                    projectDataChange = true;                    
                }
            }
        }




        #region Save a SetData

        /// <summary>
        /// Writes every project in the sequence back through Manager. The licence changes were
        /// already made in the model.
        /// </summary>
        private void Save()
        {
            // Procházím real projecty v listu projektů, které vybral uživatel
            foreach (Project p in project)
            {
                //metoda , která uloží informace o změnách v projektu do souboru XML
                Man.SaveExistProject(p);
            }
        }




        /// <summary>
        /// Drops unsaved changes by having Manager reload the project file by its name.
        /// </summary>
        private void SetData()
        {           
            // Procházím real projecty v jejiho dolním listu projektů
            foreach (Project p in project)
            {
                // metoda, která hledá finální projekt pro výběr na editaci práv
                Man.GetOldProjectFile(p.nazevSouboruXML);
                //v větvi se v současné době nachází pouze jednu projekt, proto odtud breska
                break;                               
            }
        }

        #endregion

        #endregion
        // ------------------------------------zónazde metody------------------------------------

        #region Eventhandlery

        /// <summary>
        /// Událost kliknutí na tlačítka pro přidání úpravy pro projekt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddEdit_Click(object sender, EventArgs e)
        {
            // Rozsah listu pro DGR s práty uživatelů pro vybraný projekt
            if (allUserBindingSource.List.Count > 0)
            {
                // Set when the logged-in user holds an edit right on the folder shown in the grid.
                bool person = false;
                // Cyklus, který bude procházet práva uživatelů v projektu
                foreach (Licence li in editBindingSource.List)
                {
                    // Only a user with an edit right on the current folder may grant edit rights
                    // there.
                    if (Man.LogUser.logName == li.logName)
                    {
                        // One matching row is enough.
                        person = true;
                        // Stops at the first match.
                        break;
                    }
                }
                // AddEdit reads the current row of the user grid, which this handler has checked
                // is not empty.
                if (person) AddEdit();
                // zobrazí uživateli upozornění
                else
                {
                    // Shown when the logged-in user has no edit right on this folder.
                    string msg = "Není možné přidat oprávnění";
                    // Caption of the warning box.
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }




        /// <summary>
        /// Událost kliknutí na tlačítka pro odebrání úpravy pro projekt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveEdit_Click(object sender, EventArgs e)
        {
            // Rozsah listu pro DGR s práty uživatelů pro vybraný projekt
            if (editBindingSource.List.Count > 0)
            {
                // Set when the logged-in user holds an edit right on this folder.
                bool person = false;
                // Cyklus, který bude procházet práva uživatelů v projektu
                foreach (Licence li in editBindingSource.List)
                {
                    // Removing edit rights also requires the logged-in user's own edit right here.
                    if (Man.LogUser.logName == li.logName)
                    {
                        // One matching row is enough.
                        person = true;
                        // Stops at the first match.
                        break;
                    }
                }
                // RemoveEdit reads the current row of the edit grid, which is not empty in this
                // branch.
                if (person) RemoveEdit();
                // zobrazí uživateli upozornění
                else
                {
                    // Shown when the logged-in user has no edit right on this folder.
                    string msg = "Není možné odebrat oprávnění";
                    // Caption of the warning box.
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }




        /// <summary>
        /// Událost kliknutí na tlačítko pro uložní změn na hladině formuláře
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            // Saves only if rights were changed since the last save.
            SaveAll();
        }




        /// <summary>
        /// Událost kliknutí na tlačítko pro spuštění okno správy projektů
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void projectFolderStripButton_Click(object sender, EventArgs e)
        {
            // jestli uživatel nenastavil nové informace o licencích projektů, pokud nic nedal, pak se zavře formulář a otevře se další formulář
            if (!projectDataChange)
            {
                // přechod na další formulář
                ((FormBase)MdiParent).FormExist("Správa projektu");
                // zavření tohoto formuláře
                Close();
            }
            else
            {
                // Info v metodě po čekání a kliknutí na tlačíka
                string msg = "Data v projektu byla změněna, chcete změny uložit?";
                // Caption of the question box.
                string title = "Změna dat v projektu";
                // Yes saves the changes. No reloads the project, so the in-memory edits do not
                // survive.
                DialogResult result = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Both branches close the form afterwards.
                if (result == DialogResult.Yes)
                {
                    // Saves directly, because SaveAll would check the flag that this branch
                    // already knows is true.
                    Save();
                    ((FormBase)MdiParent).FormExist("Správa projektu");
                    // Cleared so the data does not count as changed any more.
                    projectDataChange = false;
                    // Closes the form after the other window has been opened.
                    Close();
                }
                else
                {
                    // v případě kliknutí na tlačítko nechat kopii toho, co stálo před změnou
                    SetData();
                    ((FormBase)MdiParent).FormExist("Správa projektu");
                    // The data now matches the file again.
                    projectDataChange = false;
                    // Closes the form after the other window has been opened.
                    Close();
                }
            }
        }




        /// <summary>
        /// Událost kliknutí na tlačítko help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).HelpOpen();
        }




        /// <summary>
        /// Událost kliknutí na tlačítko pro přidání oprávnění na čtení
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRead_Click(object sender, EventArgs e)
        {
            // Rozsah listu pro DGR s práty uživatelů pro vybraný projekt
            if (allUserBindingSource.List.Count > 0)
            {
                // Granting read rights is also gated by the logged-in user's edit right.
                bool person = false;
                // Cyklus, který bude procházet práva uživatelů v projektu
                foreach (Licence li in editBindingSource.List)
                {
                    // The edit grid is checked, not the read grid, because a read right does not
                    // allow changing rights.
                    if (Man.LogUser.logName == li.logName)
                    {
                        // One matching row is enough.
                        person = true;
                        // Stops at the first match.
                        break;
                    }
                }
                // Pokud má přihlášený uživatel právo editace, spustí se metoda, která nastaví práva
                if (person) AddRead();
                // zobrazí uživateli upozornění
                else
                {
                    // Shown when the logged-in user has no edit right on this folder.
                    string msg = "Není možné přidat oprávnění";
                    // Caption of the warning box.
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }




        /// <summary>
        /// Událost kliknutí na tlačítko pro odebrání oprávnění na čtení
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoveRead_Click(object sender, EventArgs e)
        {
            // Rozsah listu pro DGR s práty uživatelů pro vybraný projekt
            if (readBindingSource.List.Count > 0)
            {
                // Removing read rights is also gated by the logged-in user's edit right.
                bool person = false;
                // Cyklus, který bude procházet práva uživatelů v projektu
                foreach (Licence li in editBindingSource.List)
                {
                    // Compares against the edit grid of the selected folder.
                    if (Man.LogUser.logName == li.logName)
                    {
                        // One matching row is enough.
                        person = true;
                        // Stops at the first match.
                        break;
                    }
                }
                // Pokud má přihlášený uživatel právo editace, spustí se metoda, která odebere práva
                if (person) RemoveRead();
                // zobrazí uživateli upozornění
                else
                {
                    // Shown when the logged-in user has no edit right on this folder.
                    string msg = "Není možné odebrat oprávnění";
                    // Caption of the warning box.
                    string title = "Upozornění";
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }



        /// <summary>
        /// Událost vybrání prvku ze stromu projektu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeProject_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The computed root name is not passed on. FillDgrEditRead reads the selection itself.
            string selectedFold = "";
            // pokud je vybraný první prvek stromu, a tím pádem o projekt
            if (treeProject.SelectedNode.Level == 0) selectedFold = treeProject.SelectedNode.Name;
            // pokud uživatel vybral podprojekt, hledá se název kořenového uzlu
            else selectedFold = treeProject.Nodes[GetRootNodeIndex(treeProject.SelectedNode)].Name;
            // Metoda, která naplní DGR s oprávněními uživatelů
            FillDgrEditRead();
        }




        /// <summary>
        /// Událost, která se spustí po otevření okna
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormOpravneni_Shown(object sender, EventArgs e)
        {
            // z důvodu plaecholdovy story z DGR GRID, muselo se změna provést zde
            treeProject.AfterSelect += new TreeViewEventHandler(treeProject_AfterSelect);
        }
        #endregion

        #endregion

    }
}
