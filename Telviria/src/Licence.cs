/*
 * A serializable value-type pair of log name and licence strings; assigning a Licence copies both
 * references.
 */
using System;
using System.Security.Cryptography;

namespace Telviria
{
    [Serializable]
    public struct Licence
    {
        string _logName;
        string _licence;

        public string logName
        {
            get { return _logName; }
            set { _logName = value; }
        }
        public string licence
        {
            get { return _licence; }
            set { _licence = value; }
        }
    }
}
