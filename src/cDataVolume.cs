/*
 * Turns a list of three-string tuples into an ObservableCollection of MetroMenuDataVolumelist
 * items, one per tuple and in list order. The constructor must create the collection before
 * calling _generate, because _generate only appends to it. Each item keeps its three values as
 * settable strings, so nothing is parsed or checked here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace Config_SCCMTSPSI
{
    class cDataVolume
    {
        ObservableCollection<MetroMenuDataVolumelist> _MenuDataVolumelist;

        public ObservableCollection<MetroMenuDataVolumelist> MenuDataVolumelist
        {
            get 
            {
                return this._MenuDataVolumelist;
            }
        }
        
       
        public cDataVolume(List<System.Tuple<string,string,string>> DataVolumelist)
        {
            this._MenuDataVolumelist = new ObservableCollection<MetroMenuDataVolumelist>();
            _generate(DataVolumelist);
         
        }

        /// <summary>
        /// Tuple positions are fixed: Item1 becomes dataVolName, Item2 dataVolSize and Item3
        /// dataVolDriveLetter. So ("Data", "50", "D") gives an item with dataVolName "Data",
        /// dataVolSize "50" and dataVolDriveLetter "D". A second call appends, and a null list
        /// throws on iteration.
        /// </summary>
        public void _generate(List<System.Tuple<string, string, string>> DataVolumelist)
        {
            foreach (Tuple<string,string,string> l in DataVolumelist)
            {

                _MenuDataVolumelist.Add(new MetroMenuDataVolumelist(l.Item1,l.Item2,l.Item3));
            }
        }
    }

    class MetroMenuDataVolumelist
    {
        string _dataVolName = null;
        string _dataVolSize = null;
        string _dataVolDriveLetter = null;
        public string dataVolName
        {
            get { return _dataVolName; }
            set { _dataVolName = value; }
        }

        public string dataVolSize
        {
            get { return _dataVolSize; }
            set { _dataVolSize = value; }
        }

        public string dataVolDriveLetter
        {
            get { return _dataVolDriveLetter; }
            set { _dataVolDriveLetter = value;  }
        }

        public MetroMenuDataVolumelist(string dataVolName, string dataVolSize, string dataVolDriveLetter )
        {
            _dataVolName = dataVolName;
            _dataVolSize = dataVolSize;
            _dataVolDriveLetter=dataVolDriveLetter;
            
        }
    }
}
