/*
 * Logs a user in by loading a user XML file through XmlData.LoadStream, finding the user's element
 * by name, getting their certificate from a .pfx file or the certificate store, and decrypting
 * their key with it. That key and vector then load Users.cpk, which is deserialized into the user
 * list that the password is checked against. Each loaded file is hashed and recorded in the
 * caller's hash list. The name, passw, passwCert, path and pathCert properties must be set before
 * LogUser, because the helpers read them rather than taking parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Data;

namespace Telviria
{
    class Login
    {
        bool _pathCert;
        string _path;
        string _name;
        string _passw;
        string _passwCert;

        /// <summary>
        /// Loaded in FindUserFile with the logged-in user's key and vector.
        /// </summary>
        string UsersFile;

        public Login()
        {
            UsersFile = "Users.cpk";
        }

        public bool pathCert
        {
            get { return _pathCert; }
            set { _pathCert = value; }
        }

        public string path
        {
            get { return _path; }
            set { _path = value; }

        }

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string passw
        {
            get { return _passw; }
            set { _passw = value; }
        }

        public string passwCert
        {
            get { return _passwCert; }
            set { _passwCert = value; }
        }

        public void Set()
        {
            pathCert = false;
            path = "";
            name = "";
            passw = "";
            passwCert = "";
        }

        /// <summary>
        /// Returns true only when the user is found, the certificate dates pass and the password
        /// matches. An invalid certificate throws instead. Along the way it replaces UserList,
        /// fills UserLog and adds hash entries.
        /// </summary>
        public bool LogUser(XmlDocument doc, List<User> UserList, String file, User UserLog, List<HashData> hashList)
        {
            bool Log = false;
            XElement findUserXml = new XElement("root");
            Xml XmlData = new Xml();

            byte[] iniKey = new byte[32];
            byte[] iniVect = new byte[16];

            MemoryStream st = new MemoryStream();
            XmlData.LoadStream(file, st, iniKey, iniVect);
            st.Position = 0;
            GetHash(st, file, hashList);
            // GetHash reads to the end, so rewind again or doc.Load would see no data.
            st.Position = 0;
            // With no resolver, the document does not fetch external resources the file refers to.
            doc.XmlResolver = null;
            doc.Load(st);

            if (SearchUser(name, doc, findUserXml))
            {
                // If several users matched, Element returns the first one.
                UserLog.snCert = findUserXml.Element("user").Attribute("sn").Value;

                // pathCert selects a .pfx file at path opened with passwCert; otherwise the store
                // is searched by snCert.
                if (pathCert)
                {
                    UserLog.Cert = XmlData.FindCertificateFile_pfx(passwCert, path);
                }
                else
                {
                    UserLog.Cert = XmlData.FindCertificateStore(UserLog.snCert, Log);
                }
                
                XDocument UserKey = new XDocument(findUserXml);
                XmlDocument xDocKey = Utils.XmlLinqConvert.ToXmlDocument(UserKey);  // konvertuju XDcument na XmlDocument, aby fungovalo desifrovani klece
                XmlData.DecryptAsymKey(xDocKey, UserLog.Cert, "key");

                SaveKyeToUser(UserLog, xDocKey);

                // Users.cpk is loaded only after the certificate dates pass.
                if (VerifyCert(UserLog))
                {
                    FindUserFile(UserList, UserLog, XmlData, hashList);
                    Log = VerifiUser(UserLog, UserList);
                }
            }
            return Log;
        }

        /// <summary>
        /// Copies every top-level user element whose name attribute equals the name exactly into
        /// findUserXml, and reports whether any matched. The parameter hides the field of the same
        /// name.
        /// </summary>
        private bool SearchUser(string name, XmlDocument doc, XElement findUserXml)
        {
            bool finduser = false;

            XmlNodeReader reader = new XmlNodeReader(doc);
            reader.MoveToContent();
            XElement xDoc = XElement.Load(reader);

            IEnumerable<XElement> findUser = from c in xDoc.Elements("user")
                                             where (string)c.Attribute("name") == name
                                             select c;
            foreach (XElement Finduser in findUser)
            {
                findUserXml.Add(Finduser);
                finduser = true;
            }

            return finduser;
        }

        /// <summary>
        /// Compares against today's midnight with strict inequalities, so a NotBefore of exactly
        /// today 00:00 fails. Either failure throws, so the method only returns true.
        /// </summary>
        private bool VerifyCert( User UserLog)
        {
            bool verify = false;

            DateTime NowDate = DateTime.Now.Date;
            if (UserLog.Cert.NotBefore < NowDate)
            {
                if (UserLog.Cert.NotAfter > NowDate) verify = true;
                else
                {
                    verify = false;
                    throw new Exception("Neplatný certifikát");
                }
            }
            else
            {
                verify = false;
                throw new Exception("Neplatný certifikát");
            }
            return verify;
        }


        /// <summary>
        /// Matches on the name field. If several users share it, the last one's data wins. If none
        /// does, UserLog keeps its earlier logPassw for the comparison.
        /// </summary>
        private bool VerifiUser(User UserLog, List<User> UserList)
        {
            bool flag=false;
            IEnumerable<User> query = from b in UserList
                                       where b.logName == name
                                       select b;
            UserLog.logName = name;
            foreach (User user in query)
            {
                UserLog.logPassw = user.logPassw;
                UserLog.firstName = user.firstName;
                UserLog.surName = user.surName;
                UserLog.titul = user.titul;
                UserLog.role = user.role;
            }

            if (UserLog.logPassw == passw) flag = true;
            else flag = false;

            return flag;
        }

        /// <summary>
        /// Stores the UTF-16 bytes of the key and vector text, two per character, so 16 characters
        /// give 32 bytes. A missing node throws NullReferenceException.
        /// </summary>
        private void SaveKyeToUser(User UserLog, XmlDocument doc)
        {
            UnicodeEncoding keyEncoding = new UnicodeEncoding();
            UnicodeEncoding vectEncoding = new UnicodeEncoding();

            XmlNode keyNode = doc.SelectSingleNode("root/user/symKey/key");
            XmlNode vectNode = doc.SelectSingleNode("root/user/symKey/vect");

            UserLog.snKey = keyEncoding.GetBytes(keyNode.InnerText);
            UserLog.snVect = vectEncoding.GetBytes(vectNode.InnerText);
        }

        /// <summary>
        /// UserList is cleared before deserialization, so it is left empty if loading or
        /// deserializing fails.
        /// </summary>
        private void FindUserFile(List<User> UserList, User UserLog, Xml XmlData, List<HashData> hashData)
        {
            MemoryStream st = new MemoryStream();
            List<User> Users = new List<User>();

            XmlData.LoadStream(UsersFile, st, UserLog.snKey, UserLog.snVect);
            st.Position = 0;
            UserList.Clear();
            GetHash(st, UsersFile, hashData);
            st.Position = 0;

            BinaryFormatter binFormatter = new BinaryFormatter();
            binFormatter.Binder = new UserListBinder();
            Users = (List<User>)binFormatter.Deserialize(st);
            st.Close();
            foreach (User user in Users)
            {
                UserList.Add(user);
            }
        }

        /// <summary>
        /// Hashes from the current position to the end with MD5 and records the 32-character
        /// upper-case hex string as oldHash under the given name.
        /// </summary>
        private void GetHash(Stream st, string name, List<HashData> hashList)
        {
            MD5 md5 = MD5.Create();

            byte[] hash = md5.ComputeHash(st);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }

            HashData file = new HashData();
            file.projectName = name;
            file.oldHash = sb.ToString();
            hashList.Add(file);
        }

        /// <summary>
        /// Resolves only List&lt;User&gt;, User or User[]; any other or unresolvable type name
        /// throws SerializationException.
        /// </summary>
        private sealed class UserListBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == typeof(List<User>) || type == typeof(User) || type == typeof(User[]))
                    return type;
                throw new SerializationException("Nepovolený typ: " + typeName);
            }
        }
    }
}
