using System;
using System.Collections.Generic;

namespace TorraNor.Utilities.ADS
{
    /// <summary>A request to the ADS data-packet service: a packet of a type with its JSON content and the files to upload.</summary>
    public class mpnDataPacketRequest
    {
        public mpnDataPacketRequest(string packetType, string json)
        {
            PacketType = packetType;
            Json = json;
        }

        public string PacketType { get; }
        public string Json { get; }
        public List<string> SendToAddresses { get; } = new List<string>();
        public Guid DomainKey { get; set; }
        public string DomainName { get; set; }
        public List<string> FilesToUpload { get; } = new List<string>();
    }

    /// <summary>The service's answer: the key of the packet it accepted, or its diagnostics.</summary>
    public class mpnDataPacketResponse
    {
        public Guid? DataPacketKey { get; set; }
        public mpnDiagnostics Diagnostics { get; } = new mpnDiagnostics();
    }
}
