namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session
{
  using ProtoBuf;
  using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;

  /// <summary>
  /// Abstracted configuration by feature profile that can be tied back to associated data in a Card for configuration.
  /// </summary>
  [ProtoContract(Name = @"DataFeatureConfig")]
  public class DataFeatureConfig : IExtensible
  {
    /// <summary>
    /// Optional string, so it may be null; the profile in config_data cannot be interpreted without
    /// it.
    /// </summary>
    private string _config_type_uuid;

    /// <summary>
    /// The UUID for the config profile being sent in config_data.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"config_type_uuid", DataFormat = DataFormat.Default)]
    public string config_type_uuid
    {
      get { return _config_type_uuid; }
      set { _config_type_uuid = value; }
    }

    /// <summary>
    /// Nested message stays null when absent, unlike the list fields, so readers must check it
    /// before use.
    /// </summary>
    private ProtoKeyValuePairData _config_data;

    /// <summary>
    /// Data to use to tie to specific elements, data, and properties that are defined by this DataFeatureType.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"config_data", DataFormat = DataFormat.Default)]
    public ProtoKeyValuePairData config_data
    {
      get { return _config_data; }
      set { _config_data = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
