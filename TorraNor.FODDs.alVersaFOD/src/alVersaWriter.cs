/*
 * Publishes a summary through ResourcesExport, writing either Versa prescriptions or plain
 * resources, and keeps the resulting response XML. The constructor loads a grid size, with its
 * unit-of-measure, from a per-user registry key, defaulting to 30 meters. Publish writes that grid
 * size back to the same key whenever prescriptions are requested. Every one-argument or
 * two-argument Publish and PublishResources call funnels into the three-argument Publish. The host
 * is expected to set OutputPath, CallBack and SyncFactory before publishing, because all three are
 * handed to ResourcesExport.
 */
using System;
using log4net;
using Microsoft.Win32;
using TorraNor.COM.FODM;
using TorraNor.COM.UOM;
using TorraNor.COM.GIS;

namespace TorraNor.FODDs.alVersaFOD
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.ProgIdAttribute("alVersaFOD.alVersaWriter")]
    [System.Runtime.InteropServices.GuidAttribute("bf55aff0-25c7-468e-87d9-d7dcbe98085a")]
    public class alVersaWriter : IfoPublisher, _alVersaFODWriter, IfoSyncFODD
    {
        #region logging
        /// <summary>
        /// One static logger is shared by all instances and is named after the declaring type.
        /// </summary>
        protected static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion


        #region constructors
        public alVersaWriter()
        {
            // The "as" cast leaves _properties null, rather than throwing, when the created object
            // does not implement IfoProperties.
            _properties = Globals.Instance.CreateObject("FODM.foProperties") as IfoProperties;

            RegistryKey RegKey, SubKey;
            RegKey = Registry.CurrentUser;
            // OpenSubKey returns null when the key has never been created, which selects the
            // default branch below.
            SubKey = RegKey.OpenSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorVersa\VersaExport");
            // This is a direct cast, so it throws InvalidCastException if the factory object does
            // not implement ImpsUOMFactory.
            ImpsUOMFactory uomFact = (ImpsUOMFactory)Globals.Instance.CreateObject("mpsUOMEngine.mpsUOMFactory");

            //-- Initialize the UOMs
            if (SubKey == null)
            {
                // With no saved settings, the grid size starts at 30 meters.
                _gridSize = uomFact.GetUOMValueEx(MPS_UOM_Units.muMeters,
                    MPS_UOM_UnitCategories.uucUseDefaultCategory, 30.0);
            }
            else
            {
                // Each missing value falls back on its own: an absent GridSizeUnit yields muMeters
                // and an absent GridSize yields "30". Both values are stored as strings, and
                // GridSize is parsed with invariant formatting. For example, a stored "12.5" reads
                // back as 12.5 under any culture, matching the format Publish writes.
                _gridSize = uomFact.GetUOMValueEx((MPS_UOM_Units)System.Convert.ToInt32(
                    SubKey.GetValue("GridSizeUnit", MPS_UOM_Units.muMeters)),
                    MPS_UOM_UnitCategories.uucUseDefaultCategory,
                    System.Convert.ToDouble(SubKey.GetValue("GridSize", "30"),
                    System.Globalization.NumberFormatInfo.InvariantInfo));
                // Close appears only in this branch because the null branch opened nothing.
                SubKey.Close();
            }
        }
        #endregion

        private void GetSettings()
        {
        }

        private void UpdateSettings()
        {
            RegistryKey RegKey, SubKey;
            RegKey = Registry.CurrentUser;

            SubKey = RegKey.CreateSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorVersa\VersaExport");
            SubKey.SetValue("GridSizeUnit", ((int)GridSize.Unit).ToString(),
                RegistryValueKind.String);
            SubKey.SetValue("GridSize", GridSize.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo),
                RegistryValueKind.String);
            SubKey.Close();
        }

        #region Public Properties

        public IfoProperty AvailableChannels
        {
            get
            {
                return _availableChannels;
            }
        }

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

        public IfoProperty FilenameTemplate
        {
            get
            {
                return _filenameTemplate;
            }
        }

        public ImpsUOMValue GridSize
        {
            get
            {
                return _gridSize;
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

        public string Name
        {
            get
            {
                return _name;
            }
        }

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

        public IfoProperties Properties
        {
            get
            {
                return _properties;
            }
        }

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
                return _version;
            }
        }

        #endregion

        #region Public Methods

        public string BuildRxFilename(IfoSummary3 oSummary, string sDomainKey, string sTaskKey, FODM_RxTypes eRxType,
            string sResourceKey)
        {
            return "";
        }

        public bool PreviewRxs(IfoSummary3 oSummary, FODM_PublishFlags eFlags)
        {
            return true;
        }

        /// <summary>
        /// The one-argument overload routes through PublishResources, so it publishes with pmAll
        /// and pfNone. The mask overload passes its mask on with pfNone.
        /// </summary>
        public bool Publish(IfoSummary3 oSummary)
        {
            return PublishResources(oSummary);
        }

        public bool Publish(IfoSummary3 oSummary, FODM_PublishMasks eMask)
        {
            return Publish(oSummary, eMask, FODM_PublishFlags.pfNone);
        }

        public bool Publish(IfoSummary3 oSummary, FODM_PublishMasks eMask, FODM_PublishFlags eFlags)
        {
            bool bResult = false;

            RegistryKey RegKey, SubKey;
            RegKey = Registry.CurrentUser;

            // CreateSubKey opens the key, or creates it if it is absent. After the first publish,
            // the constructor therefore finds saved settings instead of the defaults.
            SubKey = RegKey.CreateSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorVersa\VersaExport");

            // The grid size is persisted only when the mask includes pmPublishRxs. The values use
            // the same string forms the constructor parses back.
            if ((eMask & FODM_PublishMasks.pmPublishRxs) == FODM_PublishMasks.pmPublishRxs)
            {
                //-- Save the current settings
                SubKey.SetValue("GridSizeUnit", ((int)_gridSize.Unit).ToString(),
                    RegistryValueKind.String);
                SubKey.SetValue("GridSize", _gridSize.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo),
                    RegistryValueKind.String);
            }
            SubKey.Close();

            // The exporter takes OutputPath as it stands when Publish runs, so OutputPath must be
            // set beforehand.
            ResourcesExport oResources = new ResourcesExport(OutputPath);
            
            // A mask containing pmPublishRxs sends the summary through the prescription path,
            // which also receives GridSize. Any other mask uses the resource path, which takes no
            // grid size. Both paths receive SyncFactory and the callback.
            if ((eMask & FODM_PublishMasks.pmPublishRxs) == FODM_PublishMasks.pmPublishRxs)
            {
                //-- Add the RXs to the output
                bResult = oResources.PublishVersaRxs(oSummary, eFlags, SyncFactory, GridSize, _callback);
            }
            else
            {
                bResult = oResources.PublishVersaResources(oSummary, eFlags, SyncFactory, _callback);
            }

            // Export runs only if the build step returned true, so a failed build never writes
            // output.
            if (bResult)
            {
                bResult = oResources.Export();
            }

            // The response is captured whether or not the build or export succeeded. ResultXML
            // therefore always reflects the most recent Publish attempt.
            _resultXML = oResources.Response;

            return bResult;
        }

        public bool PublishResources(IfoSummary3 oResources)
        {
            return PublishResources(oResources, FODM_PublishFlags.pfNone);
        }

        public bool PublishResources(IfoSummary3 oResources, FODM_PublishFlags eFlags)
        {
            return Publish(oResources, FODM_PublishMasks.pmAll, eFlags);
        }

        public bool PublishRxs(IfoSummary3 oResources)
        {
            return true;
        }

        public bool PublishRxs(IfoSummary3 oResources, FODM_PublishFlags eFlags)
        {
            return true;
        }

        public bool PreviewRxs(IfoSummary3 oResources)
        {
            return true;
        }

        public bool ValidateRxFilename(string sFileName)
        {
            return true;
        }

        #endregion

        #region Private Fields

        private IfoCallBack _callback;
        private string _language = "";
        private string _name = "Versa FODD";
        private string _version = "1.0.0.0";
        private string _context = "";
        private string _outputPath = "";
        private string _resultXML = "";
        private IfoProperty _availableChannels = null;
        private IfoProperty _filenameTemplate = null;
        private ImpsUOMValue _gridSize = null;
        private IfoProperties _properties = null;
        private IfoSyncFactory _syncFactory = null;

        #endregion

        #region Sync Methods

        /// <summary>
        /// SyncFactory holds the value the host assigns; it is null until then. Publish passes it
        /// unchanged to whichever ResourcesExport method it calls.
        /// </summary>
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
    }
}
