using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Security;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace Telviria
{
    public class Manager
    {

/******************* Construktor *********************/

        /// <summary>
        /// Konstruktor, nastavní výchozí hodnoty
        /// </summary>
        public Manager()
        {
            LogUser = new User();
            ListProj = new List<Project>();
            NewProjectFromForm = new Project();
            HashDataList = new List<Data.HashData>();
            AllUserList = new List<User>();
            AccessList = new List<Access>();
            GroupList = new List<Group>();

            AccessFile = "Access.cpk";
            GroupsFile = "Groups.cpk";
            LogKeyFile = "LogKey.cpk";
            UsersFile = "Users.cpk";
            

        }

/******************** Variables **********************/

        // přihlášení
        private Login Log;

        public XmlDocument XmlLogKey;
        // přihlášený uživatel;
        public User LogUser;
        // všichni uživatelé
        public List<User> AllUserList;
        // právo přístupu ke všem projektum
        public List<Access> AccessList;
        // skupiny přístupu
        public List<Group> GroupList;
        // Projekty
        public List<Project> ListProj;
        //pomocná proměnná, která nese data projektu, který bude uložen
        public Project NewProjectFromForm;
        // Seznamy projektů a jejich hashe
        public List<Data.HashData> HashDataList;

        private string AccessFile;
        private string GroupsFile;
        private string LogKeyFile;
        private string UsersFile;
        
        
        //String pro načtení obsahu souboru
        private string readProjectText;
        public string readProject
        {
            get { return readProjectText; }
            set { readProjectText = value; }
        }



/********************* Methods ************************/

        /// <summary>
        ///Metoda zašle do konstruktoru login hodnoty a vrátí bool zda se přihlášení zdařilo
        /// </summary>
        /// <param name="name">Přihlašovací jméno</param>
        /// <param name="passw">Přihlášovací heslo</param>
        /// <param name="path">Cesta ke klíči</param>
        /// <param name="pathCert">Cesta k certifikátu</param>
        /// <param name="passwCert">Heslo k certifikátu</param>
        public bool Login(string name, string passw, string path, bool pathCert, string passwCert)
        {
            if (Log == null) Log = new Login();
            Log.Set();
            Log.name = name;
            Log.passw = passw;
            Log.path = path;
            Log.pathCert = pathCert;
            Log.passwCert = passwCert;
            if (XmlLogKey == null) XmlLogKey = new XmlDocument();
            XmlLogKey.RemoveAll();
            AllUserList.Clear();   
            if (LogUser == null) LogUser = new User();
            LogUser.Set();

            return Log.LogUser(XmlLogKey, AllUserList, LogKeyFile, LogUser, HashDataList);
        }

        /// <summary>
        /// Nastavení hodnout v hlavní části aplikace
        /// </summary>
        public void SetDataApp()
        {
            List<Project> projList = new List<Project>();
            LoadFile();
            ReadDataFromAccess(projList);
            LoadProjects(projList);

        }

        /// <summary>
        /// Metoda, která při prvním spuštění založí úložiště s přihlašovaným uživatelem jako adminem
        /// </summary>
        /// <param name="name">Přihlašovací jméno</param>
        /// <param name="passw">Přihlašovací heslo</param>
        /// <param name="path">Cesta k certifikátu .pfx</param>
        /// <param name="passwCert">Heslo k certifikátu</param>
        public void NewStore(string name, string passw, string path, string passwCert)
        {
            Data.Xml xml = new Data.Xml();
            SetMng();
            LogUser.logName = name;
            LogUser.logPassw = passw;
            LogUser.role = "admin";
            LogUser.Cert = xml.FindCertificateFile_pfx(passwCert, path);
            LogUser.snCert = LogUser.Cert.GetSerialNumberString();

            // Společný klíč se do LogKey ukládá jako text v kódování Unicode, proto znaky, které to přežijí
            Utils.SymKey keyvect = new Utils.SymKey();
            keyvect.Generate();
            string key = KeyText(keyvect.keyB);
            string vect = KeyText(keyvect.vectB);
            LogUser.snKey = Encoding.Unicode.GetBytes(key);
            LogUser.snVect = Encoding.Unicode.GetBytes(vect);

            XElement root = new XElement("root", new XElement("user",
                                new XAttribute("name", name),
                                new XAttribute("sn", LogUser.snCert),
                                new XElement("symKey", new XElement("key", new XCData(key)), new XElement("vect", new XCData(vect)))));
            XmlDocument logKey = Utils.XmlLinqConvert.ToXmlDocument(new XDocument(root));
            xml.EncryptAsymKey(logKey, "symKey", LogUser.Cert, "key");
            MemoryStream st = new MemoryStream(Encoding.UTF8.GetBytes(logKey.DocumentElement.OuterXml));
            xml.SaveStream(LogKeyFile, st, new byte[32], new byte[16]);

            User admin = new User();
            admin.Set();
            admin.id = name;
            admin.logName = name;
            admin.logPassw = passw;
            admin.role = "admin";
            admin.snCert = LogUser.snCert;
            AllUserList.Add(admin);
            Access access = new Access();
            access.userName = name;
            AccessList.Add(access);
            SaveUserFile();
            SaveAccessFile();
            SaveGroupFile();
            Directory.CreateDirectory(xml.FullPath("Project"));
            SetMng();
        }

        // Znaky CJK (U+4E00 až U+9DFF) jsou platné v XML a kódováním Unicode projdou beze změny
        private static string KeyText(byte[] bytes)
        {
            char[] text = new char[bytes.Length / 2];
            for (int i = 0; i < text.Length; i++) text[i] = (char)(0x4E00 + BitConverter.ToUInt16(bytes, 2 * i) % 0x5000);
            return new string(text);
        }

        /// <summary>
        /// Metoda nastaví licence nového projektu
        /// </summary>
        /// <param name="AddProject">Do kterého projektu se nastaví</param>
        public void InsertLicenceNew(Project AddProject)
        {
            foreach (Licence adminLic in NewProjectFromForm.ListLicence)
            {
                AddProject.ListLicence.Add(adminLic);
            }
        }

        /// <summary>
        /// Metoda nastaví licenci potomka na základě licence rodiče
        /// </summary>
        /// <param name="AddProject">Do kterého projektu se nastaví licence</param>
        /// <param name="ParentProject">Z kterého se získá licence</param>
        public void InsertLicence(Project AddProject, IEnumerable<Project> ParentProject)
        {
            foreach (Project pr in ParentProject)
            {
                foreach (Licence prLicence in pr.ListLicence)
                {
                    AddProject.ListLicence.Add(prLicence);
                }
            }
        }

        //Metoda načte z přístupového souboru ke spuštění informace nutné k načtení projektů
        private void ReadDataFromAccess(List<Project> list)
        {
            Project proj;
            IEnumerable<Access> projectFromAccess = from Access project in AccessList
                                                    where project.userName == LogUser.logName // tvé jméno
                                                    select project;
            foreach (Access projNa in projectFromAccess)
            {
                foreach (Access projFromAc in projNa.AccessList)
                {
                    proj = new Project();
                    proj.nazevSouboruXML = projFromAc.nazevSouboruXML;
                    proj.opravneni = projFromAc.opravneni;
                    proj.key = projFromAc.key;
                    proj.vect = projFromAc.vect;
                    list.Add(proj);
                }
            }
        }

        /// <summary>
        /// Metoda načte Soubor access
        /// </summary>
        private void LoadFile()
        {
            AccessList.Clear();
            GroupList.Clear();

            //Načtení access
            MemoryStream readStreamAccess = new MemoryStream();
            Data.Xml access = new Data.Xml();
            List<Access> readAcces = new List<Access>();

            access.LoadStream(AccessFile, readStreamAccess, LogUser.snKey, LogUser.snVect);
            readStreamAccess.Position = 0;
            GetHash(readStreamAccess, AccessFile);
            readStreamAccess.Position = 0;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatter.Binder = new StoreBinder();
            readAcces = (List<Access>)binaryFormatter.Deserialize(readStreamAccess);
            readStreamAccess.Close();
            foreach (Access gc in readAcces)
            {
                AccessList.Add(gc);
            }
            LoadGroupFile();
        }

        public void LoadGroupFile()
        {
            Data.Xml xml = new Data.Xml();

            //Pokud neexistuje soubor Access.xml pak bude v tom souboru uloženo Access
            MemoryStream readStreamGroup = new MemoryStream();
            List<Group> readGroup = new List<Group>();
            xml.LoadStream(GroupsFile, readStreamGroup, LogUser.snKey, LogUser.snVect);
            readStreamGroup.Position = 0;
            GetHash(readStreamGroup, GroupsFile);
            readStreamGroup.Position = 0;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatter.Binder = new StoreBinder();
            readGroup = (List<Group>)binaryFormatter.Deserialize(readStreamGroup);
            readStreamGroup.Close();
            foreach (Group gc in readGroup)
            {
                GroupList.Add(gc);
            }
        }

        /// <summary>
        /// Metoda, která vytvoří nový nový projekt
        /// </summary>
        /// <param name="name">Jméno nového projektu</param>
        public void NewProject(string name)
        {
            Project projNew = new Project(name);
            projNew.nazevSlozky = name;

            //Vygenerovat symnetrický klíč a zamýchací posloupnost
            Utils.SymKey keyvect = new Utils.SymKey();
            keyvect.Generate();
            projNew.key = keyvect.keyB;
            projNew.vect = keyvect.vectB;
            projNew.newProject = true;
            FillLicenceNewProject(projNew);
            NewProjectFromForm = projNew;

        }

        /// <summary>
        /// Metoda, která nastaví práva nově vytvořeného projektu pro adminy
        /// </summary>
        /// <param name="proj"></param>
        private void FillLicenceNewProject(Project proj)
        {
            //projekt obsahuje editační právo pro všechny administrátory
            IEnumerable<User> adminList = from User admin in AllUserList
                                          where admin.role == "admin"
                                          select admin;
            Licence adminLic;
            foreach (User user in adminList)
            {
                adminLic = new Licence();
                adminLic.logName = user.logName;
                adminLic.licence = "edit";
                proj.ListLicence.Add(adminLic);
            }
        }

        /// <summary>
        /// Metoda, která uloží nově vytvořený projekt
        /// </summary>
        public void SaveNewProject()
        {
            MemoryStream writeProj = new MemoryStream();
            string path = "Project\\" + NewProjectFromForm.nazevSouboruXML;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatter.Serialize(writeProj, NewProjectFromForm);
            writeProj.Position = 0;
            GetHash(writeProj, NewProjectFromForm.nazevSouboruXML);
            writeProj.Position = 0;
            Data.Xml xmlNew = new Data.Xml();
            xmlNew.SaveStream(path, writeProj, NewProjectFromForm.key, NewProjectFromForm.vect);
            writeProj.Close();

            //projekt obsahuje editační právo pro všechny administrátory
            IEnumerable<User> adminList = from User admin in AllUserList
                                          where admin.role == "admin"
                                          select admin;

            foreach (User adminUser in adminList)
            {
                AddAccess(NewProjectFromForm, "edit", adminUser.logName);
            }

            SaveAccessFile();

            ListProj.Add(NewProjectFromForm);
        }

        /// <summary>
        /// Metoda, která uloží access soubor
        /// </summary>
        public void SaveAccessFile()
        {
            MemoryStream MSAccessWrite = new MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatterAccess = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatterAccess.Serialize(MSAccessWrite, AccessList);
            MSAccessWrite.Position = 0;
            GetHash(MSAccessWrite, AccessFile);
            MSAccessWrite.Position = 0;
            Data.Xml xmlAccess = new Data.Xml();
            xmlAccess.RenameFile(AccessFile);
            xmlAccess.SaveStream(AccessFile, MSAccessWrite, LogUser.snKey, LogUser.snVect);
            MSAccessWrite.Close();

        }

        /// <summary>
        /// Metoda, která uloží existující projekt
        /// </summary>
        /// <param name="Pr">Hledaný projekt k uložení</param>
        public void SaveExistProject(Project Pr)
        {
            MemoryStream SaveProj = new MemoryStream();
            string path = "Project\\" + Pr.nazevSouboruXML;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatterP = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatterP.Serialize(SaveProj, Pr);
            SaveProj.Position = 0;
            GetHash(SaveProj, Pr.nazevSouboruXML);
            SaveProj.Position = 0;
            Data.Xml xml = new Data.Xml();
            xml.RenameFile(path);
            xml.SaveStream(path, SaveProj, Pr.key, Pr.vect);
            SaveProj.Close();
        }

        /// <summary>
        /// Metoda, která zjistí zda se projekt nemění. Proti manomu kopírování
        /// </summary>
        /// <param name="Pr">Hledaný projekt</param>
        /// <returns>Atributy hash se rovnají true, jinak false</returns>
        public bool VerifiProject(Project Pr)
        {
            bool verifi = false;

            //načtení projektu
            MemoryStream MSLoad = new MemoryStream();
            string prName = "Project\\" + Pr.nazevSouboruXML;
            Data.Xml load = new Data.Xml();
            load.LoadStream(prName, MSLoad, Pr.key, Pr.vect);

            MSLoad.Position = 0;
            // Hash ze staženého projektu
            MD5 hashLoad = MD5.Create();
            byte[] hashByteLoad = hashLoad.ComputeHash(MSLoad);
            StringBuilder sBuilderLoad = new StringBuilder();

            for (int i = 0; i < hashByteLoad.Length; i++)
            {
                sBuilderLoad.Append(hashByteLoad[i].ToString("X2"));
            }
            // Hash uložený v listu Hashů                     
            IEnumerable<Data.HashData> findHash = from Data.HashData hash in HashDataList
                                                  where hash.projectName == Pr.nazevSouboruXML
                                                  select hash;
            foreach (Data.HashData hashIn in findHash)
            {
                if (hashIn.oldHash == sBuilderLoad.ToString()) verifi = true;
                else verifi = false;
            }
            return verifi;

        }



        /// <summary>
        /// Metoda, které přidá oprávnění na projekt nově registrovanému uživateli
        /// </summary>
        /// <param name="Proj"></param>
        /// <param name="opravneni"></param>
        /// <param name="nameUser"></param>
        private void AddAccess(Project Proj, string opravneni, string nameUser)
        {
            //Oprávění daného uživatela
            
            IEnumerable<Access> findUser = from Access user in AccessList
                                           where user.userName == nameUser
                                           select user;
            Access addAc;

            if (findUser.Count() > 0)
            {
                foreach (Access usr in findUser)
                {
                    addAc = new Access();
                    addAc.nazevSouboruXML = Proj.nazevSouboruXML;
                    addAc.opravneni = opravneni;
                    addAc.key = Proj.key;
                    addAc.vect = Proj.vect;

                    usr.AccessList.Add(addAc);
                }
            }
            else
            {
                Access ac = new Access();
                ac.userName = nameUser;

                addAc = new Access();
                addAc.nazevSouboruXML = Proj.nazevSouboruXML;
                addAc.opravneni = opravneni;
                addAc.key = Proj.key;
                addAc.vect = Proj.vect;

                ac.AccessList.Add(addAc);
                AccessList.Add(ac);
            }
        }

        /// <summary>
        /// Metoda, která z listu AccessList načte jednotlivé projekty
        /// </summary>
        /// <param name="List">Seznam projektů k načtení</param>
        private void LoadProjects(List<Project> List)
        {

            foreach (Project proj in List)
            {

                ListProj.Add(LoadProject(proj.key, proj.vect, proj.nazevSouboruXML));
            }
        }

        /// <summary>
        /// Metoda, která zahashuje načtené soubory
        /// </summary>
        public void GetHash(Stream st, string name)
        {
            //hash ze staženého projektu
            MD5 hashNew = MD5.Create();
            byte[] hashByte = hashNew.ComputeHash(st);
            StringBuilder sBuilder = new StringBuilder();

            for (int i = 0; i < hashByte.Length; i++)
            {
                sBuilder.Append(hashByte[i].ToString("X2"));
            }
            // Odstraní hash letí-li list
            IEnumerable<Data.HashData> removeHash = from Data.HashData hash in HashDataList
                                                    where hash.projectName == name
                                                    select hash;
            if (removeHash.Count() > 0)
            {
                foreach (Data.HashData has in removeHash)
                {
                    HashDataList.Remove(has);
                    break;
                }
            }
            // Poté přidá novou hodnotu
            Data.HashData hashData = new Data.HashData();
            hashData.projectName = name;
            hashData.oldHash = sBuilder.ToString();
            HashDataList.Add(hashData);
        }

        /// <summary>
        /// Metoda načte vZvolený projekt
        /// </summary>
        /// <param name="key">Klíč projektu</param>
        /// <param name="vect">Zamíchací posloupnostprojektu</param>
        /// <param name="name">Jméno souboru</param>
        /// <returns>Vrací načtený projekt</returns>
        private Project LoadProject(byte[] key, byte[] vect, string name)
        {
            MemoryStream MSLoad = new MemoryStream();
            string path = "Project\\" + name;
            Data.Xml xml = new Data.Xml();
            xml.LoadStream(path, MSLoad, key, vect);
            MSLoad.Position = 0;

            GetHash(MSLoad, name);
  
            MSLoad.Position = 0;
            Project loadProj = new Project();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatter.Binder = new StoreBinder();
            loadProj = (Project)binaryFormatter.Deserialize(MSLoad);
            MSLoad.Close();
            loadProj.key = key;
            loadProj.vect = vect;
            return loadProj;

        }

        /// <summary>
        /// Metoda, která updatuje projekty
        /// </summary>
        /// <param name="Proj">Editovaný projekt</param>
        public void UpdateProject(Project Proj)
        {
            //Odstraňní hashe na daný projekt
            IEnumerable<Data.HashData> hashOld = from Data.HashData hash in HashDataList
                                                 where hash.projectName == Proj.nazevSouboruXML
                                                 select hash;

            Data.HashData removeHashOld = new Data.HashData();
            foreach (Data.HashData ho in hashOld)
            {
                if (ho.projectName == Proj.nazevSouboruXML) removeHashOld = ho;
            }

            HashDataList.Remove(removeHashOld);
            byte[] key = Proj.key;
            byte[] vect = Proj.vect;
            string nazev = Proj.nazevSouboruXML;
            ListProj.Remove(Proj);
            //Znovu načtení do listu

            ListProj.Add(LoadProject(key, vect, nazev));

        }

        /// <summary>
        /// Metoda, která dá nový název nově vytvořené přhlášce
        /// </summary>
        /// <returns>Vrací název</returns>
        public string GetNewName()
        {
            List<Int64> listNum = new List<long>();
            Int64 num = 0;
            Data.Xml xml = new Data.Xml();
            xml.GetFileName(listNum);
            listNum.Sort();
            if (listNum.Count > 0) num = listNum[listNum.Count - 1];

            num++;

            return "Project_" + num.ToString();
        }


        /// <summary>
        /// Metoda, která vyhledá nazev složky projektu
        /// </summary>
        /// <param name="val">Název projektu</param>
        /// <returns>Vrací název složky</returns>
        public string FindName(string val)
        {
            string valFin = "";
            IEnumerable<Project> proj = from Project p in ListProj
                                        where p.nazevSouboruXML == val
                                        select p;
            foreach (Project pr in proj)
            {
                valFin = pr.nazevSlozky;
            }
            return valFin;

        }

        /// <summary>
        /// Metoda, která převede vstupní text s háčky a čárky, do textu bez nich
        /// </summary>
        /// <param name="prom"></param>
        /// <returns></returns>
        public string ChangeLetter(string prom)
        {
            prom = prom.ToLower();
            string val = "";
            for (int i = 0; i < prom.Length; i++)
            {
                string varStr = prom.Substring(i, 1);
                switch (varStr)
                {
                    case "ě":
                        val = val + "e";
                        break;
                    case "š":
                        val = val + "s";
                        break;
                    case "č":
                        val = val + "c";
                        break;
                    case "ř":
                        val = val + "r";
                        break;
                    case "ž":
                        val = val + "z";
                        break;
                    case "ý":
                        val = val + "y";
                        break;
                    case "á":
                        val = val + "a";
                        break;
                    case "í":
                        val = val + "i";
                        break;
                    case "ú":
                        val = val + "u";
                        break;
                    case "é":
                        val = val + "e";
                        break;
                    case "ů":
                        val = val + "u";
                        break;
                    case "ň":
                        val = val + "n";
                        break;
                    case "ť":
                        val = val + "t";
                        break;
                    case "ď":
                        val = val + "d";
                        break;
                    case "ó":
                        val = val + "o";
                        break;
                    default:
                        val = val + varStr;
                        break;
                }
            }
            return val;
        }

        /// <summary>
        /// Metoda, která zjistí zda byla zkopírována daná složka
        /// </summary>
        /// <param name="fileName">Jméno složky</param>
        /// <returns>Vrací true při verifikaci, jinak false</returns>
        public bool VerifiFile(string fileName)
        {
            bool verifi = false;

            //načtení projektu
            MemoryStream MSLoad = new MemoryStream();
            Data.Xml load = new Data.Xml();
            if (fileName == LogKeyFile)
            {
                byte[] symKey = new byte[32];
                byte[] symVect = new byte[16];
                load.LoadStream(fileName, MSLoad, symKey, symVect);
                MSLoad.Position = 0;
                
            }
            else
            {
                load.LoadStream(fileName, MSLoad, LogUser.snKey, LogUser.snVect);
                MSLoad.Position = 0;
            }

            // Hash ze staženého projektu
            MD5 hashLoad = MD5.Create();
            byte[] hashByteLoad = hashLoad.ComputeHash(MSLoad);
            StringBuilder sBuilderLoad = new StringBuilder();

            for (int i = 0; i < hashByteLoad.Length; i++)
            {
                sBuilderLoad.Append(hashByteLoad[i].ToString("X2"));
            }
            // Hash uložený v listu Hashů                     
            IEnumerable<Data.HashData> findHash = from Data.HashData hash in HashDataList
                                                  where hash.projectName == fileName
                                                  select hash;
            foreach (Data.HashData hashIn in findHash)
            {
                if (hashIn.oldHash == sBuilderLoad.ToString()) verifi = true;
                else verifi = false;
            }
            return verifi;
        }

        /// <summary>
        /// Metoda, which sets values to UserForm and Group Users
        /// </summary>
        public void SetUserForm()
        {
            Data.Xml xml = new Data.Xml();

            MemoryStream readStreamKey = new MemoryStream();
            XmlLogKey.RemoveAll();
            byte[] symKey = new byte[32];
            byte[] symVect = new byte[16];
            xml.LoadStream(LogKeyFile, readStreamKey, symKey, symVect);
            readStreamKey.Position = 0;
            GetHash(readStreamKey, LogKeyFile);
            readStreamKey.Position = 0;
            XmlLogKey.Load(readStreamKey);
            readStreamKey.Close();

            // načtení souborů Access a Group
            LoadFile();

            // Načtení uživatelů
            readStreamKey = new MemoryStream();
            List<User> readUser = new List<User>();
            xml.LoadStream(UsersFile, readStreamKey, LogUser.snKey, LogUser.snVect);
            readStreamKey.Position = 0;
            AllUserList.Clear();
            GetHash(readStreamKey, UsersFile);
            readStreamKey.Position = 0;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatterU = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatterU.Binder = new StoreBinder();
            readUser = (List<User>)binaryFormatterU.Deserialize(readStreamKey);
            readStreamKey.Close();
            foreach (User us in readUser)
            {
                AllUserList.Add(us);
            }
        }

        /// <summary>
        /// Metoda, která smaže licenci projektu, pokud dochází ke ztrátě přístupu
        /// </summary>
        /// <param name="listRemoveProject">Seznam projektů</param>
        /// <param name="nameUser">Jméno uživatele</param>
        public void DeleteLicenceExistUser(List<string> listRemoveProject, string nameUser)
        {
            foreach (string deleteProj in listRemoveProject)
            {
                IEnumerable<Project> Pr = from Project pr in ListProj
                                          where pr.nazevSouboruXML == deleteProj
                                          select pr;
                foreach (Project P in Pr)
                {
                    DeleteAccesInFile(P, nameUser);
                    SaveExistProject(P);
                }
            }

        }

        /// <summary>
        /// Metoda, která smaže všechny licence projektů, k níž nemá uživatel přístup v rámci svého přístupu k projektu, 
        /// ve kterém je mu licence udělena
        /// </summary>
        /// <param name="nameUser">Jméno uživatele</param>
        public void DeleteLicenceRemoveUser(string nameUser)
        {
            foreach (Project pr in ListProj)
            { 
                IEnumerable<Licence> licenceRemove = from Licence lR in pr.ListLicence
                                                     where lR.logName == nameUser
                                                     select lR;
                if (licenceRemove.Count() > 0)
                {
                    DeleteAccesInFile(pr, nameUser);
                    SaveExistProject(pr);
                }
            }
        }

        /// <summary>
        /// Metoda, která odstraní projekt z licencí před uložením získané projektu pokud došlo ke ztrátě přístupu
        /// </summary>
        /// <param name="Pr">Poškozený projekt</param>
        /// <param name="nameUser">Jméno uživatele</param>
        private void DeleteAccesInFile(Project Pr, string nameUser)
        {
            foreach (Licence Li in Pr.ListLicence)
            {
                if (Li.logName == nameUser)
                {
                    Pr.ListLicence.Remove(Li);
                    break;
                }
            }

            foreach (Project remPr in Pr.List)
            {
                foreach (Licence remLi in remPr.ListLicence)
                {
                    if (remLi.logName == nameUser)
                    {
                        remPr.ListLicence.Remove(remLi);
                        DeleteAccesInFile(remPr, nameUser);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda, která načte a vloží do prvku ListProj, vybraný starý projekt, předešlé verze
        /// </summary>
        /// <param name="projectName">Hledaný stávající projekt</param>
        public void GetOldProjectFile(string projectName)
        {
            int no = 0;
            byte[] vect = null;
            byte[] key = null;

            foreach (Project pAc in ListProj)
            {
                if (pAc.nazevSouboruXML == projectName)
                {
                    break;
                }
                no += 1;
            }

            IEnumerable<Project> newVectKey = from Project pr in ListProj
                                              where pr.nazevSouboruXML == projectName
                                              select pr;
            foreach (Project nvk in newVectKey)
            {
                vect = nvk.vect;
                key = nvk.key;
                ListProj.Remove(nvk);
                break;
            }

            ListProj.Insert(no, LoadProject(key, vect, projectName));
        }

        /// <summary>
        /// Metoda, která zjistí, zda nedochází k tvorbě nové skupiny s existující identicitou nebo při updatu skupiny 
        /// k obdobné identifikaci dvou, či více skupin
        /// </summary>
        /// <param name="name">Jméno Skupiny</param>
        /// <param name="newGroup">Kontrola, zda se nejedná o editaci</param>
        /// <returns>vyhodnocuje TRUE - duplicitní jméno skupiny, FALSE - jméno skupiny je v pořádku</returns>
        public bool IsIdentical(string name, bool newGroup)
        {
            bool result = false;
            IEnumerable<Group> gro = from Group gr in GroupList
                                     where gr.GroupName == name
                                     select gr;

            if (newGroup)
            {
                if (gro.Count() > 0) result = true;
            }
            else
            {
                if (gro.Count() > 1) result = true;
            }
            return result;
        }

        /// <summary>
        /// Metoda, která uloží jednotlivé skupiny
        /// </summary>
        public void SaveGroupFile()
        {
            Data.Xml xml = new Data.Xml();

            MemoryStream MSCreate = new MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatter.Serialize(MSCreate, GroupList);
            MSCreate.Position = 0;
            GetHash(MSCreate, GroupsFile);
            MSCreate.Position = 0;
            xml.RenameFile(GroupsFile);
            xml.SaveStream(GroupsFile, MSCreate, LogUser.snKey, LogUser.snVect);
        }

        /// <summary>
        /// Metoda, která uloží jednotlivé uživatele
        /// </summary>
        public void SaveUserFile()
        {
            Data.Xml xml = new Data.Xml();

            MemoryStream MSCreate = new MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatter.Serialize(MSCreate, AllUserList);
            MSCreate.Position = 0;
            GetHash(MSCreate, UsersFile);
            MSCreate.Position = 0;
            xml.RenameFile(UsersFile);
            xml.SaveStream(UsersFile, MSCreate, LogUser.snKey, LogUser.snVect);
        }


        /// <summary>
        /// Metoda, která udělá updata skupiny přidáním projektu, jeho oprávnění a adjustuje licenci 
        /// uživatelům tak, jak je nastaveno v opavnění projektu
        /// </summary>
        /// <param name="Gr">Skupina, která bude doplněna</param>
        /// <param name="Ac">Přidání oprávnění, udělení licenc</param>
        public void AddData(Group Gr, Access Ac)
        {

            bool Flag = false;
            //Kontrola zda náhodou nejde o stejný projekt ve skupině
            foreach (Access acExist in Gr.ListProject)
            {
                if (Ac.nazevSouboruXML == acExist.nazevSouboruXML) Flag = true;
            }
            //Doplnění projektu do skupiny
            if (!Flag)
            {
                Gr.ListProject.Add(Ac);
                //Adjustování práv projektu uživatelům skupiny
                foreach (string nameUs in Gr.listUsers)
                {
                    AddInAccess(nameUs, Ac);
                }
            }
        }

        /// <summary>
        /// Metoda, která doplňuej oprávnění projektu uživatelům podle stavu plánovaného v oprávnění projektu
        /// </summary>
        /// <param name="user">Přidávaný uživatel</param>
        /// <param name="Ac">Oprávnění projektu</param>
        private void AddInAccess(string user, Access Ac)
        {

            IEnumerable<Access> fEquals = from Access ac in AccessList
                                          where ac.userName == user
                                          select ac;
            IEnumerable<Access> accessList;
            Licence lic;
            foreach (Access us in fEquals)
            {
                accessList = from Access ac in us.AccessList
                             where ac.nazevSouboruXML == Ac.nazevSouboruXML
                             select ac;
                if (accessList.Count() == 0)
                {
                    //doplnění projektu 
                    foreach (Access edit in fEquals)
                    {
                        edit.AccessList.Add(Ac);
                        lic = new Licence();
                        lic.logName = user;
                        lic.licence = "edit";
                        AddLicenceInProject(Ac, lic);
                    }
                }
            }
        }


        /// <summary>
        /// Metoda, která do infikuje projektu licenci tak, jak0 je v jeho oprávnění nastaveno
        /// </summary>
        /// <param name="Ac">Oprávnění projektu</param>
        /// <param name="Lic">Předepsaná licence v projektu</param>
        private void AddLicenceInProject(Access Ac, Licence Lic)
        {
            IEnumerable<Project> proj = from Project pr in ListProj
                                        where pr.nazevSouboruXML == Ac.nazevSouboruXML
                                        select pr;
            foreach (Project pr in proj)
            {
                pr.ListLicence.Add(Lic);
                SaveExistProject(pr);
            }

        }

        /// <summary>
        /// Metoda, která provede updata skupiny - odstraní projekt ze skupiny a odstraní licenci projektu v závislosti na 
        /// tom, zda v jiné skupině nemá uživatel přístup k tomuto projektu
        /// </summary>
        /// <param name="remPr">Odstraňovaní projekt ze skupiny</param>
        /// <param name="Gr">Skupina pro updata</param>
        public void DelData(string remPr, Group Gr)
        {
            IEnumerable<Access> access = from Access ac in Gr.ListProject
                                         where ac.nazevSouboruXML == remPr
                                         select ac;
            foreach (Access acc in access)
            {
                Gr.ListProject.Remove(acc);
                break;
            }

            foreach (string nameUser in Gr.listUsers)
            { 
                // projekt dává uživateli i jiná skupina
                if (GroupList.Any(g => g.listUsers.Contains(nameUser) && g.ListProject.Any(p => p.nazevSouboruXML == remPr))) continue;
                IEnumerable<Access> fEquals = from Access ac in AccessList
                                              where ac.userName == nameUser
                                              select ac;
                IEnumerable<Access> accessRemove;
                //Mazání projektu v uživateli
                foreach (Access a in fEquals)
                {
                    accessRemove = from Access ac in a.AccessList
                                   where ac.nazevSouboruXML == remPr
                                   select ac;
                    foreach (Access rem in accessRemove)
                    {
                        List<string> deletePr = new List<string>();
                        deletePr.Add(remPr);
                        DeleteLicenceExistUser(deletePr, nameUser);
                        a.AccessList.Remove(rem);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda, která smaže uživatele ze skupiny v GroupList
        /// </summary>
        /// <param name="name">Jméno odstraňovaného uživatele</param>
        public void DeleteUserFromGroup(string name)
        {

           foreach (Group gr in GroupList)
           {
                foreach (string exUs in gr.listUsers)
                {
                    if (exUs == name)
                    {
                        gr.listUsers.Remove(name);
                        break;
                    }
                }
           }
           SaveGroupFile();
        }



        /// <summary>
        /// Metoda, která nastavuje výchozí hodnoty před odhlášením
        /// </summary>
        public void SetMng()
        {
            LogUser.Set();
            ListProj.Clear();
            NewProjectFromForm.Set();
            HashDataList.Clear();
            AllUserList.Clear();
            AccessList.Clear();
            GroupList.Clear();

        }

        /// <summary>
        /// Metoda, která uloží nové heslo uživatele, dle udaných dat na formu
        /// </summary>
        /// <param name="newPassword">Nové heslo</param>
        public void SaveUsers(string newPassword)
        {
            IEnumerable<User> SearchUser = from User users in AllUserList
                                           where users.logName == LogUser.logName
                                           select users;
            foreach (User UserLoged in SearchUser)
            {
                UserLoged.logPassw = newPassword;
                LogUser.logPassw = newPassword;
            }
            SaveUserFile();
        }

        // Soubory úložiště a projektů smí obsahovat jen třídy modelu, jejich pole a seznamy
        private sealed class StoreBinder : SerializationBinder
        {
            private static readonly Type[] StoreTypes = { typeof(Project), typeof(UserData), typeof(Licence), typeof(Access), typeof(Group), typeof(User), typeof(string) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                foreach (Type t in StoreTypes)
                {
                    if (type == t || type == t.MakeArrayType() || type == typeof(List<>).MakeGenericType(t)) return type;
                }
                throw new SerializationException("Nepovolený typ: " + typeName);
            }
        }
    }
}
