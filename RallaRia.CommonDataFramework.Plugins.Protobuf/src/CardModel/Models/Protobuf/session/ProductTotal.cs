/*
 * Protobuf-net message for one node of a product total tree. A node holds a list of ProtoValueType
 * values, an optional crop number, optional string ids and a list of child ProductTotal nodes of
 * the same type. Because children are full ProductTotal messages, the tree may nest to any depth,
 * and code that walks it must recurse through child_product_total.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
  [global::ProtoBuf.ProtoContract(Name=@"ProductTotal")]
  public class ProductTotal : global::ProtoBuf.IExtensible {
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType> _total_value = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType>();
    [global::ProtoBuf.ProtoMember(1, Name=@"total_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common.ProtoValueType> total_value {
      get { return _total_value; }
    }
  
    /// <summary>
    /// Nullable uint with plain varint encoding. Null means the field is not sent, so 0 is a real
    /// value that callers can set and read back.
    /// </summary>
    private uint? _crop_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"crop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? crop_id {
      get { return _crop_id; }
      set { _crop_id = value; }
    }

    /// <summary>
    /// This is field 5 even though it is declared before fields 3 and 4; the number, not the
    /// position in the class, identifies it on the wire. Each child has its own list that is never
    /// null, so an empty leaf writes no field 5.
    /// </summary>
    private readonly System.Collections.Generic.List<ProductTotal> _child_product_total = new System.Collections.Generic.List<ProductTotal>();
    [global::ProtoBuf.ProtoMember(5, Name=@"child_product_total", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProductTotal> child_product_total {
      get { return _child_product_total; }
    }
  
    private string _crop_input_erid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"crop_input_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string crop_input_erid {
      get { return _crop_input_erid; }
      set { _crop_input_erid = value; }
    }

    private string _tillage_type_erid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tillage_type_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string tillage_type_erid {
      get { return _tillage_type_erid; }
      set { _tillage_type_erid = value; }
    }

    /// <summary>
    /// Field 6. The string ids at 3, 4 and 6 are all optional and stay null when absent.
    /// </summary>
    private string _product_erid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"product_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string product_erid {
      get { return _product_erid; }
      set { _product_erid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
