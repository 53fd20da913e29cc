/*
 * Converts object-model setup GPS receivers into CardModel.SetupModel GPS receivers. The public
 * list Map drops null entries and sends each remaining receiver through the private Map. That
 * method builds the target with the unique-entity mapper, then copies the remaining fields.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CardModel.SetupModel;

    public class GPSReceiverMapper : IGPSReceiverMapper
    {
        private readonly IDefinedValueRepresentationMapper _definedValueRepresentationMapper;
        private readonly IUniqueEntityMapper _uniqueEntityMapper;

        /// <summary>
        /// Uses new default mappers; the second constructor lets callers supply their own.
        /// </summary>
        public GPSReceiverMapper() : this(new DefinedValueRepresentationMapper(), new UniqueEntityMapper())
        {
        }

        public GPSReceiverMapper(IDefinedValueRepresentationMapper definedValueRepresentationMapper, IUniqueEntityMapper uniqueEntityMapper)
        {
            _definedValueRepresentationMapper = definedValueRepresentationMapper;
            _uniqueEntityMapper = uniqueEntityMapper;
        }

        public List<GPSReceiver> Map(List<ObjectModel.Setup.GPSReceiver> gpsReceivers)
        {
            // A null list gives an empty list, never null. Null elements are filtered first, so
            // [a, null, b] yields two receivers and the private null check never fires here.
            return gpsReceivers?.Where(x => x!=null).Select(Map).ToList() ?? new List<GPSReceiver>();
        }

        private GPSReceiver Map(ObjectModel.Setup.GPSReceiver gpsReceiver)
        {
            if (gpsReceiver == null)
            {
                throw new ArgumentNullException("gpsReceiver");
            }

            // The created object is filled in afterwards, so these assignments win over anything
            // the unique-entity mapper sets on the same fields.
            var gr = _uniqueEntityMapper.Map<GPSReceiver>(gpsReceiver);
            gr.SerialNumber = gpsReceiver.SerialNumber;
            gr.IOTCertificate = gpsReceiver.IOTCertificate;
            // The operating mode goes through the defined-value mapper rather than being copied as
            // is.
            gr._OperatingMode = _definedValueRepresentationMapper.Map(gpsReceiver.OperatingMode);

            return gr;
        }
    }
}
