/*
 * Builds and caches the protocol buffer descriptors for the messages FieldConfig, FarmConfig,
 * ClientConfig, ClientFarmFieldConfig and ClientFarmFieldSingleConfig, and for the types nested
 * inside FieldConfig. The static constructor decodes an embedded serialized file descriptor and
 * hands it to the library together with the AgXConfig descriptor it depends on. The library then
 * calls back into a delegate that stores the root descriptor, picks each message descriptor by
 * index, and pairs it with a reflection accessor table. After the class is initialised, the
 * message classes read these internal statics to describe themselves and to reach their properties
 * by field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf.Proto {
  #region Messages
  /// <summary>
  /// The attribute makes debuggers step over this class, so stepping through message code does not
  /// stop inside descriptor setup.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class ClientFarmFieldConfig {
    #region Static variables
    /// <summary>
    /// Each Descriptor/FieldAccessorTable pair below stays null until the assigner delegate in the
    /// static constructor fills it in. Because C# runs that constructor before any static member is
    /// first read, callers outside the class never see the null state.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldConfig__Descriptor;
    /// <summary>
    /// The accessor table maps each field of the message to the matching property on the message
    /// and its builder, which lets reflective get, set and clear work by field descriptor.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig, global::precision.protobuf.FieldConfig.Builder> internal__static_precision_protobuf_FieldConfig__FieldAccessorTable;
    /// <summary>
    /// Descriptor for the type nested at index 0 inside FieldConfig, filled from FieldConfig's
    /// NestedTypes.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute, global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Builder> internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__FieldAccessorTable;
    /// <summary>
    /// Tank is nested one level deeper, inside PrescriptionAttribute, so its descriptor comes from
    /// that descriptor's NestedTypes and not from FieldConfig's.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute_Tank__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank, global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank.Builder> internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute_Tank__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldConfig_FertilityPrescriptionAttribute__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute, global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute.Builder> internal__static_precision_protobuf_FieldConfig_FertilityPrescriptionAttribute__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldConfig_Crop__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.Crop, global::precision.protobuf.FieldConfig.Types.Crop.Builder> internal__static_precision_protobuf_FieldConfig_Crop__FieldAccessorTable;
    /// <summary>
    /// SeedHybrid is nested inside Crop and is resolved from Crop's NestedTypes at index 0.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldConfig_Crop_SeedHybrid__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid, global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid.Builder> internal__static_precision_protobuf_FieldConfig_Crop_SeedHybrid__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldConfig_Planter__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.Planter, global::precision.protobuf.FieldConfig.Types.Planter.Builder> internal__static_precision_protobuf_FieldConfig_Planter__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FarmConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FarmConfig, global::precision.protobuf.FarmConfig.Builder> internal__static_precision_protobuf_FarmConfig__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_ClientConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ClientConfig, global::precision.protobuf.ClientConfig.Builder> internal__static_precision_protobuf_ClientConfig__FieldAccessorTable;
    /// <summary>
    /// This static holds the descriptor of the message that shares its name with this holder class;
    /// the two live in different namespaces (precision.protobuf versus precision.protobuf.Proto).
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_ClientFarmFieldConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ClientFarmFieldConfig, global::precision.protobuf.ClientFarmFieldConfig.Builder> internal__static_precision_protobuf_ClientFarmFieldConfig__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_ClientFarmFieldSingleConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ClientFarmFieldSingleConfig, global::precision.protobuf.ClientFarmFieldSingleConfig.Builder> internal__static_precision_protobuf_ClientFarmFieldSingleConfig__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// Root file descriptor, assigned once inside the assigner delegate and read through the
    /// Descriptor property.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The body is empty, so calling this adds nothing to the registry. It matches the assigner
    /// returning null, which tells the library that no extension registry is needed.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    /// <summary>
    /// Reading this property first triggers the static constructor, so a caller always gets the
    /// fully built descriptor unless that construction threw.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once per application domain before the first static access. If anything here throws,
    /// for example on malformed Base64, the runtime wraps it in a TypeInitializationException, and
    /// every later use of the class fails the same way.
    /// </summary>
    static ClientFarmFieldConfig() {
      // The bytes are a serialized descriptor; the library parses them and no code here reads them
      // directly. If this text is edited, the indexes and property-name lists below must still
      // match its message order and field order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtDbGllbnRGYXJtRmllbGRDb25maWcucHJvdG8SEnByZWNpc2lvbi5wcm90",
            "b2J1ZhoPQWdYQ29uZmlnLnByb3RvIp8OCgtGaWVsZENvbmZpZxIOCgRuYW1l",
            "GAEgASgJOgASEAoGbnVtYmVyGAIgASgJOgASFAoIb2xkX3NpemUYAyABKAlC",
            "AhgBEhcKCHNlbGVjdGVkGAQgASgIOgVmYWxzZRIMCgR1dWlkGAUgASgJEg8K",
            "BHNpemUYBiABKAE6ATASEQoHdGlsbGFnZRgHIAEoCToAEhoKEmVudHJhbmNl",
            "X2xvbmdpdHVkZRgIIAEoARIZChFlbnRyYW5jZV9sYXRpdHVkZRgJIAEoARIV",
            "Cgt1bmlxdWVfbmFtZRgKIAEoCToAEh0KEmxhc3RfbW9kaWZpZWRfdGltZRgL",
            "IAEoAzoBMBIbChFwcmVzY3JpcHRpb25fbmFtZRgMIAEoCToAElUKFnByZXNj",
            "cmlwdGlvbl9hdHRyaWJ1dGUYDSADKAsyNS5wcmVjaXNpb24ucHJvdG9idWYu",
            "RmllbGRDb25maWcuUHJlc2NyaXB0aW9uQXR0cmlidXRlEhcKDWJvdW5kYXJ5",
            "X25hbWUYDiABKAk6ABIcChJib3VuZGFyeV9hdHRyaWJ1dGUYDyABKAk6ABIl",
            "ChtzaWRlZHJlc3NfcHJlc2NyaXB0aW9uX25hbWUYECABKAk6ABIqCiBzaWRl",
            "ZHJlc3NfcHJlc2NyaXB0aW9uX2F0dHJpYnV0ZRgRIAEoCToAEiEKF3NpZGVk",
            "cmVzc19ib3VuZGFyeV9uYW1lGBIgASgJOgASJgocc2lkZWRyZXNzX2JvdW5k",
            "YXJ5X2F0dHJpYnV0ZRgTIAEoCToAEhsKEWZpZWxkc2NyaXB0X3J4X2lkGBQg",
            "ASgJOgASTAoSY2hlY2tfc3RyaXBfc3RhdHVzGBUgAygOMjAucHJlY2lzaW9u",
            "LnByb3RvYnVmLkZpZWxkQ29uZmlnLkNoZWNrU3RyaXBTdGF0dXMSLQoic2lt",
            "dWxhdGVkX2hlYWRsYW5kc19leHRlcmlvcl93aWR0aBgWIAEoAjoBMBItCiJz",
            "aW11bGF0ZWRfaGVhZGxhbmRzX2ludGVyaW9yX3dpZHRoGBcgASgCOgEwEiUK",
            "G2ZlcnRpbGl0eV9wcmVzY3JpcHRpb25fbmFtZRgYIAEoCToAEmgKIGZlcnRp",
            "bGl0eV9wcmVzY3JpcHRpb25fYXR0cmlidXRlGBkgAygLMj4ucHJlY2lzaW9u",
            "LnByb3RvYnVmLkZpZWxkQ29uZmlnLkZlcnRpbGl0eVByZXNjcmlwdGlvbkF0",
            "dHJpYnV0ZRIWCgdkZWxldGVkGBogASgIOgVmYWxzZRIyCgRjcm9wGBsgAygL",
            "MiQucHJlY2lzaW9uLnByb3RvYnVmLkZpZWxkQ29uZmlnLkNyb3ASOAoHcGxh",
            "bnRlchgcIAEoCzInLnByZWNpc2lvbi5wcm90b2J1Zi5GaWVsZENvbmZpZy5Q",
            "bGFudGVyGpUBChVQcmVzY3JpcHRpb25BdHRyaWJ1dGUSSAoEdGFuaxgBIAMo",
            "CzI6LnByZWNpc2lvbi5wcm90b2J1Zi5GaWVsZENvbmZpZy5QcmVzY3JpcHRp",
            "b25BdHRyaWJ1dGUuVGFuaxoyCgRUYW5rEhUKCm1vdG9yX21hc2sYASABKA06",
            "ATASEwoJYXR0cmlidXRlGAIgASgJOgAaTgoeRmVydGlsaXR5UHJlc2NyaXB0",
            "aW9uQXR0cmlidXRlEhcKDHByb2R1Y3RfbWFzaxgBIAEoDToBMBITCglhdHRy",
            "aWJ1dGUYAiABKAk6ABqsAQoEQ3JvcBImCgNhZ3gYASABKAsyGS5wcmVjaXNp",
            "b24uY29uZmlnLkFnWENyb3ASRAoLc2VlZF9oeWJyaWQYAiADKAsyLy5wcmVj",
            "aXNpb24ucHJvdG9idWYuRmllbGRDb25maWcuQ3JvcC5TZWVkSHlicmlkGjYK",
            "ClNlZWRIeWJyaWQSKAoDYWd4GAEgASgLMhsucHJlY2lzaW9uLmNvbmZpZy5B",
            "Z1hIeWJyaWQawQEKB1BsYW50ZXISVwoPc2VlZGluZ192cl9tb2RlGAEgASgO",
            "Mi4ucHJlY2lzaW9uLnByb3RvYnVmLkZpZWxkQ29uZmlnLlBsYW50ZXIuVlJN",
            "b2RlOg5WUl9NT0RFX01BTlVBTBIoChxzZWVkaW5nX3ZyX21hbnVhbF9wb3B1",
            "bGF0aW9uGAIgASgBOgItMSIzCgZWUk1vZGUSFQoRVlJfTU9ERV9BVVRPTUFU",
            "SUMQAhISCg5WUl9NT0RFX01BTlVBTBADIpsBChBDaGVja1N0cmlwU3RhdHVz",
            "EhoKFkNIRUNLX1NUUklQX0lOQ09NUExFVEUQABIZChVDSEVDS19TVFJJUF9Q",
            "UkVQQVJJTkcQARIbChdDSEVDS19TVFJJUF9JTl9QUk9HUkVTUxACEhgKFENI",
            "RUNLX1NUUklQX0NPTVBMRVRFEAMSGQoVQ0hFQ0tfU1RSSVBfQ0FOQ0VMTEVE",
            "EAQicAoKRmFybUNvbmZpZxITCglmYXJtX25hbWUYASABKAk6ABI1CgxmaWVs",
            "ZF9jb25maWcYAiADKAsyHy5wcmVjaXNpb24ucHJvdG9idWYuRmllbGRDb25m",
            "aWcSFgoHZGVsZXRlZBgDIAEoCDoFZmFsc2UiZAoMQ2xpZW50Q29uZmlnEg4K",
            "BG5hbWUYASABKAk6ABIsCgRmYXJtGAIgAygLMh4ucHJlY2lzaW9uLnByb3Rv",
            "YnVmLkZhcm1Db25maWcSFgoHZGVsZXRlZBgDIAEoCDoFZmFsc2UiewoVQ2xp",
            "ZW50RmFybUZpZWxkQ29uZmlnEhYKC2ZpbGVfZm9ybWF0GAEgASgNOgExEhgK",
            "DWZpbGVfcmV2aXNpb24YAiABKA06ATESMAoGY2xpZW50GAMgAygLMiAucHJl",
            "Y2lzaW9uLnByb3RvYnVmLkNsaWVudENvbmZpZyLmAQobQ2xpZW50RmFybUZp",
            "ZWxkU2luZ2xlQ29uZmlnEhYKC2ZpbGVfZm9ybWF0GAEgASgNOgExEhgKDWZp",
            "bGVfcmV2aXNpb24YAiABKA06ATESMAoGY2xpZW50GAMgASgLMiAucHJlY2lz",
            "aW9uLnByb3RvYnVmLkNsaWVudENvbmZpZxIsCgRmYXJtGAQgASgLMh4ucHJl",
            "Y2lzaW9uLnByb3RvYnVmLkZhcm1Db25maWcSNQoMZmllbGRfY29uZmlnGAUg",
            "ASgLMh8ucHJlY2lzaW9uLnByb3RvYnVmLkZpZWxkQ29uZmlnQgJIAQ=="));
      // The library invokes this callback once it has built the FileDescriptor from the bytes and
      // dependencies. All internal statics are filled inside it, so they become valid together.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come before any other step, because the following lines read
        // Descriptor.MessageTypes through the property that returns this field.
        descriptor = root;
        // MessageTypes lists top-level messages in declaration order: index 0 is taken as
        // FieldConfig, then 1 FarmConfig, 2 ClientConfig, 3 ClientFarmFieldConfig and 4
        // ClientFarmFieldSingleConfig. A reordered message list would bind the wrong descriptor to
        // each class.
        internal__static_precision_protobuf_FieldConfig__Descriptor = Descriptor.MessageTypes[0];
        // The accessor table pairs the property names with the descriptor's fields by position.
        // The 28 names here must follow field order exactly: the first name binds to the first
        // field, and so on to "Planter", the 28th.
        internal__static_precision_protobuf_FieldConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig, global::precision.protobuf.FieldConfig.Builder>(internal__static_precision_protobuf_FieldConfig__Descriptor,
                new string[] { "Name", "Number", "OldSize", "Selected", "Uuid", "Size", "Tillage", "EntranceLongitude", "EntranceLatitude", "UniqueName", "LastModifiedTime", "PrescriptionName", "PrescriptionAttribute", "BoundaryName", "BoundaryAttribute", "SidedressPrescriptionName", "SidedressPrescriptionAttribute", "SidedressBoundaryName", "SidedressBoundaryAttribute", "FieldscriptRxId", "CheckStripStatus", "SimulatedHeadlandsExteriorWidth", "SimulatedHeadlandsInteriorWidth", "FertilityPrescriptionName", "FertilityPrescriptionAttribute", "Deleted", "Crop", "Planter", });
        // NestedTypes follows nesting order inside FieldConfig: 0 PrescriptionAttribute, 1
        // FertilityPrescriptionAttribute, 2 Crop, 3 Planter.
        internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__Descriptor = internal__static_precision_protobuf_FieldConfig__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute, global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Builder>(internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__Descriptor,
                new string[] { "Tank", });
        // Tank is index 0 of PrescriptionAttribute's nested types; its two names bind to its two
        // fields in order.
        internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute_Tank__Descriptor = internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute_Tank__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank, global::precision.protobuf.FieldConfig.Types.PrescriptionAttribute.Types.Tank.Builder>(internal__static_precision_protobuf_FieldConfig_PrescriptionAttribute_Tank__Descriptor,
                new string[] { "MotorMask", "Attribute", });
        // FertilityPrescriptionAttribute is index 1 under FieldConfig. Its field names mirror
        // Tank's shape, with ProductMask in place of MotorMask.
        internal__static_precision_protobuf_FieldConfig_FertilityPrescriptionAttribute__Descriptor = internal__static_precision_protobuf_FieldConfig__Descriptor.NestedTypes[1];
        internal__static_precision_protobuf_FieldConfig_FertilityPrescriptionAttribute__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute, global::precision.protobuf.FieldConfig.Types.FertilityPrescriptionAttribute.Builder>(internal__static_precision_protobuf_FieldConfig_FertilityPrescriptionAttribute__Descriptor,
                new string[] { "ProductMask", "Attribute", });
        // Crop is index 2 under FieldConfig. Its own nested SeedHybrid is resolved right after,
        // from this descriptor.
        internal__static_precision_protobuf_FieldConfig_Crop__Descriptor = internal__static_precision_protobuf_FieldConfig__Descriptor.NestedTypes[2];
        internal__static_precision_protobuf_FieldConfig_Crop__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.Crop, global::precision.protobuf.FieldConfig.Types.Crop.Builder>(internal__static_precision_protobuf_FieldConfig_Crop__Descriptor,
                new string[] { "Agx", "SeedHybrid", });
        // The single name "Agx" means SeedHybrid's accessor table covers one field.
        internal__static_precision_protobuf_FieldConfig_Crop_SeedHybrid__Descriptor = internal__static_precision_protobuf_FieldConfig_Crop__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_FieldConfig_Crop_SeedHybrid__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid, global::precision.protobuf.FieldConfig.Types.Crop.Types.SeedHybrid.Builder>(internal__static_precision_protobuf_FieldConfig_Crop_SeedHybrid__Descriptor,
                new string[] { "Agx", });
        // Planter is index 3, the last nested type filled here. Its names bind to the VR-mode
        // field and the manual-population field in that order.
        internal__static_precision_protobuf_FieldConfig_Planter__Descriptor = internal__static_precision_protobuf_FieldConfig__Descriptor.NestedTypes[3];
        internal__static_precision_protobuf_FieldConfig_Planter__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldConfig.Types.Planter, global::precision.protobuf.FieldConfig.Types.Planter.Builder>(internal__static_precision_protobuf_FieldConfig_Planter__Descriptor,
                new string[] { "SeedingVrMode", "SeedingVrManualPopulation", });
        // FarmConfig is top-level index 1, with three fields bound in order: name, field list,
        // deleted flag.
        internal__static_precision_protobuf_FarmConfig__Descriptor = Descriptor.MessageTypes[1];
        internal__static_precision_protobuf_FarmConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FarmConfig, global::precision.protobuf.FarmConfig.Builder>(internal__static_precision_protobuf_FarmConfig__Descriptor,
                new string[] { "FarmName", "FieldConfig", "Deleted", });
        // ClientConfig is index 2. Its shape parallels FarmConfig, with "Farm" in the list slot.
        internal__static_precision_protobuf_ClientConfig__Descriptor = Descriptor.MessageTypes[2];
        internal__static_precision_protobuf_ClientConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ClientConfig, global::precision.protobuf.ClientConfig.Builder>(internal__static_precision_protobuf_ClientConfig__Descriptor,
                new string[] { "Name", "Farm", "Deleted", });
        // ClientFarmFieldConfig is index 3 and carries format, revision and a "Client" field.
        internal__static_precision_protobuf_ClientFarmFieldConfig__Descriptor = Descriptor.MessageTypes[3];
        internal__static_precision_protobuf_ClientFarmFieldConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ClientFarmFieldConfig, global::precision.protobuf.ClientFarmFieldConfig.Builder>(internal__static_precision_protobuf_ClientFarmFieldConfig__Descriptor,
                new string[] { "FileFormat", "FileRevision", "Client", });
        // ClientFarmFieldSingleConfig is index 4. It extends the previous name list with "Farm"
        // and "FieldConfig", five names in all.
        internal__static_precision_protobuf_ClientFarmFieldSingleConfig__Descriptor = Descriptor.MessageTypes[4];
        internal__static_precision_protobuf_ClientFarmFieldSingleConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ClientFarmFieldSingleConfig, global::precision.protobuf.ClientFarmFieldSingleConfig.Builder>(internal__static_precision_protobuf_ClientFarmFieldSingleConfig__Descriptor,
                new string[] { "FileFormat", "FileRevision", "Client", "Farm", "FieldConfig", });
        // A null return tells the library that no extension registry is needed to re-parse the
        // descriptor.
        return null;
      };
      // Reading AgXConfig.Descriptor triggers that class's static constructor first, so the
      // dependency descriptor already exists when this file's references are resolved against it.
      // Only after this call completes, and the assigner has run, is the descriptor field set.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::precision.config.AgXConfig.Descriptor, 
          }, assigner);
    }
    #endregion
  }
  #endregion
  
}
