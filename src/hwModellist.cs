/*
 * Holds a list of model strings as an ObservableCollection of MetroMenuAllowedHWlist items, each
 * exposing its string through the settable hwmodel property. The constructor creates the
 * collection, then _generate fills it in input order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Config_SCCMTSPSI
{
    class AllowedHWlist
    {
        ObservableCollection<MetroMenuAllowedHWlist> _MenuAllowedHWlist;

        public ObservableCollection<MetroMenuAllowedHWlist> MenuAllowedHWlist
        {
            get
            {
                return this._MenuAllowedHWlist;
            }
        }

        
        public AllowedHWlist(List<string> AllowedHWlist)
        { 
            
            
            this._MenuAllowedHWlist = new ObservableCollection<MetroMenuAllowedHWlist>();
             _generate(AllowedHWlist);

        }

        /// <summary>
        /// Adds one item per string with no filtering, so empty strings and duplicates become items
        /// too. Calling it again appends to what is already there, and a null list throws when
        /// iterated.
        /// </summary>
        public void  _generate(List<string> AllowedHWlist)
        {
            foreach (string l in AllowedHWlist)
            {

                _MenuAllowedHWlist.Add(new MetroMenuAllowedHWlist(l));
            }
        }
    }

    class MetroMenuAllowedHWlist
    {
        string _hwmodel = null;

        public string hwmodel
        {
            get { return this._hwmodel; }
            set { this._hwmodel = value; }
        }

        public MetroMenuAllowedHWlist(string hwmodel)
        {
            this._hwmodel = hwmodel;
        }
    }
}
