/*
 * Publishes prescriptions through the host's publisher interface, handing the writing to
 * alIRXPrescription and keeping user choices in the current user's registry. The constructor
 * restores the filename template and grid size from the RxExport key. It also builds the template
 * choice list from six built-in entries plus any saved user templates. Publish writes the chosen
 * template, any new user template and, for prescription publishes, the grid size back to that key
 * before writing. BuildRxFilename expands the chosen template's placeholders from the summary's
 * domain tree, task and product. Publish passes OutputPath, CallBack and SyncFactory as they stand
 * to the writing step.
 */
using System;
using System.Runtime.InteropServices;
using TorraNor.FODDs.ilfFOD;
using TorraNor.FODDs.alNetHelpers;

namespace TorraNor.FODDs.ilfFOD
{
	/// <summary>
	/// Summary description for ilfWriter.
	/// </summary>
	///
	[Serializable, ProgId("ilfFOD.ilfWriter"), ClassInterface(ClassInterfaceType.AutoDispatch), Guid("ac4d40fb-8ace-47ca-9a79-7380fd1a7e73")]
    public class ilfWriter : COM.FODM.IfoPublisher, COM.FODM.IfoSyncFODD, _ilfWriter
    {
        /// <summary>
        /// One static log4net logger for the class, named after the declaring type of the static
        /// initializer.
        /// </summary>
        protected static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        string _language = "";
        string _name = "AgLeader IRX Publisher";
        string _version = "1.0.0.0";
        COM.FODM.IfoCallBack _callback = null;
        string _context = "";
        string _outputPath = "";
        /// <summary>
        /// Filled from alIRXPrescription.Response after each Publish that gets past the registry
        /// step.
        /// </summary>
        string _resultXML = "";

	    public ilfWriter()
		{
			logger.Debug(string.Format("AgLeader ilfFOD ilfWriter:  Started"));
			// Empty property collection created through COM and exposed unchanged by Properties.
			_properties = (COM.FODM.IfoProperties)Common.CreateObject("FODM.foProperties");
			Microsoft.Win32.RegistryKey exportKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\VB And VBA Program Settings\\FODM\\TorraNorALIRX\\RxExport");
			// Default template used when the RxExport key or its FilenameTemplate value is absent.
			String templateValue = "%ProductID%";
			if (exportKey != null)
			{
				templateValue = (String) exportKey.GetValue("FilenameTemplate", "%ProductID%");
			}
			
			_filenameTemplate = (COM.FODM.IfoProperty) Common.CreateObject("FODM.foProperty");
			_filenameTemplate.Values.Add(@"%CropName%\%FieldID%");
			_filenameTemplate.Values.Add(@"%FarmID%\%FieldID%");
			_filenameTemplate.Values.Add(@"%FieldID%");
			_filenameTemplate.Values.Add(@"%FieldID%\%ProductID%");
			_filenameTemplate.Values.Add(@"%ProductID%");
			// Choice list order: the six built-in templates come first and saved user templates
			// are appended after them. A value of <AutoAssign> lowercases to <autoassign>, which
			// BuildRxFilename returns unchanged.
			_filenameTemplate.Values.Add(@"<AutoAssign>");

			Microsoft.Win32.RegistryKey templatesKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorALIRX\RxExport\UserTemplates");
			if (templatesKey != null)
				LoadUserTemplates(templatesKey, _filenameTemplate);
			
			// The selected value is set after the list is filled; it comes from the registry even
			// if it is not among the listed choices.
			_filenameTemplate.Value = templateValue;

			COM.UOM.ImpsUOMFactory uom = (COM.UOM.ImpsUOMFactory) Common.CreateObject("mpsUOMEngine.mpsUOMFactory");
			// With no saved settings the grid size is built from 30.0 in the
			// UOM_DISTANCE_THIRTY_METERS unit.
			if (exportKey == null)
			{
				_gridSize = uom.GetUOMValueEx(COM.UOM.MPS_UOM_Units.UOM_DISTANCE_THIRTY_METERS, COM.UOM.MPS_UOM_Units.UOM_DEFAULT, 30.0);
			}
			else 
			{	
				// The stored unit is read back as an integer enum value and the size is parsed
				// with invariant culture. This matches how Publish writes them, so a value such as
				// "12.5" round-trips regardless of the user's locale.
				_gridSize = uom.GetUOMValueEx((COM.UOM.MPS_UOM_Units) Convert.ToInt32(exportKey.GetValue("GridSizeUnit", (object) COM.UOM.MPS_UOM_Units.UOM_DISTANCE_THIRTY_METERS)), COM.UOM.MPS_UOM_Units.UOM_DEFAULT, Convert.ToDouble(exportKey.GetValue("GridSize", "30"),System.Globalization.NumberFormatInfo.InvariantInfo));
				exportKey.Close();
			}
			logger.Debug(string.Format("AgLeader ilfFOD ilfWriter:  Created"));
		}
    
        /// <summary>
        /// Adds the text of every value under UserTemplates to the choice list; the value names
        /// themselves are not used.
        /// </summary>
        private void LoadUserTemplates(Microsoft.Win32.RegistryKey parentKey, COM.FODM.IfoProperty template)
        {
            foreach (String valueName in parentKey.GetValueNames())
            {
                template.Values.Add((String) parentKey.GetValue(valueName, ""));
            }
        }

        /// <summary>
        /// Saves the current template as a user template only when no listed choice matches it
        /// ignoring case. The new registry value is named User plus the existing count plus one as
        /// two digits; for example, 3 existing values give "User04" and 9 give "User10". Writing is
        /// skipped when an existing value name equals the template text ignoring case. The
        /// in-memory choice list is not updated here.
        /// </summary>
        private void UpdateUserTemplates(Microsoft.Win32.RegistryKey parentKey, COM.FODM.IfoProperty template)
        {
            COM.FODM.IfoValue lbValue = null;
            
            foreach (COM.FODM.IfoValue lbv in this.FilenameTemplate.Values)
            {
                if (lbv.Value.ToLower() == template.Value.ToLower())
                {
                    lbValue = lbv;
                    break;
                }
            }

            if (lbValue == null)
            {
                // Opened for writing; if missing it is created and reopened so SetValue below has
                // a writable key.
                Microsoft.Win32.RegistryKey templateKey = parentKey.OpenSubKey(@"UserTemplates", true);
                if (templateKey == null)
                {
                    parentKey.CreateSubKey(@"UserTemplates");
                    templateKey = parentKey.OpenSubKey(@"UserTemplates", true);
                }

                String[] valueNames = templateKey.GetValueNames();
                String newValueName = "";
                if (valueNames.Length > 0)
                {
                    newValueName = "User" + String.Format("{0:00}", (valueNames.Length + 1));
                    foreach (String valueName in valueNames)
                    {
                        if (valueName.ToLower() == template.Value.ToLower())
                        {
                            newValueName = "";
                            break;
                        }
                    }
                }
                else
                {
                    newValueName = "User01";
                }

                if (newValueName != "")
                {
                    templateKey.SetValue(newValueName, template.Value.ToString());
                }
            }
        }

        #region _ilfWriter Members
        public COM.FODM.IfoProperty AvailableChannels
        {
            get { return _availableChannels; }
        }

        public COM.FODM.IfoCallBack CallBack
        {
            get { return _callback; }
            set { _callback = value; }
        }

        public string Context
        {
            get { return _context; }
            set { _context = value; }
        }

        public COM.FODM.IfoProperty FilenameTemplate
        {
            get { return _filenameTemplate; }
        }

        public COM.UOM.ImpsUOMValue GridSize
        {
            get { return _gridSize; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        public string Name
        {
            get { return _name; }
        }

        public string OutputPath
        {
            get { return _outputPath; }
            set { _outputPath = value; }
        }

        public COM.FODM.IfoProperties Properties
        {
            get { return _properties; }
        }

        public string ResultXML
        {
            get { return _resultXML; }
        }

        public string Version
        {
            get { return _version; }
        }

        /// <summary>
        /// The template is lowercased first, so placeholders match whatever case the user typed,
        /// but any literal text in the template also comes out lowercase. An empty template or one
        /// containing %mmddxxa% yields "&lt;autoassign&gt;". Otherwise every known placeholder is
        /// replaced by the matching name or code, or removed when that entity is absent. For
        /// example, "%FarmID%\%FieldID%" with farm code "F1" and field code "N7" gives "F1\N7".
        /// </summary>
        public string BuildRxFilename(COM.FODM.IfoSummary3 oSummary, string sDomainKey, string sTaskKey, COM.FODM.FODM_RxTypes eRxType, string sResourceKey)
        {
            logger.Debug(string.Format("AgLeader ilfFOD ilfWriter:  BuildRxFilename"));
            String iFilenameTemplate = _filenameTemplate.Value.ToLower();

            // %multiple% becomes the literal word "multiple" before the auto-assign checks below.
            if (iFilenameTemplate.Contains("%multiple%")) iFilenameTemplate = iFilenameTemplate.Replace("%multiple%","multiple");

            if (iFilenameTemplate == "")
                iFilenameTemplate = "<autoassign>";
            else if (iFilenameTemplate.Contains("%mmddxxa%"))
                iFilenameTemplate = "<autoassign>";
            else
            {
                COM.FODM.IfoDomain d = oSummary.Domains[sDomainKey];
                COM.FODM.IfoCrops c = oSummary.Crops; 
                COM.FODM.IfoTask t = oSummary.Tasks[sTaskKey];
                COM.FODM.IfoProduct p = null;
                COM.FODM.IfoCropZone cz = null;
                COM.FODM.IfoCrop co = null;
                COM.FODM.IfoDomain field = null;
                COM.FODM.IfoDomain farm = null;
                COM.FODM.IfoDomain business = null;
                COM.FODM.IfoSensor s = null;

                // A product is looked up only for product prescriptions; for other types every
                // product placeholder is removed.
                if (eRxType == COM.FODM.FODM_RxTypes.FODM_RX_PRODUCT)
                    p = oSummary.Products[sResourceKey];
                // Walks up the domain tree one level at a time. A crop zone contributes its crop,
                // looked up by CropKey, and then moves to its field, the field to its farm, and
                // the farm's parent is taken as the business. Starting at a field skips the crop
                // zone step; starting at a farm fills only farm and business.
                if (d != null)
                {
                    if (d.DomainType == COM.FODM.FODM_DomainTypes.FODM_DOMAIN_CROPZONE)
                    {
                        cz = d as COM.FODM.IfoCropZone;
                        co = c[cz.CropKey];
                        d = d.Parent;
                    }
                    if (d.DomainType == COM.FODM.FODM_DomainTypes.FODM_DOMAIN_FIELD)
                    {
                        field = d;
                        d = d.Parent;
                    }
                    if (d.DomainType == COM.FODM.FODM_DomainTypes.FODM_DOMAIN_FARM)
                    {
                        farm = d;
                        business = d.Parent;
                    }
                }

                if (business != null)
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%businessname%", business.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%business%", business.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%businessid%", business.Code);
                }
                else
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%businessname%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%business%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%businessid%", "");

                }
                if (farm != null)
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%farmname%", farm.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%farm%", farm.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%farmid%", farm.Code);
                }
                else
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%farmname%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%farm%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%farmid%", "");

                }
                if (field != null)
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%fieldname%", field.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%field%", field.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%fieldid%", field.Code);
                }
                else
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%fieldname%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%field%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%fieldid%", "");

                }
                if (cz != null)
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropzonename%", cz.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropzone%", cz.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropzoneid%", cz.Code);
                }
                else
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropzonename%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropzone%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropzoneid%", "");
                }
                if (co != null)
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropname%", co.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%crop%", co.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropid%", co.Name);
                }
                else
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropname%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%crop%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%cropid%", "");
                }
                if (t != null)
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%taskname%", t.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%task%", t.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%taskid%", t.Name);
                }
                else
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%taskname%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%task%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%taskid%", "");

                }
                if (p != null)
                {
                    iFilenameTemplate = iFilenameTemplate.Replace("%resourcename%", p.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%resource%", p.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%resourceid%", p.Code);
                    iFilenameTemplate = iFilenameTemplate.Replace("%productname%", p.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%product%", p.Name);
                    iFilenameTemplate = iFilenameTemplate.Replace("%productid%", p.Code);
                    iFilenameTemplate = iFilenameTemplate.Replace("%sensorname%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%sensor%", "");
                    iFilenameTemplate = iFilenameTemplate.Replace("%sensorid%", "");
                }
                else
                {
                    if (s != null)
                    {
                        iFilenameTemplate = iFilenameTemplate.Replace("%resourcename%", s.Name);
                        iFilenameTemplate = iFilenameTemplate.Replace("%resource%", s.Name);
                        iFilenameTemplate = iFilenameTemplate.Replace("%resourceid%", s.Code);
                        iFilenameTemplate = iFilenameTemplate.Replace("%sensorname%", s.Name);
                        iFilenameTemplate = iFilenameTemplate.Replace("%sensor%", s.Name);
                        iFilenameTemplate = iFilenameTemplate.Replace("%sensorid%", s.Name);
                        iFilenameTemplate = iFilenameTemplate.Replace("%productname%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%product%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%productid%", "");
                    }
                    else
                    {
                        iFilenameTemplate = iFilenameTemplate.Replace("%resourcename%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%resource%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%resourceid%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%productname%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%product%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%productid%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%sensorname%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%sensor%", "");
                        iFilenameTemplate = iFilenameTemplate.Replace("%sensorid%", "");
                    }
                }
                // Forward slashes become underscores while backslashes are kept, so a template
                // such as "%FieldID%\%ProductID%" still yields a folder and file pair.
                iFilenameTemplate = iFilenameTemplate.Replace("/","_");
            }
            logger.Debug(string.Format("AgLeader ilfFOD ilfWriter:  Finished BuildRxFilename"));
            return iFilenameTemplate;
        }

        /// <summary>
        /// Performs no preview and always reports success.
        /// </summary>
        public bool PreviewRxs(COM.FODM.IfoSummary3 oSummary, COM.FODM.FODM_PublishFlags eFlags)
        {
            return true;
        }
        
        /// <summary>
        /// The template choice and any new user template are saved before writing on every call.
        /// Grid size is saved and prescriptions are written only when the FODM_PUBLISH_RXS bits are
        /// set in eMask; otherwise the result is false. Any failure is logged and rethrown wrapped
        /// in a new exception, so callers see an exception rather than false.
        /// </summary>
        public bool Publish(COM.FODM.IfoSummary3 oSummary, COM.FODM.FODM_PublishMasks eMask, COM.FODM.FODM_PublishFlags eFlags)
        {
            bool retVal = false;
            try
            {
                logger.Debug(string.Format("AgLeader ilfFOD ilfWriter:  Publish"));
                FODMCallbackForwarder cbf = new FODMCallbackForwarder(_callback);
                // get object model
				COM.FODM.IfoRegions regions = oSummary.Regions;                

                // CreateSubKey opens the key for writing and creates it if it does not exist yet.
                Microsoft.Win32.RegistryKey exportKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorALIRX\RxExport");
                exportKey.SetValue("FilenameTemplate", _filenameTemplate.Value.ToString(), Microsoft.Win32.RegistryValueKind.String);

                UpdateUserTemplates(exportKey, _filenameTemplate);

                if (((eMask & COM.FODM.FODM_PublishMasks.FODM_PUBLISH_RXS) == COM.FODM.FODM_PublishMasks.FODM_PUBLISH_RXS))
                {
                    // Stored as strings in the same form the constructor parses: the unit as its
                    // integer enum value and the size in invariant-culture format.
                    exportKey.SetValue("GridSizeUnit", ((int)_gridSize.Unit).ToString(), Microsoft.Win32.RegistryValueKind.String);
                    exportKey.SetValue("GridSize", _gridSize.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo), Microsoft.Win32.RegistryValueKind.String);
                }
                exportKey.Close();

                alIRXPrescription rp = new alIRXPrescription(_outputPath);
                
                if (((eMask & COM.FODM.FODM_PublishMasks.FODM_PUBLISH_RXS) == COM.FODM.FODM_PublishMasks.FODM_PUBLISH_RXS))
                {
                    retVal = rp.PublishIRXRxs(oSummary, eFlags, _syncFactory, _gridSize, cbf);
                }
                // Taken even when nothing was written, so ResultXML reflects this publisher
                // instance's response.
                _resultXML = rp.Response;
            }
            catch (Exception e)
            {
                logger.Error(string.Format("AgLeader ilfFOD ilfWriter:  Publish - Failed"));
                logger.Error(e.Message);
                throw new Exception("Publish failed unexpectedly", e);
            }
            logger.Debug(string.Format("AgLeader ilfFOD ilfWriter:  Publish - Finished"));
            return retVal;
        }

        public bool PublishResources(COM.FODM.IfoSummary3 oResources)
        {
            return PublishResources(oResources, COM.FODM.FODM_PublishFlags.FODM_PUBLISHFLAG_DEFAULT);
        }

        /// <summary>
        /// Delegates to Publish with FODM_PUBLISH_ALL, so it shares the same registry saving and
        /// writing path.
        /// </summary>
        public bool PublishResources(COM.FODM.IfoSummary3 oResources, COM.FODM.FODM_PublishFlags eFlags)
        {
            return Publish(oResources, COM.FODM.FODM_PublishMasks.FODM_PUBLISH_ALL, eFlags);
        }

        /// <summary>
        /// Does no work and always reports success; prescriptions are written through Publish.
        /// </summary>
        public bool PublishRxs(COM.FODM.IfoSummary3 oSummary, COM.FODM.FODM_PublishFlags eFlags)
        {
            return true;
        }


        /// <summary>
        /// Accepts every filename without checking it.
        /// </summary>
        public bool ValidateRxFilename(string sFileName)
        {
            return true;
        }
		/// <summary>
		/// Never assigned in this class, so AvailableChannels returns null.
		/// </summary>
		private COM.FODM.IfoProperty _availableChannels = null;
		private COM.FODM.IfoProperty _filenameTemplate = null;
		private COM.UOM.ImpsUOMValue _gridSize = null;
		private COM.FODM.IfoProperties _properties = null;
		/// <summary>
		/// Set by the host through SyncFactory and passed on to PublishIRXRxs.
		/// </summary>
		private COM.FODM.IfoSyncFactory _syncFactory = null;

        public COM.FODM.IfoSyncFactory SyncFactory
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
