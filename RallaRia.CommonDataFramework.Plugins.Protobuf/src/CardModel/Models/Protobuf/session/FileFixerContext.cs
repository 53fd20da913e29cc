/*
 * Protobuf-net message with four fields marked required (a version string, a long, an EFileFixType
 * and an id string) and one optional string. Fields from schemas it does not know are held in the
 * extension object.
 */
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
  [global::ProtoBuf.ProtoContract(Name=@"FileFixerContext")]
  public class FileFixerContext : global::ProtoBuf.IExtensible {
    private string _file_fixer_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"file_fixer_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file_fixer_version {
      get { return _file_fixer_version; }
      set { _file_fixer_version = value; }
    }

    /// <summary>
    /// IsRequired makes protobuf-net write this value even when it is 0. ZigZag maps signed values
    /// to small unsigned ones, so -1 is sent as 1 and 1 as 2. A reader must use the same format.
    /// </summary>
    private long _fix_date_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fix_date_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public long fix_date_time {
      get { return _fix_date_time; }
      set { _fix_date_time = value; }
    }

    /// <summary>
    /// The enum is also ZigZag-encoded. Changing this DataFormat would make existing data decode to
    /// different enum values.
    /// </summary>
    private EFileFixType _reason_for_fix;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reason_for_fix", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public EFileFixType reason_for_fix {
      get { return _reason_for_fix; }
      set { _reason_for_fix = value; }
    }

    private string _file_fixer_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"file_fixer_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string file_fixer_id {
      get { return _file_fixer_id; }
      set { _file_fixer_id = value; }
    }

    /// <summary>
    /// This is the only optional member here, and a null value leaves field 5 off the wire.
    /// </summary>
    private string _details_of_change;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"details_of_change", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string details_of_change {
      get { return _details_of_change; }
      set { _details_of_change = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
