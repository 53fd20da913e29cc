/*
 * Groups three optional nested messages, client, farm and field, under protobuf tags 1 to 3. The
 * AB line, AB curve, adaptive curve and circle track entities each carry it as their cff_tags
 * member. The properties are plain fields with no checks, and protobuf-net leaves a null member
 * off the wire.
 */
namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata
{
  [global::ProtoBuf.ProtoContract(Name=@"CFFTags")]
  public class CFFTags : global::ProtoBuf.IExtensible
  {
    private Client _client;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"client", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Client client
    {
      get { return _client;}
      set { _client = value;}
    }
    private Farm _farm;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"farm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Farm farm
    {
      get { return _farm;}
      set { _farm = value;}
    }
    private Field _field;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"field", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Field field
    {
      get { return _field;}
      set { _field = value;}
    }
    /// <summary>
    /// Holds fields whose tag numbers this class does not declare. Because protobuf-net creates
    /// this store only when createIfMissing is true, those fields survive a read followed by a
    /// write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 }
