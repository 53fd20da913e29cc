/*
 * Describes the components this COM-visible library offers to a host through the FODM description
 * interfaces. A collection class holds a list of description entries, and each entry carries a
 * key, a COM ProgID, a context string and flags marking it as a FODD or a publisher. The
 * collection's constructor seeds one publisher entry. Lookups by string key or integer index feed
 * InstantiatePublisher and InstantiateFODD, which create the COM object named by the entry's
 * ProgID through the shared Globals instance and copy the entry's context onto it. Most other
 * members are plain property storage for the host to read or set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using FODM = TorraNor.COM.FODM;

namespace TorraNor.FODDs.alVersaFOD
{
    /// <summary>
    /// Exposed to COM with a fixed GUID, a ProgID and an automatic dispatch interface, so
    /// late-bound callers can create it by ProgID; that ProgID matches the default value of _progID
    /// below.
    /// </summary>
    [System.Runtime.InteropServices.Guid("10903fc6-0eff-4c50-81e6-239183864cbb")]
    [System.Runtime.InteropServices.ProgId("alVersaFOD.fodDescriptions")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    public class fodDescriptions : FODM.IfoFODDDescriptions, FODM.IfoFODDDescriptions2, _fodDescriptions
    {
        /// <summary>
        /// Backing list for the collection; its order defines the zero-based indexes accepted by
        /// Item, and the constructor puts one entry in it.
        /// </summary>
        private List<fodDescription> _items = new List<fodDescription>();

        private string _progID = "alVersaFOD.fodDescriptions";
        private string _name = "AgLeader Versa FODD";
        private string _description = "AgLeader Versa FODD";
        private string _version = "";
        private string _language = "EN";

        private bool _canAbout = false;
        private bool _canConfigure = false;
        private object _isInitialized;

        public fodDescriptions()
        {
            // The version string is fetched once at construction, and the Version property has no
            // setter.
            _version = Globals.Instance.Version();

            // Add a publisher to the  collection.
            fodDescription oPublisher = new fodDescription();
            // Item compares string lookups against this key, and InstantiatePublisher creates the
            // COM class named by this ProgID, so both Item("VersaPublisher") and Item(0) return
            // this entry.
            oPublisher.Key = "VersaPublisher";
            oPublisher.ProgID = "alVersaFOD.alVersaWriter";
            oPublisher.Name = "AgLeader Versa Publisher";
            oPublisher.Description = "AgLeader Versa Publisher";
            oPublisher.IsFODD = false;
            oPublisher.IsPublisher = true;
            oPublisher.DataFilter = FODM.FODM_DataFilters.four;
            _items.Add(oPublisher);
        }

        #region membership
        /// <summary>
        /// Both interface indexers route to Item, so they share its lookup rules and can return
        /// null for an unknown string key.
        /// </summary>
        FODM.IfoFODDDescription FODM.IfoFODDDescriptions.this[object vKey]
        {
            get { return Item(vKey); }
        }
        FODM.IfoFODDDescription2 FODM.IfoFODDDescriptions2.this[object vKey]
        {
            get { return Item(vKey); }
        }
        fodDescription Item(object vKey)
        {
            // Comparing Type objects by reference works because the runtime keeps one Type
            // instance per type; only an actual string takes the key path, so a boxed number such
            // as 0 falls through to index lookup.
            if (object.ReferenceEquals(vKey.GetType(), "anyString".GetType()))
            {
                string sKey = vKey.ToString();
                foreach (fodDescription oItem in _items)
                {
                    // String.Equals is ordinal and case-sensitive, so "versapublisher" does not
                    // match; if keys repeat, the first entry in list order wins.
                    if (oItem.Key.Equals(sKey))
                    {
                        return oItem;
                    }
                }
                return null;
            }
            else
            {
                // Non-string keys go through Convert.ToInt32 and are used as a zero-based index; a
                // value outside 0..Count-1 makes the List indexer throw
                // ArgumentOutOfRangeException rather than return null.
                return _items[Convert.ToInt32(vKey)];
            }
        }
        public System.Collections.IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
        public int Count
        {
            get { return _items.Count; }
        }
        bool Add(fodDescription oItem)
        {
            _items.Add(oItem);
            // Always reports success, since List.Add accepts any item, including duplicates or
            // null.
            return true;
        }
        #endregion

        #region IfoFODDDescriptions implemenation
        public string ProgID
        {
            get { return _progID; }
            set { _progID = value; }
        }

        public string Version
        {
            get { return _version; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public bool CanAbout
        {
            get { return _canAbout; }
            set { _canAbout = value; }
        }

        /// <summary>
        /// About and Configure do nothing and return false, in line with CanAbout and CanConfigure
        /// defaulting to false; Configure does not use sKey.
        /// </summary>
        public bool About()
        {
            return false;
        }

        public bool CanConfigure
        {
            get { return _canConfigure; }
            set { _canConfigure = value; }
        }

        public bool Configure(string sKey)
        {
            return false;
        }

        public object IsInitialized
        {
            get { return _isInitialized; }
            set { _isInitialized = true; }
        }

        /// <summary>
        /// Returns true without touching IsInitialized.
        /// </summary>
        public bool Initialize()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// This has no try/catch, so failures from Item, object creation or the cast to
        /// IfoPublisher reach the caller; null comes back only when a string key matches no entry.
        /// </summary>
        public FODM.IfoPublisher InstantiatePublisher(object vKey)
        {
            fodDescription oItem = Item(vKey);
            if (oItem != null)
            {
                FODM.IfoPublisher oPublisher = (FODM.IfoPublisher)Globals.Instance.CreateObject(oItem.ProgID);
                // Copying the entry's context hands the new publisher the same context string the
                // description holds.
                oPublisher.Context = oItem.Context;
                return oPublisher;
            }
            return null;
        }

        public FODM.IfoFODD InstantiateFODD(object vKey)
        {
            FODM.IfoFODD oFODD = null;

            // Any exception from lookup, creation, the cast to IfoFODD or setting Context is
            // written to debug output and swallowed, so the result is null unless oFODD was
            // already assigned before setting Context threw.
            try
            {
                fodDescription oItem = Item(vKey);
                if (oItem != null)
                {
                    oFODD = (FODM.IfoFODD)Globals.Instance.CreateObject(oItem.ProgID);
                    oFODD.Context = oItem.Context;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

            return oFODD;
        }
    }

    [System.Runtime.InteropServices.ProgId("alVersaFOD.fodDescription")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.Guid("4923c61f-bd20-4aeb-89a1-91a89d8f57bc")]
    public class fodDescription : FODM.IfoFODDDescription, FODM.IfoFODDDescription2, _fodDescription
    {
        #region IfoFODDDescription

        /// <summary>
        /// Not set by the parameterless constructor, so it keeps the enum's zero value until
        /// assigned.
        /// </summary>
        FODM.FODM_DataFilters _dataFilter;
        private string _key = "";
        private string _name = "Versa FODD";
        private string _description = "";
        private string _sContext = "";
        private string _progID = "alVersaFOD.fodDescription";
        private bool _canConfigure = false;
        private bool _isFODD = false;
        private bool _isPublisher = false;

        public fodDescription() : base() { }

        /// <summary>
        /// Leaves ProgID at "alVersaFOD.fodDescription" and Context empty; the collection
        /// constructor instead uses the parameterless form and sets properties one by one.
        /// </summary>
        public fodDescription(string key, string name, string description, bool isFODD, bool isPublisher,FODM.FODM_DataFilters dataFilter)
        {
            _key = key;
            _name = name;
            _description = description;
            _isFODD = isFODD;
            _isPublisher = isPublisher;
            _dataFilter = dataFilter;
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public FODM.FODM_DataFilters DataFilter
        {
            get { return _dataFilter; }
            set { _dataFilter = value; }
        }

        public string ProgID
        {
            get { return _progID; }
            set { _progID = value; }
        }

        public string Context
        {
            get { return _sContext; }
            set { _sContext = value; }
        }

        public bool CanConfigure
        {
            get { return _canConfigure; }
            set { _canConfigure = value; }
        }

        /// <summary>
        /// Stored as bool but exposed as object for the FODM interfaces; the setter unboxes with a
        /// cast, so assigning anything other than a boxed bool throws InvalidCastException, and
        /// IsPublisher below follows the same rule.
        /// </summary>
        public object IsFODD
        {
            get { return _isFODD; }
            set { _isFODD = (Boolean)value; }
        }

        public object IsPublisher
        {
            get { return _isPublisher; }
            set { _isPublisher = (Boolean)value; }
        }

        #endregion
    }
}
