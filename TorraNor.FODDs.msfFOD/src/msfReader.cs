/*
 * A COM-visible IfoFODD reader named "msf". Its capability flags are fixed at false and have no
 * setters. Only Context and Language can be changed from outside, and
 * fodDescriptions.InstantiateFODD assigns Context after creating the object. LoadDeviceProperties,
 * ReadFiles and ValidateFolder throw a plain Exception on any call. ShowAdvanced and ShowSummary
 * return true because their flag is false.
 */
using System;
using TorraNor.COM.FODM;
using System.Runtime.InteropServices;

namespace TorraNor.FODDs.msfFOD
{
	[ClassInterface(ClassInterfaceType.AutoDispatch),
	ProgId("msfFOD.msfReader"),
	Guid("e5683adc-cd44-4c16-ad6a-4c95d983985f")]
	[Serializable]
    public class msfReader : IfoFODD, _msfReader
    {
        #region IfoFODD Members

        /// <summary>
        /// These capability flags have no setters, so their values can only change by editing the
        /// initializers.
        /// </summary>
        private bool _canAdvanced = false;
        public bool CanAdvanced
        {
            get { return _canAdvanced; }
        }

        private bool _canSelectProducts = false;
        public bool CanSelectProducts
        {
            get { return _canSelectProducts; }
        }

        private bool _canSetSensors = false;
        public bool CanSetSensors
        {
            get { return _canSetSensors; }
        }

        private bool _canSummarize = false;
        public bool CanSummarize
        {
            get { return _canSummarize; }
        }

        /// <summary>
        /// InstantiateFODD sets this from the matching fodDescription entry right after creation.
        /// </summary>
        private string _context = "";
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

        /// <summary>
        /// Defaults to "EN", the same default fodDescriptions uses for its Language.
        /// </summary>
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

        private bool _multiSelect = false;
        public bool MultiSelect
        {
            get { return _multiSelect; }
        }

        private string _name = "msf";
        public string Name
        {
            get { return _name; }
        }

        public bool LoadDeviceProperties(IfoDeviceLoader loader)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ReadFiles(IfoSummaryLoader sl, IfoFiles files, IfoCallBack callBack)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// With _canAdvanced false this always returns true. The throwing branch runs only if that
        /// flag is made true.
        /// </summary>
        public bool ShowAdvanced()
        {
            if (_canAdvanced)
            {
                throw new Exception("The method or operation is not implemented.");
            }
            else
            {
                return true;
            }
        }

        public bool ShowSummary()
        {
            // The branch depends on the same _canAdvanced flag as ShowAdvanced, so both methods
            // always give the same outcome.
            if (_canAdvanced)
            {
                throw new Exception("The method or operation is not implemented.");
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Nothing in this class assigns SyncName or Version, so both read "".
        /// </summary>
        private string _syncName = "";
        public string SyncName
        {
            get { return _syncName; }
        }

        public bool ValidateFolder(IfoDeviceLoader oDeviceLoader, string sFolder, IfoCallBack oCallBack)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private string _version = "";
        public string Version
        {
            get { return _version; }
        }

        #endregion
    }
}
