/*
 * Holds one serializable access entry: a user name, several string settings, a key and vector as
 * byte arrays, and a list of child Access entries, so entries can nest into a tree. Because the
 * class is Serializable, all private fields, the child list included, go through binary
 * serialization with it.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Telviria
{
    [Serializable]
    public class Access
    {
        /// <summary>
        /// Creating the empty child list here means AccessList is not null on a new entry, though
        /// the setter can still assign null later.
        /// </summary>
        public Access()
        {
            AccessList = new List<Access>();
        }

        string _userName;
        string _nazevSouboruXML;
        string _nazevSlozky;
        string _opravneni;
        byte[] _key;
        byte[] _vect;

        List<Access> _accessList;

        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string nazevSouboruXML
        {
            get
            {
                return _nazevSouboruXML;
            }
            set
            {
                _nazevSouboruXML = value;
            }
        }
        public string nazevSlozky
        {
            get
            {
                return _nazevSlozky;
            }
            set
            {
                _nazevSlozky = value;
            }
        }
        public string opravneni
        {
            get
            {
                return _opravneni;
            }
            set
            {
                _opravneni = value;
            }
        }
        /// <summary>
        /// The getter returns the stored array itself, so changing its bytes changes this entry's
        /// key.
        /// </summary>
        public byte[] key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
        public byte[] vect
        {
            get
            {
                return _vect;
            }
            set
            {
                _vect = value;
            }
        }
        public List<Access> AccessList
        {
            get
            {
                return _accessList;
            }
            set
            {
                _accessList = value;
            }
        }
    }
}
