/*
 * Each instance is one node in a tree of device element uses that mirrors an implement hierarchy,
 * holding that node's per-record state (engagement, width, duration, distance, heading, product)
 * and its links to shared sensor uses. The calls follow a fixed order. CreateSections runs
 * top-down so each node can attach its section to its parent's section. The master's CreateSensors
 * then binds working data to sensor uses. ProcessRecord runs once per spatial record, walking the
 * tree depth-first and sending each meter value to a field, a running total or a sensor use.
 * Engagement travels up the tree through SetChildEngaged, width is summed down the tree and
 * product is resolved up it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using AgGateway.ADAPT.Representation.UnitSystem.ExtensionMethods;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    // To prevent over allocation of memory, utilize the DeviceElementUses list of values to avoid having each AdaptSensor sensor having a dictionary of all DeviceElements, reducing the number of dictionary instances by the domain of the sensor
    class AdaptDeviceElementUse
    {
        public Int32 Id { get; set; }
        /// <summary>
        /// Compared with AdaptSectionDepth.Section in CreateSections, and with MaxDepth in the
        /// master's sample building, where values found at depth 1 or less are averaged instead of
        /// emitted per node.
        /// </summary>
        public Int32 Depth { get; set; }
        public Int32 Order { get; set; }
        public DeviceElement DeviceElement { get; set; }
        public DeviceElementConfiguration Config { get; set; }
        public IList<AdaptWorkingData> WorkingDatas { get; set; }
        public Int32? DeviceElementId => DeviceElement?.Id.ReferenceId;
        public AdaptDeviceElementUse Parent { get; set; }
        public IList<AdaptDeviceElementUse> Children { get; private set; } = new List<AdaptDeviceElementUse>();
        /// <summary>
        /// Filled by CreateSensors and read by ProcessRecord; Dictionary.Add throws on a repeated
        /// key, so CreateSensors must run only once over the tree.
        /// </summary>
        public IDictionary<AdaptWorkingData, AdaptSensorUse> SensorUses { get; private set; } = new Dictionary<AdaptWorkingData, AdaptSensorUse>();
        /// <summary>
        /// Holds at most one entry per domain tag, keeping the largest value seen, because
        /// ProcessRecord looks up an existing entry before adding.
        /// </summary>
        public IList<AdaptDeviceElementUseTotal> Totals { get; private set; } = new List<AdaptDeviceElementUseTotal>();
        public AdaptDeviceOffset Offset { get; set; }
        public string Name => DeviceElement?.Description;
        public ISection Section { get; set; }
        public Product Product { get; set; }
        public Double? MaximumWidth => Offset?.MaximumWidth;
        /// <summary>
        /// Engaged is this node's own reported state, and ChildEngaged is what its descendants
        /// reported; both stay null until a record sets them.
        /// </summary>
        public Boolean? Engaged { get; set; }
        public Boolean? ChildEngaged { get; set; }
        public Double? ActualWidth { get; set; }
        public Double? Duration { get; set; }
        public Double? Distance { get; set; }
        public Double? Heading { get; set; }

        /// <summary>
        /// Recurses parent-first, so a parent's Section already exists when a child passes it to
        /// CreateSection.
        /// </summary>
        public void CreateSections()
        {
            // Returning here also skips the loop over children, so no node below a sub-section
            // gets a section of its own.
            if (Parent?.Section is SubSection)
            {
                // don't create a section under an existing sub section (this case might happen when there are nested implements, as in the case of a three-point hitch sprayer)
                return;
            }

            // A parent with no Section, or one that is not a plain Section, passes null, so this
            // node becomes a top-level Section instead of a SubSection.
            if (Depth >= AdaptSectionDepth.Section && Offset.CanBeSection())
            {
                Section = Offset.CreateSection(Parent?.Section as Section, Name);
            }

            foreach (var child in Children)
            {
                child.CreateSections();
            }
        }

        /// <summary>
        /// Each working data whose domain id resolves to a known sensor gets the master's shared
        /// AdaptSensorUse, and this node registers itself on it so one sensor use can collect
        /// values from many nodes.
        /// </summary>
        protected void CreateSensors(AdaptDeviceElementUseMaster master)
        {
            foreach (var adaptWorkingData in WorkingDatas)
            {
                var adaptSensorUse = master.GetOrCreateSensorUse(adaptWorkingData.DomainId);
                // Null means the lookup knows no sensor for this domain, so the working data gets
                // no entry and its values are dropped later in ProcessRecord.
                if (adaptSensorUse != null)
                {
                    adaptSensorUse.DeviceElementUses.Add(this);
                    SensorUses.Add(adaptWorkingData, adaptSensorUse);
                }
            }

            foreach (var child in Children)
            {
                child.CreateSensors(master);
            }
        }

        internal void ProcessRecord(SpatialRecord record, Summary fmSummary, Session fmSession, AgGateway.ADAPT.ApplicationDataModel.MITEVEX.Catalog catalog, Boolean isHarvestOperation)
        {
            var timer = new System.Diagnostics.Stopwatch();
            timer.Start();
            var rrTimer = new System.Diagnostics.Stopwatch();
            var numericTimer = new System.Diagnostics.Stopwatch();
            foreach (var workingData in WorkingDatas)
            {
                rrTimer.Start();
                var value = record.GetMeterValue(workingData.WorkingData);
                rrTimer.Stop();

                if (value != null)
                {
                    // The numeric value is taken as a product id; harvest operations resolve it as
                    // a commodity and others as a product, and the result is registered with the
                    // session.
                    if ((int)workingData.DomainTag == 551)
                    {
                        var productId = (int)((NumericRepresentationValue)value).Value.Value;
                        Product = isHarvestOperation
                            ? AdaptResources.GetOrCreateCommodity(fmSummary, catalog, productId)
                            : AdaptResources.GetOrCreateProduct(fmSummary, catalog, productId);
                        fmSession.GetOrCreateProductUse(Product);
                    }
                    else if ((int)workingData.DomainTag == 1003)
                    {
                        var master = (EnumeratedValue)value;
                        // Only code 5003 counts as engaged, and any other code marks the node as
                        // disengaged.
                        SetEngaged(master.Value.Code == 5003);
                    }
                    else if ((int)workingData.DomainTag == 82)
                    {
                        // Later values in the same record overwrite earlier ones; Distance and
                        // Heading below work the same way, in meters and degrees.
                        Duration = ((NumericRepresentationValue)value).Value.ConvertToUnit(AdaptUnitOfMeasure.Second);
                    }
                    else if ((int)workingData.DomainTag == 78)
                    {
                        Distance = ((NumericRepresentationValue)value).Value.ConvertToUnit(AdaptUnitOfMeasure.Meter);
                    }
                    else if ((int)workingData.DomainTag == 73)
                    {
                        Heading = ((NumericRepresentationValue)value).Value.ConvertToUnit(AdaptUnitOfMeasure.Degrees);
                    }
                    else
                    {
                        NumericRepresentationValue numeric;
                        // A total tag whose value is not numeric fails this test and falls through
                        // to the sensor-use branch.
                        if (IsTotal(workingData.DomainTag) && (numeric = value as NumericRepresentationValue) != null)
                        {
                            // Keeps the maximum raw value with no unit conversion: 12.0 then 10.5
                            // leaves 12.0, and a later 13.2 replaces it.
                            var total = Totals.FirstOrDefault(o => o.DomainTag == workingData.DomainTag);
                            if (total == null)
                            {
                                Totals.Add(new AdaptDeviceElementUseTotal { DomainTag = workingData.DomainTag, NumericValue = numeric.Value });
                            }
                            else if (total.NumericValue.Value < numeric.Value.Value)
                            {
                                total.NumericValue = numeric.Value;
                            }
                        }
                        else
                        {
                            AdaptSensorUse adaptSensorUse;
                            // Values for working data without a sensor use are ignored.
                            if (SensorUses.TryGetValue(workingData, out adaptSensorUse))
                            {
                                adaptSensorUse.Values.Add(this, value);
                            }
                        }
                    }
                }
                timer.Stop();

            }

            // Children run after this node's own values, so a parent's Engaged is already set when
            // a child reports upward through SetChildEngaged.
            foreach (var child in Children)
            {
                child.ProcessRecord(record, fmSummary, fmSession, catalog, isHarvestOperation);
            }
        }

        /// <summary>
        /// True only for the listed domain tags; these are kept as running maxima in Totals instead
        /// of being sent to sensor uses.
        /// </summary>
        static Boolean IsTotal(AgGateway.ADAPT.Representation.RepresentationSystem.RepresentationList domainTag)
        {
            switch ((int)domainTag)
            {
                case 10:
                case 11:
                case 12:
                case 13:
                case 67:
                case 68:
                case 69:
                case 70:
                case 71:
                case 72:
                case 100:
                case 101:
                case 102:
                case 103:
                case 104:
                case 105:
                case 181:
                case 196:
                case 205:
                case 283:
                case 284:
                case 304:
                case 362:
                case 395:
                case 396:
                    return true;
                default:
                    return false;

            }
        }

        /// <summary>
        /// Collects sections in pre-order: this node's own section first, then each child's subtree
        /// in order.
        /// </summary>
        protected List<ISection> GetSections()
        {
            var list = new List<ISection>();
            if (Section != null)
            {
                list.Add(Section);
            }

            foreach (var child in Children)
            {
                var childList = child.GetSections();
                list.AddRange(childList);
            }

            return list;
        }

        /// <summary>
        /// Returns the nearest product on this node or its ancestors, or null when none has one.
        /// </summary>
        public Product GetProduct()
        {
            if (Product != null)
            {
                return Product;
            }

            return Parent?.GetProduct();
        }

        /// <summary>
        /// Own state wins over the children's state; when both are null the caller's default
        /// applies, which is true unless given.
        /// </summary>
        public Boolean IsEngaged(Boolean nullDefault = true)
        {
            var engaged = IsEngagedNullable();
            return engaged ?? nullDefault;
        }

        public Boolean? IsEngagedNullable()
        {
            return Engaged ?? ChildEngaged;
        }

        /// <summary>
        /// A parent that is explicitly disengaged forces this node to false. For example, a record
        /// that says engaged under a parent with Engaged false gets false back. A node without a
        /// parent keeps the value it was given.
        /// </summary>
        void SetEngaged(Boolean engaged)
        {
            Engaged = Parent?.SetChildEngaged(engaged) ?? engaged;
        }

        /// <summary>
        /// ChildEngaged is only overwritten while it is null or false, so once any child reports
        /// true it stays true. For example, children reporting false then true leave true, and true
        /// then false also leaves true. Otherwise the node passes its effective state up the chain,
        /// and the root returns the child's value.
        /// </summary>
        Boolean SetChildEngaged(Boolean childEngaged)
        {
            if (ChildEngaged == null || ChildEngaged.Value == false)
            {
                ChildEngaged = childEngaged;
            }

            if (Engaged != null && Engaged.Value == false)
            {
                // own engaged is explicitly false, so propagate false for this value
                return false;
            }

            if (Parent != null)
            {
                return Parent.SetChildEngaged(IsEngaged(childEngaged));
            }

            return childEngaged;
        }

        /// <summary>
        /// A node that is disengaged, or unknown and defaulting to engaged, is handled first. Next
        /// an explicit width wins, then the children's sum capped at MaximumWidth, then
        /// MaximumWidth itself. For example, children of 3.0 and 4.0 under a maximum of 6.0 give
        /// 6.0.
        /// </summary>
        public Double? GetActualWidth()
        {
            if (IsEngaged() == false)
            {
                return 0;
            }

            if (ActualWidth != null)
            {
                return ActualWidth;
            }

            var childrenWidths = GetActualWidthChildren();
            if (childrenWidths != null)
            {
                if (MaximumWidth != null && childrenWidths > MaximumWidth)
                {
                    return MaximumWidth;
                }

                return childrenWidths;
            }

            return MaximumWidth;
        }

        /// <summary>
        /// Children that return null are skipped, and disengaged children add 0. The result is null
        /// only when no child yields a width, which makes the parent fall back to its own
        /// MaximumWidth.
        /// </summary>
        Double? GetActualWidthChildren()
        {
            Double? sum = null;

            foreach (var child in Children)
            {
                var value = child.GetActualWidth();
                if (value != null)
                {
                    if (sum == null)
                    {
                        sum = value;
                    }
                    else
                    {
                        sum += value;
                    }
                }
            }

            return sum;
        }

    }
}
