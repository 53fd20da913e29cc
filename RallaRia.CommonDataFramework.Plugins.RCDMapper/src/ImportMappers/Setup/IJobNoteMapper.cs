using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;
using CoreJobNote = RallaRia.CommonDataFramework.ObjectModel.Setup.JobNote;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="CoreJobNote"/> objects.
    /// </summary>
    public interface IJobNoteMapper
    {
        /// <summary>
        /// Maps the specified job notes.
        /// </summary>
        /// <param name="jobNotes">The job notes.</param>
        /// <param name="setupModel">The setup model</param>
        /// <returns>Returns the mapped object.</returns>
        System.Collections.Generic.List<CoreJobNote> Map(IList<IJobNote> jobNotes, ISetupModel setupModel);
    }
}
