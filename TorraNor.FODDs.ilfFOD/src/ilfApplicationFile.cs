/*
 * Wraps one ILF data file as a file object for the FODM host. The constructor reads the file's
 * header and, for the three GPS-based level types, reads the whole file to build a summary
 * property set. It keeps the FileInfo, which makes IsValid true, only when a valid sample group is
 * found. Read later reopens the file through FullPath and walks regions, product regions and
 * channel sets, registering a machine, domain, region loader and product uses with the summary
 * loader. It then steps through each channel set record by record, adding one located site per
 * record with a mappable state. ReadAttributeData turns each region's attribute averages into user
 * properties, converting numeric ones through GetStandardUnit.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using TorraNor.COM.FODM;
using TorraNor.COM.UOM;
using AgLeaderInsightFile;
using COMInterop;

namespace TorraNor.FODDs.ilfFOD
{
    /// <summary>
    /// Exposed to COM under the Guid and ProgId above with an AutoDispatch class interface, so
    /// late-bound clients reach the public members by name; COM clients that locate the class by
    /// this Guid depend on it staying the same.
    /// </summary>
    [Serializable]
    [Guid("3FC026BE-8804-441b-881E-A8B2112B256E")]
    [ProgId("ilfFOD.ilfFile")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class ilfApplicationFile : IfoFile, _ilfFile
    {
        /// <summary>
        /// Filled by the header call in the constructor; it is the source of the Date and Season
        /// summary properties.
        /// </summary>
        DateTime _startDate;

        #region Variables

        /// <summary>
        /// Set only at the very end of a successful probe; while it is null, IsValid is false and
        /// every path-derived property returns an empty string.
        /// </summary>
        System.IO.FileInfo _fileInfo = null;
        bool _cartesian = false;
        /// <summary>
        /// New files start out selected; the host can change this through Selected.
        /// </summary>
        bool _selected = true;
        string _projectionCode = "";
        IfoProperties _properties = null;
        object _tag = null;

        // ILF-SPECIFIC METADATA
        AgLIFileType _fileType = 0;
        /// <summary>
        /// Starts as Int16.MaxValue cast to the enum; the constructor's switch reads the file only
        /// when FileInfo replaces it with one of the three level types listed there.
        /// </summary>
        AgLIGPSBasedType _gpsBasedType = (AgLIGPSBasedType)Int16.MaxValue;
        string _signature = "";
        string _monitorID = "";
        /// <summary>
        /// Receives the value that FileInfo returns in its versionNum slot.
        /// </summary>
        int _monitorObjectsID = 0;
        string _endPos = "";
        /// <summary>
        /// Number of GPS packets from the full read, published as the Records property.
        /// </summary>
        int _gpsCount = 0;
        string _firmware = "";
        /// <summary>
        /// Used in the summary properties and, during Read, in each asset reference ID and the
        /// SerialNumber device property.
        /// </summary>
        string _serialNumber = "";

        #endregion

        #region Interfaces

        /// <summary>
        /// Never throws: any failure is written to debug output and leaves _fileInfo null, so the
        /// object reports itself invalid. _properties is created first, so it exists even when the
        /// file probe later fails, provided that creation succeeded.
        /// </summary>
        public ilfApplicationFile(string filename)
        {
            try
            {
                _properties = Globals.Instance.CreateObject("FODM.foProperties") as IfoProperties;
                System.IO.FileInfo fiFile = new System.IO.FileInfo(filename);

                // Create an ILF object from COM Interop
                IAgLIFile2 theFile = Utils.CreateFileObject();
                
                // Fills the ref fields from the file header without a full read; the argument
                // order must match the library's signature, because each ref slot lands in the
                // field passed at that position.
                theFile.FileInfo(
                    fiFile.FullName,      // string filesname
                    ref _fileType,          // AgLeaderInsightFile.AgLIFileType fileType
                    ref _gpsBasedType,       // AgLeaderInsightFile.AgLIGPSBasedType gpsBasedType
                    ref _signature,        // string signature
                    ref _startDate,              // DateTime startDate
                    ref _monitorID,            // string id
                    ref _monitorObjectsID,          // int versionNum
                    ref _endPos);             // string endPos

                // Only these three GPS-based types are read further; for any other type the switch
                // does nothing, _fileInfo stays null and IsValid is false.
                switch (_gpsBasedType)
                {
                    case AgLIGPSBasedType.agLIGPSBasedLevelGroup:
                    case AgLIGPSBasedType.agLIGPSBasedLevelGroupAndSoilMotionGroup:
                    case AgLIGPSBasedType.agLIGPSBasedLevelPoint:
                        // A full read is needed here because the packet count, firmware, serial
                        // number and sample groups are not available from the header call.
                        theFile.ReadFile(fiFile.FullName);

                        _gpsCount = theFile.NumGPSPackets;
                        _firmware = theFile.MonitorSoftwareVersion;
                        _serialNumber = theFile.MonitorSerialNum;
                        // Defaults to Application and becomes Seeding only when a valid sample
                        // group has a seed operation type.
                        string task = "Application";

                        bool foundData = false;
                        // Stops at the first valid seeding group; valid groups of other types only
                        // set foundData. Example: groups [invalid, valid non-seed, valid seed]
                        // give foundData true and task Seeding; [invalid, invalid] leave foundData
                        // false.
                        foreach (IAgLISampleGrp2 sg in (IAgLISampleGrp2s)theFile.SampleGrps)
                        {
                            if (sg.IsValid)
                            {
                                foundData = true;

                                if (sg.MainFRegionData.EquipConfig.OperationType == AgLIEquipConfigOperationType.agLIEquipConfigOperationSeed)
                                {
                                    task = "Seeding";
                                    break;
                                }
                            }
                        }

                        // With no valid sample group, no properties are created and the file stays
                        // invalid.
                        if (foundData)
                        {
                            _properties.Create("Task", "Task", task);
                            _properties.Create("Records", "Records", _gpsCount.ToString());
                            _properties.Create("Date", "Date", _startDate.ToString("MMM dd, yyyy"));
                            // Integer division truncates to whole kilobytes and N0 adds group
                            // separators: 1,536,000 bytes gives 1500, shown as "1,500 KB" under a
                            // comma-grouping culture; a 1023-byte file shows "0 KB".
                            _properties.Create("Size", "Size", string.Format("{0:N0} KB", fiFile.Length / 1024));
                            _properties.Create("SerialNumber", "SerialNumber", _serialNumber);
                            // Season is just the calendar year of the header start date.
                            _properties.Create("Season", "Season", _startDate.Year.ToString());

                            // ok this is a valid ilf
                            theFile.CloseFile();
                            // Assigned last so that IsValid turns true only after every summary
                            // property has been created.
                            _fileInfo = fiFile;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Swallowing here is what lets a non-ILF or damaged file produce an invalid object
                // instead of an exception for the caller.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }
        #endregion

        #region FODM Properties

        public bool IsValid { get { return _fileInfo != null; } }
        public bool Cartesian { get { return _cartesian; } }

        public string Extension { get { return _fileInfo != null ? _fileInfo.Extension : ""; } }
        public string Folder { get { return _fileInfo != null ? _fileInfo.DirectoryName : ""; } }
        public string FullPath { get { return _fileInfo != null ? _fileInfo.FullName : ""; } }
        /// <summary>
        /// Key is Name prefixed with K: "field1.ilf" gives Name "field1" and Key "Kfield1"; an
        /// invalid file gives just "K".
        /// </summary>
        public string Key { get { return "K" + Name; } }
        /// <summary>
        /// Strips the extension by its length, so only the last extension goes: "a.b.ilf" gives
        /// "a.b".
        /// </summary>
        public string Name { get { return _fileInfo != null ? _fileInfo.Name.Substring(0, _fileInfo.Name.Length - _fileInfo.Extension.Length) : ""; } }

        public string ProjectionCode { get { return _projectionCode; } }
        public IfoProperties Properties { get { return _properties; } }
        public bool Selected { get { return _selected; } set { _selected = value; } }
        public object Tag { get { return _tag; } set { _tag = value; } }

        #endregion

        #region Private functions

        /// <summary>
        /// Returns false only when the progress callback returns false; any exception is written to
        /// debug output and the method still returns true. The file is reopened from FullPath, so
        /// this depends on the constructor having validated the instance.
        /// </summary>
        internal bool Read(IfoSummaryLoader3 summaryLoader, FODMCallbackForwarder callback, string context)
        {
            // read the file
            bool retVal = true;
            // Progress is reported through this wrapper around the caller's callback.
            FODMCallbackForwarder fcb = new FODMCallbackForwarder(callback);

            try
            {
                IAgLIFile2 theFile = Utils.CreateFileObject();
                // A fresh file object is used here; the one from the constructor is not kept.
                theFile.ReadFile(FullPath);

                try
                {
                    // One counter spans every channel set in the file, so the progress percentage
                    // below is measured against the whole file's GPS packet count, not per channel
                    // set.
                    int record = 0;

                    // Regions are built from the opened file; each one yields product regions, and
                    // each product region yields the channel sets walked below.
                    Regions regions = new Regions(theFile);

                    foreach (Region region in regions)
                    {
                        System.Diagnostics.Debug.WriteLine(string.Format("Region: {0}", region.RegionUOID));

                        foreach (ProductRegion productRegion in region.ProductRegions)
                        {
                            System.Diagnostics.Debug.WriteLine(string.Format("    {0}", productRegion.Key));
                            foreach (AgLICfgRProduct2 p in productRegion.Products)
                            {
                                System.Diagnostics.Debug.WriteLine("        " + p.Name);
                            }

                            foreach (ChannelSet channelSet in productRegion)
                            {
                                // Epoch used below to turn each sample timestamp into seconds.
                                DateTime reference = new DateTime(1970, 1, 1);
                                // These value objects are created once per channel set and
                                // reloaded for each record rather than allocated per record;
                                // uMachineSize ends up carrying elevation.
                                ImpsUOMValue uSeconds = Globals.Instance.UOM.GetUOMValue(MPS_UOM_Units.mpsUOM_Units_seconds);
                                ImpsUOMValue uDistance = Globals.Instance.UOM.GetUOMValue(MPS_UOM_Units.mpsUOM_Units_feet);
                                ImpsUOMValue uWorkingWidth = Globals.Instance.UOM.GetUOMValue(MPS_UOM_Units.mpsUOM_Units_feet);
                                ImpsUOMValue uMachineSize = Globals.Instance.UOM.GetUOMValue(MPS_UOM_Units.mpsUOM_Units_inches);

                                // One region is requested per channel set, keyed by serial, file
                                // name and raw timestamp: serial "123", Name "f1" and timestamp
                                // "T" give "agl_123_f1_T".
                                string assetReferenceID = "agl_" + _serialNumber + "_" + this.Name + "_" + channelSet.RawTimeStamp;
                                IfoMachine theMachine = ApplicationMachine.GetMachine(summaryLoader, channelSet);

                                System.Diagnostics.Debug.WriteLine(theMachine.ExportXML("  "));

                                IfoDomain theDomain = Factory.GetDomain(summaryLoader, channelSet);
                                // widthUOM takes the machine's MaxWidth unit, so the width
                                // comparison in the record loop is made in that same unit.
                                ImpsUOMValue widthUOM = Globals.Instance.UOM.GetUOMValue(theMachine.MaxWidth.Unit);

                                // tell the user what's going on
                                summaryLoader.UpdateDeviceProperty("Load", channelSet.RegionName);
                                summaryLoader.UpdateDeviceProperty("SerialNumber", _serialNumber);
                                summaryLoader.UpdateDeviceProperty("File", this.Name);

                                // season name
                                IAgLIFRegionFilter rf = null;
                                // Season is reported only when the field region has a season
                                // filter; otherwise the property is left untouched.
                                if (channelSet.FieldRegion.RegionFilterColl.FindFirstFRegionFilterInColl(AgLIFRegionFilterType.agLIFRegionFilterTypeSeason, ref rf))
                                    summaryLoader.UpdateDeviceProperty("Season", rf.Name);

                                // task (seeding, application
                                string task = channelSet.SeedingCount > 0 ? "Seeding" : channelSet.FieldRegion.OperConfig.Name;

                                // create an activity site for the "Work"
                                IfoRegionLoader rl = summaryLoader.GetRegion(assetReferenceID, 0, theDomain, task);
                                // Region name follows the channel set, matching the Load device
                                // property above.
                                rl.Region.Name = channelSet.RegionName;

                                // create a machine use for this region
                                rl.AddMachineUse(theMachine);

                                // set region properties
                                ReadAttributeData(rl, region);

                                // For each container with a channel product, reuses the region's
                                // existing product use for that product key or adds one, so two
                                // containers with the same product share a single product use.
                                foreach (IfoContainerUse cu in rl.Region.ContainerUses)
                                {
                                    IfoContainer theContainer = cu.Container;
                                    XRef xref = theContainer.XREF as XRef;

                                    if (xref != null && xref.channel.Product != null)
                                    {
                                        IfoProduct theProduct = Factory.GetProduct(summaryLoader, xref.channel);

                                        if (theProduct != null)
                                        {
                                            // find a product use for this product
                                            IfoProductUse pu = rl.Region.ProductUses[theProduct.Key];

                                            // didn't find it? - create it
                                            if (pu == null)
                                            {
                                                pu = rl.AddProductUse(theProduct);
                                            }

                                            // link the product to the container
                                            rl.LinkProductToContainer(pu, cu);
                                        }
                                    }
                                }

                                // Each pass handles one record; Increment returning zero or less
                                // ends this channel set.
                                while (channelSet.Increment() > 0)
                                {
                                    record++;

                                    // Progress is reported only on every 1000th record, so the
                                    // callback can cancel at most that often; a false return stops
                                    // the whole read and is returned to the caller.
                                    // Example: record 3000 of 12000 GPS packets reports 25.
                                    if (((record % 1000) == 0))
                                    {
                                        // The cast applies to record * 100, so the division is
                                        // integer and truncates; the percentage comes from the
                                        // shared counter, not from this channel set alone.
                                        retVal = fcb.Progress((int)(record * 100) / theFile.NumGPSPackets);
                                        if (!retVal) return retVal;
                                    }
                                    int components = 0;

                                    // set the component properties
                                    foreach (IfoComponentUse use in rl.Region.ComponentUses)
                                    {
                                        IfoComponent theComponent = use.Component;
                                        XRef xref = theComponent.XREF as XRef;

                                        if (xref != null)
                                        {
                                            // Engagement and width are refreshed for every record,
                                            // with widths supplied in inches.
                                            rl.SetComponentUseEngaged(use.Key, xref.Engaged);
                                            use.Width.LoadValue(xref.Width, MPS_UOM_Units.mpsUOM_Units_inches);

                                            if (xref.Engaged)
                                                components++;
                                        }
                                    }

                                    // set the sensor properties
                                    foreach (IfoSensorUse use in rl.Region.SensorUses)
                                    {
                                        IfoSensor theSensor = use.Sensor;
                                        XRef xref = theSensor.XREF as XRef;

                                        if (xref != null)
                                        {
                                            try
                                            {
                                                // If reading AppRate throws, the sensor falls back
                                                // to its default value instead of aborting the
                                                // record.
                                                use.Value.Value = xref.AppRate;
                                            }
                                            catch
                                            {
                                                use.Value.Value = use.Sensor.DefaultValue.Value;
                                            }
                                        }
                                    }

                                    // now build the FCD
                                    widthUOM.LoadValue(channelSet.Width, MPS_UOM_Units.mpsUOM_Units_inches);

                                    // MaxWidth only grows, to the widest record width seen, and
                                    // the offset width follows it. Example: MaxWidth 30 and a
                                    // record width of 40 in the same unit raise both to 40; a
                                    // later record of 35 changes nothing.
                                    if (widthUOM.Value > theMachine.MaxWidth.Value)
                                    {
                                        theMachine.MaxWidth.Value = widthUOM.Value;
                                        theMachine.Offset.Width.LoadValue(widthUOM.Value, widthUOM.Unit);
                                    }

                                    // add the location information
                                    uSeconds.LoadValue(channelSet.Seconds, MPS_UOM_Units.mpsUOM_Units_seconds);
                                    uDistance.LoadValue(channelSet.Distance, MPS_UOM_Units.mpsUOM_Units_inches);
                                    // Elevation is carried in uMachineSize and passed as the last
                                    // site argument.
                                    uMachineSize.LoadValue(channelSet.Elevation, MPS_UOM_Units.mpsUOM_Units_inches);
                                    uWorkingWidth.LoadValue(widthUOM.Value, widthUOM.Unit);

                                    // general properties
                                    bool engaged = channelSet.Engaged;
                                    // Checks are ordered, and the first match wins: not engaged
                                    // gives Control, then distance or width below 12 gives Speed,
                                    // then a zero latitude or longitude gives PosError. Example:
                                    // engaged, distance 20, width 30 and latitude 0 give PosError.
                                    FODM_MappableStates state = FODM_MappableStates.FODM_MappableState_Valid;

                                    if (!engaged)
                                    {
                                        state = FODM_MappableStates.FODM_MappableState_Control;
                                    }
                                    else if (uDistance.Value < 12 || uWorkingWidth.Value < 12)
                                    {
                                        state = FODM_MappableStates.FODM_MappableState_Speed;
                                    }
                                    else if (channelSet.Latitude == 0 || channelSet.Longitude == 0)
                                    {
                                        state = FODM_MappableStates.FODM_MappableState_PosError;
                                    }
                                    else
                                    {
                                        state = FODM_MappableStates.FODM_MappableState_Valid;
                                    }


                                    // get the true seconds since 1970
                                    TimeSpan ts = channelSet[0].Sample.TimeStamp.Subtract(reference);
                                    // Timestamp of the channel set's first sample, expressed as
                                    // seconds since the epoch set up above.
                                    double trueSeconds = ts.TotalSeconds;

                                    // One site per record, carrying position, time, state,
                                    // engagement, heading and the four loaded values.
                                    rl.AddFCDSite(channelSet.Longitude, channelSet.Latitude, trueSeconds,
                                        state, engaged, channelSet.Heading, uSeconds, uDistance, uWorkingWidth, uMachineSize);

                                    // Update is called after every site, so each record is passed
                                    // on as it is read.
                                    rl.Update();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors inside the walk are written to debug output; the sites added before
                    // the error remain.
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
                finally
                {
                    // Runs on every exit, including the early return when the callback cancels, so
                    // the file is always closed once it was opened here.
                    theFile.CloseFile();
                }
            }
            catch (Exception ex)
            {
                // Catches failures in creating or reading the file object, before any region work
                // starts.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }

            return retVal;
        }

        /// <summary>
        /// Turns each average attribute value of the region's field region into a user property
        /// named after the attribute. Enum values store their short string, text values are stored
        /// as they are, and int and double values are converted to a standard unit with its
        /// abbreviation. Other value types are skipped. Any exception ends the whole pass silently,
        /// so attributes after a failing one are not added.
        /// </summary>
        private void ReadAttributeData(IfoRegionLoader rl, Region region)
        {

            try
            {
                AgLIADDescAttribDataColl dac = region.FieldRegion.ADDescAttribDataColl;
                AgLIADDescAttribInfoColl dic = region.FieldRegion.ADDescAttribInfoColl;

                foreach (AgLIADDescAttribData tacData in dac)
                {
                    foreach (AgLIADAttribDataValue tacAttb in tacData.AttribAverageDataValueColl())
                    {
                        // Look up the product attribute data item values in the dictionary
                        string nameOfAttribute;
                        // Placeholder values; each lookup branch overwrites them through its out
                        // parameters.
                        AgLIAttribInfoIDType attribInfoID = (AgLIAttribInfoIDType)(Int16.MaxValue);
                        AgLIUnitType unitType = AgLIUnitType.agLIUnit_Last;
                        string abr;

                        // check the type of attribute data item
                        if (tacAttb.AttribDataValueType == AgLIAttribDataValueType.agLIAttribDataValueType_Enum)
                        {
                            AgLIADAttribDataValueEnum tacAdve = (AgLIADAttribDataValueEnum)tacAttb;
                            int enumData = 0;
                            string shortString;

                            // The lookup resolves both the attribute name and the enum value's
                            // short string; if it fails, nothing is stored for this attribute.
                            if (dic.FindAttribInfoBasicEnumInfo(
                                tacAdve.AttribInfoUOID,
                                tacAdve.DataValue,
                                out nameOfAttribute,
                                out attribInfoID,
                                out enumData,
                                out shortString))
                            {
                                rl.Region.UserProperties.Create(nameOfAttribute, nameOfAttribute, shortString);
                            }
                        }
                        else if (tacAttb.AttribDataValueType == AgLIAttribDataValueType.agLIAttribDataValueType_Text)
                        {
                            AgLIADAttribDataValueText tacAdvt = (AgLIADAttribDataValueText)tacAttb;

                            // Text values need only the attribute name, so the basic lookup is
                            // enough.
                            if (dic.FindAttribInfoBasicInfo(
                                tacAttb.AttribInfoUOID,
                                out nameOfAttribute,
                                out attribInfoID))
                            {
                                rl.Region.UserProperties.Create(nameOfAttribute, nameOfAttribute, tacAdvt.DataValue);
                            }
                        }
                        else if (tacAttb.AttribDataValueType == AgLIAttribDataValueType.agLIAttribDataValueType_Int)
                        {
                            AgLIADAttribDataValueInt tacAdvi = (AgLIADAttribDataValueInt)tacAttb;

                            // Numeric lookups also return the unit type, which is needed for the
                            // conversion below.
                            if (dic.FindAttribInfoBasicNumericInfo(
                                tacAttb.AttribInfoUOID,
                                out nameOfAttribute,
                                out attribInfoID,
                                out unitType,
                                out abr))
                            {
                                // Maps the file's unit type onto the host unit enumeration before
                                // converting.
                                MPS_UOM_Units outU = Factory.GetILFUnit(unitType);

                                // convert it to a standard unit
                                MPS_UOM_Units standardUnits = MPS_UOM_Units.mpsUOM_Units_empty;

                                // get a uom factory object
                                ImpsUOMFactory uomFactory = (ImpsUOMFactory)Common.CreateObject("mpsUOMEngine.mpsUOMFactory");

                                // convert inches to feet so that we don't have such large numbers
                                standardUnits = GetStandardUnit(outU);
                                // Example: 240 in a length unit of inches maps to feet and
                                // converts to 20, stored as "20" followed by the feet
                                // abbreviation.
                                double v = uomFactory.Convert(tacAdvi.DataValue, uomFactory.GetUOM2(outU), uomFactory.GetUOM2(standardUnits));

                                // The int branch uses the default double formatting, so no fixed
                                // decimals are added.
                                rl.Region.UserProperties.Create(nameOfAttribute, nameOfAttribute, v.ToString() + " " + uomFactory.GetUOM2(standardUnits).ReportAbbreviation);
                            }
                        }
                        else if (tacAttb.AttribDataValueType == AgLIAttribDataValueType.agLIAttribDataValueType_Double)
                        {
                            AgLIADAttribDataValueDouble tacAdvd = (AgLIADAttribDataValueDouble)tacAttb;

                            if (dic.FindAttribInfoBasicNumericInfo(
                                tacAttb.AttribInfoUOID,
                                out nameOfAttribute,
                                out attribInfoID,
                                out unitType,
                                out abr))
                            {
                                MPS_UOM_Units outU = Factory.GetILFUnit(unitType);

                                // convert it to a standard unit
                                MPS_UOM_Units standardUnits = MPS_UOM_Units.mpsUOM_Units_empty;

                                // get a uom factory object
                                ImpsUOMFactory uomFactory = (ImpsUOMFactory)Common.CreateObject("mpsUOMEngine.mpsUOMFactory");

                                // convert inches to feet so that we don't have such large numbers
                                standardUnits = GetStandardUnit(outU);
                                double v = uomFactory.Convert(tacAdvd.DataValue, uomFactory.GetUOM2(outU), uomFactory.GetUOM2(standardUnits));

                                // The format always gives at least one integer digit and exactly
                                // three decimals: 0.5 gives "0.500" and 12.3456 gives "12.346".
                                rl.Region.UserProperties.Create(nameOfAttribute, nameOfAttribute, v.ToString("########0.000") + " " + uomFactory.GetUOM2(standardUnits).ReportAbbreviation);
                            }

                        }
                    }
                }
            }
            catch { } // not a big deal
        }

        /// <summary>
        /// Chooses the unit that a source unit should be reported in. The two feet units map to
        /// plain feet and the two fluid-ounce-per-thousand-square-feet units map to the plain one.
        /// Any other unit is decided by its domain: acres to square feet, target accuracy and
        /// length to feet, angle to degrees and speed to MPH. Every other domain keeps the source
        /// unit.
        /// </summary>
        private MPS_UOM_Units GetStandardUnit(MPS_UOM_Units sourceUnits)
        {
            ImpsUOMFactory uomFactory = (ImpsUOMFactory)Common.CreateObject("mpsUOMEngine.mpsUOMFactory");

            if (sourceUnits == MPS_UOM_Units.mpsUOM_Units_feet)
                return MPS_UOM_Units.mpsUOM_Units_feet;
            if (sourceUnits == MPS_UOM_Units.mpsUOM_Units_feet_ewo)
                return MPS_UOM_Units.mpsUOM_Units_feet;
            if (sourceUnits == MPS_UOM_Units.mpsUOM_Units_fl_oz_per_1000_ft2)
                return MPS_UOM_Units.mpsUOM_Units_fl_oz_per_1000_ft2;
            if (sourceUnits == MPS_UOM_Units.mpsUOM_Units_fl_oz_per_k_ft2_ewo)
                return MPS_UOM_Units.mpsUOM_Units_fl_oz_per_1000_ft2;

            // The domain, not the exact unit, decides the target for every unit not handled above.
            MPS_UOM_Domains d = uomFactory.GetDomain(sourceUnits);
            // Default result is the source unit itself, which the listed no-op cases and any
            // unlisted domain return unchanged.
            MPS_UOM_Units outU = sourceUnits;

            switch (d)
            {
                case MPS_UOM_Domains.mpsUOM_Domain_None:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_Acres: // square feet / ac
                    outU = MPS_UOM_Units.mpsUOM_Units_square_feet;
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_DegCircle:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_Distance:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_DistancePerTime:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_GPSScreenOffset:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_KraftModulus:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_Pressure:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_TargetPosAccuracy: // feet
                    outU = MPS_UOM_Units.mpsUOM_Units_feet;
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_Acceleration:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_Angle: // degrees
                    outU = MPS_UOM_Units.mpsUOM_Units_degrees;
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_AngleLetter:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_AppRateInches:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_DefaultRawMode:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_DestinationAwarenessWindow:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_Length: // feet
                    outU = MPS_UOM_Units.mpsUOM_Units_feet;
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_OperatorAcceleration:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_PercentExtremes:
                    break;
                case MPS_UOM_Domains.mpsUOM_Domain_Speed: // miles per hour
                    outU = MPS_UOM_Units.mpsUOM_Units_MPH;
                    break;
            }

            return outU;
        }

        #endregion
    }
}
