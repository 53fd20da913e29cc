namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
  using ProtoBuf;

  /// <summary>
  /// Allows for subdivision of particular WorkingData to help in maintaining reference to a WorkingData id and associated value index without requiring a lookup.
  /// </summary>
  [ProtoContract(Name = @"ProtoWorkingSubDatum")]
  public class ProtoWorkingSubDatum : IExtensible
  {
    /// <summary>
    /// Both fields are optional, so either may be null on a received sub-datum; consumers must
    /// check before resolving a reference.
    /// </summary>
    private uint? _working_data_id;

    /// <summary>
    /// A reference to a working data id for which this sub-datum will receive a value index.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"working_data_id", DataFormat = DataFormat.TwosComplement)]
    public uint? working_data_id
    {
      get { return _working_data_id; }
      set { _working_data_id = value; }
    }

    /// <summary>
    /// Selects a slot in the parent working data's value array; its range is not checked against
    /// the sub-datum count.
    /// </summary>
    private uint? _value_index;

    /// <summary>
    /// An index correlating to the WorkingData to assign the containing WorkingValue, at the element level, to the target parent WorkingData 
    /// value array for the associated instance of this WorkingSubDatum.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"value_index", DataFormat = DataFormat.TwosComplement)]
    public uint? value_index
    {
      get { return _value_index; }
      set { _value_index = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
