/*
 * Holds a project's descriptive strings, byte-array key and vect, a newProject flag and three
 * lists: nested projects, UserData and Licence entries. Both constructors create the lists, and
 * Set resets every member while keeping the same list objects.
 */
using System.Collections.Generic;

namespace Telviria {
    [System.Serializable]
    public class Project {
        public string nazevSouboruXML { get; set; }
        public string nazevSlozky { get; set; }
        public string nazev_projektu { get; set; }
        public string zadavatel { get; set; }
        public string adresa { get; set; }
        public string datumZad { get; set; }
        public string odpZastupce { get; set; }
        public string telefon { get; set; }
        public string email { get; set; }
        public string opravneni { get; set; }
        /// <summary>
        /// NonSerialized keeps these backing fields out of field-based serialization; the public
        /// properties wrapping them are not affected by this attribute.
        /// </summary>
        [System.NonSerialized]
        private byte[] _key;
        public byte[] key { get { return _key; } set { _key = value; } }
        [System.NonSerialized]
        private byte[] _vect;
        public byte[] vect { get { return _vect; } set { _vect = value; } }
        [System.NonSerialized]
        private bool _newProject;
        public bool newProject { get { return _newProject; } set { _newProject = value; } }
        public string treeName { get; set; }
        public List<Project> List = new List<Project>();
        public List<UserData> ListData;
        public List<Licence> ListLicence;
        /// <summary>
        /// Copies name into both nazevSouboruXML and treeName; the other strings stay null until
        /// assigned.
        /// </summary>
        public Project(string name) {
            nazevSouboruXML = name;
            treeName = name;
            ListData = new List<UserData>();
            ListLicence = new List<Licence>();
        }

        public Project() { 
            ListData = new List<UserData>();
            ListLicence = new List<Licence>();
        }

        /// <summary>
        /// Lists are cleared in place rather than replaced, so code holding those list references
        /// sees them emptied too.
        /// </summary>
        public void Set() {
            this.nazevSouboruXML = "";
            this.nazevSlozky = "";
            this.nazev_projektu = "";
            this.zadavatel = "";
            this.adresa = "";
            this.datumZad = "";
            this.odpZastupce = "";
            this.telefon = "";
            this.email = "";
            this.opravneni = "";
            this.key = null;
            this.vect = null;
            this.newProject = false;
            this.treeName = "";
            this.List.Clear();
            this.ListData.Clear();
            this.ListLicence.Clear();
        }
    }
}
