/*
 * Builds a tree of device element uses from logged operation data and the catalog, with
 * master-depth uses as roots, then hands each logged record and each sample build on to those
 * roots. The constructor copies the maximum depth and the harvest flag, links every use to a
 * parent at a lower depth, has each master build its sections and sensors, and registers the
 * operation-level sensors. When a sample is built, operation-level values (engaged state, width,
 * duration, distance, heading) are combined across masters first, and then each master adds its
 * own values.
 */
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    internal class AdaptSensorSetup
    {
        /// <summary>
        /// Resolves configurations and device elements while the tree is built, and is passed to
        /// every master for each record.
        /// </summary>
        private Catalog Catalog;
        /// <summary>
        /// Holds every use added so far, masters included; the parent search filters it by depth.
        /// </summary>
        private IList<AdaptDeviceElementUse> DeviceElementUses { get; set; } = new List<AdaptDeviceElementUse>();
        /// <summary>
        /// Holds the depth-0 uses, which are the roots of the tree; all record, product and sample
        /// calls fan out over this list.
        /// </summary>
        private IList<AdaptDeviceElementUseMaster> Masters { get; set; } = new List<AdaptDeviceElementUseMaster>();
        /// <summary>
        /// Keyed by sensor code; a code gets an entry only when SensorLookup resolves it.
        /// </summary>
        private IDictionary<string, AdaptSensorUse> OperationSensors = new Dictionary<string, AdaptSensorUse>();

        public int MaxDepth { get; set; }
        /// <summary>
        /// Computed once from the operation data and passed to each master on every record.
        /// </summary>
        bool IsHarvestOperation;

        /// <summary>
        /// MaxDepth and Catalog must be set before Initialize runs, because it bounds its depth
        /// loop with MaxDepth, copies MaxDepth into masters, and queries Catalog.
        /// </summary>
        public AdaptSensorSetup(OperationData operationData, Catalog catalog)
        {
            MaxDepth = operationData.MaxDepth;
            Catalog = catalog;
            IsHarvestOperation = operationData.IsHarvestOperation();
            Initialize(operationData);
            CreateOperationSensors();
        }

        private void Initialize(OperationData operationData)
        {
            // Depths are visited in ascending order, so every lower depth is already in
            // DeviceElementUses when a use looks for its parent; a use at depth 1 or more with
            // nothing at any lower depth makes AddDeviceElementUse throw.
            for (int depth = 0; depth <= MaxDepth; depth++)
            {
                foreach (var deviceElementUse in operationData.GetDeviceElementUses(depth))
                {
                    // Configuration is matched on ReferenceId; when none matches, the element
                    // lookup compares against null and AddDeviceElementUse throws for the missing
                    // configuration.
                    var deviceElementConfig = Catalog.DeviceElementConfigurations
                        .FirstOrDefault(o => o.Id.ReferenceId == deviceElementUse.DeviceConfigurationId);
                    var deviceElement = Catalog.DeviceElements
                        .FirstOrDefault(o => o.Id.ReferenceId == deviceElementConfig?.DeviceElementId);
                    AddDeviceElementUse(deviceElementUse, deviceElementConfig, deviceElement);
                }
            }

            // This runs only after uses of every depth have been linked, so each master works from
            // its complete set of children.
            foreach (var master in Masters)
            {
                master.CreateSections();
                master.CreateSensors();
            }
        }

        /// <summary>
        /// The use and the configuration are required and throw ArgumentNullException when null;
        /// the device element may be null, and then the parent match by ParentDeviceId cannot
        /// succeed.
        /// </summary>
        private void AddDeviceElementUse(DeviceElementUse deviceElementUse, DeviceElementConfiguration deviceElementConfig, DeviceElement deviceElement)
        {
            if (deviceElementUse == null)
            {
                throw new ArgumentNullException("deviceElementUse");
            }

            if (deviceElementConfig == null)
            {
                throw new ArgumentNullException("deviceElementConfig");
            }

            // Depth 0 (AdaptSectionDepth.Master) creates the master subtype; every other depth
            // creates a plain use that needs a parent.
            AdaptDeviceElementUse deviceElementUseObject = deviceElementUse.Depth == AdaptSectionDepth.Master
                ? new AdaptDeviceElementUseMaster()
                : new AdaptDeviceElementUse();

            deviceElementUseObject.Id = deviceElementUse.Id.ReferenceId;
            deviceElementUseObject.Depth = deviceElementUse.Depth;
            deviceElementUseObject.Order = deviceElementUse.Order;
            deviceElementUseObject.DeviceElement = deviceElement;
            deviceElementUseObject.Config = deviceElementConfig;
            // Working data with no Representation is dropped here, which AdaptWorkingData relies
            // on because it reads Representation.Code.
            deviceElementUseObject.WorkingDatas = deviceElementUse.GetWorkingDatas().Where(o => o.Representation != null).Select(o => new AdaptWorkingData(o)).ToList();
            deviceElementUseObject.Offset = AdaptDeviceOffset.Create(deviceElementConfig);

            var asMaster = deviceElementUseObject as AdaptDeviceElementUseMaster;
            if (asMaster != null)
            {
                asMaster.MaxDepth = MaxDepth;
                Masters.Add(asMaster);
            }
            else
            {
                // The search walks from the next lower depth toward 0 and stops at the first depth
                // that yields a parent. At each depth it tries, in order, a use whose
                // DeviceElementId equals this element's ParentDeviceId, then a use with an
                // equivalent offset, then simply the first use at that depth. Because of that last
                // fallback, it only moves past a depth when that depth is empty. Example: a
                // depth-3 use with no depth-2 uses gets its parent from depth 1.
                AdaptDeviceElementUse parentDeviceElementUse = null;
                int parentDepth = deviceElementUseObject.Depth;
                while (parentDeviceElementUse == null && parentDepth > 0)
                {
                    --parentDepth;
                    var inputDeviceElementUses = DeviceElementUses.Where(o => o.Depth == parentDepth);
                    parentDeviceElementUse = inputDeviceElementUses.FirstOrDefault(o => o.DeviceElementId != null && o.DeviceElementId == deviceElementUseObject.DeviceElement?.ParentDeviceId)
                        ?? inputDeviceElementUses.FirstOrDefault(o => o.Offset != null && deviceElementUseObject.Offset != null && o.Offset.IsEquivalent(deviceElementUseObject.Offset))
                        ?? inputDeviceElementUses.FirstOrDefault(); //need a fall back
                }

                // Reached with no parent only when no use exists at any lower depth.
                deviceElementUseObject.Parent = parentDeviceElementUse ?? throw new Exception("Parent device element expected");

                parentDeviceElementUse.Children.Add(deviceElementUseObject);
            }

            // The use is added only after its parent search, so it can never be chosen as its own
            // parent.
            DeviceElementUses.Add(deviceElementUseObject);
        }

        /// <summary>
        /// Codes are added with Dictionary.Add, so calling this again after the constructor throws
        /// on codes that are already registered.
        /// </summary>
        public void CreateOperationSensors()
        {
            CreateOperationSensor("dtRecordingStatus");
            CreateOperationSensor("vrHeading");
            CreateOperationSensor("vrDeltaTime");
            CreateOperationSensor("vrDistanceTraveled");
            CreateOperationSensor("actualWidth");
        }

        private void CreateOperationSensor(string code)
        {
            // When no sensor is found, no entry is added and the matching Add*Value method writes
            // nothing.
            var sensor = SensorLookup.GetSensor(code);
            if (sensor != null)
            {
                var sensorUse = new AdaptSensorUse() { Sensor = sensor };
                OperationSensors.Add(code, sensorUse);
            }
        }

        /// <summary>
        /// The same product instance is assigned to every master.
        /// </summary>
        internal void AssignProduct(Product opProduct)
        {
            foreach (var master in Masters)
            {
                master.Product = opProduct;
            }
        }

        internal void ProcessRecord(SpatialRecord record, Summary fmSummary, Session fmSession)
        {
            foreach (var master in Masters)
            {
                master.ProcessRecord(record, fmSummary, fmSession, Catalog, IsHarvestOperation);
            }
        }

        /// <summary>
        /// The distance and duration passed in are used only when no master reports its own value.
        /// </summary>
        internal void BuildSample(SampleBuilder fmSample, DataSet fmDataSet, double? calcDistance, double? calcDuration)
        {
            AddEngagedValue(fmSample, fmDataSet);
            AddActualWidthValue(fmSample, fmDataSet);
            AddDurationValue(fmSample, fmDataSet, calcDuration);
            AddDistanceValue(fmSample, fmDataSet, calcDistance);
            AddHeadingValue(fmSample, fmDataSet);

            foreach (var master in Masters)
            {
                master.BuildSample(fmSample, fmDataSet);
            }
        }

        private void AddEngagedValue(SampleBuilder fmSample, DataSet fmDataSet)
        {
            if (OperationSensors.TryGetValue("dtRecordingStatus", out var sensorUse) && sensorUse != null)
            {
                bool? isEngaged = null;
                foreach (var master in Masters)
                {
                    var masterEngaged = master.IsEngagedNullable();
                    // The first non-null master value is taken, and it is replaced only while the
                    // current value is false, so any true master wins. Example: masters false,
                    // null, true give false, then true.
                    if (masterEngaged != null && (isEngaged == null || (isEngaged.Value == false)))
                    {
                        isEngaged = masterEngaged;
                    }
                }

                // This parses as (isEngaged ?? true) ? 1 : 0, so when no master reports a state
                // the sample records engaged (1).
                AddSampleValue(fmSample, fmDataSet, sensorUse, isEngaged ?? true ? 1 : 0);
            }
        }

        private void AddActualWidthValue(SampleBuilder fmSample, DataSet fmDataSet)
        {
            if (OperationSensors.TryGetValue("actualWidth", out var sensorUse) && sensorUse != null)
            {
                double? actualWidth = null;

                foreach (var master in Masters)
                {
                    double? masterActualWidth = master.GetActualWidth();
                    // Keeps the largest non-null width. Example: masters 6.0 and 12.0 give 12.0;
                    // when every master returns null, no value is added.
                    if (masterActualWidth != null && (actualWidth == null || actualWidth.Value < masterActualWidth))
                    {
                        actualWidth = masterActualWidth;
                    }
                }

                if (actualWidth != null)
                {
                    AddSampleValue(fmSample, fmDataSet, sensorUse, actualWidth.Value);
                }
            }
        }

        private void AddDurationValue(SampleBuilder fmSample, DataSet fmDataSet, double? calcDuration)
        {
            if (OperationSensors.TryGetValue("vrDeltaTime", out var sensorUse) && sensorUse != null)
            {
                // The first master with a duration wins; otherwise calcDuration is used, and when
                // both are null nothing is written.
                double? duration = Masters.FirstOrDefault(m => m.Duration != null)?.Duration;
                duration = duration ?? calcDuration;
                if (duration != null)
                {
                    AddSampleValue(fmSample, fmDataSet, sensorUse, duration.Value);
                }
            }
        }

        private void AddDistanceValue(SampleBuilder fmSample, DataSet fmDataSet, double? calcDistance)
        {
            if (OperationSensors.TryGetValue("vrDistanceTraveled", out var sensorUse) && sensorUse != null)
            {
                // Same rule as duration: the first master distance, else calcDistance, else
                // nothing.
                double? distance = Masters.FirstOrDefault(m => m.Distance != null)?.Distance;
                distance = distance ?? calcDistance;

                if (distance != null)
                {
                    AddSampleValue(fmSample, fmDataSet, sensorUse, distance.Value);
                }
            }
        }

        private void AddHeadingValue(SampleBuilder fmSample, DataSet fmDataSet)
        {
            if (OperationSensors.TryGetValue("vrHeading", out var sensorUse) && sensorUse != null)
            {
                // Heading has no computed fallback, so it is written only when some master reports
                // one.
                double? heading = Masters.FirstOrDefault(m => m.Heading != null)?.Heading;
                if (heading != null)
                {
                    AddSampleValue(fmSample, fmDataSet, sensorUse, heading.Value);
                }
            }
        }

        /// <summary>
        /// The data-set sensor use is created on the first value and cached on the AdaptSensorUse,
        /// so later samples reuse it. The value is added with Product and Section left null.
        /// </summary>
        private void AddSampleValue(SampleBuilder fmSample, DataSet fmDataSet, AdaptSensorUse sensorUse, double value)
        {
            if (sensorUse.SensorUse == null)
            {
                sensorUse.SensorUse = fmDataSet.GetOrCreateSensorUse(sensorUse.Sensor, null);
            }

            fmSample.SampleValues.Add(new SampleValueBuilder
            {
                Product = null,
                SensorUseValue = new SensorUseValueBuilder
                {
                    SensorUse = sensorUse.SensorUse,
                    Value = value
                },
                Section = null
            });
        }
    }
}
