/*
 * Protobuf-net message that pairs a repeated list of ProtoBoolParam entries (field 1) with an
 * optional string (field 2). Fields it does not declare are kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
  [global::ProtoBuf.ProtoContract(Name=@"ProtoActivationFeatureStatus")]
  public class ProtoActivationFeatureStatus : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is readonly and has no setter, so callers fill or clear it rather than assign a new
    /// one. An empty list writes nothing.
    /// </summary>
    private readonly System.Collections.Generic.List<ProtoBoolParam> _activation_status = new System.Collections.Generic.List<ProtoBoolParam>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activation_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProtoBoolParam> activation_status {
      get { return _activation_status; }
    }
  
    /// <summary>
    /// The string is optional: a null value is left off the wire, and a message read without field
    /// 2 leaves it null.
    /// </summary>
    private string _client_device_context_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"client_device_context_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string client_device_context_id {
      get { return _client_device_context_id; }
      set { _client_device_context_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
