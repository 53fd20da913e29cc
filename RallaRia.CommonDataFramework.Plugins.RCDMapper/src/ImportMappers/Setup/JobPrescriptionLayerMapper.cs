/*
 * Turns an EIC prescription layer reference into a core layer by finding the referenced operation
 * by ID in the supplied list; a null reference gives null.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.EIC.Models.RCD.Setup;
using CoreJobPrescriptionLayer = RallaRia.CommonDataFramework.ObjectModel.Setup.JobPrescriptionLayer;
using Operation = RallaRia.CommonDataFramework.ObjectModel.Setup.Operation;

namespace RallaRia.CommonDataFramework.Plugins.RCDMapper.ImportMappers.Setup
{
    /// <summary>
    /// Maps <see cref="IJobPrescriptionLayerReference"/> objects.
    /// </summary>
    public class JobPrescriptionLayerMapper : IJobPrescriptionLayerMapper
    {
        #region Methods

        /// <summary>
        /// Maps the specified job prescription layer.
        /// </summary>
        /// <param name="jobPrescriptionLayer">The job prescription layer.</param>
        /// <param name="operations">The operations.</param>
        /// <returns>Returns the mapped object.</returns>
        public CoreJobPrescriptionLayer Map(IJobPrescriptionLayerReference jobPrescriptionLayer,
                                        IList<Operation> operations)
        {
            if (jobPrescriptionLayer == null)
            {
                return null;
            }

            // The returned layer carries only the Operation; when no operation is found, the layer
            // object is still created with a null Operation.
            return new CoreJobPrescriptionLayer
            {
                Operation = GetOperation(jobPrescriptionLayer.OperationID, operations)
            };
        }

        /// <summary>
        /// Returns null when the list is null or no operation has the ID. SingleOrDefault throws
        /// InvalidOperationException if two operations share the ID, for example two entries with
        /// Id 7 when operationId is 7.
        /// </summary>
        private static Operation GetOperation(int operationId, IEnumerable<Operation> operations)
        {
            if (operations == null)
            {
                return null;
            }

            return operations.SingleOrDefault(o => o.Id == operationId);
        }

        #endregion
    }
}
