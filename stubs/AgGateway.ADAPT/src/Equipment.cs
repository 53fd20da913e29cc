// Stand-in for the ADAPT framework's equipment model: device elements and their configurations
// (machine, implement, section), device models, brands, manufacturers, connectors and equipment
// configurations.
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;

namespace AgGateway.ADAPT.ApplicationDataModel.Equipment
{
    public enum DeviceElementTypeEnum
    {
        Machine,
        Implement,
        Sensor
    }

    public class DeviceElement
    {
        public DeviceElement()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public string SerialNumber { get; set; }
        public DeviceElementTypeEnum DeviceElementType { get; set; }
        public EnumeratedValue DeviceClassification { get; set; }
        public int DeviceModelId { get; set; }
        public int? ManufacturerId { get; set; }
        public int? BrandId { get; set; }
        public int ParentDeviceId { get; set; }
    }

    public class DeviceElementConfiguration
    {
        public DeviceElementConfiguration()
        {
            Id = new CompoundIdentifier();
            Offsets = new List<NumericRepresentationValue>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int DeviceElementId { get; set; }
        public List<NumericRepresentationValue> Offsets { get; set; }
    }

    public class MachineConfiguration : DeviceElementConfiguration
    {
        public NumericRepresentationValue GpsReceiverXOffset { get; set; }
        public NumericRepresentationValue GpsReceiverYOffset { get; set; }
        public NumericRepresentationValue GpsReceiverZOffset { get; set; }
    }

    public class ImplementConfiguration : DeviceElementConfiguration
    {
        public NumericRepresentationValue Width { get; set; }
        public NumericRepresentationValue PhysicalWidth { get; set; }
        public NumericRepresentationValue YOffset { get; set; }
        public NumericRepresentationValue VerticalCuttingEdgeZOffset { get; set; }
        public ReferencePoint ControlPoint { get; set; }
    }

    /// <summary>A point given by its offsets from the element's origin.</summary>
    public class ReferencePoint
    {
        public NumericRepresentationValue XOffset { get; set; }
        public NumericRepresentationValue YOffset { get; set; }
    }

    public class SectionConfiguration : DeviceElementConfiguration
    {
        public NumericRepresentationValue SectionWidth { get; set; }
        public NumericRepresentationValue InlineOffset { get; set; }
        public NumericRepresentationValue LateralOffset { get; set; }
    }

    public class DeviceModel
    {
        public DeviceModel()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int BrandId { get; set; }
    }

    public class Brand
    {
        public Brand()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int ManufacturerId { get; set; }
    }

    public class Manufacturer
    {
        public Manufacturer()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
    }

    public class Connector
    {
        public Connector()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public int DeviceConfigurationId { get; set; }
    }

    public class EquipmentConfiguration
    {
        public int Connector1Id { get; set; }
    }

    /// <summary>Equipment configurations that were used together.</summary>
    public class EquipmentConfigurationGroup
    {
        public EquipmentConfigurationGroup()
        {
            EquipmentConfigurations = new List<EquipmentConfiguration>();
        }

        public List<EquipmentConfiguration> EquipmentConfigurations { get; set; }
    }
}
