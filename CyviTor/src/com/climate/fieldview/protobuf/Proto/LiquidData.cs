/*
 * Builds, once per process, the runtime description of a group of liquid-application message types
 * and exposes it through static members. The static constructor decodes an embedded Base64 text
 * into bytes and hands them, with three dependency descriptors, to the protocol buffers library's
 * file builder. The library passes the built file descriptor back through a callback. That
 * callback stores the root, picks the nine message descriptors by index and pairs each with a
 * table of property names used for reflective field access. C# runs the static constructor before
 * any static member is read, so the fields are set by the time they are read through this class.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.climate.fieldview.protobuf.Proto {
  /// <summary>
  /// Marks every member as non-user code, so a debugger with Just My Code enabled steps over these
  /// members and does not stop inside them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class LiquidData {
    
    #region Extension registration
    /// <summary>
    /// The body is empty, so calling this with any registry, null included, changes nothing and
    /// throws nothing.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Holds the descriptor at index 0 of the built file's message types. Each Descriptor field
    /// below holds the next index, up to 8. These fields stay null until the assigner callback in
    /// the static constructor has run.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidApplication__Descriptor;
    /// <summary>
    /// Accessor table for the message above. It pairs the i-th property name given in the
    /// constructor with the i-th field of the descriptor, so that properties can be read and
    /// written by field.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidApplication, global::com.climate.fieldview.protobuf.LiquidApplication.Builder> internal__static_com_climate_fieldview_protobuf_LiquidApplication__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidApplicationRecord__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidApplicationRecord, global::com.climate.fieldview.protobuf.LiquidApplicationRecord.Builder> internal__static_com_climate_fieldview_protobuf_LiquidApplicationRecord__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidProduct__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidProduct, global::com.climate.fieldview.protobuf.LiquidProduct.Builder> internal__static_com_climate_fieldview_protobuf_LiquidProduct__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidMixture__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidMixture, global::com.climate.fieldview.protobuf.LiquidMixture.Builder> internal__static_com_climate_fieldview_protobuf_LiquidMixture__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_SprayerConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.SprayerConfig, global::com.climate.fieldview.protobuf.SprayerConfig.Builder> internal__static_com_climate_fieldview_protobuf_SprayerConfig__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidSection__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidSection, global::com.climate.fieldview.protobuf.LiquidSection.Builder> internal__static_com_climate_fieldview_protobuf_LiquidSection__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidEquipment__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidEquipment, global::com.climate.fieldview.protobuf.LiquidEquipment.Builder> internal__static_com_climate_fieldview_protobuf_LiquidEquipment__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidConfig, global::com.climate.fieldview.protobuf.LiquidConfig.Builder> internal__static_com_climate_fieldview_protobuf_LiquidConfig__FieldAccessorTable;
    /// <summary>
    /// Index 8, the last of the nine message types, so indexes run from 0 to 8.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_com_climate_fieldview_protobuf_LiquidData__Descriptor;
    /// <summary>
    /// The generic arguments name the message class LiquidData in com.climate.fieldview.protobuf,
    /// not this static class of the same simple name in the Proto namespace. The fully qualified
    /// global:: names keep the two apart.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidData, global::com.climate.fieldview.protobuf.LiquidData.Builder> internal__static_com_climate_fieldview_protobuf_LiquidData__FieldAccessorTable;
    #endregion
    #region Descriptor
    /// <summary>
    /// The first read of this property runs the static constructor, so the value returned is the
    /// built descriptor rather than null.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Private and written only by the assigner delegate below, which sets it once while the static
    /// constructor runs.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// The order of steps matters. The bytes are decoded first and the callback is defined next.
    /// Only the final build call makes the library invoke that callback, which is when every static
    /// field gets its value.
    /// </summary>
    static LiquidData() {
      // If a fragment of the text were not valid Base64, FromBase64String would throw
      // FormatException. Because this runs in a static constructor, callers would then see
      // TypeInitializationException on their first use of the class, and on every later use.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBMaXF1aWREYXRhLnByb3RvEh5jb20uY2xpbWF0ZS5maWVsZHZpZXcucHJv",
            "dG9idWYaG0NsaWVudEZhcm1GaWVsZENvbmZpZy5wcm90bxoTUGxhbnRlckNv",
            "bmZpZy5wcm90bxoJZ3BzLnByb3RvIncKEUxpcXVpZEFwcGxpY2F0aW9uEgwK",
            "BHJvd3MYASADKAUSEwoLcm93X2dhbGxvbnMYAiABKAISEQoJcm93X2FjcmVz",
            "GAMgASgCEhoKEnJvd19jb21tYW5kZWRfcmF0ZRgEIAEoAhIQCghyb3dfcmF0",
            "ZRgFIAEoAiKrAQoXTGlxdWlkQXBwbGljYXRpb25SZWNvcmQSKAoDZ3BzGAEg",
            "ASgLMhsucHJlY2lzaW9uLnByb3RvYnVmLkdwc0RhdGESRwoMYXBwbGljYXRp",
            "b25zGAIgAygLMjEuY29tLmNsaW1hdGUuZmllbGR2aWV3LnByb3RvYnVmLkxp",
            "cXVpZEFwcGxpY2F0aW9uEh0KD3N5c3RlbV9hcHBseWluZxgDIAEoCDoEdHJ1",
            "ZSKvAgoNTGlxdWlkUHJvZHVjdBIWCgxwcm9kdWN0X25hbWUYASABKAk6ABIU",
            "CgludW1lcmF0b3IYAiABKAE6ATESFgoLZGVub21pbmF0b3IYAyABKAE6ATES",
            "SwoNbnVtZXJhdG9yVW5pdBgEIAEoDjIrLmNvbS5jbGltYXRlLmZpZWxkdmll",
            "dy5wcm90b2J1Zi5Qcm9kdWN0VW5pdDoHR0FMTE9OUxJLCg9kZW5vbWluYXRv",
            "clVuaXQYBSABKA4yKy5jb20uY2xpbWF0ZS5maWVsZHZpZXcucHJvdG9idWYu",
            "UHJvZHVjdFVuaXQ6BUFDUkVTEg4KBmFneF9pZBgGIAEoBRIWCg5jb21wYW55",
            "X2FneF9pZBgHIAEoBRIWCgxjb21wYW55X25hbWUYCCABKAk6ACJWCg1MaXF1",
            "aWRNaXh0dXJlEkUKDmxpcXVpZF9wcm9kdWN0GAEgAygLMi0uY29tLmNsaW1h",
            "dGUuZmllbGR2aWV3LnByb3RvYnVmLkxpcXVpZFByb2R1Y3Qi8wIKDVNwcmF5",
            "ZXJDb25maWcSDgoEbWFrZRgBIAEoCToAEhAKBnNlcmllcxgCIAEoCToAEg8K",
            "BW1vZGVsGAMgASgJOgASFAoMZ3BzX29mZnNldF94GAQgASgBEhQKDGdwc19v",
            "ZmZzZXRfeRgFIAEoARIUCgxncHNfb2Zmc2V0X3oYBiABKAESGAoQc3ByYXll",
            "cl9vZmZzZXRfeBgHIAEoARIYChBzcHJheWVyX29mZnNldF95GAggASgBEhgK",
            "EHNwcmF5ZXJfb2Zmc2V0X3oYCSABKAESFQoNc3ByYXllcl93aWR0aBgKIAEo",
            "ARIRCglyb3dfY291bnQYCyABKA0SJgoWY2FuX21lc3NhZ2luZ19wcm90b2Nv",
            "bBgMIAEoBToCLTFCAhgBEhoKEmJvb21fc3R5bGVfZm9yd2FyZBgNIAEoCBIY",
            "CgtzdGFydF9kZWxheRgOIAEoAjoDMC41EhcKCnN0b3BfZGVsYXkYDyABKAI6",
            "AzAuNSI1Cg1MaXF1aWRTZWN0aW9uEg8KB3NwYWNpbmcYASABKAESEwoLcm93",
            "X2luZGV4ZXMYAiADKA0i6QEKD0xpcXVpZEVxdWlwbWVudBIVCg1zZXJpYWxf",
            "bnVtYmVyGAEgASgNEkUKDnNwcmF5ZXJfY29uZmlnGAIgASgLMi0uY29tLmNs",
            "aW1hdGUuZmllbGR2aWV3LnByb3RvYnVmLlNwcmF5ZXJDb25maWcSNwoOcGxh",
            "bnRlcl9jb25maWcYAyABKAsyHy5wcmVjaXNpb24uY29uZmlnLlBsYW50ZXJD",
            "b25maWcSPwoIc2VjdGlvbnMYBCADKAsyLS5jb20uY2xpbWF0ZS5maWVsZHZp",
            "ZXcucHJvdG9idWYuTGlxdWlkU2VjdGlvbiKVBAoMTGlxdWlkQ29uZmlnEkkK",
            "EGxpcXVpZF9lcXVpcG1lbnQYASABKAsyLy5jb20uY2xpbWF0ZS5maWVsZHZp",
            "ZXcucHJvdG9idWYuTGlxdWlkRXF1aXBtZW50EkYKD2xpcXVpZF9taXh0dXJl",
            "cxgCIAMoCzItLmNvbS5jbGltYXRlLmZpZWxkdmlldy5wcm90b2J1Zi5MaXF1",
            "aWRNaXh0dXJlEhsKE3Jvd19taXh0dXJlX2luZGV4ZXMYAyADKA0SEwoJcGFz",
            "c19uYW1lGAQgASgJOgASHAoQYXBwbGljYXRpb25fdHlwZRgFIAEoCUICGAES",
            "SgoRY2xpZW50X2Zhcm1fZmllbGQYBiABKAsyLy5wcmVjaXNpb24ucHJvdG9i",
            "dWYuQ2xpZW50RmFybUZpZWxkU2luZ2xlQ29uZmlnEhwKEWJhc2VSYXRlTnVt",
            "ZXJhdG9yGAcgASgBOgExEh4KE2Jhc2VSYXRlRGVub21pbmF0b3IYCCABKAE6",
            "ATESSwoNbnVtZXJhdG9yVW5pdBgJIAEoDjIrLmNvbS5jbGltYXRlLmZpZWxk",
            "dmlldy5wcm90b2J1Zi5Qcm9kdWN0VW5pdDoHR0FMTE9OUxJLCg9kZW5vbWlu",
            "YXRvclVuaXQYCiABKA4yKy5jb20uY2xpbWF0ZS5maWVsZHZpZXcucHJvdG9i",
            "dWYuUHJvZHVjdFVuaXQ6BUFDUkVTIs0BCgpMaXF1aWREYXRhEkMKDWxpcXVp",
            "ZF9jb25maWcYASABKAsyLC5jb20uY2xpbWF0ZS5maWVsZHZpZXcucHJvdG9i",
            "dWYuTGlxdWlkQ29uZmlnEkgKB3JlY29yZHMYAiADKAsyNy5jb20uY2xpbWF0",
            "ZS5maWVsZHZpZXcucHJvdG9idWYuTGlxdWlkQXBwbGljYXRpb25SZWNvcmQS",
            "EwoLYXBwX3ZlcnNpb24YAyABKAkSGwoTZGF0YV9pZGVudGlmaWNhdGlvbhgE",
            "IAEoCSq0AQoLUHJvZHVjdFVuaXQSCgoGT1VOQ0VTEAASCwoHR0FMTE9OUxAB",
            "EhcKE09ORV9IVU5EUkVEX0dBTExPTlMQAhIKCgZQT1VORFMQAxIOCgpEUllf",
            "T1VOQ0VTEAQSCQoFQUNSRVMQBRIJCgVQSU5UUxAGEgoKBlFVQVJUUxAHEgoK",
            "BkxJVEVSUxAIEg8KC01JTExJTElURVJTEAkSCQoFR1JBTVMQChINCglLSUxP",
            "R1JBTVMQC0ICSAE="));
      // The library calls this delegate with the root descriptor it built from the bytes and
      // dependencies. All assignments happen here, inside the build call, rather than after it
      // returns.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // Must come first, because every following line reads the Descriptor property, which
        // simply returns this field. Reading it from inside the static constructor does not rerun
        // the constructor.
        descriptor = root;
        // MessageTypes lists messages in the order they are declared in the serialized data. Each
        // index used here must name the message whose class appears in the generic arguments, or
        // descriptors would be paired with the wrong classes.
        internal__static_com_climate_fieldview_protobuf_LiquidApplication__Descriptor = Descriptor.MessageTypes[0];
        // Five names, so the message is expected to have five fields in this order. A name list
        // that is shorter, longer or reordered would link properties to the wrong fields.
        internal__static_com_climate_fieldview_protobuf_LiquidApplication__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidApplication, global::com.climate.fieldview.protobuf.LiquidApplication.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidApplication__Descriptor,
                new string[] { "Rows", "RowGallons", "RowAcres", "RowCommandedRate", "RowRate", });
        // Index 1. Its three names are matched to the message's fields by position, as for every
        // table here.
        internal__static_com_climate_fieldview_protobuf_LiquidApplicationRecord__Descriptor = Descriptor.MessageTypes[1];
        internal__static_com_climate_fieldview_protobuf_LiquidApplicationRecord__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidApplicationRecord, global::com.climate.fieldview.protobuf.LiquidApplicationRecord.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidApplicationRecord__Descriptor,
                new string[] { "Gps", "Applications", "SystemApplying", });
        // Index 2. Eight property names, in the same order as that message's fields.
        internal__static_com_climate_fieldview_protobuf_LiquidProduct__Descriptor = Descriptor.MessageTypes[2];
        internal__static_com_climate_fieldview_protobuf_LiquidProduct__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidProduct, global::com.climate.fieldview.protobuf.LiquidProduct.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidProduct__Descriptor,
                new string[] { "ProductName", "Numerator", "Denominator", "NumeratorUnit", "DenominatorUnit", "AgxId", "CompanyAgxId", "CompanyName", });
        // Index 3. A single name, so the table covers exactly one field.
        internal__static_com_climate_fieldview_protobuf_LiquidMixture__Descriptor = Descriptor.MessageTypes[3];
        internal__static_com_climate_fieldview_protobuf_LiquidMixture__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidMixture, global::com.climate.fieldview.protobuf.LiquidMixture.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidMixture__Descriptor,
                new string[] { "LiquidProduct", });
        // Index 4, the largest table here with fifteen names. Adding a field to this message means
        // adding its name at the matching position.
        internal__static_com_climate_fieldview_protobuf_SprayerConfig__Descriptor = Descriptor.MessageTypes[4];
        internal__static_com_climate_fieldview_protobuf_SprayerConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.SprayerConfig, global::com.climate.fieldview.protobuf.SprayerConfig.Builder>(internal__static_com_climate_fieldview_protobuf_SprayerConfig__Descriptor,
                new string[] { "Make", "Series", "Model", "GpsOffsetX", "GpsOffsetY", "GpsOffsetZ", "SprayerOffsetX", "SprayerOffsetY", "SprayerOffsetZ", "SprayerWidth", "RowCount", "CanMessagingProtocol", "BoomStyleForward", "StartDelay", "StopDelay", });
        // Index 5. Two names, paired with that message's first and second fields.
        internal__static_com_climate_fieldview_protobuf_LiquidSection__Descriptor = Descriptor.MessageTypes[5];
        internal__static_com_climate_fieldview_protobuf_LiquidSection__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidSection, global::com.climate.fieldview.protobuf.LiquidSection.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidSection__Descriptor,
                new string[] { "Spacing", "RowIndexes", });
        // Index 6. Four names, again matched to the fields by position.
        internal__static_com_climate_fieldview_protobuf_LiquidEquipment__Descriptor = Descriptor.MessageTypes[6];
        internal__static_com_climate_fieldview_protobuf_LiquidEquipment__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidEquipment, global::com.climate.fieldview.protobuf.LiquidEquipment.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidEquipment__Descriptor,
                new string[] { "SerialNumber", "SprayerConfig", "PlanterConfig", "Sections", });
        // Index 7. Ten names. Its last two share names with properties of the index 2 table, but
        // each table is tied only to its own descriptor, so they do not clash.
        internal__static_com_climate_fieldview_protobuf_LiquidConfig__Descriptor = Descriptor.MessageTypes[7];
        internal__static_com_climate_fieldview_protobuf_LiquidConfig__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidConfig, global::com.climate.fieldview.protobuf.LiquidConfig.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidConfig__Descriptor,
                new string[] { "LiquidEquipment", "LiquidMixtures", "RowMixtureIndexes", "PassName", "ApplicationType", "ClientFarmField", "BaseRateNumerator", "BaseRateDenominator", "NumeratorUnit", "DenominatorUnit", });
        // Index 8 is the last slot read, so the built file is expected to declare at least nine
        // message types.
        internal__static_com_climate_fieldview_protobuf_LiquidData__Descriptor = Descriptor.MessageTypes[8];
        internal__static_com_climate_fieldview_protobuf_LiquidData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::com.climate.fieldview.protobuf.LiquidData, global::com.climate.fieldview.protobuf.LiquidData.Builder>(internal__static_com_climate_fieldview_protobuf_LiquidData__Descriptor,
                new string[] { "LiquidConfig", "Records", "AppVersion", "DataIdentification", });
        // The delegate's return value is an extension registry. Returning null tells the library
        // there is no registry to re-parse the descriptor with.
        return null;
      };
      // Reading each dependency's Descriptor property runs that class's own static constructor, so
      // the dependencies are built before this file. The array must correspond to the dependencies
      // recorded in the serialized data. The library then parses the bytes, links them to these
      // descriptors and calls the assigner before this statement returns.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, global::precision.config.Proto.PlanterConfig.Descriptor, global::precision.protobuf.Gps.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
