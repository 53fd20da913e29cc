/*
 * A COM-visible, serializable record that describes one creatable entry: its lookup key, display
 * name and description, data filter, the ProgID to create it by, a context string and capability
 * flags. Every member is a plain stored value with no validation. fodDescriptions finds entries by
 * Key, then creates an object from ProgID and copies Context onto it. IsFODD and IsPublisher are
 * exposed as object but stored as bool.
 */
using System;
using TorraNor.COM.FODM;
using System.Runtime.InteropServices;
namespace TorraNor.FODDs.msfFOD
{
    /// <summary>
    /// AutoDispatch gives late-bound COM clients a dispatch interface, and ProgId and Guid identify
    /// the class in registration, so changing either breaks clients that are already registered
    /// against it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch),
    ProgId("msfFOD.fodDescription"),
	Guid("D70016BE-FB02-4ce3-BEB9-ED40FD189840")]
    [Serializable]
    public class fodDescription : IfoFODDDescription, IfoFODDDescription2, _fodDescription
    {
        #region IfoFODDDescription Members
        private FODM_DataFilters _dataFilter;
        /// <summary>
        /// The string fields start as "", so getters return empty rather than null until a setter
        /// assigns something, and a setter may still store null.
        /// </summary>
        private string _key = "";
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
        private string _name = "";
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        private string _description = "";
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        public FODM_DataFilters DataFilter
        {
            get
            {
                return _dataFilter;
            }
            set
            {
                _dataFilter = value;
            }
        }
        /// <summary>
        /// fodDescriptions passes this value to Globals.Instance.CreateObject, so it must name a
        /// class that implements IfoPublisher or IfoFODD, matching the method that creates it.
        /// </summary>
        private string _progID = "";
        public string ProgID
        {
            get
            {
                return _progID;
            }
            set
            {
                _progID = value;
            }
        }
        /// <summary>
        /// InstantiatePublisher and InstantiateFODD copy this string onto the created object's
        /// Context.
        /// </summary>
        private string _sContext = "";
        public string Context
        {
            get
            {
                return _sContext;
            }
            set
            {
                _sContext = value;
            }
        }
        private bool _canConfigure = false;
        public bool CanConfigure
        {
            get
            {
                return _canConfigure;
            }
            set
            {
                _canConfigure = value;
            }
        }
        private bool _isFODD = false;
        /// <summary>
        /// The setter unboxes with a (bool) cast, so assigning null or any non-bool value, such as
        /// the string "true", throws InvalidCastException.
        /// </summary>
        public object IsFODD
        {
            get
            {
                return _isFODD;
            }
            set
            {
                _isFODD = (bool)value;
            }
        }

        private bool _isPublisher = false;
        public object IsPublisher
        {
            get
            {
                return _isPublisher;
            }
            set
            {
                _isPublisher = (bool)value;
            }
        }
        #endregion

        /// <summary>
        /// COM creation goes through this parameterless constructor, and it leaves every field at
        /// its initializer.
        /// </summary>
        public fodDescription()
        {
        }

        /// <summary>
        /// ProgID, Context and CanConfigure are not parameters here, so they stay "", "" and false
        /// until their properties are set.
        /// </summary>
        public fodDescription(string key, string name, string description, bool isFODD, bool isPublisher, FODM_DataFilters dataFilter)
        {
            this._key = key;
            this._name = name;
            this._description = description;
            this._isFODD = isFODD;
            this._isPublisher = isPublisher;
            this._dataFilter = dataFilter;
        }

    }
}
