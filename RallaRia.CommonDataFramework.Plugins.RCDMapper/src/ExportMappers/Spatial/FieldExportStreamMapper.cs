/*
 * Builds the export stream for one field from the source setup: prescription layers, a variety
 * locator layer and a reference layer, each found by matching a tagged entity Id to the field ID.
 * The base class holds the factory and two shared mappers, and its Map returns null; the derived
 * class overrides Map to do the mapping. A stream is made only when the field has prescription
 * layers or a variety locator, because a reference layer on its own does not produce one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.ModelsImpl.Factories;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.Models.RCD.Spatial;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial.Guidance;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ExportMappers.Spatial
{
    public class FieldExportStreamMapperBase : IFieldExportStreamMapper
    {
        protected readonly IRcdModelFactory Factory;
        protected readonly IVarietyLocatorMapper VarietyLocatorMapper;
        protected readonly IReferenceLayerMapper ReferenceLayerMapper;

        /// <summary>
        /// Builds the default variety locator and reference layer mappers on the same factory.
        /// </summary>
        public FieldExportStreamMapperBase(IRcdModelFactory factory)
            : this(factory, new VarietyLocatorMapper(factory), new ReferenceLayerMapper(factory))
        {
        }

        public FieldExportStreamMapperBase(IRcdModelFactory factory, IVarietyLocatorMapper varietyLocatorMapper, IReferenceLayerMapper referenceLayerMapper)
        {
            Factory = factory;
            VarietyLocatorMapper = varietyLocatorMapper;
            ReferenceLayerMapper = referenceLayerMapper;
        }

        /// <summary>
        /// Returns null for any input; subclasses override it to do the mapping.
        /// </summary>
        public virtual IFieldExportStream Map(IField eicField, ISetupModel cdfSetupModel)
        {
            return null;
        }
    }
    
    public class FieldExportStreamMapper : FieldExportStreamMapperBase
    {
        private readonly IFieldPrescriptionLayerMapper _fieldPrescriptionLayerMapper;

        /// <summary>
        /// Keeps the default variety locator and reference layer mappers that the base class
        /// builds.
        /// </summary>
        public FieldExportStreamMapper(IRcdModelFactory factory, IFieldPrescriptionLayerMapper fieldPrescriptionLayerMapper)
            : base(factory)
        {
            _fieldPrescriptionLayerMapper = fieldPrescriptionLayerMapper;
        }

        public FieldExportStreamMapper(IRcdModelFactory factory, IVarietyLocatorMapper varietyLocatorMapper, 
            IFieldPrescriptionLayerMapper fieldPrescriptionLayerMapper, IReferenceLayerMapper referenceLayerMapper)
            : base(factory, varietyLocatorMapper, referenceLayerMapper)
        {
            _fieldPrescriptionLayerMapper = fieldPrescriptionLayerMapper;
        }

        public override IFieldExportStream Map(IField eicField, ISetupModel cdfSetupModel)
        {
            if (eicField == null || cdfSetupModel == null)
                return null;

            var varietyLocator = GetVarietyLocator(cdfSetupModel, eicField.ID);

            var cdfField = cdfSetupModel.FindField(eicField.ID);
            List<IPrescriptionLayer> prescriptionLayers = _fieldPrescriptionLayerMapper.Map(cdfField, cdfSetupModel);

            // Example: a field with a reference layer, no variety locator and null prescription
            // layers yields null, because the reference layer is only checked further down.
            if (varietyLocator == null && prescriptionLayers == null)
                return null;
            
            var fieldExportStream = Factory.CreateFieldExportStream(eicField);

            // When the prescription layers are null, the stream keeps whatever list the factory
            // set.
            if (prescriptionLayers != null)
            {
                fieldExportStream.PrescriptionLayers = prescriptionLayers;
            }

            if (varietyLocator != null)
            {   
                fieldExportStream.VarietyLocatorLayer = VarietyLocatorMapper.Map(varietyLocator);
            }

            var referenceLayer = GetReferenceLayer(cdfSetupModel, eicField.ID);
            if (referenceLayer != null)
            {
                var eicReferenceLayer = ReferenceLayerMapper.Map(referenceLayer);
                // A null mapping result leaves ReferenceLayers as the factory created it.
                if (eicReferenceLayer != null)
                {
                    fieldExportStream.ReferenceLayers = new List<IReferenceLayer>() { eicReferenceLayer };
                }
            }

            return fieldExportStream;
        }

        private VarietyLocator GetVarietyLocator(ISetupModel cdfSetupModel, Guid fieldId)
        {
            // Returns null early for a missing or empty list; only a non-empty list reaches the
            // search below.
            if (cdfSetupModel.VarietyLocator == null || !cdfSetupModel.VarietyLocator.Any())
                return null;
            
            // SingleOrDefault throws when two locators are tagged with the same field, so each
            // field can have at most one; untagged entries are ignored.
            return cdfSetupModel.VarietyLocator.SingleOrDefault(x => x.TaggedEntity != null && x.TaggedEntity.Id == fieldId);
        }

        private ReferenceLayer GetReferenceLayer(ISetupModel cdfSetupModel, Guid fieldId)
        {
            if (cdfSetupModel.ReferenceLayers == null || !cdfSetupModel.ReferenceLayers.Any())
                return null;

            // Follows the same single-match rule as the variety locator: two reference layers
            // tagged with one field throw.
            return cdfSetupModel.ReferenceLayers.SingleOrDefault(x => x.TaggedEntity != null && x.TaggedEntity.Id == fieldId);
        }

    }
}
