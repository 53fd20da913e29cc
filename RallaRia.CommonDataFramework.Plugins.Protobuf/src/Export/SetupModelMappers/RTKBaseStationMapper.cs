/*
 * Converts setup-model RTK base stations into the card-model RTKBaseStation objects used for
 * Protobuf export. The list is filtered for nulls and each entry is mapped field by field.
 * Optional strings that are empty become null, and nullable dates are split into a plain value
 * plus a matching "Specified" flag. The IOT connection, radio connection and survey information
 * are handed to the three injected sub-mappers, so each base station's nested parts are shaped by
 * those mappers.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Setup;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Export.SetupModelMappers
{
    public class RTKBaseStationMapper : IRTKBaseStationMapper
    {
        /// <summary>
        /// Builds the default concrete sub-mappers; the second constructor lets callers pass their
        /// own, with no null checks there.
        /// </summary>
        public RTKBaseStationMapper()
            : this(new IOTConnectionMapper(), new RTKRadioMapper(), new SurveyInformationMapper())
        {
        }

        public RTKBaseStationMapper(IIOTConnectionMapper iotConnection, IRTKRadioMapper rtkRadioMapper,
            ISurveyInformationMapper surveyInformationMapper)
        {
            _iotConnection = iotConnection;
            _rtkRadioMapper = rtkRadioMapper;
            _surveyInformationMapper = surveyInformationMapper;
        }

        private readonly IIOTConnectionMapper _iotConnection;
        private readonly IRTKRadioMapper _rtkRadioMapper;
        private readonly ISurveyInformationMapper _surveyInformationMapper;

        public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel.RTKBaseStation> Map(
            List<RTKBaseStation> rtkBaseStations)
        {
            // A null input list gives an empty list, never null, and null elements are dropped
            // while order is kept: [a, null, b] maps to two entries, a then b.
            return rtkBaseStations?.Where(x => x != null).Select(Map).ToList() ??
                   new List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel.RTKBaseStation>();
        }

        private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel.RTKBaseStation
            Map(RTKBaseStation rtkBaseStation)
        {
            // A missing CreationDate or LastModified is exported as default(DateTime) with its
            // Specified flag false, which is how a reader tells "absent" apart from a real value.
            // Name, LastModifier, Creator and StringGuid skip MakeSafe, so an empty string in
            // those stays empty rather than becoming null.
            return new RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.SetupModel.RTKBaseStation()
            {
                Name = rtkBaseStation.Name,
                GPSReceiver = MakeSafe(rtkBaseStation.GPSReceiver),
                LastModified = rtkBaseStation.LastModified.GetValueOrDefault(),
                LastModifiedNode = MakeSafe(rtkBaseStation.LastModifiedNode),
                LastModifiedSystem = MakeSafe(rtkBaseStation.LastModifiedSystem),
                LastModifier = rtkBaseStation.LastModifier,
                CreationDate = rtkBaseStation.CreationDate.GetValueOrDefault(),
                SourceSystem = MakeSafe(rtkBaseStation.SourceSystem),
                Creator = rtkBaseStation.Creator,
                CreationDateSpecified = rtkBaseStation.CreationDate.HasValue,
                LastModifiedSpecified = rtkBaseStation.LastModified.HasValue,
                StringGuid = rtkBaseStation.StringGuid,
                SourceNode = MakeSafe(rtkBaseStation.SourceNode),
                IOTConnection = _iotConnection.Map(rtkBaseStation.IOTConnection),
                RadioConnection = _rtkRadioMapper.Map(rtkBaseStation.RadioConnection),
                SurveyInformation = _surveyInformationMapper.Map(rtkBaseStation.SurveyInformation)
            };
        }

        /// <summary>
        /// Both null and "" return null and any other string comes back unchanged; a string of only
        /// spaces is not empty and is kept.
        /// </summary>
        private static string MakeSafe(string value)
        {
            return !string.IsNullOrEmpty(value) ? value : null;
        }
    }
}
