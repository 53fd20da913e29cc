using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using RallaRia.CommonDataFramework.ObjectModel;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using ADAPT = AgGateway.ADAPT.ApplicationDataModel;

namespace RallaRia.CommonDataFramework.AdaptMapper.Export.Mappers
{
    /// <summary>
    /// Builds one ADAPT logged data per documentation; catalogIds turns framework objects into the
    /// catalog's reference ids.
    /// </summary>
    public interface ILoggedDataMapper
    {
        DisposableLoggedData Map(IDocumentation documentation, Catalog catalog, Dictionary<object, int> catalogIds);
    }

    /// <summary>
    /// One logged data per piece of documentation: its field, farm and grower from the catalog,
    /// its time from its sessions, and one operation per working function of each session (with
    /// the products allocated to it). An operation's spatial records are the centre points of
    /// the function's first rank, each with the value each working data had at that time.
    /// </summary>
    public class LoggedDataMapper : ILoggedDataMapper
    {
        public DisposableLoggedData Map(IDocumentation documentation, Catalog catalog, Dictionary<object, int> catalogIds)
        {
            var loggedData = new DisposableLoggedData(documentation)
            {
                Description = documentation.Task?.Name ?? documentation.Field?.Name,
                FieldId = Exporter.IdOf(documentation.Field, catalogIds)
            };
            // FarmId comes from the catalog field whose reference id matches, so it stays null
            // when the field is not in the catalog. GrowerId is looked up from the farm found
            // here, so it must run after this line.
            loggedData.FarmId = catalog.Fields.FirstOrDefault(f => f.Id.ReferenceId == loggedData.FieldId)?.FarmId;
            loggedData.GrowerId = catalog.Farms.FirstOrDefault(f => f.Id.ReferenceId == loggedData.FarmId)?.GrowerId;

            // Null sessions are dropped. The list is taken once because it is read again for the
            // times and the operations.
            var sessions = documentation.GetSessions().Where(s => s != null).ToList();
            if (sessions.Any())
            {
                // Start is the earliest session start. End is the latest known end and is left out
                // when no session has one: sessions 08:00–09:00 and 10:00–open give start 08:00
                // and end 09:00.
                loggedData.TimeScopes.Add(new TimeScope { DateContext = DateContextEnum.ActualStart, TimeStamp1 = sessions.Min(s => s.StartTime) });
                var ends = sessions.Where(s => s.EndTime.HasValue).Select(s => s.EndTime.Value).ToList();
                if (ends.Any())
                    loggedData.TimeScopes.Add(new TimeScope { DateContext = DateContextEnum.ActualEnd, TimeStamp1 = ends.Max() });
            }

            // Materialised so that the release below changes the same operation objects that were
            // handed out.
            var operations = sessions.SelectMany(s => MapOperations(s, catalogIds)).ToList();
            loggedData.OperationData = operations;
            // Release swaps only the record source for an empty one. Operations, device element
            // uses and meters stay, so later reads give zero records.
            loggedData.ReleaseSpatialData = () =>
            {
                foreach (var operation in operations)
                    operation.GetSpatialRecords = () => Enumerable.Empty<SpatialRecord>();
            };
            return loggedData;
        }

        /// <summary>
        /// Allocated functions come first, one operation per allocation, so a function allocated
        /// twice gives two operations. Unallocated functions follow with no products. Matching is
        /// by reference.
        /// </summary>
        private static IEnumerable<OperationData> MapOperations(SessionContext session, Dictionary<object, int> catalogIds)
        {
            var allocations = (session.OperationsContext?.ProductAllocations ?? new List<ProductAllocation>())
                .Where(a => a?.WorkingFunction != null).ToList();
            var functions = (session.EquipmentModel?.Frames ?? new List<Frame>())
                .SelectMany(f => f?.WorkingFunctions ?? new List<WorkingFunction>())
                .Where(f => f != null && allocations.All(a => a.WorkingFunction != f));

            foreach (var allocation in allocations)
                yield return MapOperation(session, allocation.WorkingFunction, allocation.OperationType, allocation.Products, catalogIds);
            foreach (var function in functions)
                yield return MapOperation(session, function, function.OperationType, null, catalogIds);
        }

        private static OperationData MapOperation(SessionContext session, WorkingFunction function, OperationType operationType,
            List<ObjectModel.Setup.Product> products, Dictionary<object, int> catalogIds)
        {
            var operation = new OperationData
            {
                Description = function.Name,
                OperationType = MapOperationType(operationType),
                ProductIds = (products ?? new List<ObjectModel.Setup.Product>()).Select(p => Exporter.IdOf(p, catalogIds)).Where(id => id.HasValue).Select(id => id.Value).ToList(),
                MaxDepth = 0
            };

            var workingData = (function.WorkingData ?? new List<ObjectModel.Log.WorkingData>()).Where(w => w != null).ToList();
            // One use at depth 0 carries every meter, and only depth 0 returns it.
            var use = new DeviceElementUse { OperationDataId = operation.Id.ReferenceId, Depth = 0 };
            // meters[i] belongs to workingData[i]; SpatialRecords relies on this index match.
            var meters = workingData.Select(w => new NumericWorkingData
            {
                Representation = NumberMapper.MapRepresentation(w.Representation),
                UnitOfMeasure = NumberMapper.MapUnit(w.Uom),
                DeviceElementUseId = use.Id.ReferenceId
            }).ToList();
            use.GetWorkingDatas = () => meters;
            operation.GetDeviceElementUses = depth => depth == 0 ? new[] { use } : Enumerable.Empty<DeviceElementUse>();

            // Only the first rank that has a stream gives positions; other ranks add nothing, and
            // with none the operation has no records.
            var rank = (function.Ranks ?? new List<Rank>()).FirstOrDefault(r => r?.Stream != null);
            // Records are built again on every call, which decodes the rank stream again.
            operation.GetSpatialRecords = () => rank == null ? Enumerable.Empty<SpatialRecord>() : SpatialRecords(session, rank, workingData, meters);
            return operation;
        }

        private static IEnumerable<SpatialRecord> SpatialRecords(SessionContext session, Rank rank, List<ObjectModel.Log.WorkingData> workingData, List<NumericWorkingData> meters)
        {
            // Each value stream is sorted and held in memory for one pass over the rank; values[i]
            // lines up with meters[i].
            var values = workingData.Select(w => (w.Stream?.DataItems ?? Enumerable.Empty<ValueItem>()).OrderBy(v => v.SessionElapsedTime).ToList()).ToList();
            foreach (var item in rank.Stream.DataItems.Where(i => i?.Center != null))
            {
                var record = new SpatialRecord
                {
                    Timestamp = session.StartTime.AddMilliseconds(item.SessionElapsedTime),
                    Geometry = Exporter.MapPoint(item.Center)
                };
                for (int i = 0; i < meters.Count; i++)
                {
                    // Holds the last value at or before the position's time. Positions before a
                    // stream's first value get no value for that meter.
                    var value = values[i].LastOrDefault(v => v.SessionElapsedTime <= item.SessionElapsedTime);
                    // A null value leaves the meter unset on this record instead of writing zero.
                    if (value?.Value != null)
                        record.SetMeterValue(meters[i], new NumericRepresentationValue((NumericRepresentation)meters[i].Representation, new NumericValue(meters[i].UnitOfMeasure, value.Value.Value)));
                }
                yield return record;
            }
        }

        /// <summary>
        /// OT_UNKNOWN, OT_MONITOR, OT_MISC_EVENT and any other unlisted type become Unknown.
        /// </summary>
        private static OperationTypeEnum MapOperationType(OperationType operationType)
        {
            switch (operationType)
            {
                case OperationType.OT_SEEDING:
                case OperationType.OT_SEEDING_CMD:
                case OperationType.OT_ROW_RATE_CONTROL:
                    return OperationTypeEnum.SowingAndPlanting;
                case OperationType.OT_HARVESTING:
                case OperationType.OT_UNDEFINED_HARVEST:
                case OperationType.OT_READ_ONLY_YIELD:
                case OperationType.OT_READ_ONLY_MASS_BASED_YIELD:
                case OperationType.OT_READ_ONLY_SUGAR_BASED_YIELD:
                case OperationType.OT_READ_ONLY_MASS_BASED_RAW_YIELD:
                    return OperationTypeEnum.Harvesting;
                case OperationType.OT_FERTILIZING:
                case OperationType.OT_MASS_APPLICATION:
                    return OperationTypeEnum.Fertilizing;
                case OperationType.OT_APPLICATION_DATA:
                    return OperationTypeEnum.CropProtection;
                case OperationType.OT_TILLAGE:
                    return OperationTypeEnum.Tillage;
                default:
                    return OperationTypeEnum.Unknown;
            }
        }
    }
}
