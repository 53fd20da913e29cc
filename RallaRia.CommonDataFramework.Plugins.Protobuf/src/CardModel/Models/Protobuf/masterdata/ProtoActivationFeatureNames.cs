/*
 * Protobuf-net message that holds a repeated list of strings as field 1. Its extension storage
 * keeps any fields it does not declare, so they survive a read and rewrite.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata {
  [global::ProtoBuf.ProtoContract(Name=@"ProtoActivationFeatureNames")]
  public class ProtoActivationFeatureNames : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is created empty and never replaced, so it is never null. Protobuf-net appends the
    /// items it reads to this list.
    /// </summary>
    private readonly System.Collections.Generic.List<string> _activation_feature_names = new System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activation_feature_names", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> activation_feature_names {
      get { return _activation_feature_names; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
