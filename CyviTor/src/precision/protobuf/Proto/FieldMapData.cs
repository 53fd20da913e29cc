// Umbrella class of FieldMapData.proto written for part 007 (no file of the first commit held it), in the style of
// the generated umbrella classes beside it.
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace precision.protobuf.Proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class FieldMapData {
    #region Extension registration
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_GpsPoint__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.GpsPoint, global::precision.protobuf.GpsPoint.Builder> internal__static_precision_protobuf_GpsPoint__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData, global::precision.protobuf.SystemLocationData.Builder> internal__static_precision_protobuf_SystemLocationData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_GpsReading__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.GpsReading, global::precision.protobuf.SystemLocationData.Types.GpsReading.Builder> internal__static_precision_protobuf_SystemLocationData_GpsReading__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_SystemAndGpsStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus, global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.Builder> internal__static_precision_protobuf_SystemLocationData_SystemAndGpsStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_ElementState__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.ElementState, global::precision.protobuf.SystemLocationData.Types.ElementState.Builder> internal__static_precision_protobuf_SystemLocationData_ElementState__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_VRDriveData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.VRDriveData, global::precision.protobuf.SystemLocationData.Types.VRDriveData.Builder> internal__static_precision_protobuf_SystemLocationData_VRDriveData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_ControlStatus__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.ControlStatus, global::precision.protobuf.SystemLocationData.Types.ControlStatus.Builder> internal__static_precision_protobuf_SystemLocationData_ControlStatus__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_vApplyProduct__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.vApplyProduct, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Builder> internal__static_precision_protobuf_SystemLocationData_vApplyProduct__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_vApplyProduct_Section__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.Builder> internal__static_precision_protobuf_SystemLocationData_vApplyProduct_Section__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_Insecticide__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.Insecticide, global::precision.protobuf.SystemLocationData.Types.Insecticide.Builder> internal__static_precision_protobuf_SystemLocationData_Insecticide__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SystemLocationData_Insecticide_Section__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section, global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section.Builder> internal__static_precision_protobuf_SystemLocationData_Insecticide_Section__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_ProcessedRowUnitData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ProcessedRowUnitData, global::precision.protobuf.ProcessedRowUnitData.Builder> internal__static_precision_protobuf_ProcessedRowUnitData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_ProcessedRowUnitData_ProcessedRowUnitDataRow__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow, global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.Builder> internal__static_precision_protobuf_ProcessedRowUnitData_ProcessedRowUnitDataRow__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_RowSeedData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowSeedData, global::precision.protobuf.RowSeedData.Builder> internal__static_precision_protobuf_RowSeedData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_RowSeedData_RowSeedDataDetails__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails, global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails.Builder> internal__static_precision_protobuf_RowSeedData_RowSeedDataDetails__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_RowUnitData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowUnitData, global::precision.protobuf.RowUnitData.Builder> internal__static_precision_protobuf_RowUnitData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_RowUnitData_RowUnitDataDetails__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails, global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails.Builder> internal__static_precision_protobuf_RowUnitData_RowUnitDataDetails__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_AirForceData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.AirForceData, global::precision.protobuf.AirForceData.Builder> internal__static_precision_protobuf_AirForceData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_PlantingData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.PlantingData, global::precision.protobuf.PlantingData.Builder> internal__static_precision_protobuf_PlantingData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_InsecticideData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.InsecticideData, global::precision.protobuf.InsecticideData.Builder> internal__static_precision_protobuf_InsecticideData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_RowLiquidData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowLiquidData, global::precision.protobuf.RowLiquidData.Builder> internal__static_precision_protobuf_RowLiquidData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_RowLiquidData_ProductData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowLiquidData.Types.ProductData, global::precision.protobuf.RowLiquidData.Types.ProductData.Builder> internal__static_precision_protobuf_RowLiquidData_ProductData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_RowLiquidData_ProductData_RowData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData, global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData.Builder> internal__static_precision_protobuf_RowLiquidData_ProductData_RowData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SmartFirmerData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SmartFirmerData, global::precision.protobuf.SmartFirmerData.Builder> internal__static_precision_protobuf_SmartFirmerData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_SmartFirmerData_RowFirmerDataDetails__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails, global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails.Builder> internal__static_precision_protobuf_SmartFirmerData_RowFirmerDataDetails__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldMapDataSet__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldMapDataSet, global::precision.protobuf.FieldMapDataSet.Builder> internal__static_precision_protobuf_FieldMapDataSet__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FieldMapDataSet_FieldViewAdditions__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions, global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.Builder> internal__static_precision_protobuf_FieldMapDataSet_FieldViewAdditions__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    static FieldMapData() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJGaWVsZE1hcERhdGEucHJvdG8SEnByZWNpc2lvbi5wcm90b2J1ZhoQTGlx",
            "dWlkRGF0YS5wcm90byIvCghHcHNQb2ludBIQCghsYXRpdHVkZRgBIAEoARIR",
            "Cglsb25naXR1ZGUYAiABKAEi4RcKElN5c3RlbUxvY2F0aW9uRGF0YRIbChNt",
            "b25vdG9uaWNfdGltZV91c2VjGAEgASgEEj4KA2dwcxgCIAEoCzIxLnByZWNp",
            "c2lvbi5wcm90b2J1Zi5TeXN0ZW1Mb2NhdGlvbkRhdGEuR3BzUmVhZGluZxJJ",
            "CgZzdGF0dXMYAyABKAsyOS5wcmVjaXNpb24ucHJvdG9idWYuU3lzdGVtTG9j",
            "YXRpb25EYXRhLlN5c3RlbUFuZEdwc1N0YXR1cxJICgtncHNfZWxlbWVudBgE",
            "IAEoCzIzLnByZWNpc2lvbi5wcm90b2J1Zi5TeXN0ZW1Mb2NhdGlvbkRhdGEu",
            "RWxlbWVudFN0YXRlEjYKEHBsYW50ZXJfbG9jYXRpb24YBSABKAsyHC5wcmVj",
            "aXNpb24ucHJvdG9idWYuR3BzUG9pbnQSGQoNcm93X25ld19zZWVkcxgGIAMo",
            "DUICEAESHwoXcGxhbnRlcl9ub21pbmFsX3NwYWNpbmcYByABKA0SHwoXcGxh",
            "bnRlcl9zcGFjaW5nX3F1YWxpdHkYCCABKA0SIgoac2VlZGluZ192YXJpYWJs",
            "ZV9yYXRlX21vZGUYCSABKA0SIQoZbGlxdWlkX3ZhcmlhYmxlX3JhdGVfbW9k",
            "ZRgKIAEoDRJECgh2cl9kcml2ZRgLIAMoCzIyLnByZWNpc2lvbi5wcm90b2J1",
            "Zi5TeXN0ZW1Mb2NhdGlvbkRhdGEuVlJEcml2ZURhdGESSwoPdnJfc2VyaWFs",
            "X2RyaXZlGAwgAygLMjIucHJlY2lzaW9uLnByb3RvYnVmLlN5c3RlbUxvY2F0",
            "aW9uRGF0YS5WUkRyaXZlRGF0YRIaChJzd2F0aF9jb250cm9sX21vZGUYDSAB",
            "KA0SIAoYc3dhdGhfcGh5c2ljYWxfY29tbWFuZGVkGA4gASgEEh8KF3N3YXRo",
            "X3BoeXNpY2FsX3BsYW50aW5nGA8gASgEEhsKE2luY2FiX3N3aXRjaF9zdGF0",
            "dXMYECABKA0SKgoibGlxdWlkX21vdG9yX3NwZWVkX2xpbWl0aW5nX2FjdGl2",
            "ZRgRIAEoCBIdChVneXJvX2RlZ19wZXJfc2VjX3gxMDAYEiABKBESHwoRZ3ly",
            "b19kYXRhX2ludmFsaWQYEyABKAg6BHRydWUSGQoRcmFkYXJfc3BlZWRfeDEw",
            "MDAYFCABKA0STAoOY29udHJvbF9zdGF0dXMYFSABKAsyNC5wcmVjaXNpb24u",
            "cHJvdG9idWYuU3lzdGVtTG9jYXRpb25EYXRhLkNvbnRyb2xTdGF0dXMSIgoa",
            "dHVybl9yYXRlX2RlZ19wZXJfc2VjX3gxMDAYFiABKBESHAoUZm9yd2FyZF9h",
            "Y2NlbF94MzAwMDAYFyABKBESFwoPb2VtX3NwZWVkX3gxMDAwGBggASgNEkwK",
            "DnZhcHBseV9wcm9kdWN0GBkgAygLMjQucHJlY2lzaW9uLnByb3RvYnVmLlN5",
            "c3RlbUxvY2F0aW9uRGF0YS52QXBwbHlQcm9kdWN0EkcKC2luc2VjdGljaWRl",
            "GB4gASgLMjIucHJlY2lzaW9uLnByb3RvYnVmLlN5c3RlbUxvY2F0aW9uRGF0",
            "YS5JbnNlY3RpY2lkZRriAgoKR3BzUmVhZGluZxIVCg1ncHNfdGltZV91c2Vj",
            "GAEgASgDEg0KBXN0YXRlGAIgASgNEhEKCWRhdGFfbW9kZRgDIAEoDRIRCgli",
            "YXVkX3JhdGUYBCABKA0SFgoOZGF0YV9mcmVxdWVuY3kYBSABKA0SEwoLZml4",
            "X3F1YWxpdHkYBiABKA0SFwoPc2F0ZWxsaXRlX2NvdW50GAcgASgNEhsKE3Nh",
            "dGVsbGl0ZV9jb3VudF9hdmcYCCABKA0SEAoIaGRvcF94MTAYCSABKA0SFwoP",
            "c2lnbmFsX3N0cmVuZ3RoGAogASgNEi4KCGxvY2F0aW9uGAsgASgLMhwucHJl",
            "Y2lzaW9uLnByb3RvYnVmLkdwc1BvaW50EhcKC3NwZWVkX3gxMDAwGAwgASgR",
            "OgItMRIXCgtoZWFkaW5nX3gxMBgNIAEoEToCLTESGAoMYWx0aXR1ZGVfeDEw",
            "GA4gASgROgItMRrAAwoSU3lzdGVtQW5kR3BzU3RhdHVzEhMKC3N5c3RlbV9t",
            "b2RlGAEgASgNEhUKDXJlc2V0X21vZHVsZXMYAiABKAgSIwoVZ3BzX25ld192",
            "YWxpZF9yZWFkaW5nGAMgASgIOgR0cnVlEhcKCWdwc192YWxpZBgEIAEoCDoE",
            "dHJ1ZRIdCg9sb2NhdGlvbl91c2FibGUYBSABKAg6BHRydWUSHwoRbG9jYXRp",
            "b25fcmVsaWFibGUYBiABKAg6BHRydWUSHwoRcmFkaXVzX2tub3duX2ZsYWcY",
            "ByABKAg6BHRydWUSIAoSaGVhZGluZ19rbm93bl9mbGFnGAggASgIOgR0cnVl",
            "Eh4KFmhlYWRpbmdfY29ycmVjdGVkX2ZsYWcYCSABKAgSFQoHZm9yd2FyZBgK",
            "IAEoCDoEdHJ1ZRIWCg5wbGFudGVyX2xpZnRlZBgLIAEoCBIXCg9hdXRvbG9h",
            "ZF9hY3RpdmUYDCABKAgSGgoSY2FsX29yX3Rlc3RfYWN0aXZlGA0gASgIEh0K",
            "D3N5c3RlbV9wbGFudGluZxgOIAEoCDoEdHJ1ZRIaCgxyYWRhcl9zdGFibGUY",
            "DyABKAg6BHRydWUayAEKDEVsZW1lbnRTdGF0ZRIUCgxzcGVlZF9zb3VyY2UY",
            "ASABKA0SGQoRZWxhcHNlZF90aW1lX21zZWMYAiABKA0SFgoOZGlzdGFuY2Vf",
            "eDEwMDAYAyABKA0SHgoWdW5maWx0ZXJlZF9zcGVlZF94MTAwMBgEIAEoDRIk",
            "ChxhdmVyYWdlX2ZpbHRlcmVkX3NwZWVkX3gxMDAwGAUgASgNEhQKDGhlYWRp",
            "bmdfeDEwMBgGIAEoDRITCgtyYWRpdXNfeDEwMBgHIAEoERqLAgoLVlJEcml2",
            "ZURhdGESFwoLZHJpdmVfaW5kZXgYASABKBE6Ai0xEhwKFGNvbW1hbmRlZF9w",
            "b3B1bGF0aW9uGAIgASgNEiEKGWNvbW1hbmRlZF9saXF1aWRfcmF0ZV94MTAY",
            "AyABKA0SHAoUbmV4dF9saXF1aWRfcmF0ZV94MTAYBCABKA0SFQoNY3VycmVu",
            "dF9zdGF0ZRgFIAEoDRISCgpuZXh0X3N0YXRlGAYgASgNEicKFmRpc3RhbmNl",
            "X3RvX2V2ZW50X3gxMDAYByABKA06BzEwMDAwMDASHAoUbmV4dF9wb3B1bGF0",
            "aW9uX2QxMDAYCCABKA0SEgoKdGFua19pbmRleBgJIAEoERpiCg1Db250cm9s",
            "U3RhdHVzEiAKGGNvbW1hbmRlZF9wb3B1bGF0aW9uX2QxMBgBIAMoDRIvCid2",
            "c2VsZWN0X3RhbmtfYl9jb21tYW5kZWRfcG9wdWxhdGlvbl9kMTAYAiADKA0a",
            "4QEKDXZBcHBseVByb2R1Y3QSGgoSdmFyaWFibGVfcmF0ZV9tb2RlGAEgASgN",
            "Ek0KB3NlY3Rpb24YAiADKAsyPC5wcmVjaXNpb24ucHJvdG9idWYuU3lzdGVt",
            "TG9jYXRpb25EYXRhLnZBcHBseVByb2R1Y3QuU2VjdGlvbhplCgdTZWN0aW9u",
            "EhkKEWN1cnJlbnRfcmF0ZV94MTAwGAEgASgNEhYKDm5leHRfcmF0ZV94MTAw",
            "GAIgASgNEicKFmRpc3RhbmNlX3RvX2V2ZW50X3gxMDAYAyABKA06BzEwMDAw",
            "MDAa3QEKC0luc2VjdGljaWRlEhoKEnZhcmlhYmxlX3JhdGVfbW9kZRgBIAEo",
            "DRJLCgdzZWN0aW9uGAIgAygLMjoucHJlY2lzaW9uLnByb3RvYnVmLlN5c3Rl",
            "bUxvY2F0aW9uRGF0YS5JbnNlY3RpY2lkZS5TZWN0aW9uGmUKB1NlY3Rpb24S",
            "GQoRY3VycmVudF9yYXRlX3gxMDAYASABKA0SFgoObmV4dF9yYXRlX3gxMDAY",
            "AiABKA0SJwoWZGlzdGFuY2VfdG9fZXZlbnRfeDEwMBgDIAEoDToHMTAwMDAw",
            "MCLhBQoUUHJvY2Vzc2VkUm93VW5pdERhdGESGwoTbW9ub3RvbmljX3RpbWVf",
            "dXNlYxgBIAEoBBJNCgNyb3cYAiADKAsyQC5wcmVjaXNpb24ucHJvdG9idWYu",
            "UHJvY2Vzc2VkUm93VW5pdERhdGEuUHJvY2Vzc2VkUm93VW5pdERhdGFSb3cS",
            "QwoMdmFjdXVtX3N0YXRlGAMgASgOMh8ucHJlY2lzaW9uLnByb3RvYnVmLkJ1",
            "dHRvblN0YXRlOgxTVEFURV9OT1JNQUwSFgoKdmFjdXVtX3gxMBgEIAEoEToC",
            "LTESSQoScmlkZV9xdWFsaXR5X3N0YXRlGAUgASgOMh8ucHJlY2lzaW9uLnBy",
            "b3RvYnVmLkJ1dHRvblN0YXRlOgxTVEFURV9OT1JNQUwSGAoQcmlkZV9xdWFs",
            "aXR5X3BjdBgGIAEoDRJLChRncm91bmRfY29udGFjdF9zdGF0ZRgHIAEoDjIf",
            "LnByZWNpc2lvbi5wcm90b2J1Zi5CdXR0b25TdGF0ZToMU1RBVEVfTk9STUFM",
            "Eh4KFmdyb3VuZF9jb250YWN0X3BjdF94MTAYCCABKA0STgoXZG93bl9mb3Jj",
            "ZV9tYXJnaW5fc3RhdGUYCSABKA4yHy5wcmVjaXNpb24ucHJvdG9idWYuQnV0",
            "dG9uU3RhdGU6DFNUQVRFX05PUk1BTBIZChFkb3duX2ZvcmNlX21hcmdpbhgK",
            "IAEoERIWCg5kb3duX2ZvcmNlX21pbhgLIAEoERIZChFuZXRfYXBwbGllZF9m",
            "b3JjZRgMIAEoERIpCiFkb3duX2ZvcmNlX2NvbnRyb2xfc3lzdGVtX2VuYWJs",
            "ZWQYDSABKAgaZQoXUHJvY2Vzc2VkUm93VW5pdERhdGFSb3cSFwoLcGxhbnRl",
            "cl9yb3cYASABKBE6Ai0xEhYKCnZhY3V1bV94MTAYAiABKBE6Ai0xEhkKEWRv",
            "d25fZm9yY2VfbWFyZ2luGAwgASgRIrQCCgtSb3dTZWVkRGF0YRI/CgNyb3cY",
            "ASADKAsyMi5wcmVjaXNpb24ucHJvdG9idWYuUm93U2VlZERhdGEuUm93U2Vl",
            "ZERhdGFEZXRhaWxzGuMBChJSb3dTZWVkRGF0YURldGFpbHMSFwoLcGxhbnRl",
            "cl9yb3cYASABKBE6Ai0xEhEKCW5ld19zZWVkcxgCIAEoDRISCgpwb3B1bGF0",
            "aW9uGAMgASgNEhUKDXNraXBzX3BjdF94MTAYBCABKA0SFwoPZG91Ymxlc19w",
            "Y3RfeDEwGAUgASgNEiIKGm1pc3BsYWNlZF9tb2RlcmF0ZV9wY3RfeDEwGAYg",
            "ASgNEiAKGG1pc3BsYWNlZF9zZXZlcmVfcGN0X3gxMBgHIAEoDRIXCg9zcGFj",
            "aW5nX3NyaV94MTAYCCABKA0i9QMKC1Jvd1VuaXREYXRhEhcKD3NlcXVlbmNl",
            "X251bWJlchgBIAEoDRI/CgNyb3cYAiADKAsyMi5wcmVjaXNpb24ucHJvdG9i",
            "dWYuUm93VW5pdERhdGEuUm93VW5pdERhdGFEZXRhaWxzGosDChJSb3dVbml0",
            "RGF0YURldGFpbHMSFwoLcGxhbnRlcl9yb3cYASABKBE6Ai0xEhsKE2F1eGls",
            "aWFyeV9kYXRhX3R5cGUYAiABKA0SGQoRYXV4aWxpYXJ5X2RhdGFfbXYYAyAB",
            "KA0SIgoWZG93bl9mb3JjZV9taW5pbXVtX2xicxgEIAMoEUICEAESIgoWZG93",
            "bl9mb3JjZV90b29fbG93X3BjdBgFIAMoDUICEAESHwoXZG93bl9mb3JjZV9h",
            "dmVyYWdlX2JpdHMYBiABKA0SHwoXZG93bl9mb3JjZV9zdGRfZGV2X2JpdHMY",
            "ByABKA0SHQoVdmVsb2NpdHlfdG9vX2hpZ2hfcGN0GAggASgNEhkKEXVuZXhw",
            "ZWN0ZWRfcmVzZXRzGAkgASgNEhcKD3J1bV92b2x0YWdlX3gxMBgKIAEoDRIW",
            "Cg5hY2NlbGVyYXRpb25feBgLIAEoERIWCg5hY2NlbGVyYXRpb25feRgMIAEo",
            "ERIXCg9jb21tX3BlcmNlbnRhZ2UYDSABKA0iQAoMQWlyRm9yY2VEYXRhEhkK",
            "EWRvd25fcHJlc3N1cmVfeDEwGAEgASgREhUKDW1hcmdpbl90YXJnZXQYAiAB",
            "KBEiXgoMUGxhbnRpbmdEYXRhEhEKCXJvd19tdXRlZBgBIAEoBBIfChdyb3df",
            "Y2x1dGNoX25vdF9wbGFudGluZxgCIAEoBBIaCg5yb3dfcG9wdWxhdGlvbhgD",
            "IAMoDUICEAEiLAoPSW5zZWN0aWNpZGVEYXRhEhkKDXJvd19yYXRlX3gxMDAY",
            "ASADKA1CAhABIsQBCg1Sb3dMaXF1aWREYXRhEj4KB3Byb2R1Y3QYASADKAsy",
            "LS5wcmVjaXNpb24ucHJvdG9idWYuUm93TGlxdWlkRGF0YS5Qcm9kdWN0RGF0",
            "YRpzCgtQcm9kdWN0RGF0YRJCCgNyb3cYASADKAsyNS5wcmVjaXNpb24ucHJv",
            "dG9idWYuUm93TGlxdWlkRGF0YS5Qcm9kdWN0RGF0YS5Sb3dEYXRhGiAKB1Jv",
            "d0RhdGESFQoNZmxvd19yYXRlX2dwYRgBIAEoAiKgAgoPU21hcnRGaXJtZXJE",
            "YXRhEkoKCGRhdGFfcm93GAEgAygLMjgucHJlY2lzaW9uLnByb3RvYnVmLlNt",
            "YXJ0RmlybWVyRGF0YS5Sb3dGaXJtZXJEYXRhRGV0YWlscxrAAQoUUm93Rmly",
            "bWVyRGF0YURldGFpbHMSFwoLc291cmNlX3Jvd3MYASADKAVCAhABEhAKCG1v",
            "aXN0dXJlGAIgASgNEhgKEHVuaWZvcm1fbW9pc3R1cmUYAyABKA0SFAoMY2xl",
            "YW5fZnVycm93GAQgASgNEhYKDm9yZ2FuaWNfbWF0dGVyGAUgASgNEiAKGGNh",
            "dGlvbl9leGNoYW5nZV9jYXBhY2l0eRgGIAEoDRITCgt0ZW1wZXJhdHVyZRgH",
            "IAEoDSK8BQoPRmllbGRNYXBEYXRhU2V0EjgKCGxvY2F0aW9uGAEgAygLMiYu",
            "cHJlY2lzaW9uLnByb3RvYnVmLlN5c3RlbUxvY2F0aW9uRGF0YRIuCgVzZWVk",
            "cxgCIAMoCzIfLnByZWNpc2lvbi5wcm90b2J1Zi5Sb3dTZWVkRGF0YRIyCgly",
            "b3dfdW5pdHMYAyADKAsyHy5wcmVjaXNpb24ucHJvdG9idWYuUm93VW5pdERh",
            "dGESMwoJYWlyX2ZvcmNlGAQgAygLMiAucHJlY2lzaW9uLnByb3RvYnVmLkFp",
            "ckZvcmNlRGF0YRI3Cg1wbGFudGluZ19kYXRhGAUgAygLMiAucHJlY2lzaW9u",
            "LnByb3RvYnVmLlBsYW50aW5nRGF0YRI4CgtpbnNlY3RpY2lkZRgGIAMoCzIj",
            "LnByZWNpc2lvbi5wcm90b2J1Zi5JbnNlY3RpY2lkZURhdGESNQoKcm93X2xp",
            "cXVpZBgHIAMoCzIhLnByZWNpc2lvbi5wcm90b2J1Zi5Sb3dMaXF1aWREYXRh",
            "EjgKC2Zpcm1lcl9kYXRhGAggAygLMiMucHJlY2lzaW9uLnByb3RvYnVmLlNt",
            "YXJ0RmlybWVyRGF0YRJFChNwcm9jZXNzZWRfcm93X3VuaXRzGAkgAygLMigu",
            "cHJlY2lzaW9uLnByb3RvYnVmLlByb2Nlc3NlZFJvd1VuaXREYXRhElQKFGZp",
            "ZWxkX3ZpZXdfYWRkaXRpb25zGAogASgLMjYucHJlY2lzaW9uLnByb3RvYnVm",
            "LkZpZWxkTWFwRGF0YVNldC5GaWVsZFZpZXdBZGRpdGlvbnMaVQoSRmllbGRW",
            "aWV3QWRkaXRpb25zEj8KC2xpcXVpZF9kYXRhGAEgAygLMiouY29tLmNsaW1h",
            "dGUuZmllbGR2aWV3LnByb3RvYnVmLkxpcXVpZERhdGEqZgoLQnV0dG9uU3Rh",
            "dGUSEAoMU1RBVEVfVU5VU0VEEAASEAoMU1RBVEVfTk9STUFMEAESDwoLU1RB",
            "VEVfQUxFUlQQAhIPCgtTVEFURV9BTEFSTRADEhEKDVNUQVRFX0ZBSUxVUkUQ",
            "BA=="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        internal__static_precision_protobuf_GpsPoint__Descriptor = Descriptor.MessageTypes[0];
        internal__static_precision_protobuf_GpsPoint__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.GpsPoint, global::precision.protobuf.GpsPoint.Builder>(internal__static_precision_protobuf_GpsPoint__Descriptor,
                new string[] { "Latitude", "Longitude", });
        internal__static_precision_protobuf_SystemLocationData__Descriptor = Descriptor.MessageTypes[1];
        internal__static_precision_protobuf_SystemLocationData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData, global::precision.protobuf.SystemLocationData.Builder>(internal__static_precision_protobuf_SystemLocationData__Descriptor,
                new string[] { "MonotonicTimeUsec", "Gps", "Status", "GpsElement", "PlanterLocation", "RowNewSeeds", "PlanterNominalSpacing", "PlanterSpacingQuality", "SeedingVariableRateMode", "LiquidVariableRateMode", "VrDrive", "VrSerialDrive", "SwathControlMode", "SwathPhysicalCommanded", "SwathPhysicalPlanting", "IncabSwitchStatus", "LiquidMotorSpeedLimitingActive", "GyroDegPerSecX100", "GyroDataInvalid", "RadarSpeedX1000", "ControlStatus", "TurnRateDegPerSecX100", "ForwardAccelX30000", "OemSpeedX1000", "VapplyProduct", "Insecticide", });
        internal__static_precision_protobuf_SystemLocationData_GpsReading__Descriptor = internal__static_precision_protobuf_SystemLocationData__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_SystemLocationData_GpsReading__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.GpsReading, global::precision.protobuf.SystemLocationData.Types.GpsReading.Builder>(internal__static_precision_protobuf_SystemLocationData_GpsReading__Descriptor,
                new string[] { "GpsTimeUsec", "State", "DataMode", "BaudRate", "DataFrequency", "FixQuality", "SatelliteCount", "SatelliteCountAvg", "HdopX10", "SignalStrength", "Location", "SpeedX1000", "HeadingX10", "AltitudeX10", });
        internal__static_precision_protobuf_SystemLocationData_SystemAndGpsStatus__Descriptor = internal__static_precision_protobuf_SystemLocationData__Descriptor.NestedTypes[1];
        internal__static_precision_protobuf_SystemLocationData_SystemAndGpsStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus, global::precision.protobuf.SystemLocationData.Types.SystemAndGpsStatus.Builder>(internal__static_precision_protobuf_SystemLocationData_SystemAndGpsStatus__Descriptor,
                new string[] { "SystemMode", "ResetModules", "GpsNewValidReading", "GpsValid", "LocationUsable", "LocationReliable", "RadiusKnownFlag", "HeadingKnownFlag", "HeadingCorrectedFlag", "Forward", "PlanterLifted", "AutoloadActive", "CalOrTestActive", "SystemPlanting", "RadarStable", });
        internal__static_precision_protobuf_SystemLocationData_ElementState__Descriptor = internal__static_precision_protobuf_SystemLocationData__Descriptor.NestedTypes[2];
        internal__static_precision_protobuf_SystemLocationData_ElementState__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.ElementState, global::precision.protobuf.SystemLocationData.Types.ElementState.Builder>(internal__static_precision_protobuf_SystemLocationData_ElementState__Descriptor,
                new string[] { "SpeedSource", "ElapsedTimeMsec", "DistanceX1000", "UnfilteredSpeedX1000", "AverageFilteredSpeedX1000", "HeadingX100", "RadiusX100", });
        internal__static_precision_protobuf_SystemLocationData_VRDriveData__Descriptor = internal__static_precision_protobuf_SystemLocationData__Descriptor.NestedTypes[3];
        internal__static_precision_protobuf_SystemLocationData_VRDriveData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.VRDriveData, global::precision.protobuf.SystemLocationData.Types.VRDriveData.Builder>(internal__static_precision_protobuf_SystemLocationData_VRDriveData__Descriptor,
                new string[] { "DriveIndex", "CommandedPopulation", "CommandedLiquidRateX10", "NextLiquidRateX10", "CurrentState", "NextState", "DistanceToEventX100", "NextPopulationD100", "TankIndex", });
        internal__static_precision_protobuf_SystemLocationData_ControlStatus__Descriptor = internal__static_precision_protobuf_SystemLocationData__Descriptor.NestedTypes[4];
        internal__static_precision_protobuf_SystemLocationData_ControlStatus__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.ControlStatus, global::precision.protobuf.SystemLocationData.Types.ControlStatus.Builder>(internal__static_precision_protobuf_SystemLocationData_ControlStatus__Descriptor,
                new string[] { "CommandedPopulationD10", "VselectTankBCommandedPopulationD10", });
        internal__static_precision_protobuf_SystemLocationData_vApplyProduct__Descriptor = internal__static_precision_protobuf_SystemLocationData__Descriptor.NestedTypes[5];
        internal__static_precision_protobuf_SystemLocationData_vApplyProduct__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.vApplyProduct, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Builder>(internal__static_precision_protobuf_SystemLocationData_vApplyProduct__Descriptor,
                new string[] { "VariableRateMode", "Section", });
        internal__static_precision_protobuf_SystemLocationData_vApplyProduct_Section__Descriptor = internal__static_precision_protobuf_SystemLocationData_vApplyProduct__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_SystemLocationData_vApplyProduct_Section__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section, global::precision.protobuf.SystemLocationData.Types.vApplyProduct.Types.Section.Builder>(internal__static_precision_protobuf_SystemLocationData_vApplyProduct_Section__Descriptor,
                new string[] { "CurrentRateX100", "NextRateX100", "DistanceToEventX100", });
        internal__static_precision_protobuf_SystemLocationData_Insecticide__Descriptor = internal__static_precision_protobuf_SystemLocationData__Descriptor.NestedTypes[6];
        internal__static_precision_protobuf_SystemLocationData_Insecticide__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.Insecticide, global::precision.protobuf.SystemLocationData.Types.Insecticide.Builder>(internal__static_precision_protobuf_SystemLocationData_Insecticide__Descriptor,
                new string[] { "VariableRateMode", "Section", });
        internal__static_precision_protobuf_SystemLocationData_Insecticide_Section__Descriptor = internal__static_precision_protobuf_SystemLocationData_Insecticide__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_SystemLocationData_Insecticide_Section__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section, global::precision.protobuf.SystemLocationData.Types.Insecticide.Types.Section.Builder>(internal__static_precision_protobuf_SystemLocationData_Insecticide_Section__Descriptor,
                new string[] { "CurrentRateX100", "NextRateX100", "DistanceToEventX100", });
        internal__static_precision_protobuf_ProcessedRowUnitData__Descriptor = Descriptor.MessageTypes[2];
        internal__static_precision_protobuf_ProcessedRowUnitData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ProcessedRowUnitData, global::precision.protobuf.ProcessedRowUnitData.Builder>(internal__static_precision_protobuf_ProcessedRowUnitData__Descriptor,
                new string[] { "MonotonicTimeUsec", "Row", "VacuumState", "VacuumX10", "RideQualityState", "RideQualityPct", "GroundContactState", "GroundContactPctX10", "DownForceMarginState", "DownForceMargin", "DownForceMin", "NetAppliedForce", "DownForceControlSystemEnabled", });
        internal__static_precision_protobuf_ProcessedRowUnitData_ProcessedRowUnitDataRow__Descriptor = internal__static_precision_protobuf_ProcessedRowUnitData__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_ProcessedRowUnitData_ProcessedRowUnitDataRow__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow, global::precision.protobuf.ProcessedRowUnitData.Types.ProcessedRowUnitDataRow.Builder>(internal__static_precision_protobuf_ProcessedRowUnitData_ProcessedRowUnitDataRow__Descriptor,
                new string[] { "PlanterRow", "VacuumX10", "DownForceMargin", });
        internal__static_precision_protobuf_RowSeedData__Descriptor = Descriptor.MessageTypes[3];
        internal__static_precision_protobuf_RowSeedData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowSeedData, global::precision.protobuf.RowSeedData.Builder>(internal__static_precision_protobuf_RowSeedData__Descriptor,
                new string[] { "Row", });
        internal__static_precision_protobuf_RowSeedData_RowSeedDataDetails__Descriptor = internal__static_precision_protobuf_RowSeedData__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_RowSeedData_RowSeedDataDetails__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails, global::precision.protobuf.RowSeedData.Types.RowSeedDataDetails.Builder>(internal__static_precision_protobuf_RowSeedData_RowSeedDataDetails__Descriptor,
                new string[] { "PlanterRow", "NewSeeds", "Population", "SkipsPctX10", "DoublesPctX10", "MisplacedModeratePctX10", "MisplacedSeverePctX10", "SpacingSriX10", });
        internal__static_precision_protobuf_RowUnitData__Descriptor = Descriptor.MessageTypes[4];
        internal__static_precision_protobuf_RowUnitData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowUnitData, global::precision.protobuf.RowUnitData.Builder>(internal__static_precision_protobuf_RowUnitData__Descriptor,
                new string[] { "SequenceNumber", "Row", });
        internal__static_precision_protobuf_RowUnitData_RowUnitDataDetails__Descriptor = internal__static_precision_protobuf_RowUnitData__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_RowUnitData_RowUnitDataDetails__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails, global::precision.protobuf.RowUnitData.Types.RowUnitDataDetails.Builder>(internal__static_precision_protobuf_RowUnitData_RowUnitDataDetails__Descriptor,
                new string[] { "PlanterRow", "AuxiliaryDataType", "AuxiliaryDataMv", "DownForceMinimumLbs", "DownForceTooLowPct", "DownForceAverageBits", "DownForceStdDevBits", "VelocityTooHighPct", "UnexpectedResets", "RumVoltageX10", "AccelerationX", "AccelerationY", "CommPercentage", });
        internal__static_precision_protobuf_AirForceData__Descriptor = Descriptor.MessageTypes[5];
        internal__static_precision_protobuf_AirForceData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.AirForceData, global::precision.protobuf.AirForceData.Builder>(internal__static_precision_protobuf_AirForceData__Descriptor,
                new string[] { "DownPressureX10", "MarginTarget", });
        internal__static_precision_protobuf_PlantingData__Descriptor = Descriptor.MessageTypes[6];
        internal__static_precision_protobuf_PlantingData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.PlantingData, global::precision.protobuf.PlantingData.Builder>(internal__static_precision_protobuf_PlantingData__Descriptor,
                new string[] { "RowMuted", "RowClutchNotPlanting", "RowPopulation", });
        internal__static_precision_protobuf_InsecticideData__Descriptor = Descriptor.MessageTypes[7];
        internal__static_precision_protobuf_InsecticideData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.InsecticideData, global::precision.protobuf.InsecticideData.Builder>(internal__static_precision_protobuf_InsecticideData__Descriptor,
                new string[] { "RowRateX100", });
        internal__static_precision_protobuf_RowLiquidData__Descriptor = Descriptor.MessageTypes[8];
        internal__static_precision_protobuf_RowLiquidData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowLiquidData, global::precision.protobuf.RowLiquidData.Builder>(internal__static_precision_protobuf_RowLiquidData__Descriptor,
                new string[] { "Product", });
        internal__static_precision_protobuf_RowLiquidData_ProductData__Descriptor = internal__static_precision_protobuf_RowLiquidData__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_RowLiquidData_ProductData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowLiquidData.Types.ProductData, global::precision.protobuf.RowLiquidData.Types.ProductData.Builder>(internal__static_precision_protobuf_RowLiquidData_ProductData__Descriptor,
                new string[] { "Row", });
        internal__static_precision_protobuf_RowLiquidData_ProductData_RowData__Descriptor = internal__static_precision_protobuf_RowLiquidData_ProductData__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_RowLiquidData_ProductData_RowData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData, global::precision.protobuf.RowLiquidData.Types.ProductData.Types.RowData.Builder>(internal__static_precision_protobuf_RowLiquidData_ProductData_RowData__Descriptor,
                new string[] { "FlowRateGpa", });
        internal__static_precision_protobuf_SmartFirmerData__Descriptor = Descriptor.MessageTypes[9];
        internal__static_precision_protobuf_SmartFirmerData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SmartFirmerData, global::precision.protobuf.SmartFirmerData.Builder>(internal__static_precision_protobuf_SmartFirmerData__Descriptor,
                new string[] { "DataRow", });
        internal__static_precision_protobuf_SmartFirmerData_RowFirmerDataDetails__Descriptor = internal__static_precision_protobuf_SmartFirmerData__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_SmartFirmerData_RowFirmerDataDetails__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails, global::precision.protobuf.SmartFirmerData.Types.RowFirmerDataDetails.Builder>(internal__static_precision_protobuf_SmartFirmerData_RowFirmerDataDetails__Descriptor,
                new string[] { "SourceRows", "Moisture", "UniformMoisture", "CleanFurrow", "OrganicMatter", "CationExchangeCapacity", "Temperature", });
        internal__static_precision_protobuf_FieldMapDataSet__Descriptor = Descriptor.MessageTypes[10];
        internal__static_precision_protobuf_FieldMapDataSet__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldMapDataSet, global::precision.protobuf.FieldMapDataSet.Builder>(internal__static_precision_protobuf_FieldMapDataSet__Descriptor,
                new string[] { "Location", "Seeds", "RowUnits", "AirForce", "PlantingData", "Insecticide", "RowLiquid", "FirmerData", "ProcessedRowUnits", "FieldViewAdditions", });
        internal__static_precision_protobuf_FieldMapDataSet_FieldViewAdditions__Descriptor = internal__static_precision_protobuf_FieldMapDataSet__Descriptor.NestedTypes[0];
        internal__static_precision_protobuf_FieldMapDataSet_FieldViewAdditions__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions, global::precision.protobuf.FieldMapDataSet.Types.FieldViewAdditions.Builder>(internal__static_precision_protobuf_FieldMapDataSet_FieldViewAdditions__Descriptor,
                new string[] { "LiquidData", });
        return null;
      };
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::com.climate.fieldview.protobuf.Proto.LiquidData.Descriptor, 
          }, assigner);
    }
    #endregion

  }
}
