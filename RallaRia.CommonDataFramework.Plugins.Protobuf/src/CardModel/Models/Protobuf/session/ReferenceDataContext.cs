/*
 * Protobuf-net message that gathers masterdata reference lists (crops, varieties, fertilizers,
 * chemicals, product types, preferences, mixes, work descriptors and constituents) under fields 1
 * to 9, plus a GuidanceTrackUsage under field 10. The nine lists are created empty with the object
 * and have no setters, so they are never null and callers fill them in place. The single tracks
 * message starts null and is set only by a caller or when field 10 is read. Unknown fields go to
 * the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session {
  [global::ProtoBuf.ProtoContract(Name=@"ReferenceDataContext")]
  public class ReferenceDataContext : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Crops, field 1. Deserializing into an instance that already holds items appends to this list
    /// and every other list here, rather than replacing their contents.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Crop> _crop = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Crop>();
    [global::ProtoBuf.ProtoMember(1, Name=@"crop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Crop> crop {
      get { return _crop; }
    }

    /// <summary>
    /// Varieties, field 2. The list stores Variety messages as they are read, without checking them
    /// against the crop list.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Variety> _variety = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Variety>();
    [global::ProtoBuf.ProtoMember(2, Name=@"variety", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Variety> variety {
      get { return _variety; }
    }

    /// <summary>
    /// Fertilizers, field 3. Items are written in list order and read back in that order.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Fertilizer> _fertilizer = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Fertilizer>();
    [global::ProtoBuf.ProtoMember(3, Name=@"fertilizer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Fertilizer> fertilizer {
      get { return _fertilizer; }
    }

    /// <summary>
    /// Chemicals, field 4. An empty list writes nothing, so an empty list and a missing one read
    /// back alike.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Chemical> _chemical = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Chemical>();
    [global::ProtoBuf.ProtoMember(4, Name=@"chemical", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Chemical> chemical {
      get { return _chemical; }
    }

    /// <summary>
    /// Product types, field 5. Each entry is a nested masterdata ProductType message.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductType> _product_type = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductType>();
    [global::ProtoBuf.ProtoMember(5, Name=@"product_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductType> product_type {
      get { return _product_type; }
    }

    /// <summary>
    /// Product preferences, field 6. Duplicates are kept, since the list does no de-duplication.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductPreference> _product_preference = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductPreference>();
    [global::ProtoBuf.ProtoMember(6, Name=@"product_preference", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductPreference> product_preference {
      get { return _product_preference; }
    }

    /// <summary>
    /// Product mixes, field 7. The property cannot be reassigned, so to replace the contents, clear
    /// the list and add items.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductMix> _product_mix = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductMix>();
    [global::ProtoBuf.ProtoMember(7, Name=@"product_mix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.ProductMix> product_mix {
      get { return _product_mix; }
    }

    /// <summary>
    /// Work descriptors, field 8. The Name given to ProtoMember is the schema name; the binary
    /// format uses only the number 8.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.WorkDescriptor> _work_descriptors = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.WorkDescriptor>();
    [global::ProtoBuf.ProtoMember(8, Name=@"work_descriptors", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.WorkDescriptor> work_descriptors {
      get { return _work_descriptors; }
    }

    /// <summary>
    /// Constituents, field 9, the last of the list fields. A new field must take a number not used
    /// here, which means above 10.
    /// </summary>
    private readonly System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Constituent> _constituents = new System.Collections.Generic.List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Constituent>();
    [global::ProtoBuf.ProtoMember(9, Name=@"constituents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata.Constituent> constituents {
      get { return _constituents; }
    }
  
    /// <summary>
    /// Unlike the lists, this nested message starts null. Callers must check it before reading its
    /// collections, and setting it to null omits field 10 when writing.
    /// </summary>
    private RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.GuidanceTrackUsage _tracks;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tracks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.GuidanceTrackUsage tracks {
      get { return _tracks; }
      set { _tracks = value; }
    }

    /// <summary>
    /// Lazily created store for fields whose numbers this class lacks, so data from newer schemas
    /// survives a read and rewrite.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
