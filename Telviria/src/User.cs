/*
 * Holds one user's profile and login strings, plus the certificate, key, vector and newUser flag
 * attached at run time. Only the strings are serialized. After deserialization the NonSerialized
 * fields are null or false, so Login sets the certificate, key and vector on its own User instead.
 */
using System.Security.Cryptography;
using System;
using System.Security.Cryptography.X509Certificates;

namespace Telviria
{
    [Serializable]
    public class User
    {
        [NonSerialized]
        X509Certificate2 _Cert;
        [NonSerialized]
        byte[] _snKey;
        [NonSerialized]
        byte[] _snVect;
        [NonSerialized]
        bool _newUser;

        string _id;
        string _firstName;
        string _surName;
        string _titul;
        string _role;
        string _logName;
        string _logPassw;
        string _snCert;

        /// <summary>
        /// The parameterless constructor leaves every field null or false; the other sets only id.
        /// </summary>
        public User() {}
        public User(string ID)
        {
            id = ID;
        }
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string firstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }
        public string surName
        {
            get { return _surName; }
            set { _surName = value; }
        }
        public string titul
        {
            get { return _titul; }
            set { _titul = value; }
        }
        public string role
        {
            get { return _role; }
            set { _role = value; }
        }
        public string logName
        {
            get { return _logName; }
            set { _logName = value; }
        }
        public string logPassw
        {
            get { return _logPassw; }
            set { _logPassw = value; }
        }
        public string snCert
        {
            get { return _snCert; }
            set { _snCert = value; }
        }
        public X509Certificate2 Cert
        {
            get { return _Cert; }
            set { _Cert = value; }
        }
        public byte[] snKey
        {
            get { return _snKey; }
            set { _snKey = value; }
        }
        public byte[] snVect
        {
            get { return _snVect; }
            set { _snVect = value; }
        }
        public bool newUser
        {
            get { return _newUser; }
            set { _newUser = value; }
        }

        /// <summary>
        /// Sets every string to empty and the certificate, key, vector and newUser flag to null or
        /// false. This gives a blank user whose strings are empty rather than null.
        /// </summary>
        public void Set()
        {
            id = "";
            firstName = "";
            surName = "";
            titul = "";
            role = "";
            logName = "";
            logPassw = "";
            snCert = "";

            Cert = null;
            snKey = null;
            snVect = null;
            newUser = false;
        }
    }
}
