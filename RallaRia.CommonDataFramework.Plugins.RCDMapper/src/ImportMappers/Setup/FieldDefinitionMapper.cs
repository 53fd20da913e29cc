/*
 * Builds core field definitions from imported EIC job field definitions. Map returns an empty list
 * for null input and otherwise converts each entry in order through MapFieldDefinition. That
 * method copies the sequence, status and notes and converts the planned area with the setup
 * model's unit system. It also looks up the field by ID in the setup model and wraps the
 * prescription layer that the injected mapper produces from the supplied operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.CommonDataFramework.Plugins.RCDMapper.Converters;
using FieldDefinition = RallaRia.CommonDataFramework.ObjectModel.Setup.FieldDefinition;
using JobPrescriptionLayer = RallaRia.CommonDataFramework.ObjectModel.Setup.JobPrescriptionLayer;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="FieldDefinition"/> objects.
    /// </summary>
    public class FieldDefinitionMapper : IFieldDefinitionMapper
    {
        #region Fields
        private readonly IJobPrescriptionLayerMapper _jobPrescriptionLayerMapper;
        #endregion

        #region Constructors

        /// <summary>
        /// Uses the default JobPrescriptionLayerMapper; the other constructor accepts a substitute.
        /// </summary>
        public FieldDefinitionMapper()
            : this(new JobPrescriptionLayerMapper())
        {
        }

        public FieldDefinitionMapper(IJobPrescriptionLayerMapper jobPrescriptionLayerMapper)
        {
            _jobPrescriptionLayerMapper = jobPrescriptionLayerMapper;
        }

        #endregion

        #region Methods

        /// <summary>Maps the specified field.</summary>
        /// <param name="eicJobFieldDefinitions">The EIC job field definition.</param>
        /// <param name="operations">The operations.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>Returns the mapped object.</returns>
        public List<FieldDefinition> Map(
            IList<IJobFieldDefinition> eicJobFieldDefinitions,
            IList<Operation> operations,
            ISetupModel setupModel)
        {
            if (eicJobFieldDefinitions == null)
            {
                return new List<FieldDefinition>();
            }

            return eicJobFieldDefinitions.Select(f => MapFieldDefinition(f, operations, setupModel)
                ).ToList();
        }

        /// <summary>
        /// setupModel must not be null, because its unit system and field lookup are read for every
        /// entry.
        /// </summary>
        private FieldDefinition MapFieldDefinition(
            IJobFieldDefinition jobFieldDefinition,
            IList<Operation> operations,
            ISetupModel setupModel)
        {
            return new FieldDefinition
            {
                Sequence = jobFieldDefinition.FieldSequence,
                Status = JobStatusConverter.Convert(jobFieldDefinition.JobStatus),
                Notes = jobFieldDefinition.Notes,
                PlannedFieldArea =
                    NumberConverter.Convert(jobFieldDefinition.PlannedFieldArea, setupModel.UnitOfMeasureSystem),
                Field = jobFieldDefinition.Field != null ? setupModel.FindField(jobFieldDefinition.Field.ID) : null,
                JobPrescriptionLayer =
                    new System.Collections.Generic.List<JobPrescriptionLayer>
                    {
                        _jobPrescriptionLayerMapper.Map(jobFieldDefinition.PrescriptionLayerReference, operations)
                    }
            };
        }

        #endregion
    }
}
