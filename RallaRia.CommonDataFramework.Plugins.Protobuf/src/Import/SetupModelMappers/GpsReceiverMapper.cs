/*
 * Converts protobuf setup-model GPS receivers into object-model GPSReceiver instances. The public
 * Map drops null entries and sends each remaining one through the private Map, which gets its
 * instance from the unique-entity mapper, then copies the certificate and serial number and
 * converts the operating mode with the defined-value mapper.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel;
using GPSReceiver = RallaRia.CommonDataFramework.ObjectModel.Setup.GPSReceiver;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.SetupModelMappers
{
   public class GpsReceiverMapper : IGpsReceiverMapper
   {
      private readonly IDefinedValueRepresentationMapper _definedValueRepresentationMapper;
      private readonly IUniqueEntityMapper _uniqueEntityMapper;

      /// <summary>
      /// Uses default concrete mappers; the other constructor takes caller-supplied ones.
      /// </summary>
      public GpsReceiverMapper() : this(new DefinedValueRepresentationMapper(), new UniqueEntityMapper())
      {
      }

      public GpsReceiverMapper(IDefinedValueRepresentationMapper definedValueRepresentationMapper, IUniqueEntityMapper uniqueEntityMapper)
      {
         _definedValueRepresentationMapper = definedValueRepresentationMapper;
         _uniqueEntityMapper = uniqueEntityMapper;
      }

      public List<GPSReceiver> Map(List<CardModel.SetupModel.GPSReceiver> gpsReceivers)
      {
         // A null list maps to null, not an empty list; a list of three with one null entry gives
         // two receivers.
         if (gpsReceivers == null)
         {
            return null;
         }
         return gpsReceivers.Where(x => x != null).Select(Map).ToList();
      }

      private GPSReceiver Map(CardModel.SetupModel.GPSReceiver gpsReceiver)
      {
         // The target instance comes from the unique-entity mapper, and the receiver-specific
         // properties are set on it afterwards.
         var newGpsReceiver = _uniqueEntityMapper.Map<GPSReceiver>(gpsReceiver);
         newGpsReceiver.IOTCertificate = gpsReceiver.IOTCertificate;
         newGpsReceiver.SerialNumber = gpsReceiver.SerialNumber;
         newGpsReceiver.OperatingMode = _definedValueRepresentationMapper.Map(gpsReceiver._OperatingMode);
         return newGpsReceiver;
      }
   }
}
