/*
 * Wraps logged working data together with its representation code and the domain tag of the first
 * registered representation that has that code. The constructor requires a non-null
 * Representation.
 */
using AgGateway.ADAPT.ApplicationDataModel.LoggedData;
using AgGateway.ADAPT.Representation.RepresentationSystem;
using System.Linq;

namespace Brimeto.Ag.FarmModel.ADAPT
{
    internal class AdaptWorkingData
    {
        public AdaptWorkingData(WorkingData workingData)
        {
            WorkingData = workingData;
            DomainId = workingData.Representation.Code;
            DomainTag = GetDomainTag(DomainId);
        }

        /// <summary>
        /// The domain tag is cast to RepresentationList; when no representation has this DomainId,
        /// the result is null.
        /// </summary>
        private static RepresentationList GetDomainTag(string domainId)
        {
            var rep = RepresentationManager.Instance.Representations.FirstOrDefault(x => x.DomainId == domainId);
            return rep != null ? (RepresentationList)rep.DomainTag : default(RepresentationList);
        }

        public WorkingData WorkingData { get; private set; }
        public RepresentationList DomainTag { get; private set; }
        public string DomainId { get; private set;
        }
    }
}
