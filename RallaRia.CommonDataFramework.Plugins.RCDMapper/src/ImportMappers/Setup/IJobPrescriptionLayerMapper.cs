using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.EIC.Models.RCD.Setup;
using JobPrescriptionLayer = RallaRia.CommonDataFramework.ObjectModel.Setup.JobPrescriptionLayer;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="IJobPrescriptionLayerReference"/> objects.
    /// </summary>
    public interface IJobPrescriptionLayerMapper
    {
        #region Methods
        /// <summary>
        /// Maps the specified job prescription layer.
        /// </summary>
        /// <param name="jobPrescriptionLayer">The job prescription layer.</param>
        /// <param name="operations">The operations.</param>
        /// <returns>Returns the mapped object.</returns>
        JobPrescriptionLayer Map(
            IJobPrescriptionLayerReference jobPrescriptionLayer,
            IList<Operation> operations);
        #endregion
    }
}
