namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Holds the working container definition data.
  /// </summary>
  [ProtoContract(Name = @"ProtoWorkingContainer")]
  public class ProtoWorkingContainer : IExtensible
  {
    /// <summary>
    /// Required field: protobuf-net writes it even when zero, and a message lacking it is rejected
    /// on read, so zero is a valid id, not "unset".
    /// </summary>
    private uint _container_id;

    /// <summary>
    /// The unique identifier for the working container.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"container_id", DataFormat = DataFormat.TwosComplement)]
    public uint container_id
    {
      get { return _container_id; }
      set { _container_id = value; }
    }

    /// <summary>
    /// Nullable so a missing field stays null and is not confused with 0, which here means the most
    /// preferred container.
    /// </summary>
    private uint? _sequence_number;

    /// <summary>
    /// The order of preference for preferred containers (0 = most preferred).
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"sequence_number", DataFormat = DataFormat.TwosComplement)]
    public uint? sequence_number
    {
      get { return _sequence_number; }
      set { _sequence_number = value; }
    }

    private string _name;

    /// <summary>
    /// The user-visible display name for the container (e.g. "plus position").
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Read-only and created up front: the deserializer appends into this list, so it is never null
    /// and an empty list means no associations.
    /// </summary>
    private readonly List<uint> _associated_element_id = new List<uint>();

    /// <summary>
    /// Element IDs associated with this container (in no particular order).
    /// </summary>
    [ProtoMember(4, Name = @"associated_element_id", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<uint> associated_element_id
    {
      get { return _associated_element_id; }
    }

    private uint? _consolidated_working_state_id;

    /// <summary>
    /// References the consolidated working state for documenting which heads and downstream components were on or off.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = @"consolidated_working_state_id", DataFormat = DataFormat.TwosComplement)]
    public uint? consolidated_working_state_id
    {
      get { return _consolidated_working_state_id; }
      set { _consolidated_working_state_id = value; }
    }

    /// <summary>
    /// Zero-based position into the state set, so with a set of [0, 1, 4, 9] an index of 2 picks
    /// state 4; an index past the set's end is not checked here.
    /// </summary>
    private uint? _state_index;

    /// <summary>
    /// Index which can be used to specify the element state present in a "state_set" in the decode (e.g. if "state_set" = [0, 1, 4, 9]
    /// then state_index = 2 would specify that the element state is a "state" value of 4).
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = @"state_index", DataFormat = DataFormat.TwosComplement)]
    public uint? state_index
    {
      get { return _state_index; }
      set { _state_index = value; }
    }

    /// <summary>
    /// Packed encoding writes all ids as one length-prefixed block; a reader expecting unpacked
    /// repeated fields must accept packed input, since protobuf allows either on read.
    /// </summary>
    private readonly List<uint> _data_id = new List<uint>();

    /// <summary>
    /// Data IDs associated with this element (in no particular order).
    /// </summary>
    [ProtoMember(7, Name = @"data_id", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<uint> data_id
    {
      get { return _data_id; }
    }

    private readonly List<uint> _property_data_id = new List<uint>();

    /// <summary>
    /// Container level property IDs (see PropertyData message definition) (in no particular order).
    /// </summary>
    [ProtoMember(8, Name = @"property_data_id", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<uint> property_data_id
    {
      get { return _property_data_id; }
    }

    /// <summary>
    /// Sub-datum entries tie values in this container back to a parent working data by id and
    /// index.
    /// </summary>
    private readonly List<ProtoWorkingSubDatum> _working_sub_datum = new List<ProtoWorkingSubDatum>();

    /// <summary>
    /// Extended WorkingSubDatum data for data which may reside in this container.
    /// </summary>
    [ProtoMember(9, Name = @"working_sub_datum", DataFormat = DataFormat.Default)]
    public List<ProtoWorkingSubDatum> working_sub_datum
    {
      get { return _working_sub_datum; }
    }

    /// <summary>
    /// Keeps fields with unknown tags so they survive a read and write round trip.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
