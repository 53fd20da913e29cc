/*
 * Protobuf-net message for operation totals: an optional string id, a repeated list of
 * ProductAllocationTotal entries and an optional major and minor version pair. Totals nest from
 * here into ProductAllocationTotal and then into trees of ProductTotal.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
  [global::ProtoBuf.ProtoContract(Name=@"OperationsTotalsContext")]
  public class OperationsTotalsContext : global::ProtoBuf.IExtensible {
    private string _work_contribution_erid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"work_contribution_erid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string work_contribution_erid {
      get { return _work_contribution_erid; }
      set { _work_contribution_erid = value; }
    }

    /// <summary>
    /// The list is never null. Each entry is a separate ProductAllocationTotal message, appended in
    /// stream order on read.
    /// </summary>
    private readonly System.Collections.Generic.List<ProductAllocationTotal> _product_alloc_total = new System.Collections.Generic.List<ProductAllocationTotal>();
    [global::ProtoBuf.ProtoMember(2, Name=@"product_alloc_total", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ProductAllocationTotal> product_alloc_total {
      get { return _product_alloc_total; }
    }

    /// <summary>
    /// The value is nullable so that absence can be told apart from zero: null is not written,
    /// while a set 0 is. The minor version at field 4 follows the same rule.
    /// </summary>
    private uint? _major_version;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"major_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? major_version {
      get { return _major_version; }
      set { _major_version = value; }
    }

    private uint? _minor_version;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minor_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint? minor_version {
      get { return _minor_version; }
      set { _minor_version = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
