using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace TorraNor.LandeFen.CardManager
{
    /// <summary>Who a card's raw data belongs to and who sent it: the content of a "RawData" data packet.</summary>
    public class mpnCardReaderManifest
    {
        public Guid GrowerKey { get; set; }
        public string GrowerName { get; set; }
        public string UserName { get; set; }
        public string UserEmail { get; set; }

        public string ToJson()
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(mpnCardReaderManifest)).WriteObject(stream, this);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
