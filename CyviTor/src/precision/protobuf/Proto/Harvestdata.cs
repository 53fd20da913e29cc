// Umbrella class of harvestdata.proto written for part 007 (no file of the first commit held it), in the style of
// the generated umbrella classes beside it.
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace precision.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class Harvestdata {
    #region Extension registration
    /// <summary>
    /// harvestdata.proto declares no extensions, so there is nothing to add to the registry. The
    /// method is still present so that callers can register every file in the same way.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    /// <summary>
    /// These fields are null until the static constructor has run. They are kept internal so that
    /// only the generated message classes of this assembly read them.
    /// </summary>
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_PaddleSignal__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.PaddleSignal, global::precision.protobuf.PaddleSignal.Builder> internal__static_precision_protobuf_PaddleSignal__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_HarvestDiagnosticData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestDiagnosticData, global::precision.protobuf.HarvestDiagnosticData.Builder> internal__static_precision_protobuf_HarvestDiagnosticData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_CombineData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CombineData, global::precision.protobuf.CombineData.Builder> internal__static_precision_protobuf_CombineData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_FlowData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FlowData, global::precision.protobuf.FlowData.Builder> internal__static_precision_protobuf_FlowData__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_HarvestDataRecord__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestDataRecord, global::precision.protobuf.HarvestDataRecord.Builder> internal__static_precision_protobuf_HarvestDataRecord__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_protobuf_HarvestData__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestData, global::precision.protobuf.HarvestData.Builder> internal__static_precision_protobuf_HarvestData__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before any member of this class is first used, so Descriptor and the internal
    /// tables are already filled when the message classes read them.
    /// </summary>
    static Harvestdata() {
      // The serialized file descriptor for harvestdata.proto. It must be regenerated together with
      // the message classes, because the indexes and name lists below depend on its message and
      // field order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFoYXJ2ZXN0ZGF0YS5wcm90bxIScHJlY2lzaW9uLnByb3RvYnVmGglncHMu",
            "cHJvdG8aGmhhcnZlc3Rjb25maWd1cmF0aW9uLnByb3RvIoACCgxQYWRkbGVT",
            "aWduYWwSCwoDdmNjGAEgASgNEhUKDWZvcmNlX2F2ZXJhZ2UYAiABKA0SEgoK",
            "Zm9yY2VfcGVhaxgDIAEoDRIYChBmb3JjZV9hcml0aF9tZWFuGAQgASgNEhYK",
            "DmZvcmNlX2dlb19tZWFuGAUgASgNEhUKDWVsZXZhdG9yX2ZyZXEYBiABKA0S",
            "EgoKZHV0eV9jeWNsZRgHIAEoDRIPCgduaF9mcmVxGAggASgNEhYKDmNvcnJl",
            "Y3Rpb25fbG93GAkgASgNEhgKEGNvcnJlY3Rpb25fc3BlZWQYCiABKA0SGAoQ",
            "Y29ycmVjdGlvbl9ncmFpbhgLIAEoDSL2AgoVSGFydmVzdERpYWdub3N0aWNE",
            "YXRhEhAKCHBhZGRsZV9hGAEgASgMEhAKCHBhZGRsZV9iGAIgASgMEhcKD3Bh",
            "ZGRsZV9zaWduYWxfMRgDIAEoDBIXCg9wYWRkbGVfc2lnbmFsXzIYBCABKAwS",
            "FwoPcGFkZGxlX3NpZ25hbF8zGAUgASgMEg0KBWFjY2VsGAYgASgMEgwKBGd5",
            "cm8YByABKAwSEgoKZmxvd19jYWxjcxgIIAEoDBIVCg1jb21iaW5lX3N0YXRz",
            "GAkgASgMEhUKDWNvbWJpbmVfc3BlZWQYCiABKAwSEAoIbW9pc3R1cmUYCyAB",
            "KAwSEAoIb2VtX2Zsb3cYDCABKAwSDwoHY291bnRlchgNIAEoDBIaChJ5bWJf",
            "c2Vjb25kYXJ5X2RpYWcYDiABKAwSEgoKZ3JhaW5fbG9zcxgPIAEoDBIWCg55",
            "c21fcGFyYW1ldGVycxgQIAEoDBISCgp5c21fc3RhdHVzGBEgASgMIkEKC0Nv",
            "bWJpbmVEYXRhEhcKD2FjdGl2ZV9zZWN0aW9ucxgBIAEoDRIZChF3aWR0aF9o",
            "ZWFkX2FjdGl2ZRgCIAEoDSKBAQoIRmxvd0RhdGESFgoOYWNyZXNfZGlzdGFu",
            "Y2UYASABKAESHQoVbmV3X21hc3Nfd2V0X3Vuc2NhbGVkGAIgASgREhkKEW1h",
            "c3NfZHJ5X3Vuc2NhbGVkGAMgASgREhAKCG1vaXN0dXJlGAQgASgREhEKCXlp",
            "ZWxkX3dldBgFIAEoDSLbAQoRSGFydmVzdERhdGFSZWNvcmQSEAoIdGltZV9z",
            "ZWMYASABKAMSKAoDZ3BzGAIgASgLMhsucHJlY2lzaW9uLnByb3RvYnVmLkdw",
            "c0RhdGESLAoHZGVsYXllZBgDIAEoCzIbLnByZWNpc2lvbi5wcm90b2J1Zi5H",
            "cHNEYXRhEjAKB2NvbWJpbmUYBCABKAsyHy5wcmVjaXNpb24ucHJvdG9idWYu",
            "Q29tYmluZURhdGESKgoEZmxvdxgFIAEoCzIcLnByZWNpc2lvbi5wcm90b2J1",
            "Zi5GbG93RGF0YSKLAQoLSGFydmVzdERhdGESRwoVaGFydmVzdF9jb25maWd1",
            "cmF0aW9uGAEgASgLMigucHJlY2lzaW9uLnByb3RvYnVmLkhhcnZlc3RDb25m",
            "aWd1cmF0aW9uEjMKBGRhdGEYAiADKAsyJS5wcmVjaXNpb24ucHJvdG9idWYu",
            "SGFydmVzdERhdGFSZWNvcmQ="));
      // Called by InternalBuildGeneratedFileFrom once the descriptor is built. Every table that
      // the message classes use is assigned here.
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first, because the lines below read the MessageTypes of this root through
        // the Descriptor property.
        descriptor = root;
        // MessageTypes indexes follow the order of declaration in the .proto file, from
        // PaddleSignal at 0 to HarvestData at 5. Reordering messages in the schema without
        // updating these indexes would attach the wrong descriptor to a class.
        internal__static_precision_protobuf_PaddleSignal__Descriptor = Descriptor.MessageTypes[0];
        internal__static_precision_protobuf_PaddleSignal__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.PaddleSignal, global::precision.protobuf.PaddleSignal.Builder>(internal__static_precision_protobuf_PaddleSignal__Descriptor,
                new string[] { "Vcc", "ForceAverage", "ForcePeak", "ForceArithMean", "ForceGeoMean", "ElevatorFreq", "DutyCycle", "NhFreq", "CorrectionLow", "CorrectionSpeed", "CorrectionGrain", });
        internal__static_precision_protobuf_HarvestDiagnosticData__Descriptor = Descriptor.MessageTypes[1];
        // Each name array must list the fields in field-number order. Each name must equal a
        // property name on the generated class and its Builder, because the accessor table looks
        // the properties up by these names.
        internal__static_precision_protobuf_HarvestDiagnosticData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestDiagnosticData, global::precision.protobuf.HarvestDiagnosticData.Builder>(internal__static_precision_protobuf_HarvestDiagnosticData__Descriptor,
                new string[] { "PaddleA", "PaddleB", "PaddleSignal1", "PaddleSignal2", "PaddleSignal3", "Accel", "Gyro", "FlowCalcs", "CombineStats", "CombineSpeed", "Moisture", "OemFlow", "Counter", "YmbSecondaryDiag", "GrainLoss", "YsmParameters", "YsmStatus", });
        internal__static_precision_protobuf_CombineData__Descriptor = Descriptor.MessageTypes[2];
        internal__static_precision_protobuf_CombineData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.CombineData, global::precision.protobuf.CombineData.Builder>(internal__static_precision_protobuf_CombineData__Descriptor,
                new string[] { "ActiveSections", "WidthHeadActive", });
        internal__static_precision_protobuf_FlowData__Descriptor = Descriptor.MessageTypes[3];
        internal__static_precision_protobuf_FlowData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.FlowData, global::precision.protobuf.FlowData.Builder>(internal__static_precision_protobuf_FlowData__Descriptor,
                new string[] { "AcresDistance", "NewMassWetUnscaled", "MassDryUnscaled", "Moisture", "YieldWet", });
        internal__static_precision_protobuf_HarvestDataRecord__Descriptor = Descriptor.MessageTypes[4];
        internal__static_precision_protobuf_HarvestDataRecord__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestDataRecord, global::precision.protobuf.HarvestDataRecord.Builder>(internal__static_precision_protobuf_HarvestDataRecord__Descriptor,
                new string[] { "TimeSec", "Gps", "Delayed", "Combine", "Flow", });
        internal__static_precision_protobuf_HarvestData__Descriptor = Descriptor.MessageTypes[5];
        internal__static_precision_protobuf_HarvestData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.HarvestData, global::precision.protobuf.HarvestData.Builder>(internal__static_precision_protobuf_HarvestData__Descriptor,
                new string[] { "HarvestConfiguration", "Data", });
        // Returning null means the descriptor needs no extension registry, which is consistent
        // with RegisterAllExtensions being empty. The data is therefore not parsed a second time.
        return null;
      };
      // The dependency array must follow the order of the imports inside the serialized
      // descriptor. Reading each Descriptor runs that class's static constructor first, so both
      // imported files are built before this one.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            global::precision.protobuf.Gps.Descriptor, global::precision.protobuf.Harvestconfiguration.Descriptor, 
          }, assigner);
    }
    #endregion

  }
}
