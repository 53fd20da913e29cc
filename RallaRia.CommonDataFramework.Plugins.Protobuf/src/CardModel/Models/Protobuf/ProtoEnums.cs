// Protobuf enums and messages that the generated message classes name and no file holds. Their
// members are the ones the code names; the numbers are assumed (in the order the code lists them,
// the default first), and every enum passes unknown numbers through, so a card's values are kept
// as logged. The two messages keep whatever fields they carry as extension data.
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common
{
    /// <summary>
    /// EnumPassthru keeps a number with no listed member as its raw value instead of failing the
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ESourceType", EnumPassthru = true)]
    public enum ESourceType { ST_2630 = 0, ST_GSix = 1, ST_BlackBox = 2, ST_MJD = 3, ST_ApexLegacy = 4, ST_PDU = 5, ST_APP = 6, ST_CMServer = 7, ST_MyWork = 8, ST_MTG_Yukon = 9, ST_Gen5 = 10 }

    [global::ProtoBuf.ProtoContract(Name = @"ECompressionType", EnumPassthru = true)]
    public enum ECompressionType { CT_UNKNOWN = 0 }

    /// <summary>
    /// An empty enum has no named members, so every value read stays a raw number and code can only
    /// compare numbers.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EAckSource", EnumPassthru = true)]
    public enum EAckSource { }

    [global::ProtoBuf.ProtoContract(Name = @"EEventIdentifierType", EnumPassthru = true)]
    public enum EEventIdentifierType { }

    [global::ProtoBuf.ProtoContract(Name = @"EEventType", EnumPassthru = true)]
    public enum EEventType { }

    /// <summary>
    /// Extensible stores every field of the message as extension data, so a message that is read
    /// and written again keeps its content.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ProtoValueType")]
    public class ProtoValueType : global::ProtoBuf.Extensible { }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
    [global::ProtoBuf.ProtoContract(Name = @"EFrameType", EnumPassthru = true)]
    public enum EFrameType { FT_UNDEFINED = 0, FT_MACHINE = 1, FT_IMPLEMENT = 2 }

    [global::ProtoBuf.ProtoContract(Name = @"EEquipmentType", EnumPassthru = true)]
    public enum EEquipmentType { ET_UNDEFINED_EQUIPMENT = 0 }

    /// <summary>
    /// No member has the value 0, so the default of this enum has no name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"EDocumentationMode", EnumPassthru = true)]
    public enum EDocumentationMode { DM_ISO_TASK = 1 }

    [global::ProtoBuf.ProtoContract(Name = @"EWorkingStateSource", EnumPassthru = true)]
    public enum EWorkingStateSource
    {
        /// <summary>
        /// SCVn has the value n + 2, so SCV1 is 3 and SCV16 is 18.
        /// </summary>
        WSS_UNKNOWN = 0, WSS_MANUAL = 1, WSS_AUTO = 2, WSS_SCV1 = 3, WSS_SCV2 = 4, WSS_SCV3 = 5, WSS_SCV4 = 6, WSS_SCV5 = 7,
        WSS_SCV6 = 8, WSS_SCV7 = 9, WSS_SCV8 = 10, WSS_SCV9 = 11, WSS_SCV10 = 12, WSS_SCV11 = 13, WSS_SCV12 = 14, WSS_SCV13 = 15,
        WSS_SCV14 = 16, WSS_SCV15 = 17, WSS_SCV16 = 18, WSS_REAR_PTO = 19, WSS_FRONT_PTO = 20, WSS_IMP_SWITCH = 21,
        WSS_REAR_3PT_HITCH = 22, WSS_FRONT_3PT_HITCH = 23, WSS_ACCUDEPTH = 24
    }

    [global::ProtoBuf.ProtoContract(Name = @"EConnectionType", EnumPassthru = true)]
    public enum EConnectionType { CT_UNDEFINED = 0 }

    [global::ProtoBuf.ProtoContract(Name = @"EConnectionPosition", EnumPassthru = true)]
    public enum EConnectionPosition { }

    [global::ProtoBuf.ProtoContract(Name = @"EDeviceState", EnumPassthru = true)]
    public enum EDeviceState { DS_REAL = 0 }

    [global::ProtoBuf.ProtoContract(Name = @"EDeviceType", EnumPassthru = true)]
    public enum EDeviceType { }

    [global::ProtoBuf.ProtoContract(Name = @"EMultiZoneBehavior", EnumPassthru = true)]
    public enum EMultiZoneBehavior { MZ_USE_MAXIMUM = 0 }

    [global::ProtoBuf.ProtoContract(Name = @"EFileFixType", EnumPassthru = true)]
    public enum EFileFixType { }

    [global::ProtoBuf.ProtoContract(Name = @"ERowAssignmentMode", EnumPassthru = true)]
    public enum ERowAssignmentMode { }

    [global::ProtoBuf.ProtoContract(Name = @"EDifferentialType", EnumPassthru = true)]
    public enum EDifferentialType { }

    [global::ProtoBuf.ProtoContract(Name = @"EWorkState", EnumPassthru = true)]
    public enum EWorkState { }

    [global::ProtoBuf.ProtoContract(Name = @"EDataEpochReason", EnumPassthru = true)]
    public enum EDataEpochReason { }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
    [global::ProtoBuf.ProtoContract(Name = @"EWorkingFunctionType", EnumPassthru = true)]
    public enum EWorkingFunctionType
    {
        /// <summary>
        /// These numbers are what gets written and read. Changing one changes how stored data is
        /// understood.
        /// </summary>
        WF_UNDEFINED = 0, WF_MOWING = 1, WF_DATA_COLLECTION = 2, WF_PLANTING = 3, WF_HARVESTING = 4, WF_FERTILIZING = 5,
        WF_CROP_PROTECTION = 6, WF_TILLAGE = 7, WF_FORAGE_HARVESTING = 8
    }

    [global::ProtoBuf.ProtoContract(Name = @"ECropInputType", EnumPassthru = true)]
    public enum ECropInputType { }

    [global::ProtoBuf.ProtoContract(Name = @"EMaterialClassification", EnumPassthru = true)]
    public enum EMaterialClassification { MC_NONE = 0 }

    [global::ProtoBuf.ProtoContract(Name = @"ESignalType", EnumPassthru = true)]
    public enum ESignalType { }

    [global::ProtoBuf.ProtoContract(Name = @"E_BoundaryUse", EnumPassthru = true)]
    public enum E_BoundaryUse { }

    [global::ProtoBuf.ProtoContract(Name = @"EPrescriptionType", EnumPassthru = true)]
    public enum EPrescriptionType { }

    [global::ProtoBuf.ProtoContract(Name = @"EDayOfWeek", EnumPassthru = true)]
    public enum EDayOfWeek { }

    [global::ProtoBuf.ProtoContract(Name = @"EFlagMessageType", EnumPassthru = true)]
    public enum EFlagMessageType { }

    [global::ProtoBuf.ProtoContract(Name = @"ERecurrencePattern", EnumPassthru = true)]
    public enum ERecurrencePattern { }

    [global::ProtoBuf.ProtoContract(Name = @"ESettingsState", EnumPassthru = true)]
    public enum ESettingsState { }

}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks
{
    [global::ProtoBuf.ProtoContract(Name = @"E_STREAM_TYPE", EnumPassthru = true)]
    public enum E_STREAM_TYPE { ES_LAT_LON_STREAM = 0, ES_RANK_LOCATION_STREAM = 1, ES_VALUE_STREAM = 2, ES_STATUS_STREAM = 3 }

    [global::ProtoBuf.ProtoContract(Name = @"StreamCompressionType", EnumPassthru = true)]
    public enum StreamCompressionType { }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat
{
    [global::ProtoBuf.ProtoContract(Name = @"EFileRecordType", EnumPassthru = true)]
    public enum EFileRecordType { }
}

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.gen4setupmodel
{
    /// <summary>
    /// With no declared fields, every field of the message is kept as extension data.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TopBottomOffsets")]
    public class TopBottomOffsets : global::ProtoBuf.Extensible { }
}
