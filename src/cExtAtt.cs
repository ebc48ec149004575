/*
 * Builds an ObservableCollection of number/value pairs from a list of Tuple<int, string>, with one
 * MetroMenuExtAttlist per tuple in list order. The constructor creates the empty collection first
 * and then fills it with _generate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Config_SCCMTSPSI
{
    class cExtAtt
    {
        ObservableCollection<MetroMenuExtAttlist> _MenuExtAttlist;

        public ObservableCollection<MetroMenuExtAttlist> MenuExtAttlist
        {
            get
            {
                return this._MenuExtAttlist;
            }
        }

        public cExtAtt(List<System.Tuple<int, string>> ExtAttlist)
        { 
            
            
            this._MenuExtAttlist = new ObservableCollection<MetroMenuExtAttlist>();
             _generate(ExtAttlist);

        }

        /// <summary>
        /// Item1 becomes attno and Item2 becomes attval, so (3, "abc") yields an item with attno 3
        /// and attval "abc". Repeated numbers are not checked, so two tuples with the same number
        /// give two items. A second call appends rather than replaces.
        /// </summary>
        public void  _generate(List<System.Tuple<int, string>> ExtAttlist)
        {
            foreach (Tuple<int,string> l in ExtAttlist)
            {

                _MenuExtAttlist.Add(new MetroMenuExtAttlist(l.Item1, l.Item2));
            }
        }
    }

    class MetroMenuExtAttlist
    {
        private int _attno;
        private string _attval = null;

        public int attno
        {
            get
            {
                return this._attno;
            }
            set
            {
                this._attno = value;
            }
        }

        public string attval
        {
            get { return this._attval; }
            set { this._attval = value; }
        }

        public MetroMenuExtAttlist(int attno, string attval)
        {
            this._attno = attno;
            this._attval = attval;
        }
    }
}
