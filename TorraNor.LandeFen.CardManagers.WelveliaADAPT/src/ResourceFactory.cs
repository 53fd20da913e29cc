/*
 * Turns ADAPT logged operation data into card machines for application and harvest operations.
 * Each entry point calls LoadMachineData before building any components. LoadMachineData rebuilds
 * the ADAPT machine's Section list, depth by depth, with widths, edges, parent/child links and
 * working data split into FCD and non-FCD dictionaries. The entry point then walks the depths in
 * order and calls GetComponent for each section, which places a component under its parent
 * component and attaches sensors through AddSensors. Rate sensors are tied to containers and card
 * products from GetCardProduct, which adds new products, including tank mix elements, to the
 * shared mpnCardProducts collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using TorraNor.LandeFen.CardManager;
using TorraNor.FieldOps.Enumerations;
using TorraNor.Utilities.Data;
using TorraNor.Utilities.UOM;

namespace TorraNor.LandeFen.CardManagers.WelveliaADAPT
{
    /// <summary>
    /// Static helpers that map ADAPT catalog entries, device element uses and working data onto
    /// card machines, components, sensors, containers and products; the only state held here is the
    /// static OffsetUnit.
    /// </summary>
    public class ResourceFactory
    {
        /// <summary>
        /// Reuses existingMachine when one is given, otherwise creates a machine carrying the ADAPT
        /// source object, key and identifiers. Components are built depth by depth so each parent
        /// exists before its children look it up. Afterwards, sensors that have slave sensors lose
        /// their container, and rate sensors duplicated up the component tree for multi-variety
        /// sections are removed from the ancestors.
        /// </summary>
        internal static mpnCardMachine GetApplicationMachine(ApplicationDataModel model, ADAPTMachineData adaptMachine, mpnCardMachine existingMachine, mpnCardProducts cardProducts, OperationData operation, AgGateway.ADAPT.ApplicationDataModel.Logistics.Person person)
        {
            // Must run before anything below, because it replaces adaptMachine.Sections, which the
            // depth loops read.
            LoadMachineData(adaptMachine, operation, model);

            var machine = existingMachine;
            if (machine == null)
            {
                machine = mpnCardMachine.GetMachine(adaptMachine.Name, null);
                machine.SrcObject = adaptMachine;
                machine.SrcKey = adaptMachine.SrcMachineKey;
                machine.IdentifierData = GetIdentifierData(adaptMachine, model);
            }

            mpnCardComponent lastComponent = null;
            var operationProductType = string.Empty;
            // Null when the operation has neither product ids nor a matching unique id; both null
            // and empty lead to the "Unknown" component name.
            var operationProducts = GetAdaptProducts(model.Catalog, operation);
            if (operationProducts != null && operationProducts.Count() > 0)
            {
                var operationProduct = operationProducts.First();
                var productType = GetProductType(operationProduct);
                if (productType == mpnProductType.Granular)
                {
                    operationProductType = "Seeding";
                }
                else
                {
                    // Only the first product decides the name; for example a Fertilizer-category
                    // product described "UAN" gives "Fertilizer_UAN".
                    operationProductType = productType + "_" + operationProduct.Description;
                }
            }
            else
            {
                operationProductType = "Unknown";
            }

            var rateSensors = GetRateSensorCodes();

            // Create the 'master section' in case of multi variety
            var masterDepth = 0;
            // With more than one depth-0 section, a synthetic component at depth -1 with key "top"
            // and no section is made first; it gets the machine width because no master component
            // exists yet, and it gets no sensors. GetComponent later finds it as the parent of
            // each depth-0 section.
            if (adaptMachine.Sections.Count(s => s.Depth == 0) > 1)
            {
                masterDepth = -1;
                lastComponent = GetComponent(machine, operationProductType, null, lastComponent,
                    adaptMachine, masterDepth, operationProducts, cardProducts, model, rateSensors, false);
            }

            // Starting at masterDepth means the loop runs from -1 in the multi-root case, so every
            // real depth is still visited in increasing order.
            for (var depth = masterDepth; depth <= operation.MaxDepth; depth++)
            {
                var depthSections = adaptMachine.Sections.Where(s => s.Depth == depth).OrderBy(s => s.Order);
                foreach (var section in depthSections)
                {
                    var componentName = operationProductType;
                    // Sections deeper than the master depth get a depth:order suffix; for example
                    // "Seeding" at depth 1, order 3 becomes "Seeding:1:3". In the multi-root case
                    // depth-0 sections are also suffixed, as "Seeding:0:1" and so on.
                    if (depth > masterDepth)
                    {
                        componentName = operationProductType + ":" + section.Depth + ":" + section.Order;
                    }

                    var nextComponent = GetComponent(machine, componentName, section, lastComponent, adaptMachine,
                        depth, operationProducts, cardProducts, model, rateSensors, false);

                    // Only master-depth components become lastComponent. Later calls therefore
                    // receive a non-null master component and use their own section width instead
                    // of the whole machine width.
                    if (depth == masterDepth)
                    {
                        lastComponent = nextComponent;
                    }
                }
            }

            if (person != null)
            {
                machine.Operator = mpnCardOperator.CreateOperator(person.CombinedName, machine);
            }

            var multiVarietySensorsToRemove = new HashSet<mpnCardSensor>();
            // Any sensor that has slave sensors has its container cleared, in both entry points.
            foreach (var sensor in machine.AllSensors)
            {
                if (sensor.SlaveSensors != null && sensor.SlaveSensors.Count > 0)
                {
                    sensor.Container = null;
                }

                // For a sensor that still has a container on a section with product-index data,
                // ancestor sensors reading the same rate meter are the originals that AddSensors
                // copied down to this section; they are collected here so the rate appears only on
                // the deepest section.
                if (sensor.Component.SrcObject is Section srcSection && srcSection.ProductIndexWorkingData != null && sensor.Container != null)
                {
                    var rateMeter = sensor.SensorValues.GetBestValue().SrcSensor as WorkingData;

                    // Climbs from sensor.Parent.Parent while each parent is an mpnCardComponent,
                    // so the walk stops at the machine or any other non-component parent.
                    for (mpnCardComponent parentComponent = sensor.Parent.Parent as mpnCardComponent; parentComponent != null; parentComponent = parentComponent.Parent as mpnCardComponent)
                    {
                        if (parentComponent.Sensors != null)
                        {
                            parentComponent.Sensors.Where(s => s.SensorValues != null && s.SensorValues.GetBestValue().SrcSensor == rateMeter)
                                .ToList().ForEach(d => multiVarietySensorsToRemove.Add(d));
                        }
                    }
                }
            }

            // Removal is done after the loop so sensor collections stay unchanged while AllSensors
            // is enumerated; the HashSet keeps a sensor that was found through several descendants
            // from being removed more than once.
            multiVarietySensorsToRemove.ToList().ForEach(r => r.Component.Sensors.Remove(r.Key));

            return machine;
        }

        /// <summary>
        /// Harvest variant of GetApplicationMachine. It substitutes a placeholder crop when no
        /// products are found, uses only sections that have FCD data, names components "Separator"
        /// or "Separator:order", builds card products in harvest mode and removes no duplicated
        /// sensors. It also sets no identifier data on a new machine.
        /// </summary>
        internal static mpnCardMachine GetHarvester(ApplicationDataModel model, ADAPTMachineData adaptMachine, mpnCardMachine existingMachine, 
            mpnCardProducts cardProducts, OperationData operation, AgGateway.ADAPT.ApplicationDataModel.Logistics.Person person)
        {
            var machine = existingMachine;
            if (machine == null)
            {
                machine = mpnCardMachine.GetMachine(adaptMachine.Name, null);
                machine.SrcObject = adaptMachine;
                machine.SrcKey = adaptMachine.SrcMachineKey;
            }

            // Still runs before any Sections are read, which is all the depth loop needs.
            LoadMachineData(adaptMachine, operation, model);

            mpnCardComponent lastComponent = null;
            var rateSensors = GetRateSensorCodes();
            var operationProducts = GetAdaptProducts(model.Catalog, operation);
            if (operationProducts == null || !operationProducts.Any())
            {
                var unknown = new List<Product>();
                // The placeholder lets rate sensors below still get a card product and container
                // instead of an uncontainered sensor.
                unknown.Add(new CropVarietyProduct() { Description = "Unknown Crop" });
                operationProducts = unknown;
            }

            for (var depth = 0; depth <= operation.MaxDepth; depth++)
            {
                // Sections without FCD data get no component; a deeper section whose parent was
                // skipped finds no parent component in GetComponent and is placed directly under
                // the machine.
                var depthSections = adaptMachine.Sections.Where(s => s.Depth == depth && s.FCDData.Any())
                    .OrderBy(s => s.Order);
                foreach (var section in depthSections)
                {
                    var componentName = @"Separator";
                    if (depth > 0)
                    {
                        componentName += ":" + section.Order;
                    }

                    var nextComponent = GetComponent(machine, componentName, section, lastComponent, adaptMachine,
                        depth, operationProducts, cardProducts, model, rateSensors, true);

                    // Only depth-0 components become lastComponent. With two depth-0 sections, the
                    // first, built while lastComponent is null, takes the machine width, and the
                    // second takes its own section width.
                    if (depth == 0)
                    {
                        lastComponent = nextComponent;
                    }
                }
            }

            if (person != null)
            {
                machine.Operator = mpnCardOperator.CreateOperator(person.CombinedName, machine);
            }

            foreach (var sensor in machine.AllSensors)
            {
                if (sensor.SlaveSensors != null && sensor.SlaveSensors.Count > 0)
                {
                    sensor.Container = null;
                }
            }

            return machine;
        }

        /// <summary>
        /// Rebuilds machineData.Sections. For each depth, it creates sections from the device
        /// element uses in Order and takes widths from the implement or section configuration,
        /// converted to OffsetUnit. It lays the sections side by side centred on the machine's
        /// CenterOffset, links each to its parent section and classifies its working data. Child
        /// lists are filled only once all depths exist.
        /// </summary>
        private static void LoadMachineData(ADAPTMachineData machineData, OperationData operation, ApplicationDataModel model)
        {
            machineData.LoadReferenceWidthsAndOffsets(model.Catalog);
            // Sections are rebuilt from scratch on every call, so calling it twice for the same
            // machine does not accumulate sections.
            machineData.Sections = new List<Section>();

            for (var depth = 0; depth <= operation.MaxDepth; depth++)
            {
                double totalWidth = 0.0;
                var depthSections = new List<Section>();
                foreach (var deviceElementUse in operation.GetDeviceElementUses(depth).OrderBy(s => s.Order))
                {
                    var section = new Section(deviceElementUse);

                    var configuration = model.Catalog.DeviceElementConfigurations
                        .FirstOrDefault(c => c.Id.ReferenceId == deviceElementUse.DeviceConfigurationId);
                    // If the configuration is of neither type or has no width, the section keeps
                    // the Width it was constructed with.
                    if (configuration is ImplementConfiguration implementConfig)
                    {
                        if (implementConfig.PhysicalWidth != null)
                        {
                            section.Width = mpnUOMConverter.ConvertUnits(implementConfig.PhysicalWidth.Value.Value,
                                implementConfig.PhysicalWidth.Value.UnitOfMeasure.Code, OffsetUnit);
                        }
                    }
                    else if (configuration is SectionConfiguration sectionConfig)
                    {
                        if (sectionConfig.SectionWidth != null)
                        {
                            section.Width = mpnUOMConverter.ConvertUnits(sectionConfig.SectionWidth.Value.Value,
                                sectionConfig.SectionWidth.Value.UnitOfMeasure.Code, OffsetUnit);
                        }
                    }

                    // Only depth 0 falls back to the machine width; a deeper section of width 0
                    // stays 0 and adds nothing to the total.
                    if (depth == 0 && section.Width == 0)
                    {
                        section.Width = machineData.Width;
                    }

                    totalWidth += section.Width;
                    depthSections.Add(section);
                }

                // The machine width only grows: a 30 ft machine whose sections sum to 40 ft
                // becomes 40 ft, while sections summing to 20 ft leave it at 30 ft.
                if (totalWidth > machineData.Width)
                {
                    machineData.Width = totalWidth;
                }

                // With CenterOffset 0 and sections of 10, 10 and 20 ft, the total is 40 and the
                // first left edge is -20. The sections span -20..-10 (centre -15), -10..0 (centre
                // -5) and 0..20 (centre 10).
                var sectionLeftEdge = machineData.CenterOffset - totalWidth / 2;
                foreach (var section in depthSections)
                {
                    section.LeftEdge = sectionLeftEdge;
                    section.CenterOffset = sectionLeftEdge + section.Width / 2;
                    section.RightEdge = sectionLeftEdge + section.Width;
                    sectionLeftEdge += section.Width;

                    if (depth > 0)
                    {
                        // machineData.Sections holds only the finished shallower depths here,
                        // because this depth's sections are added after the loop. A single parent
                        // is taken without any position check. Otherwise the parent is the one
                        // whose [LeftEdge, RightEdge) contains this section's centre: none gives
                        // null, and more than one makes SingleOrDefault throw.
                        var parentSections = machineData.Sections.FindAll(s => s.Depth == depth - 1);
                        if (parentSections.Count == 1)
                        {
                            section.ParentSection = parentSections[0];
                        }
                        else
                        {
                            section.ParentSection = parentSections
                                .SingleOrDefault(s => section.CenterOffset >= s.LeftEdge && section.CenterOffset < s.RightEdge);
                        }
                    }

                    var workingData = section.DeviceElementUse.GetWorkingDatas().ToList();
                    // Kept separately so later code can recognise multi-variety sections; it is
                    // also filed under NonFCDData below, since IncludeDataOnSection always accepts
                    // it.
                    section.ProductIndexWorkingData = workingData
                        .FirstOrDefault(w => w.Representation != null && w.Representation.Code == @"vrProductIndex")
                        as NumericWorkingData;

                    // ParentSection is already set and the parent's dictionaries are already
                    // filled, which IncludeDataOnSection needs in order to drop data already
                    // carried by an ancestor.
                    foreach (var meter in workingData)
                    {
                        if (IncludeDataOnSection(meter, section))
                        {
                            if (meter is NumericWorkingData)
                            {
                                // Distance, heading and product index go to NonFCDData. Other
                                // numeric meters go to FCDData, which AddSensors turns into
                                // sensors. Non-numeric meters go to NonFCDData. In each dictionary
                                // the first meter per representation code wins and later
                                // duplicates are skipped.
                                if (meter.Representation.Code == @"vrDistanceTraveled" ||
                                    meter.Representation.Code == @"vrHeading" ||
                                    meter.Representation.Code == @"vrProductIndex")
                                {
                                    if (!section.NonFCDData.ContainsKey(meter.Representation.Code))
                                    {
                                        section.NonFCDData.Add(meter.Representation.Code, meter);
                                    }
                                }
                                else if (!section.FCDData.ContainsKey(meter.Representation.Code))
                                {
                                    section.FCDData.Add(meter.Representation.Code, meter);
                                }
                            }
                            else if (!section.NonFCDData.ContainsKey(meter.Representation.Code))
                            {
                                section.NonFCDData.Add(meter.Representation.Code, meter);
                            }
                        }
                    }
                }

                machineData.Sections.AddRange(depthSections);
            }

            foreach (var section in machineData.Sections)
            {
                // Each section's children are the sections whose ParentSection equals it; sections
                // without a parent appear in no child list.
                section.ChildSections.AddRange(machineData.Sections.Where(s =>
                    s.ParentSection != null && s.ParentSection.Equals(section)));
            }
        }

        /// <summary>
        /// Adds one identifier for each implement or machine configuration whose device element is
        /// in the catalog, skipping other configuration types and unmatched ids. SingleOrDefault
        /// throws if two catalog elements share the reference id.
        /// </summary>
        private static List<mpnCardMachineIdentifier> GetIdentifierData(ADAPTMachineData machineData, ApplicationDataModel mitevex)
        {
            var identifierData = new List<mpnCardMachineIdentifier>();

            foreach (var deviceElementConfig in machineData.DeviceElementConfigurations)
            {
                if (deviceElementConfig is ImplementConfiguration implement)
                {
                    var deviceElement = mitevex.Catalog.DeviceElements.SingleOrDefault(d => d.Id.ReferenceId == implement.DeviceElementId);
                    if (deviceElement != null)
                    {
                        identifierData.Add(GetIdentifier(deviceElement, mitevex, mpnCardMachineIdentifier.mpnCardMachineIdentifierType.Implement));
                    }
                }
                if (deviceElementConfig is MachineConfiguration vehicle)
                {
                    var deviceElement = mitevex.Catalog.DeviceElements.SingleOrDefault(d => d.Id.ReferenceId == vehicle.DeviceElementId);
                    if (deviceElement != null)
                    {
                        identifierData.Add(GetIdentifier(deviceElement, mitevex, mpnCardMachineIdentifier.mpnCardMachineIdentifierType.Vehicle));
                    }
                }
            }

            return identifierData;
        }

        /// <summary>
        /// EquipmentType is first taken from the device classification and then replaced by the
        /// device model description when a matching model exists. Make is looked up only for a
        /// non-zero ManufacturerId and stays null when no manufacturer matches.
        /// </summary>
        private static mpnCardMachineIdentifier GetIdentifier(DeviceElement det, ApplicationDataModel mitevex, mpnCardMachineIdentifier.mpnCardMachineIdentifierType type)
        {
            var identifierData = new mpnCardMachineIdentifier(type);
            identifierData.EquipmentType = det.DeviceClassification?.Value?.Value;
            if (det.ManufacturerId != 0)
            {
                identifierData.Make = mitevex.Catalog.Manufacturers.FirstOrDefault(m => m.Id.ReferenceId == det.ManufacturerId)?.Description;
            }
            identifierData.Name = det.Description;
            identifierData.SerialNumber = det.SerialNumber;
            var model = mitevex.Catalog.DeviceModels.FirstOrDefault(d => d.Id.ReferenceId == det.DeviceModelId);
            if (model != null)
            {
                identifierData.EquipmentType = model.Description;
            }
            return identifierData;
        }

        /// <summary>
        /// Meters without a representation are dropped. Recording status and product index are kept
        /// on every section. Any other code is dropped when an ancestor section already carries it
        /// in either dictionary, so a rate logged at depth 0 is not repeated on depth 1 sections.
        /// </summary>
        private static bool IncludeDataOnSection(WorkingData workingData, Section section)
        {
            if (workingData.Representation == null)
            {
                return false;
            }

            if (workingData.Representation.Code == @"dtRecordingStatus")
            {
                return true;
            }

            if (workingData.Representation.Code == @"vrProductIndex")
            {
                return true;
            }

            for (Section parent = section.ParentSection; parent != null; parent = parent.ParentSection)
            {
                if (parent.FCDData.ContainsKey(workingData.Representation.Code) ||
                    parent.NonFCDData.ContainsKey(workingData.Representation.Code))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Key is the device element use reference id for a section, "top" for the synthetic depth
        /// -1 component, and empty otherwise. Width is the machine width when no master component
        /// was passed, otherwise the section width. The parent is the component built from the
        /// parent section, or the "top" component for depth 0, or else the machine.
        /// </summary>
        private static mpnCardComponent GetComponent(mpnCardMachine machine, string componentName, Section section, mpnCardComponent masterComponent,
            ADAPTMachineData machineData, int depth, IEnumerable<Product> operationProducts, mpnCardProducts cardProducts, ApplicationDataModel model, List<string> rateSensors, bool isHarvest)
        {
            var myKey = string.Empty;
            if (section != null)
            {
                myKey = section.DeviceElementUse.Id.ReferenceId.ToString();
            }
            else if (depth == -1)
            {
                myKey = @"top";
            }

            mpnCardComponent parentCardComponent = null;
            double inlineOffset = 0.0;
            if (section != null)
            {
                // A section without a parent keeps its absolute centre offset as its lateral
                // offset.
                inlineOffset = section.CenterOffset;
                if (section.ParentSection != null)
                {
                    // Components built here get their section as SrcObject, so this finds the
                    // component of the parent section; the depth-ordered callers ensure it exists
                    // before the child is built.
                    parentCardComponent = machine.AllComponents.SingleOrDefault(c =>
                        c.SrcObject != null && c.SrcObject.Equals(section.ParentSection));
                    // Relative to the parent: a section centred at 5 under a parent centred at -5
                    // gets a lateral offset of 10.
                    inlineOffset = section.CenterOffset - section.ParentSection.CenterOffset;
                }
                else if (section.Depth == 0)
                {
                    // Finds the synthetic component only in the multi-root application case;
                    // otherwise the result is null and the machine becomes the parent.
                    parentCardComponent = machine.AllComponents.SingleOrDefault(c => c.Code == @"top");
                }
            }

            // The cast gives both operands of ?? a common type, so either a component or the
            // machine can act as parent.
            var parentResource = (mpnFieldOpResource) parentCardComponent ?? machine;
            var component = mpnCardComponent.GetComponent(parentResource, componentName, myKey);

            component.LateralOffset = inlineOffset;
            component.InlineOffset = machineData.InlineOffset;
            component.VerticalOffset = 0.0;

            if (masterComponent == null)
            {
                component.Width = machineData.Width;
            }
            else
            {
                component.Width = section.Width;
            }
            
            // Harvest builds take the harvest width mode; application builds use the planned
            // width.
            component.WidthMode = isHarvest ? mpnSourceModes.Harvest : mpnSourceModes.Planned;
            component.EngagedMode = mpnSourceModes.Harvest;

            component.SrcObject = section;
            // Only the first unique id of UUID type is tried, and a string that does not parse
            // leaves SrcKey unchanged.
            if (section != null && section.DeviceElementUse.Id.UniqueIds.Count > 0)
            {
                var id = section.DeviceElementUse.Id.UniqueIds.FirstOrDefault(uid => uid.IdType == IdTypeEnum.UUID);
                if (id != null)
                {
                    var guid = Guid.Empty;
                    if (Guid.TryParse(id.Id, out guid))
                    {
                        component.SrcKey = guid;
                    }
                }
            }

            // The synthetic top component has no section and so gets no sensors.
            if (section != null)
            {
                AddSensors(section, component, cardProducts, machine, model.Catalog, operationProducts, rateSensors, isHarvest);
            }

            return component;
        }

        /// <summary>
        /// Representation codes treated as rate meters; a new list is built on each call. The last
        /// two are flow meters, which AddSensors classifies by code rather than by product.
        /// </summary>
        private static List<string> GetRateSensorCodes()
        {
            return new List<string>()
            {
                @"vrSeedRateSeedsMeasured", @"vrSeedRateSeedsActual", @"vrSeedRateMassActual", @"vrAppRateVolumeMeasured", @"vrAppRateVolumeActual", 
                @"vrAppRateMassMeasured", @"vrAppRateMassActual", @"vrYieldWetMassFlow", @"vrForageWetMassFlow"
            };
        }

        /// <summary>
        /// Each FCD meter becomes sensors. A rate meter gets one container per operation product
        /// and one sensor per container. A code containing "Target" is held back and later added as
        /// a value on its matching rate sensor. Any other meter becomes a sensor with no container.
        /// For multi-variety leaf sections, ancestor rate sensors are also copied onto this
        /// component.
        /// </summary>
        private static void AddSensors(Section section, mpnCardComponent component, mpnCardProducts cardProducts, mpnCardMachine machine, Catalog catalog,
            IEnumerable<Product> operationProducts, List<string> rateSensors, bool isHarvest)
        {
            var targetMeters = new List<WorkingData>();
            foreach (var fcdMeter in section.FCDData.Values)
            {
                var containers = new List<mpnCardContainer>();
                var sensorClassification = fcdMeter.Representation.Code;
                var isTarget = false;
                if (rateSensors.Contains(fcdMeter.Representation.Code))
                {
                    foreach (var product in operationProducts)
                    {
                        // The cast holds because LoadMachineData puts only NumericWorkingData into
                        // FCDData.
                        var productUnit = mpnUOM.GetUnit(((NumericWorkingData) fcdMeter).UnitOfMeasure.Code);
                        // The first call for a catalog product creates and caches its card
                        // product; later sections reuse that cached product and the unit it was
                        // first given.
                        var cardProduct = GetCardProduct(cardProducts, product, catalog, productUnit, isHarvest);

                        // Can't do better than this - Flow rates are "" with no indication of product in the AdaptXML File???
                        if (fcdMeter.Representation.Code == @"vrYieldWetMassFlow")
                        {
                            sensorClassification = @"GrainFlow";
                        }
                        else
                        {
                            if (fcdMeter.Representation.Code == @"vrForageWetMassFlow")
                            {
                                sensorClassification = @"MassFlow";
                            }
                            else
                            {
                                // sensorClassification is shared across the product loop, so with
                                // several products every container's sensor gets the
                                // classification of the last product.
                                if (cardProduct == null)
                                {
                                    sensorClassification = @"UnknownRate";
                                }
                                else
                                {
                                    sensorClassification = mpnCardProduct.GetSensorClassification(cardProduct);
                                }
                            }
                        }

                        var container = GetContainer(machine, cardProduct);
                        if (container != null)
                        {
                            containers.Add(container);
                        }
                    }
                }
                else
                {
                    if (fcdMeter.Representation.Code.Contains("Target"))
                    {
                        targetMeters.Add(fcdMeter);
                        isTarget = true;
                    }
                    else if (fcdMeter.Representation.Code == @"vrHarvestMoisture")
                    {
                        sensorClassification = @"GrainMoisture";
                    }
                }

                if (isTarget)
                {
                    // Target meters are attached to their rate sensors below
                }
                else if (containers.Count == 0)
                {
                    // Non-rate meters, and rate meters with no card product, become one sensor
                    // keyed by the representation code.
                    CreateCardSensor(fcdMeter, null, fcdMeter.Representation.Code, sensorClassification);
                }
                else
                {
                    // Keeps only containers whose product came from operationProducts. The sensor
                    // reference is the code plus "_" plus the container name. If every container
                    // is filtered out, the rate meter gets no sensor.
                    foreach (var container in containers.Where(c => operationProducts.Contains((c.Product as mpnFieldOpResource)?.SrcObject as Product)))
                    {
                        var sensorRef = fcdMeter.Representation.Code + "_" + container.Name;
                        CreateCardSensor(fcdMeter, container, sensorRef, sensorClassification);
                    }
                }
            }

            // Applies only when no child section has product-index data, so only the deepest
            // multi-variety sections receive copies.
            if (!isHarvest && section.HasProductIndex)
            {
                if (!section.ChildSections.Any(c => c.HasProductIndex))
                {
                    // Only duplicate rates to parent sections around products if there is no more detailed rate info
                    for (mpnCardComponent parentComponent = component.Parent as mpnCardComponent; parentComponent != null; parentComponent = parentComponent.Parent as mpnCardComponent)
                    {
                        if (parentComponent.Sensors != null)
                        {
                            foreach (var sensor in parentComponent.Sensors.Where(s => rateSensors.Contains(s.Name)))
                            {
                                // For a parent sensor with code X on a section at depth 2, order
                                // 3, the copy's reference is "X:2.3".
                                var sensorRef = string.Format(@"{0}:{1}.{2}", sensor.Code, section.Depth, section.Order);
                                var sensorMeter = sensor.SensorValues.GetBestValue().SrcSensor as WorkingData;
                                // The copy is made on this component with the parent's meter,
                                // container and classification; GetApplicationMachine later
                                // removes the ancestor original that reads the same meter.
                                CreateCardSensor(sensorMeter, sensor.Container, sensorRef, sensor.Classification);
                            }
                        }
                    }
                }
            }

            // Add target meters to corresponding rate monitor
            if (component.Sensors != null)
            {
                foreach (NumericWorkingData targetMeter in targetMeters)
                {
                    // Matches a sensor on this component only, first trying Actual and then
                    // Measured: "vrAppRateVolumeActual" matches a target meter coded
                    // "vrAppRateVolumeTarget". A target without a matching sensor is dropped.
                    var sensor = component.Sensors.FirstOrDefault(s => s.Code.Replace(@"Actual", @"Target") == targetMeter.Representation.Code) ??
                                 component.Sensors.FirstOrDefault(s => s.Code.Replace(@"Measured", @"Target") == targetMeter.Representation.Code);
                    if (sensor != null)
                    {
                        sensor.AddSensorValue(targetMeter.Representation.Description, mpnSensorType.Calculated, targetMeter, false);
                    }
                }
            }

            // Captures component, so every sensor it creates belongs to the component being built.
            // Codes containing "Moisture" are forced to Percent whatever their unit of measure.
            void CreateCardSensor(WorkingData meter, mpnCardContainer sensorContainer, string reference, string classification)
            {
                var numericMeter = meter as NumericWorkingData;
                var sensorUnit = numericMeter.Representation.Code.Contains("Moisture")
                    ? mpnUnits.Percent
                    : mpnUOM.GetUnit(numericMeter.UnitOfMeasure.Code);
                mpnCardSensor.GetCardSensor(component, sensorContainer, meter.Representation.Code, reference, classification, sensorUnit, null)
                    .AddSensorValue(meter.Representation.Code, mpnSensorType.Measured, meter, false);
            }
        }

        /// <summary>
        /// Builds a sensor on component keyed "componentCode:masterCode" and named
        /// "componentName:masterName". It shares the master's container, classification and unit,
        /// and the master is passed as the last argument.
        /// </summary>
        internal static mpnCardSensor GetSlaveSensor(mpnCardComponent component, mpnCardSensor masterSensor)
        {
            var newSensorKey = component.Code + @":" + masterSensor.Code;
            return mpnCardSensor.GetCardSensor(component, masterSensor.Container, component.Name + @":" + masterSensor.Name, newSensorKey,
                masterSensor.Classification, masterSensor.Unit, masterSensor);
        }

        private static bool ShouldCreateSlaveSensor(mpnCardComponent component, mpnCardSensor master, mpnCardComponent masterComponent, List<string> rateSensors)
        {
            WorkingData fcdMeter = null;
            if (master.SensorValues.Count > 0)
            {
                fcdMeter = master.SensorValues.GetBestValue().SrcSensor as WorkingData;
            }
            return master.Parent.Key == masterComponent.Key && component.Sensors != null &&
                   !component.Sensors.Any(s => s.MasterSensor != null && s.MasterSensor.Key == master.Key) &&
                   fcdMeter != null && rateSensors.Contains(fcdMeter.Representation.Code);
        }

        /// <summary>
        /// One container per card product, referenced by the product key; a null product gives
        /// null, which AddSensors treats as having no container.
        /// </summary>
        private static mpnCardContainer GetContainer(mpnCardMachine machine, mpnCardProduct cardProduct)
        {
            if (cardProduct != null)
            {
                var containerRef = cardProduct.Key;
                return mpnCardContainer.GetContainer(machine, cardProduct, cardProduct.Name + @" Container", containerRef);
            }
            return null;
        }

        /// <summary>
        /// Returns the first catalog product with the reference id, or null.
        /// </summary>
        internal static Product GetAdaptProduct(Catalog catalog, int id)
        {
            return catalog.Products.FirstOrDefault(p => p.Id.ReferenceId == id);
        }
        /// <summary>
        /// Explicit product ids take priority. Otherwise an operation unique id from one particular
        /// source is matched against comma-separated WorkingFunctionId context values, so "12,15"
        /// matches id "15". Harvesting keeps at most the first match. Results are deferred LINQ
        /// queries, re-evaluated on each enumeration. Single throws if more than one unique id has
        /// that source.
        /// </summary>
        internal static IEnumerable<Product> GetAdaptProducts(Catalog catalog, OperationData operationDatum)
        {
            if (operationDatum.ProductIds.Any())
            {
                return catalog.Products.Where(p => operationDatum.ProductIds.Contains(p.Id.ReferenceId));
            }

            if (operationDatum.Id.UniqueIds.Any(i => i.Source == @"http://www.welvelia.com"))
            {
                var implementId = operationDatum.Id.UniqueIds.Single(i => i.Source == @"http://www.welvelia.com").Id;
                var products = catalog.Products
                    .Where(p => p.ContextItems.Any(c => c.Code == @"WorkingFunctionId" && c.Value.Split(',').Contains(implementId)));
                if (operationDatum.OperationType != OperationTypeEnum.Harvesting)
                {
                    return products;
                }

                if (!products.Any())
                {
                    return products;
                }

                return products.First().ToEnumerable();
            }

            return null;
        }

        /// <summary>
        /// Returns the cached card product whose Code is the product's reference id, or builds one.
        /// Harvest builds are named after the crop of a crop variety. Application builds with no
        /// description or a MixProduct are named "Product Mix". SrcKey is set only when the first
        /// unique id is a UUID that parses to a non-empty Guid. A null product gives null.
        /// </summary>
        internal static mpnCardProduct GetCardProduct(mpnCardProducts cardProducts, Product product, Catalog catalog, mpnUnits unit, bool isHarvest)
        {
            if (product != null)
            {
                var cardProduct = cardProducts.SingleOrDefault(cp => cp.Code == product.Id.ReferenceId.ToString());
                if (cardProduct == null)
                {
                    var productName = product.Description;
                    if (isHarvest)
                    {
                        if (product is CropVarietyProduct seed)
                        {
                            var crop = catalog.Crops.FirstOrDefault(c => c.Id.ReferenceId == seed.CropId);
                            if (crop != null)
                            {
                                productName = crop.Name;
                            }
                        }
                    }
                    else
                    {
                        if (product.Description == null || product is MixProduct)
                        {
                            productName = @"Product Mix";
                        }
                    }

                    cardProduct = new mpnCardProduct(productName, product.Id.ReferenceId.ToString());
                    cardProduct.Type = isHarvest ? mpnProductType.Harvest : GetProductType(product);
                    cardProduct.Form = GetProductForm(product, cardProduct.Type);

                    cardProduct.AppUnit = unit;
                    cardProduct.AppUnitFactor = 1.0;

                    cardProduct.SrcObject = product;
                    if (product.Id.UniqueIds.Count > 0 && product.Id.UniqueIds[0].IdType == IdTypeEnum.UUID)
                    {
                        Guid guid = Guid.Empty;
                        if (Guid.TryParse(product.Id.UniqueIds[0].Id, out guid) && guid != Guid.Empty)
                        {
                            cardProduct.SrcKey = guid;
                        }
                    }

                    // A tank mix needs exactly one carrier; none throws, and SingleOrDefault
                    // throws on several. The carrier rate is the mix TotalQuantity. Its unit is
                    // the user-provided unit if present, else the mix's AppUnit.
                    if (cardProduct.Type == mpnProductType.Tank_Mix)
                    {
                        var mixProduct = cardProduct;
                        var mix = product as MixProduct;
                        var carrier = product.ProductComponents.SingleOrDefault(item => item.IsCarrier);
                        mpnCardProductMixElement cardMixCarrier = null;
                        var unitOfMeasure = mixProduct.AppUnit;
                        if (carrier != null)
                        {
                            var carrierProduct = GetAdaptProduct(catalog, carrier.IngredientId);
                            cardMixCarrier = new mpnCardProductMixElement() { MixElementProduct = GetCardProduct(cardProducts, carrierProduct, catalog, unit, false) };
                            cardMixCarrier.MixCompositionFactor = 1.0;
                            cardMixCarrier.SolutionRate = mix.TotalQuantity.Value.Value;
                            if (mix.TotalQuantity.UserProvidedUnitOfMeasure != null)
                            {
                                unitOfMeasure = mpnUOM.GetUnit(mix.TotalQuantity.UserProvidedUnitOfMeasure.Code);
                            }

                            cardMixCarrier.SolutionRateUnit = unitOfMeasure;
                            cardMixCarrier.CarrierRateUnit = unitOfMeasure;
                            mixProduct.Carrier = cardMixCarrier;
                            mixProduct.MixElements.Add(cardMixCarrier);
                        }
                        else
                        {
                            throw new ApplicationException(@"Unable to determine carrier for product mix.");
                        }

                        foreach (var mixComponent in product.ProductComponents)
                        {
                            if (!mixComponent.IsCarrier)
                            {
                                var mixComponentProduct = GetAdaptProduct(catalog, mixComponent.IngredientId);
                                // Ingredients are built recursively as non-harvest products with
                                // the same unit, so each ingredient is cached as a card product of
                                // its own.
                                var cardMixComponent = new mpnCardProductMixElement() { MixElementProduct = GetCardProduct(cardProducts, mixComponentProduct, catalog, unit, false) };
                                cardMixComponent.SolutionRate = mixComponent.Quantity.Value.Value;
                                mpnUnits mixUnit = 0;
                                if (mixComponent.Quantity.UserProvidedUnitOfMeasure != null)
                                {
                                    mixUnit = mpnUOM.GetUnit(mixComponent.Quantity.UserProvidedUnitOfMeasure.Code);
                                }

                                cardMixComponent.SolutionRateUnit = mixUnit;
                                cardMixComponent.CarrierRateUnit = unitOfMeasure;
                                // The factor is the ingredient rate over the carrier rate: 2 units
                                // per 100 of carrier gives 0.02. A zero carrier rate leaves the
                                // factor at its default.
                                if (cardMixCarrier.SolutionRate > 0)
                                {
                                    cardMixComponent.MixCompositionFactor = cardMixComponent.SolutionRate / cardMixCarrier.SolutionRate;
                                }
                                mixProduct.MixElements.Add(cardMixComponent);
                            }
                        }
                    }
                    // Added after the mix elements are built, so each ingredient enters
                    // cardProducts before the mix that uses it.
                    cardProducts.Add(cardProduct);
                }

                return cardProduct;
            }

            return null;
        }

        /// <summary>
        /// Liquid maps to Liquid. Solid maps to Medicated for granular products and to Solid
        /// otherwise. Any other form is Unknown.
        /// </summary>
        private static mpnProductForm GetProductForm(Product product, mpnProductType productType)
        {
            switch (product.Form)
            {
                case ProductFormEnum.Liquid:
                    return mpnProductForm.Liquid;
                case ProductFormEnum.Solid:
                    return productType == mpnProductType.Granular ? mpnProductForm.Medicated : mpnProductForm.Solid;
                default:
                    return mpnProductForm.Unknown;
            }
        }

        /// <summary>
        /// Fertilizer products map to Fertilizer only when their category is Fertilizer, otherwise
        /// to Nutrient; varieties count as Granular, which GetApplicationMachine turns into the
        /// "Seeding" name.
        /// </summary>
        private static mpnProductType GetProductType(Product product)
        {
            switch (product.ProductType)
            {
                case ProductTypeEnum.Generic:
                    return mpnProductType.Chemical;
                case ProductTypeEnum.Fertilizer:
                    if (product.Category == CategoryEnum.Fertilizer)
                    {
                        return mpnProductType.Fertilizer;
                    }
                    else
                    {
                        return mpnProductType.Nutrient;
                    }
                case ProductTypeEnum.Mix:
                    return mpnProductType.Tank_Mix;
                case ProductTypeEnum.Variety:
                    return mpnProductType.Granular;
                default:
                    return mpnProductType.Unknown;
            }
        }

        /// <summary>
        /// Target unit for the section widths converted in LoadMachineData; being a mutable static,
        /// a change affects every later conversion.
        /// </summary>
        internal static mpnUnits OffsetUnit = mpnUnits.Foot;
    }
}
