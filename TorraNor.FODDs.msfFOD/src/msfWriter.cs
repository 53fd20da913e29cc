/*
 * A COM-visible publisher and sync driver for MSF output. The constructor creates a property
 * collection through Globals.Instance.CreateObject. GetSettings fills that collection with two
 * export options read from a per-user registry key, along with their allowed values.
 * UpdateSettings writes the current values back to the same key. Domain export is delegated to
 * msfExport.WriteDomainAsIBY, while all six IfoSyncFODD publishing methods throw on any call.
 */
using System;
using Microsoft.Win32;
using TorraNor.COM.FODM;
using TorraNor.COM.UOM;
using System.Runtime.InteropServices;
namespace TorraNor.FODDs.msfFOD
{
    [ClassInterface(ClassInterfaceType.AutoDispatch),
    ProgId("msfFOD.msfWriter"),
	Guid("5d96de41-2b47-4503-b39c-90b3491f0518")]
    [Serializable]
    public class msfWriter : IfoPublisher, IfoSyncFODD, _msfWriter
    {
        public msfWriter()
        {
            // Because of the as cast, an object that does not implement IfoProperties leaves
            // _properties null, and GetSettings and UpdateSettings then throw
            // NullReferenceException.
            _properties = Globals.Instance.CreateObject("FODM.foProperties") as IfoProperties;
        }

        #region IfoPublisher Members
        private IfoCallBack _callback;
        public IfoCallBack CallBack
        {
            get
            {
                return _callback;
            }
            set
            {
                _callback = value;
            }
        }
        private string _language = "";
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
        /// <summary>
        /// Read-only; no code in the class changes it.
        /// </summary>
        private string _name = "BrateRel MSF w/ IBY Publisher";
        public string Name
        {
            get
            {
                return _name;
            }
        }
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
        private string _outputPath = "";
        public string OutputPath
        {
            get
            {
                return _outputPath;
            }
            set
            {
                _outputPath = value;
            }
        }
        /// <summary>
        /// There is no setter and nothing here assigns it, so ResultXML reads "".
        /// </summary>
        private string _resultXML = "";
        public string ResultXML
        {
            get
            {
                return _resultXML;
            }
        }
        public string Version
        {
            get
            {
                // The version is read from Globals on every get rather than stored.
                return Globals.Instance.Version();
            }
        }
        #endregion
        #region IfoSyncFODD Members
        /// <summary>
        /// AvailableChannels, FilenameTemplate and GridSize have no setters and are never assigned
        /// here, so they read null.
        /// </summary>
        private IfoProperty _availableChannels = null;
        public IfoProperty AvailableChannels
        {
            get
            {
                return _availableChannels;
            }
        }
        private IfoProperty _filenameTemplate=null;
        public IfoProperty FilenameTemplate
        {
            get { return _filenameTemplate; }
        }
        private ImpsUOMValue _gridSize=null;
        public ImpsUOMValue GridSize
        {
            get { return _gridSize; }
        }
        private IfoProperties _properties = null;
        public IfoProperties Properties
        {
            get
            {
                return _properties;
            }
        }
        private IfoSyncFactory _syncFactory = null;
        public IfoSyncFactory SyncFactory
        {
            get
            {
                return _syncFactory;
            }
            set
            {
                _syncFactory = value;
            }
        }
        #endregion
        private void GetSettings()
        {
            // This opens the key read-only. OpenSubKey returns null when the key is missing, and
            // each read then keeps its hard-coded default.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorMSF\MSFExport");
            string strTemp = "Use ID/Code";
            // GetValue returns strTemp when the value is absent. A non-string registry value, such
            // as a DWORD, makes the (string) cast throw.
            if (regKey != null) strTemp = (string)regKey.GetValue("Firmware", strTemp);
            // "Abbreviate" is the key UpdateSettings later uses to index _properties, so the two
            // methods must use the same spelling.
            IfoProperty property = (IfoProperty)_properties.Create("Abbreviate", "Abbreviate", strTemp);
            // The current value is added first as an allowed value. If the stored value is already
            // "Truncate names", that entry appears twice in the list.
            property.Values.Add(strTemp);
            property.Values.Add("Truncate names");
            // strTemp is reset so that ExportBoundaries falls back to "True" instead of inheriting
            // the previous option's value.
            strTemp = "True";
            if (regKey != null)
            {
                strTemp = (string)regKey.GetValue("ExportBoundaries", strTemp);
            }
            IfoProperty property1 = (IfoProperty)_properties.Create("ExportBoundaries", "Export Boundaries", strTemp);
            // The allowed values are "True" and "False", but a stored value such as "yes" is still
            // used as the current value without being checked.
            property1.Values.Add("True");
            property1.Values.Add("False");
            if (regKey != null) regKey.Close();
        }
        private void UpdateSettings()
        {
            // CreateSubKey opens the key for writing, or creates it if it is missing, so this call
            // does not return null the way OpenSubKey can in GetSettings.
            RegistryKey regKey = Registry.CurrentUser.CreateSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorMSF\MSFExport");
            // The (string) casts throw if a property Value holds a non-string.
            regKey.SetValue("Abbreviate", (string)this._properties["Abbreviate"].Value, RegistryValueKind.String);
            regKey.SetValue("ExportBoundaries", (string)this._properties["ExportBoundaries"].Value, RegistryValueKind.String);
            regKey.Close();
        }
        #region IfoSyncFODD Members

        /// <summary>
        /// BuildRxFilename, PreviewRxs, Publish, PublishResources, PublishRxs and
        /// ValidateRxFilename each throw a plain Exception on any call.
        /// </summary>
        public string BuildRxFilename(IfoSummary3 oSummary, string sDomainKey, string sTaskKey, FODM_RxTypes eRxType, string sResourceKey)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool PreviewRxs(IfoSummary3 oSummary, FODM_PublishFlags eFlags)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool Publish(IfoSummary3 oSummary, FODM_PublishMasks eMask, FODM_PublishFlags eFlags)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool PublishResources(IfoSummary3 oResources, FODM_PublishFlags eFlags)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool PublishRxs(IfoSummary3 oSummary, FODM_PublishFlags eFlags)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public bool ValidateRxFilename(string sFileName)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

		/// <summary>
		/// The export result from msfExport is passed straight back to the caller, and no
		/// properties or settings from this instance are supplied to it.
		/// </summary>
		public bool WriteDomainAsIBY(IfoDomain domain, string filename) {
			return msfExport.WriteDomainAsIBY(domain, filename);
		}
	}
}
