/*
 * Wraps one ADAPT equipment configuration group as a single implement. The constructor follows
 * each equipment configuration through the catalog's connectors to its element configuration,
 * device element and device model. It keeps three index-aligned lists, with nulls where a link is
 * missing. LoadReferenceWidthsAndOffsets then fills width, offsets and source keys from the first
 * implement and machine configurations. Name and SerialNumber read the aligned lists. GetDistance
 * and GetHeading read logged values through Sections, which must be assigned before either is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using TorraNor.Core.UOM;
using TorraNor.Utilities;

namespace TorraNor.LandeFen.CardManager
{
    public partial class ADAPTImplement
    {
        /// <summary>
        /// Factor from the logged distance unit to mpnUnits.Distance. Zero means not yet computed.
        /// Once set from the first record that has a value, it is reused for every later record.
        /// </summary>
        private double _distanceConversion;
        /// <summary>
        /// Backing value for Name. Null makes the getter build the name.
        /// </summary>
        private string _name;

        public ADAPTImplement(EquipmentConfigurationGroup equipConfigGroup, AgGateway.ADAPT.ApplicationDataModel.MITEVEX.Catalog catalog)
        {
            DeviceElementConfigurations = new List<DeviceElementConfiguration>();
            DeviceElements = new List<DeviceElement>();
            DeviceModels = new List<DeviceModel>();
            // A null group or null configuration list gives three empty lists.
            foreach (var equipConfig in equipConfigGroup?.EquipmentConfigurations ?? new List<EquipmentConfiguration>())
            {
                // An equipment configuration whose Connector1Id matches no catalog connector adds
                // nothing to any list. One that matches adds exactly one entry to each list.
                var connector = catalog.Connectors.FirstOrDefault(c => c.Id.ReferenceId == equipConfig.Connector1Id);
                if (connector == null) continue;

                var elementConfig = catalog.DeviceElementConfigurations.FirstOrDefault(d => d.Id.ReferenceId == connector.DeviceConfigurationId);
                // Added even when null, so that index i in all three lists refers to the same
                // configuration; Name depends on this.
                DeviceElementConfigurations.Add(elementConfig);
                if (elementConfig != null)
                {
                    var deviceElement = catalog.DeviceElements.FirstOrDefault(d =>
                        d.Id.ReferenceId == elementConfig.DeviceElementId);
                    DeviceElements.Add(deviceElement);
                    if (deviceElement != null)
                    {
                        var deviceModel = catalog.DeviceModels.FirstOrDefault(d => d.Id.ReferenceId == deviceElement.DeviceModelId);
                        DeviceModels.Add(deviceModel);
                    }
                    else
                    {
                        DeviceModels.Add(null);
                    }
                }
                else
                {
                    DeviceElements.Add(null);
                    DeviceModels.Add(null);
                }
            }
        }

        /// <summary>
        /// Call after the constructor. Only the first ImplementConfiguration and the first
        /// MachineConfiguration are read. PhysicalWidth wins over Width; when both are null, Width
        /// keeps its current value. Lengths are converted to ADAPTResourceFactory.OffsetUnit.
        /// </summary>
        internal void LoadReferenceWidthsAndOffsets(AgGateway.ADAPT.ApplicationDataModel.MITEVEX.Catalog catalog)
        {
            var implementConfig = DeviceElementConfigurations.OfType<ImplementConfiguration>().FirstOrDefault();
            if (implementConfig != null)
            {
                if (implementConfig.PhysicalWidth != null)
                {
                    Width = mpnUOMConverter.ConvertUnits(implementConfig.PhysicalWidth.Value.Value, implementConfig.PhysicalWidth.UserProvidedUnitOfMeasure.Code, ADAPTResourceFactory.OffsetUnit.ToString());
                }
                else if (implementConfig.Width != null)
                {
                    Width = mpnUOMConverter.ConvertUnits(implementConfig.Width.Value.Value, implementConfig.Width.UserProvidedUnitOfMeasure.Code, ADAPTResourceFactory.OffsetUnit.ToString());
                }
                if (implementConfig.ControlPoint != null)
                {
                    // The control point's Y offset becomes CenterOffset and its X offset becomes
                    // InlineOffset.
                    CenterOffset = mpnUOMConverter.ConvertUnits(implementConfig.ControlPoint.YOffset.Value.Value, implementConfig.ControlPoint.YOffset.UserProvidedUnitOfMeasure.Code, ADAPTResourceFactory.OffsetUnit.ToString());
                    InlineOffset = mpnUOMConverter.ConvertUnits(implementConfig.ControlPoint.XOffset.Value.Value, implementConfig.ControlPoint.XOffset.UserProvidedUnitOfMeasure.Code, ADAPTResourceFactory.OffsetUnit.ToString());
                }
                var implementElement = catalog.DeviceElements.FirstOrDefault(det => det.Id.ReferenceId == implementConfig.DeviceElementId);
                // Stays null when no catalog element matches or its first id is not a parseable
                // UUID.
                SrcImplementKey = GetDeviceElementKey(implementElement);
            }
            var machineConfig = DeviceElementConfigurations.OfType<MachineConfiguration>().FirstOrDefault();
            if (machineConfig != null)
            {
                var machineElement = catalog.DeviceElements.FirstOrDefault(det => det.Id.ReferenceId == machineConfig.DeviceElementId);
                SrcMachineKey = GetDeviceElementKey(machineElement);
            }
        }

        /// <summary>
        /// Only the first unique id is examined. It must be typed UUID and parse as a Guid;
        /// anything else, or a null element, returns null.
        /// </summary>
        protected System.Guid? GetDeviceElementKey(DeviceElement deviceElement)
        {
            if (deviceElement != null && deviceElement.Id.UniqueIds.Count > 0 && deviceElement.Id.UniqueIds[0].IdType == IdTypeEnum.UUID)
            {
                System.Guid key;
                if (System.Guid.TryParse(deviceElement.Id.UniqueIds[0].Id, out key))
                {
                    return key;
                }
            }
            return null;
        }

        internal List<DeviceElementConfiguration> DeviceElementConfigurations { get; set; }
        internal List<DeviceElement> DeviceElements { get; set; }
        internal List<DeviceModel> DeviceModels { get; set; }

        /// <summary>
        /// Filled by LoadReferenceWidthsAndOffsets from the machine configuration's device element.
        /// </summary>
        public System.Guid? SrcMachineKey { get; set; }
        public System.Guid? SrcImplementKey { get; set; }
        public double Width { get; set; }
        public double CenterOffset { get; set; }
        public double InlineOffset { get; set; }

        /// <summary>
        /// Built once and cached. Each entry contributes its element description, else its model
        /// description, else "Unknown Implement" for an ImplementConfiguration or "Unknown Machine"
        /// otherwise. Parts are joined with "-". For example, an element described "A" followed by
        /// an implement entry with no descriptions gives "A-Unknown Implement". Setting null forces
        /// a rebuild on the next read.
        /// </summary>
        public string Name
        {
            get
            {
                if (_name == null)
                {
                    var strings = new List<string>();
                    for (var i = 0; i < DeviceElementConfigurations.Count; i++)
                    {
                        var config = DeviceElementConfigurations[i];
                        if (DeviceElements[i] != null)
                        {
                            if (DeviceElements[i].Description.IsNotNullOrEmpty())
                            {
                                strings.Add(DeviceElements[i].Description);
                            }
                            else if (DeviceModels[i] != null && DeviceModels[i].Description.IsNotNullOrEmpty())
                            {
                                strings.Add(DeviceModels[i].Description);
                            }
                            else if (config != null && config is ImplementConfiguration)
                            {
                                strings.Add("Unknown Implement");
                            }
                            else
                            {
                                strings.Add("Unknown Machine");
                            }
                        }
                        else if (config != null && config is ImplementConfiguration)
                        {
                            strings.Add("Unknown Implement");
                        }
                        else
                        {
                            strings.Add("Unknown Machine");
                        }
                    }
                    _name = string.Join("-", strings);
                }
                return _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// Reads only the first entry, so it expects the lists to be non-empty.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                if (DeviceElements[0] != null)
                {
                    return DeviceElements[0].SerialNumber;
                }
                return null;
            }
        }

        public List<ADAPTSection> Sections { get; set; }

        /// <summary>
        /// Uses the first section with DistanceData and scales the recorded value into
        /// mpnUnits.Distance. For example, a conversion factor of 2 turns a recorded 5 into 10.
        /// Returns null when no section has distance data or the record holds no numeric value for
        /// it.
        /// </summary>
        public double? GetDistance(SpatialRecord record)
        {
            NumericRepresentationValue meterValue = null;
            var section = Sections.FirstOrDefault(s => s.DistanceData != null);
            if (section != null)
            {
                meterValue = record.GetMeterValue(section.DistanceData) as NumericRepresentationValue;
                if (meterValue != null)
                {
                    if (_distanceConversion == 0)
                    {
                        // Converting 1 unit gives a multiplier, so the converter is called only
                        // once rather than for every record.
                        _distanceConversion = mpnUOMConverter.ConvertUnits(1, meterValue.Value.UnitOfMeasure.Code, mpnUnits.Distance);
                    }
                    return meterValue.Value.Value * _distanceConversion;
                }
            }
            return null;
        }

        /// <summary>
        /// Same section lookup as GetDistance. The value is returned in its recorded unit without
        /// conversion, and null when absent.
        /// </summary>
        public virtual double? GetHeading(SpatialRecord record)
        {
            NumericRepresentationValue meterValue = null;
            var section = Sections.FirstOrDefault(s => s.HeadingData != null);
            if (section != null)
            {
                meterValue = record.GetMeterValue(section.HeadingData) as NumericRepresentationValue;
                if (meterValue != null)
                {
                    return meterValue.Value.Value;
                }
            }
            return null;
        }
    }
}
