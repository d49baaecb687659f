using System;
using System.Collections.Generic;

namespace Telviria
{
    /// <summary>
    /// Serializable covers every field, including both lists, so renaming or retyping a field
    /// changes the serialized form.
    /// </summary>
    [Serializable]
    public class Group
    {

/******************** Construktor **********************/

        /// <summary>
        /// Konstruktor, která nastaví výchozí hodnoty
        /// </summary>
        public Group()
        {
            // Both lists start empty, not null, so callers can add right away; these public fields
            // can still be reassigned to null.
            ListProject = new List<Access>();
            listUsers = new List<string>();
        }

/******************** Variables **********************/

        //Jméno skupiny
        private string groupName;
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        // Poznámka ke skupině
        private string poznamka;
        public string Poznamka
        {
            get { return poznamka; }
            set { poznamka = value; }
        }

        //Seznam projektu k danné skupině
        public List<Access> ListProject;

        //Seznam jmen uživatelú dané skupiny
        public List<string> listUsers;

    }
}
