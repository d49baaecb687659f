/*
 * Administers application users: one grid lists the users in the manager's user list, and the side
 * panel edits the selected user's title, role, password and certificate. Four smaller grids show
 * the user's groups and projects next to the pools they can be picked from. Edits stay in the
 * binding sources and in two lists of removed projects and groups, tracked by the newUserAdd and
 * userDataChange flags, until SaveUser or leaving the row saves or discards them. Saving goes
 * through the manager set by SetMng and the Xml helper, rewriting the users, access, log-key and
 * group files and the licences of affected project files. BeginRead and EndRead detach and
 * reattach the change and selection handlers around programmatic refills, so a refill neither
 * marks the user changed nor starts the save prompt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;

using Utils;
using Data;
using Telviria;



namespace GUI
{

    public partial class FormUser : Form, IUser
    {
        /// <summary>
        /// Holds the users, groups, access records, projects and log-key XML that the save methods
        /// read and change. SetMng replaces the instance created in the constructor.
        /// </summary>
        private Manager Man;
        /// <summary>
        /// The unsaved user appended by NewUser. changeCertBtn_Click sets its certificate, and
        /// SaveNewUser copies it into the record that is stored.
        /// </summary>
        private User newUser;
        /// <summary>
        /// True from NewUser until the new user is saved or discarded. Save uses it to choose
        /// between SaveNewUser and SaveChangeUser, so it may be cleared only after Save returns.
        /// </summary>
        private bool newUserAdd;
        /// <summary>
        /// Dirty flag for an existing user, set by cell edits, focused control changes and the
        /// group and project buttons. While it is set, the delete button saves instead of deleting,
        /// and leaving the row brings up a prompt.
        /// </summary>
        private bool userDataChange;
        /// <summary>
        /// Formatted cell text captured in CellBeginEdit; CellEndEdit compares against it to decide
        /// whether the edit changed anything.
        /// </summary>
        private string oldRecord;
        /// <summary>
        /// Index of the user row being edited. SaveChangeUser reads the user at this index, so
        /// after the selection moves it still names the row that was left; SelectionChanged moves
        /// it to the new position only at its end.
        /// </summary>
        private int rowEdit;
        /// <summary>
        /// True while a deferred SelectionChanged call is queued through BeginInvoke, so further
        /// selection events fold into that one call.
        /// </summary>
        private bool selectionPosted;
        /// <summary>
        /// Column of the cell being edited, captured together with rowEdit in CellBeginEdit.
        /// </summary>
        private int collumnEdit;
        /// <summary>
        /// Password given to new users and restored by the reset button.
        /// </summary>
        private string defaultPassword;
        /// <summary>
        /// AccessFile, UsersFile and LogKeyFile are checked by Save through Man.VerifiFile.
        /// UsersFile and LogKeyFile also name the hash entry and the target file of the streams
        /// written here.
        /// </summary>
        private string AccessFile;
        private string GroupsFile;
        private string UsersFile;
        private string LogKeyFile;
        /// <summary>
        /// Project file names taken from the user since the last save. SaveChangeUser hands them to
        /// Man.DeleteLicenceExistUser, and the save and discard paths clear the list.
        /// </summary>
        private List<string> listRemoveProject;
        /// <summary>
        /// Group names taken from the user since the last save. UpdateUserInGroup drops the names
        /// that were added back, removes the user from the remaining groups and then clears the
        /// list.
        /// </summary>
        private List<string> listRemoveGroup;
      
        public FormUser()
        {
            InitializeComponent();
            // SetMng replaces this instance; the grids are filled only there.
            Man = new Manager();
            newUserAdd = false;
            userDataChange = false;
            defaultPassword = "1111";
            AccessFile = "Access.cpk";
            GroupsFile = "Groups.cpk";
            UsersFile = "Users.cpk";
            LogKeyFile = "LogKey.cpk";
            listRemoveProject = new List<string>();
            listRemoveGroup = new List<string>();
        }

        //----------------------------------------

        public void SetMng(Manager m)
        {
            // Must be called before the form is used. It swaps in the manager and fills all five
            // binding sources, reading the user at the current position.
            Man = m;
            SetDataForm();
        }

        //----------------------------------------

        private void SetDataForm()
        {
            FillGrids();
        }

        //----------------------------------------

        private void BeginRead()
        {
            // Removing a handler that is not attached does nothing, so this can be called
            // repeatedly without harm. The handlers stay detached until EndRead.
            titulCbx.SelectedIndexChanged -= new EventHandler(user_textChange);
            roleCbx.SelectedIndexChanged -= new EventHandler(user_textChange);
            passwTxt.TextChanged -= new EventHandler(user_textChange);
            snCertTxt.TextChanged -= new EventHandler(user_textChange);
            dataGridUser.SelectionChanged -= new EventHandler(dataGridUser_SelectionChanged);
            roleCbx.SelectedValueChanged -= new EventHandler(roleCbx_SelectedValueChanged);
        }

        //----------------------------------------

        private void EndRead()
        {
            // nejdřív odhlásí, aby každá obsluha zůstala přihlášená jen jednou
            BeginRead();
            // The same set of handlers that BeginRead removes is attached again. FormUser_Shown
            // calls this to attach them for the first time.
            titulCbx.SelectedIndexChanged += new EventHandler(user_textChange);
            roleCbx.SelectedIndexChanged += new EventHandler(user_textChange);
            passwTxt.TextChanged += new EventHandler(user_textChange);
            snCertTxt.TextChanged += new EventHandler(user_textChange);
            dataGridUser.SelectionChanged += new EventHandler(dataGridUser_SelectionChanged);
            roleCbx.SelectedValueChanged += new EventHandler(roleCbx_SelectedValueChanged);
        }

        //----------------------------------------

        private void FillGrids()
        {
            // The user list is filled first because the detail grids are chosen by the user at the
            // current position.
            FillDgrUser();
            
            // The project pool holds the projects of the logged-in user's Access record. It is
            // appended to without being cleared, so callers that refill first clear
            // projectBindingSource. nazevSlozky is set on the shared Access objects in place.
            IEnumerable<Access> findAcc = from q in Man.AccessList where q.userName == Man.LogUser.logName select q;
            foreach (Access a in findAcc)
            {
                foreach (Access b in a.AccessList)
                {
                    b.nazevSlozky = Man.FindName(b.nazevSouboruXML);
                    projectBindingSource.Add(b);
                }
            }

            // The pool of groups offered for adding is the whole group list.
            FillDgrAllGroups();
            

            // Needs at least one user in the list; the detail grids follow the user at the current
            // position.
            User Us = (User)userBindingSource.List[userBindingSource.Position];
            FillDgrProject(Us.logName);
            FillDgrGroups(Us.logName);

        }
        //---------------------------------------

        private void FillDgrGroups(string name)
        {
            // Rebuilds the user's group grid from Man.GroupList. The rows are the manager's own
            // Group objects, so later changes to their listUsers in UpdateUserInGroup act on the
            // shared data.
            groupBindingSource.Clear();
            foreach (Group b in Man.GroupList)
            {
                foreach (string c in b.listUsers)
                {
                    if (c == name)
                    {
                        groupBindingSource.Add(b);
                        // Stops at the first match, so a name listed twice in one group does not
                        // add that group twice.
                        break;
                    }
                }
            }
        }
        //--------------------------------------------

        private void FillDgrProject(string name)
        {
            // Shows the inner entries of the given user's Access records. These are the manager's
            // objects, and nazevSlozky is recomputed from the file name on each of them.
            accessBindingSource.Clear();
          
            IEnumerable<Access> findAcc = from q in Man.AccessList where q.userName == name select q;
            foreach (Access a in findAcc)
            {
                foreach (Access b in a.AccessList )
                {
                    b.nazevSlozky = Man.FindName(b.nazevSouboruXML);
                    accessBindingSource.Add(b);
                }
            }
            // The group grid is refreshed for the same user, so one call updates both detail
            // grids.
            FillDgrGroups(name);
        }

        //--------------------------------------------

        private void FillDgrAllGroups()
        {
            groupAllBindingSource.Clear();
            foreach (Group b in Man.GroupList)
            {
                groupAllBindingSource.Add(b);
               
            }

        }

        //--------------------------------------------

        private int  GetRowsIndex(DataGridView dgr)
        {
            // Returns the row of the last cell enumerated in SelectedCells, or 0 when nothing is
            // selected, so an empty selection maps to the first row.
            int rowIndex = 0;
            DataGridViewSelectedCellCollection cells = dgr.SelectedCells;
            foreach (DataGridViewCell cell in cells)
            {
                rowIndex = cell.RowIndex;
            }
            return rowIndex;
        }

        //-------------------------------------------

        private int GetCellsIndex(DataGridView dgr)
        {
            // Walks the selection the same way as GetRowsIndex and returns the column of the last
            // enumerated cell, or 0.
            int cellIndex = 0;
            DataGridViewSelectedCellCollection cells = dgr.SelectedCells;
            foreach (DataGridViewCell cell in cells)
            {
                cellIndex = cell.ColumnIndex;
            }
            return cellIndex;
        }

        //----------------------------------------

        private void SetLogName()
        {
            // In the grid's column order, cells 1 and 2 hold the first name and surname. Column 0
            // is bound to id and receives the generated name.
            string firstName = (string)dataGridUser.Rows[rowEdit].Cells[1].Value;
            string surName = (string)dataGridUser.Rows[rowEdit].Cells[2].Value;
            string logName = "";
            // A name is generated only once both parts are non-empty, so editing the first name
            // alone leaves the login name blank.
            if ((firstName != "") && (firstName != null) && (surName != "") && (surName != null))
            {
                logName = GetLogName(firstName, surName);
                logName = Man.ChangeLetter(logName);

                // The uniqueness check against all stored users starts with no number appended.
                VerifLogName(logName, 0);
            }
        }

        //-----------------------------------------

        private void VerifLogName(string logName, int val)
        {
            // A nonzero counter is inserted after the first character: J_Novak with val 2 becomes
            // J2_Novak. The counter always goes into the original name, so the attempts run
            // J_Novak, J1_Novak, J2_Novak and so on.
            string name = val > 0 ? logName.Insert(1, val.ToString()) : logName;
            IEnumerable<User> checkUser = from a in Man.AllUserList where a.logName == name select a;
            if (checkUser.Count() > 0)
            {
                // A taken name recurses with the next counter, so the recursion depth equals the
                // number of collisions found.
                VerifLogName(logName, val + 1);
            }
            else
            {
                // The free name goes into the id cell and into nameTxt, whose binding passes it on
                // to the user's logName.
                dataGridUser.Rows[rowEdit].Cells[0].Value = name;
                nameTxt.Text = name;
                return;
            }
        }

        //------------------------------------------------

        private string GetLogName(string firstName, string surName)
        {
            string logName = "";
            // Only the first letter of the first name is kept. A surname longer than 10 characters
            // is cut to 9, so Konstantinova becomes Konstanti and the result is J_Konstanti; a
            // 10-character surname stays whole.
            firstName = firstName.Substring(0, 1);
            if (surName.Length > 10) surName = surName.Substring(0, 9);
            logName = firstName  + '_' + surName;
            return logName;
        }

        //------------------------------------------------

        private void FillDgrUser()
        {
            // Rebuilds the user grid from Man.AllUserList. This drops any row that is not in that
            // list, such as an unsaved new user.
            userBindingSource.Clear();
            foreach (User a in Man.AllUserList)
            {
                userBindingSource.Add(a);
            }
        }
        //---------------------------------------------------

        private void SaveNewUser()
        {
            Xml dataSave = new Xml();
            // The new user's symmetric key and vector are taken from the logged-in user before the
            // record is copied.
            newUser.snKey = Man.LogUser.snKey;
            newUser.snVect = Man.LogUser.snVect;

            // A copy with newUser set to false is what gets stored. The grid's object is not added
            // to the manager's list.
            User newUser_ = new User
            {
                Cert = newUser.Cert,
                firstName = newUser.firstName,
                id = newUser.id,
                logName = newUser.logName,
                logPassw = newUser.logPassw,
                newUser = false,
                role = newUser.role,
                snCert = newUser.snCert,
                snKey = newUser.snKey,
                snVect = newUser.snVect,
                surName = newUser.surName,
                titul = newUser.titul,
            };

            // The write order matters. The access and licence steps read accessBindingSource and
            // the group step reads groupBindingSource, and the FillDgrProject refill below clears
            // both, so every write has to come first.
            InsertNewUserToLogKey(dataSave, newUser_);
            InsertNewUserToUsers(dataSave, newUser_);
            InsertNewUserToAccess(dataSave, newUser_.logName);
            InsertLicence(newUser.logName, true);
            InsertNewUserToGroups(dataSave, newUser_);

            // The reload runs with the handlers detached, so repositioning the grid does not run
            // SelectionChanged. newUserAdd stays set here; the caller clears it after Save
            // returns.
            BeginRead();
            FillDgrUser();
            EndRead();
            User Us = (User)userBindingSource.List[userBindingSource.Position];
            FillDgrProject(Us.logName);
            newUserBtn.Enabled = true;
            deleteUserBtn.Enabled = true;
            userDataChange = false;
        }

        //-----------------------------------------

        private void SaveChangeUser()
        {
            Xml dataSave = new Xml();
            // Uses rowEdit rather than the current position, because this can run after the
            // selection has already moved to another row.
            User Us = (User)userBindingSource.List[rowEdit];
            string name = Us.logName;
            // The users, access, licence and group data are written in turn.
            UpdateUserInUsers(dataSave, Us);
            UpdateUserInAccess(dataSave, name);
            InsertLicence(Us.logName, false);
            UpdateUserInGroup(Us);
            // The licences of projects in listRemoveProject are handed to the manager last, after
            // the access and group data are written.
            Man.DeleteLicenceExistUser(listRemoveProject, name);
 
            userDataChange = false;
           
        }

        //------------------------------------------

        private void UpdateUserInGroup(User Us)
        {
            // First drops from listRemoveGroup every group that is back in the user's grid, so
            // removing a group and adding it back in one session leaves the membership intact.
            IEnumerable<string> checkGroup;
            foreach (Group Gr in groupBindingSource.List)
            {
                checkGroup = from b in listRemoveGroup where b == Gr.GroupName select b;
                if (checkGroup.Count() > 0)  listRemoveGroup.Remove(Gr.GroupName);
            }

            // Each remaining name takes this user's login name out of the matching groups in
            // Man.GroupList.
            foreach (string deleteUs in listRemoveGroup)
            {
                IEnumerable<Group> Groups = from a in Man.GroupList where a.GroupName == deleteUs select a;
                foreach (Group Gr in Groups)
                {
                    Gr.listUsers.Remove(Us.logName);
                }
            }
            listRemoveGroup.Clear();

            // Every group still in the grid gets the login name unless it already has it. The grid
            // rows are the manager's Group objects, so SaveGroupFile writes these changes.
            foreach (Group Gr in groupBindingSource.List)
            {
               
                bool exist = false;
                foreach (string us in Gr.listUsers)
                {
                    if (us == Us.logName )
                    {
                        exist = true;
                        break;
                    }
                }
                if (!exist) Gr.listUsers.Add(Us.logName);
            }
  
            Man.SaveGroupFile();
        }

        //----------------------------------------------------

        private void SetRowIndex()
        {
            // Points rowEdit and the binding position at the last row, which is where an appended
            // row ends up.
            rowEdit = userBindingSource.List.Count - 1;  
            userBindingSource.Position = rowEdit;
           
        }

        //---------------------------------------------------

        private void InsertNewUserToLogKey(Xml dataSave, User user)
        {
            // The key and vector bytes are turned into strings with UTF-16 and stored as CDATA
            // inside symKey.
            string key = Encoding.Unicode.GetString(user.snKey);
            string vect = Encoding.Unicode.GetString(user.snVect);
         
            XElement XLogKey = new XElement("root",
                                    new XElement("user",
                                        new XAttribute("name", user.logName),
                                        new XAttribute("sn", user.snCert),
                                           new XElement("symKey",
                                               new XElement("key", new XCData(key)),
                                               new XElement("vect", new XCData(vect))
                                                )  // konec key
                                    )); // konec user; konec root;

            XDocument xDocumentNewUser = new XDocument(XLogKey);
            XmlDocument xmlDocumentNewUser = XmlLinqConvert.ToXmlDocument(xDocumentNewUser);

            // EncryptAsymKey receives the symKey element and the user's certificate, so the user's
            // Cert must be set before this runs.
            dataSave.EncryptAsymKey(xmlDocumentNewUser, "symKey", user.Cert, "key");


          //----
            XDocument allLog = XmlLinqConvert.ToXDocument(Man.XmlLogKey);
            // The processed document is read back, and its user element with this login name is
            // appended under the root of the full log-key document, whose root element must be
            // named root.
            XmlNodeReader xmlNodeReader = new XmlNodeReader(xmlDocumentNewUser);
            xmlNodeReader.MoveToContent();

            XElement xmlGroup = XElement.Load(xmlNodeReader);
            IEnumerable<XElement> elements = from c in xmlGroup.Elements("user") where (string)c.Attribute("name") == user.logName select c;
            foreach (XElement b in elements)
            {
                allLog.Element("root").Add(b);
            }
            xmlDocumentNewUser.RemoveAll();
            xmlDocumentNewUser = XmlLinqConvert.ToXmlDocument(allLog);
            // The manager's in-memory copy is replaced before the file is written, so later calls
            // such as DeleteUserFromLogFile see the new entry.
            Man.XmlLogKey = xmlDocumentNewUser;
            //--------------------------------

            MemoryStream mStream = new MemoryStream();
            Encoding encoding = Encoding.UTF8;
            byte[] snKey = new byte[32];
            byte[] snVect = new byte[16];
            String xmlData = xmlDocumentNewUser.DocumentElement.OuterXml;
            // The whole log-key document is written out as UTF-8 text, not only the new user's
            // entry.
            mStream.Write(encoding.GetBytes(xmlData), 0, encoding.GetByteCount(xmlData));
            mStream.Position = 0;

            // GetHash reads the stream, so the position goes back to 0 before saving. The existing
            // file is passed to RenameFile before the new one is saved.
            Man.GetHash(mStream, LogKeyFile);
            mStream.Position = 0;

            dataSave.RenameFile(LogKeyFile);
            dataSave.SaveStream(LogKeyFile, mStream, snKey, snVect);
            mStream.Close();

        }

        //-------------------------------------------------

        private void InsertNewUserToUsers(Xml dataSave, User user)
        {
            
            // Appends to the manager's list and then serializes the whole list with
            // BinaryFormatter, so the file holds every user in that list.
            Man.AllUserList.Add(user);
            MemoryStream mStream = new MemoryStream();
            BinaryFormatter ser = new BinaryFormatter();
            ser.Serialize(mStream, Man.AllUserList);
            mStream.Position = 0;

            // Hashes, rewinds, renames the existing file and saves under the logged-in user's key
            // and vector.
            Man.GetHash(mStream, UsersFile);
            mStream.Position = 0;
            dataSave.RenameFile(UsersFile);
            dataSave.SaveStream(UsersFile, mStream, Man.LogUser.snKey, Man.LogUser.snVect);
        }

        //----------------------------------------------------

        private void UpdateUserInUsers(Xml dataSave, User user)
        {
            // nechce nahradit v listu, tak se vymaze a prida se novy stejny
            User newUser_ = new User
            {
                Cert = user.Cert,
                firstName = user.firstName,
                id = user.id,
                logName = user.logName,
                logPassw = user.logPassw,
                newUser = false,
                role = user.role,
                snCert = user.snCert,
                snKey = user.snKey,
                snVect = user.snVect,
                surName = user.surName,
                titul = user.titul,
            };

            // Because the copy is appended, an updated user moves to the end of Man.AllUserList.
            // The insert step writes the users file, so the delete step is told not to save.
            DeleteUserInUsers(user, dataSave, false);
            InsertNewUserToUsers(dataSave, newUser_);
        }

        //---------------------------------------------------

        private void DeleteUserInUsers(User user, Xml dataSave, bool delete)
        {
            // Removes only the first user with this login name. The break leaves the lazy query
            // right after Remove changes the list it reads from.
            IEnumerable<User> listUser = from b in Man.AllUserList where b.logName == user.logName select b;
            foreach (User b in listUser)
            {
                Man.AllUserList.Remove(b);
                break;
            }
            // With delete set, the users file is saved here; UpdateUserInUsers passes false
            // because its insert step saves.
            if (delete)
            {
                Man.SaveUserFile();
            }
        }

        //---------------------------------------------------

        private void InsertNewUserToAccess(Xml dataSave, string name)
        {
            // Builds a fresh Access record for the user whose AccessList holds field-by-field
            // copies of the access grid rows, so later grid edits do not touch the stored entries.
            // The inner userName values are copied unchanged.
            Access accessNew = new Access();
            accessNew.userName = name;
            foreach (Access a in accessBindingSource.List)
            {
                Access access = new Access();
                access.userName = a.userName;
                access.key = a.key;
                access.nazevSlozky = a.nazevSlozky;
                access.nazevSouboruXML = a.nazevSouboruXML;
                access.opravneni = a.opravneni;
                access.vect = a.vect;
                accessNew.AccessList.Add(access);
            }
            // Appends to the manager's list and saves the access file. Replacing an existing
            // record relies on DeleteUserInAccess having removed it first.
            Man.AccessList.Add(accessNew);
            Man.SaveAccessFile();
        }

        //
        // Zapisuje nebo odstranuje z projektu vsechny licence 
        //
        //

        private void InsertLicence(string userName, bool newUser)
        {
            IEnumerable<Project> findProj;
            Licence license;

            // For a new user, each project shown in the access grid gets an edit licence for the
            // user, and each project file is saved after the licence is added.
            if (newUser)
            {
                foreach (Access user in accessBindingSource.List)
                {
                    findProj = from a in Man.ListProj where a.nazevSouboruXML == user.nazevSouboruXML select a;
                    foreach (Project proj in findProj)
                    {
                        license = new Licence();
                        license.licence = "edit";
                        license.logName = userName;
                        proj.ListLicence.Add(license);
                        SaveProject(proj.nazevSouboruXML);
                    }

                }
                return;
            }
            /////////

            foreach (Access user in projectBindingSource.List)
            {
                // For an existing user the project pool is walked. A project still in the access
                // grid gains an edit licence if the user has none; a project no longer there loses
                // the user's first licence. Projects outside the pool are not touched here.
                bool exist = false;
                foreach (Access user2 in accessBindingSource.List)
                {
                    if (user2.nazevSouboruXML == user.nazevSouboruXML) exist = true;
                }
                findProj = from a in Man.ListProj where a.nazevSouboruXML == user.nazevSouboruXML select a;
                foreach (Project proj in findProj)
                {
                    IEnumerable<Licence> listUser = from s in proj.ListLicence where s.logName == userName select s;
                    if (exist)
                    {
                        // Example: project A, in both grids with no licence for the user, gets
                        // one; project B, only in the pool, loses the user's licence.
                        if (listUser.Count() == 0)
                        {
                            license = new Licence();
                            license.logName = userName;
                            license.licence = "edit";
                            proj.ListLicence.Add(license);
                            SaveProject(user.nazevSouboruXML);
                        }
                    }
                    else
                    {
                        foreach (Licence a in listUser)
                        {
                            license = a;
                            proj.ListLicence.Remove(license);
                            SaveProject(user.nazevSouboruXML);
                            // Stops after one removal, because the removal changes the list the
                            // query is reading.
                            break;
                        }
                    }

                }
            }

        }

        //---------------------

        private void SaveProject(string name)
        {
            // Each matching project is serialized whole and saved into the Project folder under
            // its file name, with the project's own key and vector. The hash is registered under
            // the bare file name, without the folder.
            IEnumerable<Project> findProj = from a in Man.ListProj where a.nazevSouboruXML == name select a;
            foreach (Project a in findProj)
            {
                MemoryStream mStream = new MemoryStream();
                String fileOut = "Project\\" + a.nazevSouboruXML;

                BinaryFormatter ser = new BinaryFormatter();
                ser.Serialize(mStream, a);
                mStream.Position = 0;

                Man.GetHash(mStream, a.nazevSouboruXML);
               
                mStream.Position = 0;
                Xml dataSave = new Xml();

                dataSave.RenameFile(fileOut);
                dataSave.SaveStream(fileOut, mStream, a.key, a.vect);
                mStream.Close();
            }
        }

        //---------------------------------------------------

        private void UpdateUserInAccess(Xml dataSave, string name)
        {
            // Deletes without saving, then inserts, which saves. As a result the user's access
            // record moves to the end of Man.AccessList.
            DeleteUserInAccess(name, dataSave, false);

            InsertNewUserToAccess(dataSave, name);
        }


        //--------------------------------------

        private void DeleteUserInAccess(string name, Xml dataSave, bool delete)
        {
            // Only the first record for the name is removed. Saving is left to the caller unless
            // delete is set.
            IEnumerable<Access> findaccess = from b in Man.AccessList where b.userName == name select b;
            foreach (Access b in findaccess)
            {
                Man.AccessList.Remove(b);
                break;
            }
            if (delete)
            {
                Man.SaveAccessFile();
            }
        }

        //----------------------------------

        private void InsertNewUserToGroups(Xml dataSave, User Us)
        {
            // Adds the login name to each group in the user's group grid, then saves the group
            // file. No duplicate check is made here, unlike in UpdateUserInGroup.
            foreach (Group Gr in groupBindingSource.List)
            {
                Gr.listUsers.Add(Us.logName);
            }

            Man.SaveGroupFile();
        }

        //
        //--------zahajeni prace s uzivateli
        //
        public void NewUser()
        {
            // The new row is added straight to the binding list and then gets the default password
            // and the role user. Being the same object, it shows these values in the grid.
            newUser = new User();
            newUserAdd = true;
            changeCertBtn.Text = "Nový cert";

            userBindingSource.List.Add(newUser);
            newUser.logPassw = defaultPassword;
            newUser.role = "user";
           
            // The last index is the appended row. BeginRead detaches the handlers, so moving the
            // position does not run the SelectionChanged save prompt.
            rowEdit = userBindingSource.List.Count - 1;
            BeginRead();
            userBindingSource.Position = rowEdit;
            BeginRead();
            
            // Selection moves to the first-name cell of the new row so typing starts there; column
            // 0 is read-only.
            dataGridUser.CurrentCell.Selected = false;
            dataGridUser.Rows[rowEdit].Cells[1].Selected = true;
            dataGridUser.CurrentCell = dataGridUser.SelectedCells[0];
            
            EndRead();
            // New and delete stay disabled until the new user is saved or discarded.
            newUserBtn.Enabled = false;
            deleteUserBtn.Enabled = false;

            // The new user starts with no projects; the group grid is not cleared here.
            accessBindingSource.Clear();
    
        }

        //---------------------------------

        private void Save()
        {
            // Saves at once when all three files pass Man.VerifiFile. When any check fails, the
            // user is asked whether to save anyway.
            if ((Man.VerifiFile(AccessFile))  && (Man.VerifiFile(UsersFile)) && (Man.VerifiFile(LogKeyFile)))
            {
                if (newUserAdd) SaveNewUser(); else SaveChangeUser();
            }
            
            else
            {
                string message = "Soubor s daty uživatelů nebo přístupů na serveru byl změněn, chcete změny uložit?";
                string caption = "Upozornění";

                DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    if (newUserAdd) SaveNewUser(); else SaveChangeUser();
                }
                else
                {
                    // Declining reloads the manager's user data, clears the three sources that are
                    // filled by appending, refills everything and drops all pending edits and
                    // flags.
                    Man.SetUserForm();
                    BeginRead();
                    userBindingSource.Clear();
                    projectBindingSource.Clear();
                    accessBindingSource.Clear();
                    FillGrids();
                    EndRead();
                    newUserAdd = false;
                    newUserBtn.Enabled = true;
                    deleteUserBtn.Enabled = true;
                    userDataChange = false;
                    listRemoveProject.Clear();
                    listRemoveGroup.Clear();
                }

            }
        }

        //--------------------------------------------------

        private void DeleteUserMethod()
        {
            Xml dataSave = new Xml();
            // Deletes the user at the current position from the groups, licences, access file,
            // users file and log-key file in that order, saving each, and finally removes the row
            // from the grid.
            User deleteUs = (User)userBindingSource.List[userBindingSource.Position];
            string name = deleteUs.logName;
            Man.DeleteUserFromGroup(name);
            Man.DeleteLicenceRemoveUser(name);
            DeleteUserInAccess(name, dataSave, true);
            DeleteUserInUsers(deleteUs, dataSave, true);
            // RenameFile is called here because the saving branch of DeleteUserFromLogFile does
            // not call it, unlike InsertNewUserToLogKey.
            dataSave.RenameFile(LogKeyFile);
            DeleteUserFromLogFile(deleteUs, true);
            userBindingSource.List.Remove(deleteUs);

        }

        //---------------------------------------------------

        private void UpdateCertificate(User user)
        {
            Xml dataSave = new Xml();
            // The new serial number is written to the stored user, and the users file is saved at
            // once without waiting for the Save button.
            IEnumerable<User> editProj = from a in Man.AllUserList where a.logName == user.logName select a;
            foreach (User a in editProj)
            {
                a.snCert = user.snCert;
            }
            Man.SaveUserFile();
            // The old log-key entry is removed in memory only. InsertNewUserToLogKey then adds the
            // entry under the new certificate and writes the whole file; this order keeps one name
            // from having two entries.
            DeleteUserFromLogFile(user, false);
            // The key and vector come from the logged-in user, as they do for a new user.
            user.snKey = Man.LogUser.snKey;
            user.snVect = Man.LogUser.snVect;
            InsertNewUserToLogKey(dataSave, user);
        }

        

        //--------------------------------

        private void DeleteUserFromLogFile(User user, bool delete)
        {
            // Loads the root element of the manager's log-key document and removes the first user
            // element with this name.
            XmlNodeReader xmlnode = new XmlNodeReader(Man.XmlLogKey);
            xmlnode.MoveToContent();

            XElement XLogKey = XElement.Load(xmlnode);         
            IEnumerable<XElement> elements = from c in XLogKey.Elements("user") where (string)c.Attribute("name") == user.logName select c;
            foreach (XElement b in elements)
            {
                b.Remove();
                break;
            }
            XDocument XLogDocument = new XDocument(XLogKey);   
            Man.XmlLogKey.RemoveAll();
            // The manager's document is replaced by the edited one in both modes.
            Man.XmlLogKey = XmlLinqConvert.ToXmlDocument(XLogDocument);


            // With delete set, the whole document is written as UTF-8, hashed and saved. The
            // caller must already have called RenameFile on the old file.
            if (delete)
            {
                MemoryStream mStream = new MemoryStream();
                Encoding encoding = Encoding.UTF8;
                byte[] snKey = new byte[32];
                byte[] snVect = new byte[16];
                String xmlData = Man.XmlLogKey.DocumentElement.OuterXml;
                mStream.Write(encoding.GetBytes(xmlData), 0, encoding.GetByteCount(xmlData));
                mStream.Position = 0;

                Man.GetHash(mStream, LogKeyFile);
                mStream.Position = 0;

                Xml saveData = new Xml();
                saveData.SaveStream(LogKeyFile, mStream, snKey, snVect);
                mStream.Close();
            }
        }


        //
        //zvenku volaný objekt SAVE USER
        //
        public void SaveUser()
        {
            // Does nothing unless a new user or a change is pending.
            if (newUserAdd || userDataChange)
            {
                // ValidateChildren commits the values of bound controls whose bindings update on
                // validation, such as title, role and certificate serial, before anything is
                // saved.
                ValidateChildren();
                BeginRead();
                // Saving needs a generated login name and a certificate serial; nameTxt stays
                // empty until both the first name and the surname are filled.
                if (nameTxt.Text != "" && snCertTxt.Text != "")
                {
                    Save();
                    listRemoveProject.Clear();
                    listRemoveGroup.Clear();
                    newUserAdd = false;
                    changeCertBtn.Text = "Změna Cert";
                }
                else
                {
                    string message = "Uživatele nebylo možné uložit - chybí jméno, příjmení nebo certifikát";
                    string caption = "Neúplná data";

                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    BeginRead();

                    // Discarding reloads the users from the manager, which drops an unsaved new
                    // row, and refreshes the detail grids for the current user.
                    FillDgrUser();

                    listRemoveProject.Clear();
                    listRemoveGroup.Clear();
                    User Us = (User)userBindingSource.List[userBindingSource.Position];
                    FillDgrProject(Us.logName);
                    newUserAdd = false;
                    userDataChange = false;
                    newUserBtn.Enabled = true;
                    deleteUserBtn.Enabled = true;
                }
                // The handlers are reattached in both branches.
                EndRead();
            }
        }
        //
        //--------mazani vybraného uživatele - volá se zvenku
        //
        public void DeleteUser()
        {
            // With pending edits the delete button saves instead of deleting, so it has to be
            // pressed again to delete.
            if (!newUserAdd && !userDataChange)
            {
                string message = "Opravdu chcete smazat uživatele?";
                string caption = "Smazání uživatele";
                DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    // CanDeleted refuses to remove the last admin.
                    if (CanDeleted()) DeleteUserMethod();
                    else
                    {
                        message = "Není možné odstranit uživatele admin";
                        caption = "Upozornění";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else SaveUser();

        }

        //--------------------------------------

        private bool CanDeleted()
        {
            // A user with the role user can be deleted; any other role only while more than one
            // admin exists in Man.AllUserList. For example, two admins allow one deletion and a
            // single admin allows none.
            bool can = false;
            User Us = (User)userBindingSource.List[userBindingSource.Position];
            if (Us.role == "user") can = true;
            else
            {
                IEnumerable<User> checkAdmin = from Us1 in Man.AllUserList where Us1.role == "admin" select Us1;
                if (checkAdmin.Count() > 1) can = true;
            }
            return can;
        }
        //
        //---------metody EDIT
        //
        public void Cut()
        {
            // Copies first, then clears the focused field. In the grid, read-only cells such as
            // the id column are left alone, and only grid cuts mark the user changed.
            Copy();
            if (titulCbx.Focused) titulCbx.Text = "";
            if (snCertTxt.Focused) snCertTxt.Text = "";
            if (dataGridUser.Focused)
            {
                DataGridViewCell cell = dataGridUser.Rows[GetRowsIndex(dataGridUser)].Cells[GetCellsIndex(dataGridUser)];
                if (cell.ReadOnly) return;
                cell.Value = "";
                userDataChange = true;
            }
        }
        //
        //--------------  copy
        //
        public void Copy()
        {
            // Clears the clipboard first and sets it only when the focused field has non-blank
            // text, so copying an empty field leaves the clipboard empty.
            Clipboard.Clear();
            string clipboard = "";
            if (titulCbx.Focused) clipboard = titulCbx.Text;
            if (roleCbx.Focused) clipboard = roleCbx.Text;
            if (nameTxt.Focused) clipboard = nameTxt.Text;
            if (passwTxt.Focused) clipboard = passwTxt.Text;
            if (snCertTxt.Focused) clipboard = snCertTxt.Text;
            if (dataGridUser.Focused)
            {
                int rowIndex;
                int cellIndex;
                rowIndex = GetRowsIndex(dataGridUser);
                cellIndex = GetCellsIndex(dataGridUser);
                // The selected grid cell's value is cast to string.
                clipboard = (string)dataGridUser.Rows[rowIndex].Cells[cellIndex].Value;
            }
            if ((clipboard != null) && (clipboard.Trim() != "")) Clipboard.SetText(clipboard);
        }

        //-------------------------------------------
        //
        //---------------- PASTE
        //
        public void Paste()
        {

            if (dataGridUser.Focused)
            {
                int rowIndex;
                int cellIndex;
                rowIndex = GetRowsIndex(dataGridUser);
                cellIndex = GetCellsIndex(dataGridUser);
                // Only the user grid accepts pastes; the clipboard text goes into the selected
                // cell.
                dataGridUser.Rows[rowIndex].Cells[cellIndex].Value = Clipboard.GetText();
                userDataChange = true;
            }
            // The clipboard is cleared after every paste attempt, even when the grid is not
            // focused, so a copied text can be pasted once.
            Clipboard.Clear();
        }

        //-----------------------------------

        // vsobné
        private void InsertProjectFromGroup(Group Gr)
        {
            bool exist;
            // Adds each of the group's projects that is not already in the access grid, matched by
            // nazevSouboruXML. The group's own Access objects are added.
            foreach (Access a2 in Gr.ListProject)
            {
                exist = false;
                foreach (Access a1 in accessBindingSource.List)
                {
                    if (a1.nazevSouboruXML == a2.nazevSouboruXML ) exist = true;
                }
                if (!exist) accessBindingSource.Add(a2);
                if (!newUserAdd) userDataChange = true;
            }
        }
        //------------------------------
        private void DeleteProjectFromGroup(Group Gr)
        {
            int i;
            
            // For each of the group's projects, removes the first matching access row by index and
            // records its file name in listRemoveProject. The break ends the walk right after
            // RemoveAt changes the list.
            foreach (Access a2 in Gr.ListProject)
            {
                i = 0;
                foreach (Access a1 in accessBindingSource.List)
                {
                    if (a1.nazevSouboruXML == a2.nazevSouboruXML)
                    {
                        listRemoveProject.Add(a2.nazevSouboruXML);
                        accessBindingSource.RemoveAt(i);
                        break;
                    }
                    i++;
                }
            }
            if (!newUserAdd) userDataChange = true;
        }

        //-------------------------

        public void Print()
        {
            // Prints the current user with the projects and groups now shown in the detail grids,
            // which may include unsaved changes.
            User Us = (User)userBindingSource.List[userBindingSource.Position];
            
            FormTiskUser printUser = new FormTiskUser();

             printUser.Set(Us);
             foreach (Access proj in accessBindingSource.List)
             {
                printUser.SetDataProj(proj);   
             }

             foreach (Group Gr in groupBindingSource.List)
             {
                 printUser.SetDataGroup(Gr);
             }

             printUser.ShowDialog();
          

        }
      //
      //-------------metody click na this
      //
        private void newUserBtn_Click(object sender, EventArgs e)
        {
            NewUser();
        }

        private void deleteUserBtn_Click(object sender, EventArgs e)
        {
            DeleteUser();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            SaveUser();
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void cutBtn_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void copyBtn_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void pasteBtn_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void passwChangeBtn_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).ChangePassw();
        }

        private void projectBtn_Click(object sender, EventArgs e)
        {
            // Pending changes are saved first. In both cases the project screen is opened and this
            // form is closed.
            if (newUserAdd || userDataChange)
            {
                SaveUser();
                ((FormBase)MdiParent).ProjectControl();
                Close();
            }
            else
            {
                ((FormBase)MdiParent).ProjectControl();
                Close();
            }
        }

        private void groupBtn_Click(object sender, EventArgs e)
        {
            // With pending changes this only saves and stays on the form; a second click opens the
            // group screen.
            if (newUserAdd || userDataChange)
            {
                SaveUser();
            }
            else
            {
                ((FormBase)MdiParent).GroupControl();
                Close();
            }
        }

        private void logOutBtn_Click(object sender, EventArgs e)
        {
            // Same pattern as the group button: pending changes are saved, and logging out takes
            // another click.
            if (newUserAdd || userDataChange)
            {
                SaveUser();
            }
            else
            {
                ((FormBase)MdiParent).LogOut();
            }
        }

        private void helpBtn_Click(object sender, EventArgs e)
        {
            ((FormBase)MdiParent).HelpOpen();
        }


        //
        //----------------palce dole vsobne
        //

        private void addGroupBtn_Click(object sender, EventArgs e)
        {
            // Takes the group selected in the pool. If the user does not have it yet, it is added
            // and its projects are merged into the access grid.
            if (groupAllBindingSource.List.Count > 0)
            {
                Group Gr = (Group)groupAllBindingSource.List[groupAllBindingSource.Position];
                bool exist = false;
                foreach (Group a1 in groupBindingSource.List)
                {
                    if (a1.GroupName == Gr.GroupName) exist = true;
                }
                if (!exist)
                {
                    groupBindingSource.Add(groupAllBindingSource.List[groupAllBindingSource.Position]);
                    InsertProjectFromGroup(Gr);
                }
                // The change flag is set even when the group was already present.
                if (!newUserAdd) userDataChange = true;
            }
        }

        private void removeGroupBtn_Click(object sender, EventArgs e)
        {
            if (groupBindingSource.List.Count > 0)
            {
                // Records the group name so the save removes the user from that group.
                Group Gr = (Group)groupBindingSource.List[groupBindingSource.Position];
                listRemoveGroup.Add(Gr.GroupName);

                User Us = (User)userBindingSource.List[userBindingSource.Position];
               
                    // Only non-admin users lose the group's projects here.
                    if (Us.role != "admin")
                    {
                        DeleteProjectFromGroup(Gr);
                    }
               
                groupBindingSource.RemoveAt(groupBindingSource.Position);
                if (!newUserAdd) userDataChange = true;
            }
        }

        private void addProjBtn_Click(object sender, EventArgs e)
        {
            if (projectBindingSource.List.Count > 0)
            {
                // Only users with the role user get projects added one at a time. The selected
                // pool project is added if its file name is not already listed.
                if (roleCbx.Text == "user")
                {
                    Access b = (Access)projectBindingSource.List[projectBindingSource.Position];
                    bool exist = false;
                    foreach (Access a in accessBindingSource.List)
                    {
                        if (a.nazevSouboruXML == b.nazevSouboruXML) exist = true;
                    }
                    if (!exist) accessBindingSource.Add(projectBindingSource.List[projectBindingSource.Position]);
                    if (!newUserAdd) userDataChange = true;
                }
            }
        }

        private void removeProjBtn_Click(object sender, EventArgs e)
        {  
            if (accessBindingSource.List.Count > 0)
            {
                if (roleCbx.Text == "user")
                {
                    // Removal is refused while any of the user's groups contains the project,
                    // because group projects come with the group.
                    bool noShow = true;
                    
                    Access proj = (Access)accessBindingSource.List[accessBindingSource.Position];
                    foreach (Group Gr in groupBindingSource.List )
                    {
                        foreach (Access a in Gr.ListProject)
                        {
                            if (a.nazevSouboruXML == proj.nazevSouboruXML)
                            {
                                noShow = false;
                                break;
                            }
                        }
                    }
                    if (noShow)
                    {
                        // The removed file name is kept so the save can drop the licence.
                        listRemoveProject.Add(proj.nazevSouboruXML);
                        accessBindingSource.RemoveAt(accessBindingSource.Position);
                        if (!newUserAdd) userDataChange = true;
                    }
                    else
                    {
                        string message = "Projekt nemůže být odebrán, protože náleží do přístupné skupiny";
                        string caption = "Upozornění";
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

       //
       //---------------------------------
       // User
        //

        private void resetPaswBtn_Click(object sender, EventArgs e)
        {
            string message = "Nastavit defaultní hodnotu hesla - 1111 ?";
            string caption = "Změna hesla";
            DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // passwTxt's binding updates logPassw as soon as its text changes. The flag is set
                // here because the focus check in user_textChange would miss a change made from
                // the button.
                passwTxt.Text = defaultPassword;
                userDataChange = true;
            }
        }

        //----------------------------

        private void changeCertBtn_Click(object sender, EventArgs e)
        {
            FormCert certDlg = new FormCert();
            certDlg.ShowDialog();
            // The dialog's change flag decides whether anything happens; a null certificate
            // changes nothing.
            if (certDlg.change)
            {
                if (newUserAdd)
                {
                    // For a new user only the object and the serial field are set; the certificate
                    // is stored when the user is saved.
                    newUser.Cert = certDlg.Certificat;
                    if (newUser.Cert != null)
                    {
                        newUser.snCert = newUser.Cert.GetSerialNumberString();
                        snCertTxt.Text = newUser.snCert;
                    }
                }
                else
                {
                    string message = "Bude provedena změna certifikátu";
                    string caption = "Změna certifikátu";
                    DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {

                        // For an existing user the change is confirmed and then written at once
                        // through UpdateCertificate, independent of the Save button.
                        User Us = (User)userBindingSource.List[userBindingSource.Position];
                        Us.Cert = certDlg.Certificat;
                        if (Us.Cert != null)
                        {
                            Us.snCert = Us.Cert.GetSerialNumberString();
                            snCertTxt.Text = Us.snCert;
                            UpdateCertificate(Us);
                        }
                    }
                }
            }
        }

       //
       //-----------------DataGridUser
       //

        private void dataGridUser_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the row and column captured in CellBeginEdit rather than the event arguments.
            DataGridViewRow rowDgr = dataGridUser.Rows[rowEdit];
            DataGridViewCell Coldgr = rowDgr.Cells[collumnEdit];

            string newRecord = Coldgr.EditedFormattedValue.ToString();            
            // Only a real text change marks the user changed.
            if (newRecord != oldRecord) userDataChange = true;
    
            if (newUserAdd)
            {
                // For a new user the login name is regenerated after every cell edit.
                SetLogName(); 
            }
        }

        private void user_textChange(object sender, EventArgs e)
        {
            // Counts only changes made while one of these controls has focus, so values refreshed
            // by the binding on a row change do not mark the user changed.
            if ((titulCbx.Focused) || (roleCbx.Focused) || (passwTxt.Focused) || (snCertTxt.Focused))
            {
                userDataChange = true;
            }
        }

        private void dataGridUser_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {         
            // Captures the row, the column and the current formatted text for CellEndEdit.
            rowEdit = GetRowsIndex(dataGridUser);            
            collumnEdit = GetCellsIndex(dataGridUser);

            DataGridViewRow rowDgr = dataGridUser.Rows[rowEdit];
            DataGridViewCell Coldgr = rowDgr.Cells[collumnEdit];
            oldRecord = Coldgr.EditedFormattedValue.ToString();
        }

        /************ Access Users */

        private void dataGridUser_SelectionChanged(object sender, EventArgs e)
        {
            // mezikrok kliknutí, kdy není vybrána žádná buňka, řádek nemění
            if (dataGridUser.SelectedCells.Count == 0) return;
            // Mono: dotaz a nové naplnění mřížky až po dokončení kliknutí, jen jednou
            if (sender != null && (selectionPosted || ((newUserAdd || userDataChange) && rowEdit != GetRowsIndex(dataGridUser))))
            {
                // The deferred call has a null sender, so it passes this gate. BeginInvoke only
                // queues the call, so selectionPosted is already true when the call runs, and it
                // is reset only after the call finishes.
                if (!selectionPosted) BeginInvoke(new MethodInvoker(delegate { dataGridUser_SelectionChanged(null, e); selectionPosted = false; }));
                selectionPosted = true;
                return;
            }
            // From here on the handlers are detached, so refills and position changes inside this
            // method do not re-enter it.
            BeginRead();
            string message;
            string caption;
            DialogResult result;

            if (newUserAdd)
            {
                // Leaving the new row brings up a prompt. Yes with a login name and a serial saves
                // the user; yes without them, or no, reloads the user list and drops the new row.
                if (rowEdit != GetRowsIndex(dataGridUser))
                {
                    message = "Byl přidán nový uživatel, chcete uživatele uložit?";
                    caption = "Uložit změny?";
                    result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    { 
                        if (nameTxt.Text != "" && (newUser.snCert != null && newUser.snCert != ""))
                        {
                            // newUserAdd is cleared only after Save, because Save uses it to
                            // choose SaveNewUser.
                            Save();
                            listRemoveProject.Clear();
                            listRemoveGroup.Clear();
                            newUserAdd = false;
                            changeCertBtn.Text = "Změna Cert";
                        }
                        else
                        {
                            BeginRead();
                            message = "Uživatele nebylo možné uložit - chybí jméno, příjmení nebo certifikát";
                            caption = "Nevyplněné jméno a příjmení";
                            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            FillDgrUser();
                            newUserAdd = false;
                            changeCertBtn.Text = "Změna Cert";
                            newUserBtn.Enabled = true;
                            deleteUserBtn.Enabled = true;
                            listRemoveProject.Clear();
                            listRemoveGroup.Clear();
                        }
                    }
                    else
                    {
                        BeginRead();
                        FillDgrUser();
                        newUserAdd = false;
                        changeCertBtn.Text = "Změna Cert";
                        newUserBtn.Enabled = true;
                        deleteUserBtn.Enabled = true;
                        listRemoveProject.Clear();
                        listRemoveGroup.Clear();
                    }
                    // Both flags end up cleared, so the last block below refreshes the detail
                    // grids for the newly selected user.
                    userDataChange = false;
                }  
            }
            //-----------------------------
            if (!newUserAdd && userDataChange)
            {
                // Leaving a changed existing user brings up a prompt. Yes saves through
                // SaveChangeUser, which still finds the user at rowEdit; no reloads the manager's
                // data and refills all grids.
                if (rowEdit != GetRowsIndex(dataGridUser))
                {
                    message = "Byla změněna data uživatele, chcete změny uložit?";
                    caption = "Uložit změny?";
                    result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        SaveChangeUser();
                        listRemoveProject.Clear();
                        listRemoveGroup.Clear();
                    }
                    else
                    {
                        Man.SetUserForm();
                        BeginRead();
                        // projectBindingSource is cleared because FillGrids only appends to it.
                        projectBindingSource.Clear();
                        FillGrids();
                        listRemoveProject.Clear();
                        listRemoveGroup.Clear();
                    }
                    userDataChange = false;
                }
            }
            //-----------------------
            if (!newUserAdd && !userDataChange)
            {
                User Us = (User)userBindingSource.List[userBindingSource.Position];
                FillDgrProject(Us.logName);
            }
            // rowEdit moves to the new row only after any save has used the old one.
            rowEdit = userBindingSource.Position;
            EndRead();
        }

        //--------------------------

        private void FormUser_Shown(object sender, EventArgs e)
        {
            // Handlers are attached only once the form is shown, so the initial fill does not
            // trigger them. EndRead removes this subscription before adding its own, which leaves
            // one subscription.
            dataGridUser.SelectionChanged += new EventHandler(dataGridUser_SelectionChanged);
            EndRead();
        }

        private void roleCbx_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reacts only to role changes made by the user.
            if (roleCbx.Focused)
            {
                User Us;
                if (roleCbx.Text == "admin")
                {
                    // Switching to admin fills the project and group grids from the logged-in
                    // user's access and groups.
                    FillDgrProject(Man.LogUser.logName);
                    Us = (User)userBindingSource.List[userBindingSource.Position];
                    Us.role = "admin";
                }
                else
                {
                    Us = (User)userBindingSource.List[userBindingSource.Position];
                    Us.role = "user";
                    // Switching back to user reloads the user's own stored projects and groups.
                    FillDgrProject(Us.logName);
                }
            }
        }
    }
}
