/*
 * Protobuf-net message that ties an optional operation type and id to its totals. It holds a list
 * of ProtoValueType values for the operation as a whole and a list of ProductTotal entries, each
 * of which may hold child totals.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
  [global::ProtoBuf.ProtoContract(Name=@"ProductAllocationTotal")]
  public class ProductAllocationTotal : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Nullable masterdata enum, ZigZag-encoded. Null leaves field 1 off the wire, and a reader
    /// that finds no field 1 leaves the value null.
    /// </summary>
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.EWorkingFunctionType? _operation_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operation_type", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.EWorkingFunctionType? operation_type {
      get { return _operation_type; }
      set { _operation_type = value; }
    }

    /// <summary>
    /// Operation-level values, field 2. An empty list and a missing field read back the same.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType> _total_value = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType>();
    [global::ProtoBuf.ProtoMember(2, Name=@"total_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType> total_value {
      get { return _total_value; }
    }

    /// <summary>
    /// Product totals, field 3. Each ProductTotal may carry its own child_product_total list, so
    /// this list is the root level of a tree.
    /// </summary>
    private readonly System.Collections.Generic.List<ProductTotal> _product_total = new System.Collections.Generic.List<ProductTotal>();
    [global::ProtoBuf.ProtoMember(3, Name=@"product_total", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProductTotal> product_total {
      get { return _product_total; }
    }

    /// <summary>
    /// Optional id string at field 4. It stays null when a message carries no field 4.
    /// </summary>
    private string _operation_uuid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"operation_uuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string operation_uuid {
      get { return _operation_uuid; }
      set { _operation_uuid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
