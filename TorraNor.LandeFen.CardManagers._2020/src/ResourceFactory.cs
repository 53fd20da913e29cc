/*
 * Maps ADAPT sections and working data into card components and sensors for 20|20 data.
 * GetComponent turns one section into a component under the machine or under its parent section's
 * component. It converts absolute offsets into offsets relative to that parent, copies a UUID
 * identifier and, for depth-1 sections with a product index, attaches a product container to the
 * section. It then calls AddSensors, which classifies each working data, creates sensors per
 * product container where one applies and finally attaches target readings to their matching
 * actual sensors. Implements and products are looked up directly in the ADAPT catalog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.ApplicationDataModel.Logistics;
using AgGateway.ADAPT.ApplicationDataModel.Products;
using AgGateway.ADAPT.ApplicationDataModel.Representations;
using TorraNor.LandeFen.CardManager;
using TorraNor.FieldOps.Enumerations;
using TorraNor.FieldOps.Resources;
using TorraNor.Core.UOM;
using TorraNor.Resource.Data;

namespace TorraNor.LandeFen.CardManagers._2020
{
    public class ResourceFactory : ADAPTResourceFactory
    {
        public override ADAPTImplement GetADAPTImplement(ApplicationDataModel model, ADAPTCardFile cardFile, LoggedData loggedData, OperationData operation)
        {
            // The implement is named after the card file's ImplementName, not after anything in
            // the logged data.
            return new ADAPTImplement(model.Catalog, operation, cardFile.ImplementName);
        }

        protected override mpnCardComponent GetComponent(mpnCardMachine machine, string componentName, ADAPTSection section, mpnCardComponent masterComponent, ADAPTImplement implement, int depth, IEnumerable<Product> operationProducts, mpnCardProducts cardProducts, ApplicationDataModel model, List<string> rateSensors, OperationData operation, bool isHarvest)
        {
            string sectionKey = string.Empty;
            if (section != null)
            {
                // The section's reference id becomes the component key; without a section the key
                // stays empty.
                sectionKey = section.DeviceElementUse.Id.ReferenceId.ToString();
            }


            mpnCardComponent parentComponent = null;
            double lateralOffset = 0;
            if (section != null)
            {
                lateralOffset = section.CenterOffset;
                if (section.ParentSection != null)
                {
                    // Parents are found by SrcObject, which is set to the section further down, so
                    // a parent section must be processed first; otherwise nothing matches and the
                    // component attaches to the machine. SingleOrDefault throws if two components
                    // hold the same parent section.
                    parentComponent = machine.AllComponents.SingleOrDefault(c => c.SrcObject != null && c.SrcObject.Equals(section.ParentSection));
                    // Offsets become relative to the parent: a center offset of 3 under a parent
                    // at 1 gives 2.
                    lateralOffset = section.CenterOffset - section.ParentSection.CenterOffset;
                }
            }
            var component = mpnCardComponent.GetComponent(parentComponent ?? (mpnFieldOpResource)machine, componentName, sectionKey);
            component.LateralOffset = lateralOffset;
            if (section != null && section.ParentSection == null)
            {
                // The absolute inline offset is negated; under a parent the parent's offset is
                // added back, so child 2.5 and parent 1.0 give -1.5.
                component.InlineOffset = -section.InlineOffsetAbsolute;
            }
            else if (section != null)
            {
                component.InlineOffset = -section.InlineOffsetAbsolute + section.ParentSection.InlineOffsetAbsolute;
            }
            component.VerticalOffset = 0;
            // A component without a master takes the whole implement width; otherwise it takes the
            // section width, and with neither it keeps the width GetComponent returned.
            if (masterComponent == null)
            {
                component.Width = implement.Width;
            }
            else if (section != null)
            {
                component.Width = section.Width;
            }
            component.WidthMode = mpnSourceModes.Section;
            // Width is taken per section and engagement is not tracked.
            component.EngagedMode = mpnSourceModes.None;
            component.SrcObject = section;


            if (section != null)
            {
                if (section.DeviceElementUse.Id.UniqueIds.Count > 0)
                {
                    // Only the first UUID-typed identifier is used; if it does not parse as a
                    // Guid, SrcKey is left unchanged.
                    UniqueId uniqueId = section.DeviceElementUse.Id.UniqueIds.FirstOrDefault(id => id.IdType == IdTypeEnum.UUID);
                    if (uniqueId != null)
                    {
                        Guid srcKey = Guid.Empty;
                        if (Guid.TryParse(uniqueId.Id, out srcKey))
                        {
                            component.SrcKey = srcKey;
                        }
                    }
                }
            }


            // Only depth-1 sections carrying a product index get a container here.
            if (section != null && section.Depth == 1)
            {
                if (section.HasProductIndex == true)
                {
                    // lookup raw product index
                    SpatialRecord record = operation.GetSpatialRecords().FirstOrDefault();
                    if (record != null)
                    {
                        NumericRepresentationValue value = record.GetMeterValue(section.ProductIndexWorkingData) as NumericRepresentationValue;
                        if (value != null)
                        {
                            // The first spatial record's product index value is truncated to an
                            // int and matched against catalog product reference ids.
                            int productID = (int)value.Value.Value;
                            Product product = model.Catalog.Products.FirstOrDefault(p => p.Id.ReferenceId == productID);
                            mpnCardProduct cardProduct = ADAPTResourceFactory.GetCardProduct(cardProducts, product, model.Catalog, mpnUnits.none, isHarvest);

                            // The container is stored on the section; AddSensors for child
                            // sections reads ParentSection.Container to key their sensors by it.
                            section.Container = ADAPTResourceFactory.GetContainer(machine, cardProduct);
                        }
                    }
                }
            }

            if (section != null)
                AddSensors(section, component, cardProducts, machine, model, operationProducts, rateSensors, isHarvest);

            return component;
        }


        // Couple of things going on:
        // 1. if we have some special "targetwhatever" and its not obviously connected to a sensor/product then want to add in as a "reading"    (or maybe a special desired reading)
        // 2. instead of not caring about havign a seed rate across the planter if it has more than on product, genearting a seed rate for each product
        protected override void AddSensors(ADAPTSection section, mpnCardComponent component, mpnCardProducts cardProducts, mpnCardMachine machine, ApplicationDataModel mitevex, IEnumerable<Product> operationProducts, List<string> rateSensors, bool isHarvest)
        {
            // Target readings are set aside during the first pass and attached only after every
            // actual sensor of the component exists.
            var targetWorkingDatas = new List<WorkingData>();
            Catalog catalog = mitevex.Catalog;
            foreach (WorkingData fcdMeter in section.FCDData.Values)
            {
                var sensorContainers = new List<mpnCardContainer>();
                var sensorClass = fcdMeter.Representation.Code;
                var isTarget = false;
                if (rateSensors.Contains(fcdMeter.Representation.Code))
                {
                    // For rate sensors each operation product is classified in turn, so the
                    // classification of the last product wins, while a container is collected for
                    // every product that has one.
                    foreach (Product product in operationProducts)
                    {
                        mpnUnits unit = mpnUOM.GetUnit((fcdMeter as NumericWorkingData).UnitOfMeasure.Code);
                        mpnCardProduct cardProduct = ADAPTResourceFactory.GetCardProduct(cardProducts, product, catalog, unit, isHarvest);
                        // The yield flow codes are classified by code alone, before the product is
                        // considered.
                        if (fcdMeter.Representation.Code == "vrYieldWetMassFlow")
                        {
                            sensorClass = "GrainFlow";
                        }
                        else if (fcdMeter.Representation.Code == "vrYieldWetMassForage" || fcdMeter.Representation.Code == "vrYieldMass")
                        {
                            sensorClass = "MassFlow";
                        }
                        else if (cardProduct == null)
                        {
                            sensorClass = "UnknownRate";
                        }
                        else if (fcdMeter.Representation.Code == "vrAppRateMassActual" &&
                                 (cardProduct.Name.ToLower().Contains("soy") || cardProduct.Name.ToLower().Contains("wheat")))
                        {
                            sensorClass = "SeedRate";
                        }
                        else
                        {
                            sensorClass = mpnCardProduct.GetSensorClassification(cardProduct);
                        }

                        mpnCardContainer container = ADAPTResourceFactory.GetContainer(machine, cardProduct);
                        if (container != null)
                        {
                            sensorContainers.Add(container);
                        }
                    }
                }
                else if (fcdMeter.Representation.Code.Contains("Target"))
                {
                    // Codes containing "Target" are deferred only when they are not rate sensors.
                    isTarget = true;
                }
                else if (fcdMeter.Representation.Code == "vrHarvestMoisture")
                {
                    sensorClass = "GrainMoisture";
                }

                if (isTarget)
                {
                    targetWorkingDatas.Add(fcdMeter);
                    continue;
                }

                if (sensorClass == fcdMeter.Representation.Code)
                {
                    // When no rule above changed the class, it is looked up from the
                    // representation code.
                    sensorClass = mpnSensorClassifications.GetSensorClassificationFromRepresentationCode(fcdMeter.Representation.Code, null);
                }

                if (sensorContainers.Count == 0)
                {
                    // Without containers a single sensor is keyed by the bare representation code.
                    addSensor(fcdMeter, null, fcdMeter.Representation.Code, sensorClass);
                }
                else
                {
                    // A container on the parent section yields one sensor keyed as
                    // code_containerName, whatever the product loop collected.
                    if (section.ParentSection != null && section.ParentSection.Container != null)         //make on sensor for each container if exists
                    {
                        string sensorKey = fcdMeter.Representation.Code + "_" + section.ParentSection.Container.Name;
                        addSensor(fcdMeter, section.ParentSection.Container, sensorKey, sensorClass);
                    }
                    else
                    {
                        // Otherwise each collected container whose product belongs to this
                        // operation gets its own sensor, keyed as code_containerName.
                        foreach (var sensorContainer in sensorContainers.Where(c => operationProducts.Contains(c.Product.SrcObject as Product)))
                        {

                            string sensorKey = fcdMeter.Representation.Code + "_" + sensorContainer.Name;

                            addSensor(fcdMeter, sensorContainer, sensorKey, sensorClass);
                        }
                    }
                }
            }

            if (component.Sensors != null)
            {
                foreach (NumericWorkingData targetMeter in targetWorkingDatas)
                {

                    // A target is matched by swapping "Actual" then "Measured" for "Target" in
                    // sensor codes, so "vrAppRateMassTarget" attaches to "vrAppRateMassActual"; a
                    // target without a match is dropped.
                    var sensor = component.Sensors.FirstOrDefault(s => s.Code.Replace("Actual", "Target") == targetMeter.Representation.Code)
                                 ?? component.Sensors.FirstOrDefault(s => s.Code.Replace("Measured", "Target") == targetMeter.Representation.Code);

                    sensor?.AddSensorValue(targetMeter.Representation.Description, mpnSensorType.Target, targetMeter);
                }
            }

            void addSensor(WorkingData meter, mpnCardContainer sensorContainer, string sensorRef, string sensorClassification)
            {
                var numericMeter = meter as NumericWorkingData;
                // Moisture sensors are recorded in percent; all others use the unit of the working
                // data's unit code.
                mpnUnits sensorUnit = sensorClassification != "GrainMoisture" ? mpnUOM.GetUnit(numericMeter.UnitOfMeasure.Code) : mpnUnits.Percent;
                // The local function adds sensors to the component passed into AddSensors.
                mpnCardSensor.GetCardSensor(component, sensorContainer, meter.Representation.Code, sensorRef, sensorClassification, sensorUnit, null)
                    .AddSensorValue(meter.Representation.Code, mpnSensorType.Actual, meter);
            }
        }

        public override IEnumerable<Product> GetAdaptProducts(Catalog catalog, OperationData operationDatum)
        {
            // Only catalog products whose reference id appears in the operation's ProductIds are
            // returned.
            return catalog.Products.Where(p => operationDatum.ProductIds.Contains(p.Id.ReferenceId));
        }
    }
}
