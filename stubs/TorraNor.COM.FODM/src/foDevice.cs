// Stand-in for the FODM host's own objects behind the ProgIDs "FODM.foProperties", "FODM.foProperty"
// and "FODM.foDevice": property lists, and a device that loads a reader driver, lets it declare
// its columns and lists the files the driver finds in a folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TorraNor.COM.FODM
{
    /// <summary>
    /// Keeps items in the order added and finds them by key.
    /// </summary>
    public class foItems<T> : IfoItems<T> where T : class
    {
        protected List<T> _items = new List<T>();
        protected Dictionary<string, T> _byKey = new Dictionary<string, T>();

        public T this[string key]
        {
            get
            {
                T item;
                return key != null && _byKey.TryGetValue(key, out item) ? item : null;
            }
        }

        public int Count { get { return _items.Count; } }

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }

        public T Add(string key, T item)
        {
            _items.Add(item);
            _byKey[key] = item;
            return item;
        }
    }

    public class foValue : IfoValue
    {
        public foValue(string sValue) { Value = sValue; }
        public string Value { get; private set; }
    }

    public class foValues : IfoValues
    {
        private List<IfoValue> _values = new List<IfoValue>();
        public void Add(string sValue) { _values.Add(new foValue(sValue)); }
        public IEnumerator GetEnumerator() { return _values.GetEnumerator(); }
    }

    [ProgId("FODM.foProperty")]
    public class foProperty : IfoProperty
    {
        private foValues _values = new foValues();

        public foProperty() : this("", "", "") { }

        public foProperty(string sKey, string sName, string sValue)
        {
            Key = sKey;
            Name = sName;
            Value = sValue;
        }

        public string Key { get; private set; }
        public string Name { get; private set; }
        public string Value { get; set; }
        public IfoValues Values { get { return _values; } }
    }

    [ProgId("FODM.foProperties")]
    public class foProperties : foItems<IfoProperty>, IfoProperties
    {
        /// <summary>
        /// A key already held keeps its property and takes the new value.
        /// </summary>
        public IfoProperty Create(string sKey, string sName, string sValue)
        {
            IfoProperty property = this[sKey];
            if (property != null)
            {
                property.Value = sValue;
                return property;
            }
            return Add(sKey, new foProperty(sKey, sName, sValue));
        }
    }

    public class foFiles : IfoFiles
    {
        private List<IfoFile> _files = new List<IfoFile>();
        public void Add(IfoFile oFile) { _files.Add(oFile); }
        public IEnumerator GetEnumerator() { return _files.GetEnumerator(); }
        internal void Clear() { _files.Clear(); }
    }

    /// <summary>
    /// Column of the host's file list, as a driver declares it.
    /// </summary>
    public class foColumn
    {
        public string Key, Name;
    }

    [ProgId("FODM.foDevice")]
    public class foDevice : IfoDevice, IfoDeviceLoader
    {
        private IfoFODD _driver;
        private string _folder = "";
        private foFiles _files = new foFiles();
        private foProperties _properties = new foProperties();
        private List<foColumn> _columns = new List<foColumn>();

        /// <summary>
        /// Progress of the folder scan goes here; null shows none.
        /// </summary>
        public IfoCallBack CallBack { get; set; }

        public IfoDevice Device { get { return this; } }
        public IfoFiles Files { get { return _files; } }
        public foProperties Properties { get { return _properties; } }
        public List<foColumn> FileColumns { get { return _columns; } }

        public void LoadDriver(IfoFODD oDriver)
        {
            _driver = oDriver;
            _properties = new foProperties();
            _columns.Clear();
            _files.Clear();
            _driver.LoadDeviceProperties(this);
        }

        /// <summary>
        /// Setting the folder lists the files the driver accepts in it.
        /// </summary>
        public string Folder
        {
            get { return _folder; }
            set
            {
                _folder = value;
                _files.Clear();
                _driver.ValidateFolder(this, value, CallBack);
            }
        }

        public void AddDeviceProperty(string sKey, string sName, string sValue)
        {
            _properties.Create(sKey, sName, sValue);
        }

        public void AddFilesProperty(string sKey, string sName, int iWidth, FODM_ColumnAlignments eAlignment, bool bVisible)
        {
            _columns.Add(new foColumn { Key = sKey, Name = sName });
        }
    }
}
