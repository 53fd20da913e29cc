// Stand-in for the ADAPT framework's documents: work orders, work items and their operations,
// status updates, and summaries of logged data.
using System;
using System.Collections.Generic;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.ApplicationDataModel.Shapes;

namespace AgGateway.ADAPT.ApplicationDataModel.Documents
{
    public class WorkOrder
    {
        public WorkOrder()
        {
            Id = new CompoundIdentifier();
            TimeScopes = new List<TimeScope>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public int? GrowerId { get; set; }
        public List<int> FarmIds { get; set; }
        public List<int> FieldIds { get; set; }
        public List<int> CropIds { get; set; }
        public List<int> PersonRoleIds { get; set; }
        public NumericRepresentationValue EstimatedArea { get; set; }
        public List<TimeScope> TimeScopes { get; set; }
    }

    public class WorkItem
    {
        public WorkItem()
        {
            WorkItemOperationIds = new List<int>();
            StatusUpdates = new List<StatusUpdate>();
        }

        public int? GrowerId { get; set; }
        public int? FarmId { get; set; }
        public int? FieldId { get; set; }
        public List<int> WorkItemOperationIds { get; set; }
        public List<int> PeopleRoleIds { get; set; }
        public List<StatusUpdate> StatusUpdates { get; set; }
        public WorkItemPriorityEnum WorkItemPriority { get; set; }
    }

    public class WorkItemOperation
    {
        public WorkItemOperation()
        {
            Id = new CompoundIdentifier();
            EquipmentConfigurationIds = new List<int>();
        }

        public CompoundIdentifier Id { get; private set; }
        public string Description { get; set; }
        public OperationTypeEnum OperationType { get; set; }
        public int? PrescriptionId { get; set; }
        public List<int> EquipmentConfigurationIds { get; set; }
    }

    public class StatusUpdate
    {
        public WorkStatusEnum Status { get; set; }
        public DateTime TimeStamp { get; set; }
    }

    public enum WorkStatusEnum
    {
        Pending
    }

    public enum WorkItemPriorityEnum
    {
        Normal
    }

    public class Summary
    {
        public Summary()
        {
            Id = new CompoundIdentifier();
            LoggedDataIds = new List<int>();
            OperationSummaries = new List<OperationSummary>();
        }

        public CompoundIdentifier Id { get; private set; }
        public int? GrowerId { get; set; }
        public int? FarmId { get; set; }
        public int? FieldId { get; set; }
        public List<int> LoggedDataIds { get; set; }
        public List<OperationSummary> OperationSummaries { get; set; }
    }

    public class OperationSummary
    {
        public OperationSummary()
        {
            Data = new List<StampedMeteredValues>();
        }

        public OperationTypeEnum OperationType { get; set; }
        public int? WorkItemOperationId { get; set; }
        public List<int> EquipmentConfigurationIds { get; set; }
        public MultiPolygon CoverageShape { get; set; }
        public List<StampedMeteredValues> Data { get; set; }
    }

    public class StampedMeteredValues
    {
        public StampedMeteredValues()
        {
            Values = new List<MeteredValue>();
        }

        public List<MeteredValue> Values { get; set; }
    }

    public class MeteredValue
    {
        public RepresentationValue Value { get; set; }
        public int? MeterId { get; set; }
    }
}
