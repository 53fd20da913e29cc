/*
 * Imports EIC job notes as core job notes. Map gives an empty list when the input is null or the
 * FullFeatureSet licence feature is unsupported. Otherwise each note goes through MapJobNote,
 * which starts from the entity mapper's copy. It then sets the content, the operator resolved by
 * the operator mapper, and the time stamp.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Licensing;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;
using CoreJobNote = RallaRia.CommonDataFramework.ObjectModel.Setup.JobNote;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="CoreJobNote"/> objects.
    /// </summary>
    public class JobNoteMapper : IJobNoteMapper
    {
        private readonly IOperatorMapper _operatorMapper;
        private readonly EntityMapper _entityMapper;

        #region Constructors

        public JobNoteMapper()
            : this(new OperatorMapper())
        {
        }

        public JobNoteMapper(IOperatorMapper operatorMapper)
        {
            _operatorMapper = operatorMapper;
            _entityMapper = new EntityMapper();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Maps the specified job notes.
        /// </summary>
        /// <param name="jobNotes">The job notes.</param>
        /// <param name="setupModel">The setup model.</param>
        /// <returns>Returns the mapped object.</returns>
        public List<CoreJobNote> Map(IList<IJobNote> jobNotes, ISetupModel setupModel)
        {
            // Unlike the export mapper, a missing licence here yields an empty result instead of
            // an exception, so callers cannot tell it apart from having no notes.
            if (jobNotes == null || !LicenseManager.Instance.IsFeatureSupported(LicenseFeature.FullFeatureSet))
            {
                return new List<CoreJobNote>();
            }

            return jobNotes.Select(n => MapJobNote(n, setupModel)
                ).ToList();
        }

        private CoreJobNote MapJobNote(IJobNote eicJobNote, ISetupModel setupModel)
        {
            var jobNote = _entityMapper.Map<CoreJobNote>(eicJobNote);

            jobNote.Content = eicJobNote.Content;
            jobNote.Operator = _operatorMapper.Map(eicJobNote.Operator, setupModel);
            // The note's TimeStamp comes from the source LastModified value.
            jobNote.TimeStamp = eicJobNote.LastModified;

            return jobNote;
        }

        #endregion
    }
}
