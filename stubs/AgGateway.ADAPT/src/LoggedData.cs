// Stand-in for the ADAPT framework's logged data: logged data with its operations, spatial records
// read through the operation's delegates, working data (numeric and enumerated) and device element
// uses, in both API generations (OperationData.ProductId beside ProductIds).
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;

namespace AgGateway.ADAPT.ApplicationDataModel.LoggedData
{
    public class LoggedData
    {
        public LoggedData()
        {
            Id = new CompoundIdentifier();
            OperationData = new List<OperationData>();
            TimeScopes = new List<TimeScope>();
            Notes = new List<Note>();
            PersonRoleIds = new List<int>();
            ReleaseSpatialData = () => { };
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int? GrowerId { get; set; }
        public int? FarmId { get; set; }
        public int? FieldId { get; set; }
        public int? CropZoneId { get; set; }
        public int? SummaryId { get; set; }
        public List<int> PersonRoleIds { get; set; }
        public EquipmentConfigurationGroup EquipmentConfigurationGroup { get; set; }
        public IEnumerable<OperationData> OperationData { get; set; }
        public List<TimeScope> TimeScopes { get; set; }
        public List<Note> Notes { get; set; }
        /// <summary>Set by a plug-in to let go of the spatial data it holds; does nothing until then.</summary>
        public Action ReleaseSpatialData { get; set; }
    }

    public class Note
    {
        public string Description { get; set; }
        public EnumeratedValue Value { get; set; }
    }

    public class OperationData
    {
        public OperationData()
        {
            Id = new CompoundIdentifier();
            ProductIds = new List<int>();
            EquipmentConfigurationIds = new List<int>();
            GetSpatialRecords = () => Enumerable.Empty<SpatialRecord>();
            GetDeviceElementUses = depth => Enumerable.Empty<DeviceElementUse>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public OperationTypeEnum OperationType { get; set; }
        /// <summary>The one product of the operation (older API): the first of ProductIds.</summary>
        public int? ProductId
        {
            get { return ProductIds.Count > 0 ? ProductIds[0] : (int?)null; }
            set { ProductIds = value.HasValue ? new List<int> { value.Value } : new List<int>(); }
        }
        /// <summary>The products of the operation (newer API).</summary>
        public List<int> ProductIds { get; set; }
        public int? LoadId { get; set; }
        public List<int> CoincidentOperationDataIds { get; set; }
        public int? WorkItemOperationId { get; set; }
        public int MaxDepth { get; set; }
        public int SpatialRecordCount { get; set; }
        public List<int> EquipmentConfigurationIds { get; set; }
        public Func<IEnumerable<SpatialRecord>> GetSpatialRecords { get; set; }
        public Func<int, IEnumerable<DeviceElementUse>> GetDeviceElementUses { get; set; }
    }

    /// <summary>One logged point: a time, a shape and a value for each working data.</summary>
    public class SpatialRecord
    {
        private readonly Dictionary<int, RepresentationValue> _meterValues = new Dictionary<int, RepresentationValue>();

        public DateTime Timestamp { get; set; }
        public Shape Geometry { get; set; }

        public RepresentationValue GetMeterValue(WorkingData workingData)
        {
            RepresentationValue value;
            return workingData != null && _meterValues.TryGetValue(workingData.Id.ReferenceId, out value) ? value : null;
        }

        public void SetMeterValue(WorkingData workingData, RepresentationValue value)
        {
            _meterValues[workingData.Id.ReferenceId] = value;
        }
    }

    public abstract class WorkingData
    {
        protected WorkingData()
        {
            Id = new CompoundIdentifier();
        }

        public CompoundIdentifier Id { get; private set; }
        public Representations.Representation Representation { get; set; }
        public int DeviceElementUseId { get; set; }
        public UnitOfMeasure UnitOfMeasure { get; set; }
    }

    public class NumericWorkingData : WorkingData
    {
    }

    public class EnumeratedWorkingData : WorkingData
    {
    }

    /// <summary>A device element configuration as one operation used it, at a depth of the tree.</summary>
    public class DeviceElementUse
    {
        public DeviceElementUse()
        {
            Id = new CompoundIdentifier();
            GetWorkingDatas = () => Enumerable.Empty<WorkingData>();
        }

        public CompoundIdentifier Id { get; private set; }
        public int OperationDataId { get; set; }
        public int DeviceConfigurationId { get; set; }
        public int Depth { get; set; }
        public int Order { get; set; }
        public Func<IEnumerable<WorkingData>> GetWorkingDatas { get; set; }
    }
}
