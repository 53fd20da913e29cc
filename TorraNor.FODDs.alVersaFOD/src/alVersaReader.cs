/*
 * Exposes a reader object to COM under a fixed ProgID and GUID, implementing IfoFODD and
 * _alVersaFODReader. Its state is a set of capability flags, fixed identity strings, and two
 * strings the caller may set: Context and Language. None of the flags has a setter, so every
 * capability getter reports false for the whole life of an instance.
 */
using System;
using TorraNor.COM.FODM;
using TorraNor.COM.GIS;

namespace TorraNor.FODDs.alVersaFOD
{
    /// <summary>
    /// AutoDispatch gives COM clients late-bound IDispatch access to the public members. Clients
    /// find the class by this ProgID and GUID, so changing either breaks existing registrations.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.ProgIdAttribute("alVersaFOD.alVersaReader")]
    [System.Runtime.InteropServices.GuidAttribute("b630f899-7564-4333-ab74-e81545976a44")]
    public class alVersaReader : IfoFODD, _alVersaFODReader
    {
        public alVersaReader()
        {
        }

        #region Private Fields

        /// <summary>
        /// These capability flags are assigned only here. CanAdvanced, CanSelectProducts,
        /// CanSetSensors, CanSummarize and MultiSelect therefore always return false.
        /// </summary>
        private bool _canAdvanced = false;
        private bool _canSelectProducts = false;
        private bool _canSetSensors = false;
        private bool _canSummarize = false;
        private bool _multiSelect = false;
        private string _context = "";
        /// <summary>
        /// Language starts as "EN" and the host may overwrite it. This class stores the value but
        /// does not read it anywhere else.
        /// </summary>
        private string _language = "EN";
        private string _name = "alVersaFOD";
        private string _syncName = "";
        private string _version = "";

        #endregion

        #region Public Properties

        public bool CanAdvanced
        {
            get
            {
                return _canAdvanced;
            }
        }

        public bool CanSelectProducts
        {
            get
            {
                return _canSelectProducts;
            }
        }

        public bool CanSetSensors
        {
            get
            {
                return _canSetSensors;
            }
        }

        public bool CanSummarize
        {
            get
            {
                return _canSummarize;
            }
        }

        /// <summary>
        /// Context is a pass-through slot: the host writes it and reads it back. No other member of
        /// this class consults it.
        /// </summary>
        public string Context
        {
            get
            {
                return _context;
            }
            set
            {
                _context = value;
            }
        }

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

        public bool MultiSelect
        {
            get
            {
                return _multiSelect;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string SyncName
        {
            get
            {
                return _syncName;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
        }

        #endregion

        #region Public Methods

        public bool LoadDeviceProperties(IfoDeviceLoader loader)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ReadFiles(IfoSummaryLoader sl, IfoFiles files, IfoCallBack callBack)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ShowAdvanced()
        {
            if (_canAdvanced)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            return true;
        }

        public bool ShowSummary()
        {
            if (_canAdvanced)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            return true;
        }

        public bool ValidateFolder(IfoDeviceLoader oDeviceLoader, string sFolder, IfoCallBack oCallBack)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
