/*
 * Builds the protobuf descriptor for eleven harvest-setup message types once, when the type is
 * first used, and exposes it along with a descriptor and a field-accessor table for each message.
 * The static constructor decodes an embedded base64 block into serialized descriptor bytes. It
 * passes those bytes, with the descriptors of two dependency files, to the protocol buffers
 * library. The library links the file and calls a delegate that stores the root descriptor, picks
 * each message descriptor by position, pairs it with an ordered list of property names, and
 * returns an extension registry that this file and both dependencies fill. Every internal static
 * field stays null until that callback has run.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace precision.protobuf
{
  /// <summary>
  /// Tells debuggers that honour "Just My Code" to step over this class's members rather than into
  /// them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Harvestconfiguration
  {
    #region Static variables
    /// <summary>
    /// Descriptors and accessor tables come in pairs, one pair per message. The assigner in the
    /// static constructor sets them in the same order as the Descriptor.MessageTypes indexes 0
    /// through 10.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_DisplayUnitConfig__Descriptor;
    /// <summary>
    /// Ties each field of DisplayUnitConfig to properties on the message and its Builder, which
    /// lets the library get and set fields through a field descriptor instead of typed properties.
    /// </summary>
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.DisplayUnitConfig, global::precision.protobuf.DisplayUnitConfig.Builder> internal__static_precision_protobuf_DisplayUnitConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_HeadConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HeadConfig, global::precision.protobuf.HeadConfig.Builder> internal__static_precision_protobuf_HeadConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_CombineConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CombineConfig, global::precision.protobuf.CombineConfig.Builder> internal__static_precision_protobuf_CombineConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_CalibrationConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CalibrationConfig, global::precision.protobuf.CalibrationConfig.Builder> internal__static_precision_protobuf_CalibrationConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_CropCalibrationConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CropCalibrationConfig, global::precision.protobuf.CropCalibrationConfig.Builder> internal__static_precision_protobuf_CropCalibrationConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_DisplaySettingsConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.DisplaySettingsConfig, global::precision.protobuf.DisplaySettingsConfig.Builder> internal__static_precision_protobuf_DisplaySettingsConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_DashboardConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.DashboardConfig, global::precision.protobuf.DashboardConfig.Builder> internal__static_precision_protobuf_DashboardConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_GpsConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.GpsConfig, global::precision.protobuf.GpsConfig.Builder> internal__static_precision_protobuf_GpsConfig__FieldAccessorTable;
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_HybridConfig__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HybridConfig, global::precision.protobuf.HybridConfig.Builder> internal__static_precision_protobuf_HybridConfig__FieldAccessorTable;
    /// <summary>
    /// HarvestConfiguration is the message at index 9. Its accessor table lists properties named
    /// after most of the other messages indexed here.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_HarvestConfiguration__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestConfiguration, global::precision.protobuf.HarvestConfiguration.Builder> internal__static_precision_protobuf_HarvestConfiguration__FieldAccessorTable;
    /// <summary>
    /// FieldView is last, at index 10, and its table has a single EquipmentType entry.
    /// </summary>
    internal static pb::Descriptors.MessageDescriptor internal__static_precision_protobuf_FieldView__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldView, global::precision.protobuf.FieldView.Builder> internal__static_precision_protobuf_FieldView__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Its body is empty, so it adds nothing to the registry. The assigner still calls it, so the
    /// registry built there covers this file alongside its two dependencies.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    /// <summary>
    /// Holds the linked file descriptor. Only the assigner delegate sets it, so it is null until
    /// the library invokes that callback from the static constructor.
    /// </summary>
    private static pbd::FileDescriptor descriptor;
    
    /// <summary>
    /// Touching this property runs the static constructor first, so callers outside the class see
    /// the fully linked descriptor.
    /// </summary>
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Runs once, before the first access to any static member. If decoding or linking throws, the
    /// runtime wraps the exception in a TypeInitializationException, and every later access to this
    /// class fails the same way.
    /// </summary>
    static Harvestconfiguration() {
      // The concatenated literals form the serialized descriptor for the file.
      // Convert.FromBase64String throws FormatException on any malformed character or padding, so
      // the block must stay valid base64 as a whole.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          "ChpoYXJ2ZXN0Y29uZmlndXJhdGlvbi5wcm90bxIScHJlY2lzaW9uLnByb3Rv" +
          "YnVmGg9wcmVjaXNpb24ucHJvdG8aG0NsaWVudEZhcm1GaWVsZENvbmZpZy5w" +
          "cm90byL2AgoRRGlzcGxheVVuaXRDb25maWcSKAodZGlzcGxheV91bml0X3Nv" +
          "ZnR3YXJlX3ZlcnNpb24YASABKA06ATESKAodZGlzcGxheV91bml0X2hhcmR3" +
          "YXJlX3ZlcnNpb24YAiABKA06ATESJQoaZGlzcGxheV91bml0X3NlcmlhbF9u" +
          "dW1iZXIYAyABKA06ATESKQoeZGlzcGxheV91bml0X3JlZ2lzdHJhdGlvbl9j" +
          "b2RlGAQgASgNOgExEh8KFHBhZGRsZV9zZXJpYWxfbnVtYmVyGAUgASgNOgEx" +
          "EhwKEXltYl9zZXJpYWxfbnVtYmVyGAYgASgNOgExEiAKGGhhcnZlc3Rfc29m" +
          "dHdhcmVfdmVyc2lvbhgHIAEoCRIQCghncHNfdGltZRgIIAEoAxIYCgxjb3Jl" +
          "X2NhcHR1cmUYCSABKAhCAhgBEhYKDnltYl9md192ZXJzaW9uGAogASgJEhYK" +
          "DnltYl9od192ZXJzaW9uGAsgASgNIusECgpIZWFkQ29uZmlnEhEKCWhlYWRf" +
          "dHlwZRgBIAEoCRIqCgpoZWFkX3dpZHRoGAIgASgBQhaJph0AAAAAAADwP5Gm" +
          "HQAAAAAAgIZAEisKC2hlYWRfb2Zmc2V0GAMgASgBQhaJph0AAAAAAABZwJGm" +
          "HQAAAAAAAFlAEh0KFWhlYWRfb2Zmc2V0X2RpcmVjdGlvbhgEIAEoCRI1ChVo" +
          "ZWFkX2ZvcndhcmRfZGlzdGFuY2UYBSABKAFCFommHQAAAAAAAPA/kaYdAAAA" +
          "AABAb0ASMAoQaGVhZF9udW1iZXJfcm93cxgGIAEoDUIWiaYdAAAAAAAAAECR" +
          "ph0AAAAAAABAQBIwChBoZWFkX3Jvd19zcGFjaW5nGAcgASgBQhaJph0AAAAA" +
          "AADwP5GmHQAAAAAAAE5AEjsKFmhhcnZlc3RpbmdfaGVhZF9oZWlnaHQYCCAB" +
          "KAE6AzEwMUIWiaYdAAAAAAAAAACRph0AAAAAAEBZQBIXCghzZWxlY3RlZBgJ" +
          "IAEoCDoFZmFsc2USEwoJaGVhZF9tYWtlGAogASgJOgASFAoKaGVhZF9tb2Rl" +
          "bBgLIAEoCToAEhQKCWhlYWRfeWVhchgMIAEoDToBMBIXCgloZWFkX2Nyb3AY" +
          "DSABKAk6BENvcm4SKwoIaGVhZF9sYWcYDiABKAE6ATBCFommHQAAAAAAAAAA" +
          "kaYdAAAAAAAAFEASGQoOaGVhZF9sYWdfZ3Vlc3MYDyABKAE6ATASDAoEdXVp" +
          "ZBgQIAEoCRIxCglmaWVsZFZpZXcY6AcgASgLMh0ucHJlY2lzaW9uLnByb3Rv" +
          "YnVmLkZpZWxkVmlldyLSCAoNQ29tYmluZUNvbmZpZxIfCgxjb21iaW5lX21h" +
          "a2UYASABKAk6CUpvaG5EZWVyZRIeCg1jb21iaW5lX21vZGVsGAIgASgJOgc5" +
          "NzcwU1RTEhcKDGNvbWJpbmVfeWVhchgDIAEoDToBMBIcChFjb21iaW5lX3do" +
          "ZWVsYmFzZRgEIAEoAToBMBIXCghzZWxlY3RlZBgFIAEoCDoFZmFsc2USGwoQ" +
          "Z3Jhdml0eV9vZmZzZXRfeBgGIAEoAToBMBIbChBncmF2aXR5X29mZnNldF95" +
          "GAcgASgBOgEwEhsKEGdyYXZpdHlfb2Zmc2V0X3oYCCABKAE6ATASMAoQZ3Bz" +
          "X2Zyb250X29mZnNldBgJIAEoAUIWiaYdAAAAAADAYsCRph0AAAAAAMBiQBIx" +
          "ChFncHNfY2VudGVyX29mZnNldBgKIAEoAUIWiaYdAAAAAAAAWcCRph0AAAAA" +
          "AABZQBIXCg9tb2lzdHVyZV9zb3VyY2UYCyABKAkSHgoWYW5hbG9nX21vaXN0" +
          "dXJlX29mZnNldBgMIAEoARIbChNjYW5fbW9pc3R1cmVfb2Zmc2V0GA0gASgB" +
          "EioKCmdwc19oZWlnaHQYDiABKAFCFommHQAAAAAAAAAAkaYdAAAAAAAAaUAS" +
          "FwoPb2xkX21hY2hpbmVfbGFnGA8gASgQEiEKGWNvbWJpbmVfY2FuX2NvbmZp" +
          "Z3VyYXRpb24YECABKAkSIwobY29tYmluZV9zcGVlZF9jb25maWd1cmF0aW9u" +
          "GBEgASgJEi8KC21hY2hpbmVfbGFnGBIgASgBOgIxNEIWiaYdAAAAAAAAFECR" +
          "ph0AAAAAAAA0QBIYCgphdXRvX3N3YXRoGBMgASgIOgR0cnVlEjkKFGF1dG9f" +
          "c3dhdGhfdG9sZXJhbmNlGBQgASgBOgMwLjJCFommHZqZmZmZmck/kaYdmpmZ" +
          "mZmZ6T8SIAoUc3RhcnRfb2ZfcGFzc19mYWN0b3IYFSABKAFCAhgBEhgKDmNv" +
          "bWJpbmVfc2VyaWVzGBYgASgJOgASIAoSY292ZXJhZ2Vfc3RyZWFtaW5nGBcg" +
          "ASgIOgR0cnVlEhcKD2h5YnJpZF90cmFja2luZxgYIAEoCBIZChFtYWNoaW5l" +
          "X2xhZ19ndWVzcxgZIAEoARI3ChRzcHJvY2tldF90b290aF9jb3VudBgaIAEo" +
          "DToBN0IWiaYdAAAAAAAAHECRph0AAAAAAAAmQBImChhwcm9wZXJ0eV9idWNr" +
          "ZXRfZXhwZWN0ZWQYGyABKAg6BHRydWUSIQoTY3J1ZF9icnVzaF9leHBlY3Rl" +
          "ZBgcIAEoCDoEdHJ1ZRIeChBzd2F0aF9ib3VuZGFyaWVzGB0gASgIOgR0cnVl" +
          "EicKGG91dGVyX3Jvd3NfdGllZF90b2dldGhlchgeIAEoCDoFZmFsc2USLAoM" +
          "bW9pc3R1cmVfbGFnGB8gASgBQhaJph0AAAAAAAAAAJGmHQAAAAAAACRAIocC" +
          "ChFDYWxpYnJhdGlvbkNvbmZpZxIcCg1pc19jYWxpYnJhdGVkGAEgASgIOgVm" +
          "YWxzZRIgChVjYWxpYnJhdGlvbl9mcmVxdWVuY3kYAiABKA06ATASGgoPbGFz" +
          "dF9jYWxpYnJhdGVkGAMgASgDOgEwEhYKC2NhbF9hX3ZhbHVlGAQgASgBOgEw" +
          "EhYKC2NhbF9iX3ZhbHVlGAUgASgBOgEwEhYKC2NhbF9jX3ZhbHVlGAYgASgB" +
          "OgEwEhQKCWNhbF9zbG9wZRgHIAEoAToBMBIZCg50cnVlX3VwX2ZhY3RvchgI" +
          "IAEoAToBMRIdChJmYWN0b3J5X2NhbF9mYWN0b3IYCSABKAE6ATEi5gMKFUNy" +
          "b3BDYWxpYnJhdGlvbkNvbmZpZxIOCgRjcm9wGAEgASgJOgASDwoEc3RlcBgC" +
          "IAEoDToBMBIWCgp3ZXRfcG91bmRzGAMgASgBOgItMRIYCg1hY3R1YWxfcG91" +
          "bmRzGAQgASgBOgEwEhIKB2tfdmFsdWUYBSABKAE6ATESGgoPbGFzdF9jYWxp" +
          "YnJhdGVkGAYgASgDOgEwEg4KBHR5cGUYByABKAk6ABIUCgpmaWVsZF91dWlk" +
          "GAggASgJOgASFwoIc2VsZWN0ZWQYCSABKAg6BWZhbHNlEjQKEG5vbWluYWxf" +
          "bW9pc3R1cmUYCiABKAE6Ai0xQhaJph0AAAAAAADwP5GmHQAAAAAAAFlAEjIK" +
          "Dm5vbWluYWxfd2VpZ2h0GAsgASgBOgItMUIWiaYdAAAAAAAA8D+Rph0AAAAA" +
          "AECPQBIxCg1zaHJpbmtfZmFjdG9yGAwgASgBOgItMUIWiaYdAAAAAAAA8D+R" +
          "ph0AAAAAAAAAQBIaCg5kcnlfbWFzc191bml0cxgNIAEoCToCYnUSGgoPbW9p" +
          "c3R1cmVfb2Zmc2V0GA4gASgBOgEwEjYKEnR1cm5vdXRfcGVyY2VudGFnZRgP" +
          "IAEoAToCLTFCFommHQAAAAAAAAAAkaYdAAAAAAAAWUAi0gQKFURpc3BsYXlT" +
          "ZXR0aW5nc0NvbmZpZxImChtwbGFudGluZ19zZWFzb25fc3RhcnRfbW9udGgY" +
          "ASABKA06ATESHgoNZGlzcGxheV91bml0cxgCIAEoCToHRW5nbGlzaBIaCgt5" +
          "aWVsZF91bml0cxgDIAEoCToFYnUvYWMSGgoJdGltZV96b25lGAQgASgJOgdD" +
          "aGljYWdvEh4KEXNjcmVlbl9icmlnaHRuZXNzGAUgASgNOgMxMDASIgoMZGlz" +
          "cGxheV9uYW1lGAYgASgJOgxEaXNwbGF5IFVuaXQSGAoMYWxlcnRfdm9sdW1l" +
          "GAcgASgNOgI3NRIaCgthbGVydF9zb3VuZBgIIAEoCToFU3RhcnMSGQoMYWxh" +
          "cm1fdm9sdW1lGAkgASgNOgMxMDASGwoLYWxhcm1fU291bmQYCiABKAk6BlJp" +
          "cHBsZRIcChBrZXlfcHJlc3Nfdm9sdW1lGAsgASgNOgI3NRIgCg9rZXlfcHJl" +
          "c3Nfc291bmQYDCABKAk6B0NsaWNrIDISGQoNcmVjb3JkX3ZvbHVtZRgNIAEo" +
          "DToCNTASGwoPcGxheWJhY2tfdm9sdW1lGA4gASgNOgI4MBIUCghncHNfdGlt" +
          "ZRgPIAEoA0ICGAESFQoGbG9jYWxlGBAgASgJOgVlbl9VUxIXCghhdXRvX2Rp" +
          "bRgRIAEoCDoFZmFsc2USHAoNYmVuY2hfdGVzdGluZxgSIAEoCDoFZmFsc2US" +
          "EgoIdXNlcm5hbWUYEyABKAk6ABIXCghvcmRlcl82NhgUIAEoCDoFZmFsc2Ui" +
          "LgoPRGFzaGJvYXJkQ29uZmlnEgwKBHR5cGUYASACKAkSDQoFaXRlbXMYAiAD" +
          "KAki0wEKCUdwc0NvbmZpZxI1ChVsYXRpdHVkZV9udWRnZV9pbmNoZXMYASAB" +
          "KAFCFommHQAAAAAAgGbAkaYdAAAAAACAZkASNgoWbG9uZ2l0dWRlX251ZGdl" +
          "X2luY2hlcxgCIAEoAUIWiaYdAAAAAACAZsCRph0AAAAAAIBmQBIUCgpwcm9j" +
          "ZXNzaW5nGAMgASgJOgASHwoWbGF0aXR1ZGVfbnVkZ2VfZGVncmVlcxjpByAB" +
          "KAESIAoXbG9uZ2l0dWRlX251ZGdlX2RlZ3JlZXMY6gcgASgBIr0BCgxIeWJy" +
          "aWRDb25maWcSDgoGYWd4X2lkGAEgASgFEgwKBG5hbWUYAiABKAkSDAoEcm93" +
          "cxgDIAEoDRIRCgljcm9wX25hbWUYBCABKAkSFgoOY29tcGFueV9hZ3hfaWQY" +
          "BSABKAUSFAoMY29tcGFueV9uYW1lGAYgASgJEhIKCmxvdF9udW1iZXIYByAB" +
          "KAkSFgoHZGVsZXRlZBgIIAEoCDoFZmFsc2USFAoMbGFzdF91cGRhdGVkGAkg" +
          "ASgEIp8GChRIYXJ2ZXN0Q29uZmlndXJhdGlvbhIWCgtmaWxlX2Zvcm1hdBgB" +
          "IAEoDToBMRIYCg1maWxlX3JldmlzaW9uGAIgASgNOgExEjgKDWNvbWJpbmVD" +
          "b25maWcYAyABKAsyIS5wcmVjaXNpb24ucHJvdG9idWYuQ29tYmluZUNvbmZp" +
          "ZxIyCgpoZWFkQ29uZmlnGAQgAygLMh4ucHJlY2lzaW9uLnByb3RvYnVmLkhl" +
          "YWRDb25maWcSQAoRY2FsaWJyYXRpb25Db25maWcYBSABKAsyJS5wcmVjaXNp" +
          "b24ucHJvdG9idWYuQ2FsaWJyYXRpb25Db25maWcSSAoVZGlzcGxheVNldHRp" +
          "bmdzQ29uZmlnGAYgASgLMikucHJlY2lzaW9uLnByb3RvYnVmLkRpc3BsYXlT" +
          "ZXR0aW5nc0NvbmZpZxJAChFkaXNwbGF5VW5pdENvbmZpZxgHIAEoCzIlLnBy" +
          "ZWNpc2lvbi5wcm90b2J1Zi5EaXNwbGF5VW5pdENvbmZpZxIXCgljcm9wX25h" +
          "bWUYCCABKAk6BENvcm4SNgoMY2xpZW50Q29uZmlnGAkgAygLMiAucHJlY2lz" +
          "aW9uLnByb3RvYnVmLkNsaWVudENvbmZpZxIjCg9oYXJ2ZXN0aW5nX21vZGUY" +
          "CiABKAk6CkhhcnZlc3RpbmcSPAoPZGFzaGJvYXJkQ29uZmlnGAsgASgLMiMu" +
          "cHJlY2lzaW9uLnByb3RvYnVmLkRhc2hib2FyZENvbmZpZxJIChVjcm9wQ2Fs" +
          "aWJyYXRpb25Db25maWcYDCADKAsyKS5wcmVjaXNpb24ucHJvdG9idWYuQ3Jv" +
          "cENhbGlicmF0aW9uQ29uZmlnEjAKCWdwc0NvbmZpZxgNIAEoCzIdLnByZWNp" +
          "c2lvbi5wcm90b2J1Zi5HcHNDb25maWcSNgoMaHlicmlkQ29uZmlnGA4gAygL" +
          "MiAucHJlY2lzaW9uLnByb3RvYnVmLkh5YnJpZENvbmZpZxIxCglmaWVsZFZp" +
          "ZXcY6AcgASgLMh0ucHJlY2lzaW9uLnByb3RvYnVmLkZpZWxkVmlldyLSAQoJ" +
          "RmllbGRWaWV3ElsKDmVxdWlwbWVudF90eXBlGAMgASgOMisucHJlY2lzaW9u" +
          "LnByb3RvYnVmLkZpZWxkVmlldy5FcXVpcG1lbnRUeXBlOhZIQVJWRVNUX0NP" +
          "TkZJR19DT01CSU5FImgKDUVxdWlwbWVudFR5cGUSGgoWSEFSVkVTVF9DT05G" +
          "SUdfQ09NQklORRAAEiAKHEhBUlZFU1RfQ09ORklHX0NPVFRPTl9QSUNLRVIQ" +
          "ARIZChVIQVJWRVNUX0NPTkZJR19TSUxBR0UQAkICSAE=");
      // The library invokes this callback once the bytes are parsed and cross-linked against the
      // dependencies. It receives the finished root descriptor and returns the extension registry
      // to use.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This assignment must come first, because every following line reads
        // Descriptor.MessageTypes, which would throw a NullReferenceException while descriptor is
        // still null.
        descriptor = root;
        // Positions in MessageTypes follow the order in which messages are declared in the
        // descriptor data, so index 0 is DisplayUnitConfig. Reordering messages in the data
        // without changing these indexes would pair each accessor table with the wrong descriptor.
        internal__static_precision_protobuf_DisplayUnitConfig__Descriptor = Descriptor.MessageTypes[0];
        // Names are matched to the descriptor's fields by position. Here 11 names cover 11 fields,
        // so the first field maps to DisplayUnitSoftwareVersion and the eleventh to YmbHwVersion.
        // A name out of step with the field order binds that field to the wrong property.
        internal__static_precision_protobuf_DisplayUnitConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.DisplayUnitConfig, global::precision.protobuf.DisplayUnitConfig.Builder>(internal__static_precision_protobuf_DisplayUnitConfig__Descriptor,
                new string[] { "DisplayUnitSoftwareVersion", "DisplayUnitHardwareVersion", "DisplayUnitSerialNumber", "DisplayUnitRegistrationCode", "PaddleSerialNumber", "YmbSerialNumber", "HarvestSoftwareVersion", "GpsTime", "CoreCapture", "YmbFwVersion", "YmbHwVersion", });
        internal__static_precision_protobuf_HeadConfig__Descriptor = Descriptor.MessageTypes[1];
        // HeadConfig's table lists 17 names, ending with Uuid and then FieldView, so the
        // descriptor must hold 17 fields in this order.
        internal__static_precision_protobuf_HeadConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HeadConfig, global::precision.protobuf.HeadConfig.Builder>(internal__static_precision_protobuf_HeadConfig__Descriptor,
                new string[] { "HeadType", "HeadWidth", "HeadOffset", "HeadOffsetDirection", "HeadForwardDistance", "HeadNumberRows", "HeadRowSpacing", "HarvestingHeadHeight", "Selected", "HeadMake", "HeadModel", "HeadYear", "HeadCrop", "HeadLag", "HeadLagGuess", "Uuid", "FieldView", });
        internal__static_precision_protobuf_CombineConfig__Descriptor = Descriptor.MessageTypes[2];
        // CombineConfig has the longest list, with 31 names. A field inserted in the message
        // without its name at the matching position here shifts every later field onto the wrong
        // property.
        internal__static_precision_protobuf_CombineConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CombineConfig, global::precision.protobuf.CombineConfig.Builder>(internal__static_precision_protobuf_CombineConfig__Descriptor,
                new string[] { "CombineMake", "CombineModel", "CombineYear", "CombineWheelbase", "Selected", "GravityOffsetX", "GravityOffsetY", "GravityOffsetZ", "GpsFrontOffset", "GpsCenterOffset", "MoistureSource", "AnalogMoistureOffset", "CanMoistureOffset", "GpsHeight", "OldMachineLag", "CombineCanConfiguration", "CombineSpeedConfiguration", "MachineLag", "AutoSwath", "AutoSwathTolerance", "StartOfPassFactor", "CombineSeries", "CoverageStreaming", "HybridTracking", "MachineLagGuess", "SprocketToothCount", "PropertyBucketExpected", "CrudBrushExpected", "SwathBoundaries", "OuterRowsTiedTogether", "MoistureLag", });
        internal__static_precision_protobuf_CalibrationConfig__Descriptor = Descriptor.MessageTypes[3];
        // CalibrationConfig has nine names, from IsCalibrated through FactoryCalFactor, one for
        // each field in order.
        internal__static_precision_protobuf_CalibrationConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CalibrationConfig, global::precision.protobuf.CalibrationConfig.Builder>(internal__static_precision_protobuf_CalibrationConfig__Descriptor,
                new string[] { "IsCalibrated", "CalibrationFrequency", "LastCalibrated", "CalAValue", "CalBValue", "CalCValue", "CalSlope", "TrueUpFactor", "FactoryCalFactor", });
        internal__static_precision_protobuf_CropCalibrationConfig__Descriptor = Descriptor.MessageTypes[4];
        // CropCalibrationConfig's 15 names include LastCalibrated and Selected, which other tables
        // also use. Each table is typed on its own message and builder, so a repeated name does
        // not clash.
        internal__static_precision_protobuf_CropCalibrationConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CropCalibrationConfig, global::precision.protobuf.CropCalibrationConfig.Builder>(internal__static_precision_protobuf_CropCalibrationConfig__Descriptor,
                new string[] { "Crop", "Step", "WetPounds", "ActualPounds", "KValue", "LastCalibrated", "Type", "FieldUuid", "Selected", "NominalMoisture", "NominalWeight", "ShrinkFactor", "DryMassUnits", "MoistureOffset", "TurnoutPercentage", });
        internal__static_precision_protobuf_DisplaySettingsConfig__Descriptor = Descriptor.MessageTypes[5];
        // DisplaySettingsConfig has 20 names. GpsTime also appears in DisplayUnitConfig's list,
        // again without conflict, since each table targets its own message and builder types.
        internal__static_precision_protobuf_DisplaySettingsConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.DisplaySettingsConfig, global::precision.protobuf.DisplaySettingsConfig.Builder>(internal__static_precision_protobuf_DisplaySettingsConfig__Descriptor,
                new string[] { "PlantingSeasonStartMonth", "DisplayUnits", "YieldUnits", "TimeZone", "ScreenBrightness", "DisplayName", "AlertVolume", "AlertSound", "AlarmVolume", "AlarmSound", "KeyPressVolume", "KeyPressSound", "RecordVolume", "PlaybackVolume", "GpsTime", "Locale", "AutoDim", "BenchTesting", "Username", "Order66", });
        internal__static_precision_protobuf_DashboardConfig__Descriptor = Descriptor.MessageTypes[6];
        // DashboardConfig has only two entries, Type and Items, so its descriptor must hold
        // exactly two fields in that order.
        internal__static_precision_protobuf_DashboardConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.DashboardConfig, global::precision.protobuf.DashboardConfig.Builder>(internal__static_precision_protobuf_DashboardConfig__Descriptor,
                new string[] { "Type", "Items", });
        internal__static_precision_protobuf_GpsConfig__Descriptor = Descriptor.MessageTypes[7];
        // GpsConfig's five names put the inches pair before Processing and the degrees pair after
        // it. They follow field order, not grouping by meaning, so they must not be rearranged to
        // sit together.
        internal__static_precision_protobuf_GpsConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.GpsConfig, global::precision.protobuf.GpsConfig.Builder>(internal__static_precision_protobuf_GpsConfig__Descriptor,
                new string[] { "LatitudeNudgeInches", "LongitudeNudgeInches", "Processing", "LatitudeNudgeDegrees", "LongitudeNudgeDegrees", });
        internal__static_precision_protobuf_HybridConfig__Descriptor = Descriptor.MessageTypes[8];
        // HybridConfig lists nine names, from AgxId to LastUpdated, matched by position like the
        // other tables.
        internal__static_precision_protobuf_HybridConfig__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HybridConfig, global::precision.protobuf.HybridConfig.Builder>(internal__static_precision_protobuf_HybridConfig__Descriptor,
                new string[] { "AgxId", "Name", "Rows", "CropName", "CompanyAgxId", "CompanyName", "LotNumber", "Deleted", "LastUpdated", });
        internal__static_precision_protobuf_HarvestConfiguration__Descriptor = Descriptor.MessageTypes[9];
        // HarvestConfiguration's 15 names run from FileFormat to FieldView and must follow that
        // message's field order in the descriptor data.
        internal__static_precision_protobuf_HarvestConfiguration__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestConfiguration, global::precision.protobuf.HarvestConfiguration.Builder>(internal__static_precision_protobuf_HarvestConfiguration__Descriptor,
                new string[] { "FileFormat", "FileRevision", "CombineConfig", "HeadConfig", "CalibrationConfig", "DisplaySettingsConfig", "DisplayUnitConfig", "CropName", "ClientConfig", "HarvestingMode", "DashboardConfig", "CropCalibrationConfig", "GpsConfig", "HybridConfig", "FieldView", });
        internal__static_precision_protobuf_FieldView__Descriptor = Descriptor.MessageTypes[10];
        // FieldView's table holds one name, EquipmentType, so the message is expected to have a
        // single field.
        internal__static_precision_protobuf_FieldView__FieldAccessorTable =
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldView, global::precision.protobuf.FieldView.Builder>(internal__static_precision_protobuf_FieldView__Descriptor,
                new string[] { "EquipmentType", });
        // Creates a fresh mutable registry. Each RegisterAllExtensions call below adds to it in
        // place before it is returned.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        // Adds the dependencies' extensions as well, so any extension they define is recognised
        // when the library interprets this file's descriptor data with the returned registry.
        global::precision.protobuf.Precision.RegisterAllExtensions(registry);
        global::precision.protobuf.Proto.ClientFarmFieldConfig.RegisterAllExtensions(registry);
        // Returning a registry rather than null lets the library parse the descriptor again with
        // these extensions recognised.
        return registry;
      };
      // Parses the bytes and checks that the dependency array matches, in order, the imports named
      // in the data. It then links type references across files and calls the assigner. A mismatch
      // throws during type initialization.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::precision.protobuf.Precision.Descriptor, precision.protobuf.Proto.ClientFarmFieldConfig.Descriptor, 
          }, assigner);
    }
    #endregion
  }
}
#endregion Designer generated code
