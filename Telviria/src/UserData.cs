/*
 * A serializable record of five strings for one stored entry. Every string stays null until
 * assigned, and binary serialization carries all five, logPassw included.
 */
using System;
using System.Security.Cryptography;

namespace Telviria
{
    [Serializable]
    public class UserData
    {
        string _name;
        string _userName;
        string _logPassw;
        string _poznamka;
        string _url;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string logPassw
        {
            get { return _logPassw; }
            set { _logPassw = value; }
        }
        public string poznamka
        {
            get { return _poznamka; }
            set { _poznamka = value; }
        }
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
