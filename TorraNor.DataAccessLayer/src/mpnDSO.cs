using TorraNor.DataAccessLayer.Definitions;
using TorraNor.Resource.Interfaces;
using TorraNor.Resource.Interfaces.Domains;
using TorraNor.Utilities.ADS;

namespace TorraNor.DataAccessLayer
{
    /// <summary>The ADS data-packet service.</summary>
    public interface ImpnRequests
    {
        mpnDataPacketResponse SubmitADSDataPacket(mpnDataPacketRequest request);
    }

    /// <summary>
    /// The data-service object: the signed-in user and the data services that code works through.
    /// The host that connects to the services sets them.
    /// </summary>
    public class mpnDSO
    {
        public mpnUser User { get; set; }
        public ImpnRequests Requests { get; set; }
        public ImpnResourcesReadOnly ResourcesReadOnly { get; set; }
        public ImpnResources Resources { get; set; }
        public ImpnDomainEditor DomainEditor { get; set; }
        public ImpnLayers Layers { get; set; }
        public ImpnBaseData BaseData { get; set; }
    }
}
