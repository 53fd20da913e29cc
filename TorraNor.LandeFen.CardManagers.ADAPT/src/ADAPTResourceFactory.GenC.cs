using System;
using System.Collections.Generic;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using TorraNor.Core.UOM;
using TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.Resources;

namespace TorraNor.LandeFen.CardManager
{
    // The factory of the newer card readers (022, 023, on the newer ADAPT product API): an instance
    // whose readers override how the implement, components, sensors and products are made. The
    // machine build is 009's (a component per section, sensors per product container, product-
    // indexed sections with rates of their own).
    public partial class ADAPTResourceFactory
    {
        public virtual ADAPTImplement GetADAPTImplement(ApplicationDataModel model, ADAPTCardFile cardFile, LoggedData loggedData, OperationData operation)
        {
            // The card file's implement name becomes the implement's Name.
            return new ADAPTImplement(model.Catalog, operation, cardFile.ImplementName);
        }

        /// <summary>The catalog products of the operation.</summary>
        public virtual IEnumerable<Product> GetAdaptProducts(Catalog catalog, OperationData operationDatum)
        {
            // Products come back in catalog order; ids with no catalog product are dropped.
            return catalog.Products.Where(p => operationDatum.ProductIds.Contains(p.Id.ReferenceId));
        }

        /// <summary>
        /// The machine of the operation: a component per section of the implement, depth by depth
        /// ("Separator" components for a harvest, of sections that log data), under a master
        /// component when depth 0 holds several sections (one per variety).
        /// </summary>
        internal mpnCardMachine GetMachine(ApplicationDataModel model, ADAPTImplement implement, mpnCardMachine existingMachine, mpnCardProducts cardProducts, OperationData operation, Person person, bool isHarvest)
        {
            mpnCardMachine machine = existingMachine;
            if (machine == null)
            {
                machine = mpnCardMachine.GetMachine(implement.Name, implement);
                machine.SrcKey = implement.SrcMachineKey;
            }

            // A null result from an override counts as no products.
            List<Product> products = (GetAdaptProducts(model.Catalog, operation) ?? Enumerable.Empty<Product>()).ToList();
            // A harvest with no products gets a placeholder variety, so its rate sensors still get
            // a product.
            if (isHarvest && products.Count == 0)
                products.Add(new CropVarietyProduct { Description = "Unknown Crop" });
            List<string> rateSensors = GetRateSensorCodes();

            string name = "Separator";
            if (!isHarvest)
            {
                mpnProductType productType = products.Count == 0 ? mpnProductType.None : GetProductType(products[0]);
                // Only the first product decides the name: "Seeding", or the type name, "_" and
                // that product's description.
                name = products.Count == 0 ? "Unknown" : productType == mpnProductType.Seeding ? "Seeding" : productType + "_" + products[0].Description;
            }

            mpnCardComponent master = null;
            int masterDepth = 0;
            // When no master is made, masterDepth stays 0. Depth-0 components then take the bare
            // name, and the last one built becomes master for deeper sections.
            if (!isHarvest && implement.Sections.Count(s => s.Depth == 0) > 1)
            {
                masterDepth = -1;
                master = GetComponent(machine, name, null, null, implement, masterDepth, products, cardProducts, model, rateSensors, operation, false);
            }
            for (int depth = 0; depth <= operation.MaxDepth; depth++)
            {
                // A harvest skips sections that log no FCD data.
                foreach (ADAPTSection section in implement.Sections.Where(s => s.Depth == depth && (!isHarvest || s.FCDData.Any())).OrderBy(s => s.Order))
                {
                    // Examples: "Separator:2" for a harvest, and "Seeding:1:3" for depth 1, order
                    // 3.
                    string componentName = depth == masterDepth ? name : isHarvest ? name + ":" + section.Order : name + ":" + section.Depth + ":" + section.Order;
                    mpnCardComponent component = GetComponent(machine, componentName, section, master, implement, depth, products, cardProducts, model, rateSensors, operation, isHarvest);
                    if (depth == masterDepth)
                        master = component;
                }
            }

            // Without a person, the machine's operator is left as it is.
            if (person != null)
                machine.Operator = mpnCardOperator.CreateOperator(person.CombinedName, machine);

            // A product-indexed section's own rate sensors replace the ancestors' sensors of the same meter.
            HashSet<mpnCardSensor> duplicates = new HashSet<mpnCardSensor>();
            // Duplicates are gathered first and removed after every sensor is visited. The set
            // removes a sensor matched from several children only once.
            foreach (mpnCardSensor sensor in machine.GetAllSensors().Where(s => s.Container != null && (s.Component.SrcObject as ADAPTSection)?.ProductIndexWorkingData != null))
            {
                object meter = sensor.SensorValues.GetBestValue().SrcSensor;
                for (mpnCardComponent parent = sensor.Component.Parent as mpnCardComponent; parent != null; parent = parent.Parent as mpnCardComponent)
                    duplicates.UnionWith(parent.Sensors.Where(s => s.SensorValues.Count > 0 && s.SensorValues.GetBestValue().SrcSensor == meter));
            }
            foreach (mpnCardSensor duplicate in duplicates)
                duplicate.Component.Sensors.Remove(duplicate);
            return machine;
        }

        /// <summary>
        /// The component of a section (a master component when section is null), under its parent
        /// section's component, at the section's offsets; its sensors are added by AddSensors.
        /// </summary>
        protected virtual mpnCardComponent GetComponent(mpnCardMachine machine, string componentName, ADAPTSection section, mpnCardComponent masterComponent, ADAPTImplement implement, int depth, IEnumerable<Product> operationProducts, mpnCardProducts cardProducts, ApplicationDataModel model, List<string> rateSensors, OperationData operation, bool isHarvest)
        {
            // The master's key is "top", the same string depth-0 sections look for as a component
            // Code.
            string key = section != null ? section.DeviceElementUse.Id.ReferenceId.ToString() : depth == -1 ? "top" : string.Empty;
            mpnCardComponent parent = null;
            double lateralOffset = 0;
            if (section != null)
            {
                lateralOffset = section.CenterOffset;
                if (section.ParentSection != null)
                {
                    // Parent components must already exist, which the depth order in GetMachine
                    // ensures. SingleOrDefault throws if two components share the parent section.
                    parent = machine.AllComponents.SingleOrDefault(c => c.SrcObject != null && c.SrcObject.Equals(section.ParentSection));
                    // Relative to the parent section: a centre of 1.0 under a parent at 2.5 gives
                    // -1.5.
                    lateralOffset = section.CenterOffset - section.ParentSection.CenterOffset;
                }
                else if (section.Depth == 0)
                {
                    // A depth-0 section with no master ends up with a null parent and goes
                    // directly under the machine.
                    parent = machine.AllComponents.SingleOrDefault(c => c.Code == "top");
                }
            }

            mpnCardComponent component = mpnCardComponent.GetComponent((mpnFieldOpResource)parent ?? machine, componentName, key);
            component.LateralOffset = lateralOffset;
            // The sign is flipped, so an absolute inline offset of 0.5 becomes -0.5.
            component.InlineOffset = section == null ? 0 : -section.InlineOffsetAbsolute;
            component.VerticalOffset = 0;
            // The master, and with masterDepth 0 the first depth-0 component, take the implement
            // width; later components take their section's width.
            component.Width = masterComponent == null ? implement.Width : section.Width;
            component.WidthMode = isHarvest ? mpnSourceModes.Harvest : mpnSourceModes.Planned;
            // The engaged mode is Harvest whether or not the operation is a harvest.
            component.EngagedMode = mpnSourceModes.Harvest;
            component.SrcObject = section;
            UniqueId uniqueId = section == null ? null : section.DeviceElementUse.Id.UniqueIds.FirstOrDefault(id => id.IdType == IdTypeEnum.UUID);
            Guid srcKey;
            // A missing or unparseable UUID leaves SrcKey unset.
            if (uniqueId != null && Guid.TryParse(uniqueId.Id, out srcKey))
                component.SrcKey = srcKey;

            if (section != null)
                AddSensors(section, component, cardProducts, machine, model, operationProducts, rateSensors, isHarvest);
            return component;
        }

        /// <summary>
        /// A sensor per logged value of the section: a rate gets one per container of the
        /// operation's products, a target joins the sensor of its rate, a derived value is a sensor
        /// of its own; a product-indexed section repeats its ancestors' rate sensors for itself.
        /// </summary>
        protected virtual void AddSensors(ADAPTSection section, mpnCardComponent component, mpnCardProducts cardProducts, mpnCardMachine machine, ApplicationDataModel model, IEnumerable<Product> operationProducts, List<string> rateSensors, bool isHarvest)
        {
            List<WorkingData> targetMeters = new List<WorkingData>();
            foreach (WorkingData meter in section.FCDData.Values)
            {
                string code = meter.Representation.Code;
                string classification = code;
                List<mpnCardContainer> containers = new List<mpnCardContainer>();
                if (rateSensors.Contains(code))
                {
                    foreach (Product product in operationProducts)
                    {
                        mpnCardProduct cardProduct = GetCardProduct(cardProducts, product, model.Catalog, mpnUOM.GetUnit(((NumericWorkingData)meter).UnitOfMeasure.Code), isHarvest);
                        // Reassigned for each product, so every sensor of this meter gets the last
                        // product's classification.
                        classification = code == "vrYieldWetMass" || code == "vrYieldWetMassFlow" ? "GrainFlow"
                            : code == "vrForageWetMassFlow" || code == "vrYieldWetMassForage" || code == "vrYieldMass" ? "MassFlow"
                            : cardProduct == null ? "UnknownRate" : mpnCardProduct.GetSensorClassification(cardProduct);
                        mpnCardContainer container = GetContainer(machine, cardProduct);
                        if (container != null)
                            containers.Add(container);
                    }
                }
                else if (code.Contains("Target"))
                {
                    targetMeters.Add(meter);
                    continue;
                }
                else if (code == "vrHarvestMoisture")
                {
                    classification = "GrainMoisture";
                }

                // A meter with no container gets one sensor whose reference is the bare code.
                if (containers.Count == 0)
                    CreateCardSensor(meter, null, code, classification);
                // A rate whose containers all fail this check gets no sensor.
                foreach (mpnCardContainer container in containers.Where(c => operationProducts.Contains(c.Product.SrcObject as Product)))
                    CreateCardSensor(meter, container, code + "_" + container.Name, classification);
            }

            foreach (ADAPTDerivedData derived in section.DerivedData)
            {
                mpnCardSensor.GetCardSensor(component, null, derived.Name, derived.Name, derived.Classification, mpnUOM.GetUnit(derived.Source.UnitOfMeasure.Code), null)
                    .AddSensorValue(derived.Name, mpnSensorType.Calculated, derived);
            }

            // Runs only on the deepest product-indexed section: none of its children may be
            // product-indexed.
            if (!isHarvest && section.HasProductIndex && !section.ChildSections.Any(c => c.HasProductIndex))
            {
                for (mpnCardComponent parent = component.Parent as mpnCardComponent; parent != null; parent = parent.Parent as mpnCardComponent)
                {
                    // Each ancestor's rate sensor is copied with a reference such as "code:1.2",
                    // using this section's container if set, else the ancestor's.
                    foreach (mpnCardSensor sensor in parent.Sensors.Where(s => rateSensors.Contains(s.Name)).ToList())
                        CreateCardSensor(sensor.SensorValues.GetBestValue().SrcSensor as WorkingData, section.Container ?? sensor.Container,
                            string.Format("{0}:{1}.{2}", sensor.Code, section.Depth, section.Order), sensor.Classification);
                }
            }

            // Targets are attached last, so they can join measured and copied sensors alike. A
            // target with no matching sensor is dropped.
            foreach (WorkingData targetMeter in targetMeters)
            {
                // A sensor coded "xActual" takes the target "xTarget"; "Measured" is tried only
                // when no "Actual" match exists.
                mpnCardSensor sensor = component.Sensors.FirstOrDefault(s => s.Code.Replace("Actual", "Target") == targetMeter.Representation.Code)
                    ?? component.Sensors.FirstOrDefault(s => s.Code.Replace("Measured", "Target") == targetMeter.Representation.Code);
                if (sensor != null)
                    sensor.AddSensorValue(targetMeter.Representation.Description ?? targetMeter.Representation.Code, mpnSensorType.Target, targetMeter);
            }

            void CreateCardSensor(WorkingData meter, mpnCardContainer container, string reference, string classification)
            {
                // Codes containing "Moisture" are always given percent, whatever unit they were
                // logged in.
                mpnUnits unit = meter.Representation.Code.Contains("Moisture") ? mpnUnits.Percent : mpnUOM.GetUnit(meter.UnitOfMeasure.Code);
                mpnCardSensor.GetCardSensor(component, container, meter.Representation.Code, reference, classification, unit, null)
                    .AddSensorValue(meter.Representation.Code, mpnSensorType.Measured, meter);
            }
        }
    }
}
