/*
 * A COM collection of fodDescription entries, plus descriptive metadata for the whole set: name,
 * description, language, version and capability flags. Item resolves a key in one of two ways. A
 * string is matched against each entry's Key, and any other value is converted to a zero-based
 * list index. Both explicit indexers and both Instantiate methods resolve through Item. The
 * Instantiate methods create a COM object from the entry's ProgID through
 * Globals.Instance.CreateObject and copy the entry's Context onto it. The constructor reads
 * Version from Globals once.
 */
using System;
using System.Collections.Generic;
using TorraNor.COM.FODM;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace TorraNor.FODDs.msfFOD
{
    [ClassInterface(ClassInterfaceType.AutoDispatch),
    ProgId("msfFOD.fodDescriptions"),
	Guid("fa88e9f1-c961-46d2-9358-f6fd3a9993d0")]
    [Serializable]
    public class fodDescriptions : IfoFODDDescriptions, IfoFODDDescriptions2, _fodDescriptions
    {
        /// <summary>
        /// The list's insertion order defines the numeric indexes that Item accepts.
        /// </summary>
        private List<fodDescription> _items = new List<fodDescription>();
        #region IfoFODDDescriptions Members

        /// <summary>
        /// Both interface indexers delegate to Item, so an unknown string key yields null instead
        /// of an exception.
        /// </summary>
        IfoFODDDescription IfoFODDDescriptions.this[object vKey]
        {
            get
            {
                return this.Item(vKey);
            }
        }

        IfoFODDDescription2 IfoFODDDescriptions2.this[object vKey]
        {
            get
            {
                return this.Item(vKey);
            }
        }

        private fodDescription Item(object vKey)
        {
            // This compares the argument's runtime type with the type of a string literal, so only
            // actual string values search by key. Any other type, such as an int or double from a
            // COM variant, takes the index branch. A null vKey throws NullReferenceException from
            // GetType.
            if (object.ReferenceEquals(vKey.GetType(), "anyString".GetType()))
            {
                string key = vKey.ToString();
                foreach (fodDescription description in _items)
                {
                    // string.Equals is an ordinal, case-sensitive comparison. With duplicate keys,
                    // the earliest entry in the list wins.
                    if (description.Key.Equals(key))
                    {
                        return description;
                    }
                }
                //if nothing found within loop return null
                return null;
            }
            else
            {
                // Convert.ToInt32 rounds fractional values half to even, so 2.5 selects index 2
                // and 3.5 selects index 4. An index outside 0..Count-1 throws
                // ArgumentOutOfRangeException.
                return _items[Convert.ToInt32(vKey)];
            }
        }

        /// <summary>
        /// The enumerator is the List enumerator, so changing _items while a caller iterates makes
        /// the next MoveNext throw.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public int Count
        {
            get { return _items.Count; }
        }

        private bool Add(fodDescription oItem)
        {
            _items.Add(oItem);
            return true;
        }
        #endregion

        #region IfoFODDDescriptions2 Members

        /// <summary>
        /// The default equals this class's own ProgId attribute value.
        /// </summary>
        private string _progID = "msfFOD.fodDescriptions";
        public string ProgID
        {
            get { return _progID; }
            set
            {
                _progID = value;
            }
        }
        #endregion

        #region IfoFODDDescriptions Members


        /// <summary>
        /// There is no setter. The constructor fills this value.
        /// </summary>
        private string _version = "";
        public string Version
        {
            get
            {
                return _version;
            }
        }

        private string _name = "Template FODD";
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
        private string _description = "Template FODD Description";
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

        private string _language = "EN";
        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }

        private bool _canAbout = false;
        public bool CanAbout
        {
            get
            {
                return _canAbout;
            }
            set
            {
                _canAbout = value;
            }
        }

        public bool About()
        {
            return false;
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

        public bool Configure(string sKey)
        {
            return false;
        }

        /// <summary>
        /// The setter ignores the assigned value and stores true, so any assignment, including
        /// false, leaves IsInitialized true.
        /// </summary>
        private object _isInitialized = false;
        public object IsInitialized
        {
            get
            {
                return _isInitialized;
            }
            set
            {
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Initialize does not touch _isInitialized.
        /// </summary>
        public bool Initialize()
        {
            return true;
        }

        public IfoPublisher InstantiatePublisher(object vKey)
        {
            // No try/catch here. An unknown string key returns null, but a bad index, a creation
            // failure or a failed cast propagates to the caller.
            fodDescription fodDescription = this.Item(vKey);
            if (fodDescription != null)
            {
                // The explicit cast throws InvalidCastException if the created object does not
                // implement IfoPublisher.
                IfoPublisher publisher = (IfoPublisher)Globals.Instance.CreateObject(fodDescription.ProgID);
                publisher.Context = fodDescription.Context;
                return publisher;
            }
            else
            {
                return null;
            }
        }

        public IfoFODD InstantiateFODD(object vKey)
        {
            IfoFODD fodd = null;
            // Any exception is written to the debug output and swallowed. If CreateObject and the
            // cast succeed but setting Context throws, fodd has already been assigned, so the
            // object comes back without its Context.
            try
            {
                fodDescription fodDescription = this.Item(vKey);
                if (fodDescription != null)
                {
                    fodd = (IfoFODD)Globals.Instance.CreateObject(fodDescription.ProgID);
                    fodd.Context = fodDescription.Context;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            return fodd;
        }

        #endregion


        public fodDescriptions()
        {
            // Version is fetched once per collection and not refreshed afterwards.
            _version = Globals.Instance.Version();
        }

    }
}
