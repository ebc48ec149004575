/*
 * Wraps a list of strings in an ObservableCollection of one-property items, so each string can be
 * reached through the instance property. The constructor creates the empty collection and then
 * fills it through _generate, in input order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Config_SCCMTSPSI
{
    class cAllowedWinPEinstances
    {
        ObservableCollection<MetroMenuAllowedWinPEinstances> _MenuAllowedWinPEinstances;

        public ObservableCollection<MetroMenuAllowedWinPEinstances> MenuAllowedWinPEinstances
        {
            get
            {
                return this._MenuAllowedWinPEinstances;
            }
        }

        
        public cAllowedWinPEinstances(List<string> AllowedWinPEinstances)
        { 
            
            
            this._MenuAllowedWinPEinstances = new ObservableCollection<MetroMenuAllowedWinPEinstances>();
             _generate(AllowedWinPEinstances);

        }

        /// <summary>
        /// Appends one item per string, keeping duplicates and empty strings. Calling it again adds
        /// to the existing items instead of replacing them, and a null list throws when iterated.
        /// </summary>
        public void  _generate(List<string> AllowedWinPEinstances)
        {
            foreach (string l in AllowedWinPEinstances)
            {

                _MenuAllowedWinPEinstances.Add(new MetroMenuAllowedWinPEinstances(l));
            }
        }
    }

    class MetroMenuAllowedWinPEinstances
    {
        string _instance = null;

        public string instance
        {
            get { return this._instance; }
            set { this._instance = value; }
        }

        public MetroMenuAllowedWinPEinstances(string instance)
        {
            this._instance = instance;
        }
    }
}
