/*
 * Builds the protocol buffer file descriptor for the GpsData message once, in the static
 * constructor, from an embedded serialized descriptor that depends on the Precision file's
 * descriptor. The library then calls back into an assigner, which stores the built descriptor,
 * takes its first message type and creates the field accessor table. The assigner also returns an
 * extension registry filled from this file and from Precision.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace precision.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Gps {
    #region Static variables
        /// <summary>
        /// Stays null until the assigner runs during static construction.
        /// </summary>
        internal static pbd::MessageDescriptor internal__static_precision_protobuf_GpsData__Descriptor;
        /// <summary>
        /// Pairs each property name with the descriptor field at the same index.
        /// </summary>
        internal static pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.GpsData, global::precision.protobuf.GpsData.Builder> internal__static_precision_protobuf_GpsData__FieldAccessorTable;
    #endregion
    #region Extensions
    /// <summary>
    /// Registers nothing because the body is empty.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;
    
    static Gps() {
      // The serialized descriptor is split into string pieces, concatenated, then decoded from
      // Base64 into bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CglncHMucHJvdG8SEnByZWNpc2lvbi5wcm90b2J1ZhoPcHJlY2lzaW9uLnBy", 
            "b3RvIsADCgdHcHNEYXRhEhYKDmZpbHRlcmVkX3NwZWVkGAEgASgCEgwKBHRp", 
            "bWUYAiABKAMSDAoEaGRvcBgDIAEoDRINCgVzcGVlZBgEIAEoAhIcCgdoZWFk", 
            "aW5nGAUgASgNQguZph0AAAAAAAAkQBIdCghhbHRpdHVkZRgGIAEoDUILmaYd", 
            "AAAAAAAAJEASEAoIbGF0aXR1ZGUYByABKAESEQoJbG9uZ2l0dWRlGAggASgB", 
            "EhYKDm1vbm90b25pY190aW1lGAkgASgDEg0KBXZhbGlkGAogASgIEg4KBnVz", 
            "YWJsZRgLIAEoCBIWCg5kYXRhX2ZyZXF1ZW5jeRgMIAEoDRIMCgRpbmZvGA0g", 
            "ASgBEg8KB2ZvcndhcmQYDiABKAgSIAoLZ3BzX2hlYWRpbmcYDyABKA1CC5mm", 
            "HQAAAAAAACRAEhcKD2FjdGl2ZV9zZWN0aW9ucxgQIAEoDRITCgthY3Jlc19z", 
            "cGVlZBgRIAEoARIWCg5hY3Jlc19kaXN0YW5jZRgSIAEoARImChFhY3RpdmVf", 
            "aGVhZF93aWR0aBgTIAEoDUILmaYdAAAAAAAAWUASEgoKYXV0b19zd2F0aBgU", 
            "IAEoCEICSAE="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        // This must come first, because the next line reads through the Descriptor property.
        descriptor = root;
        // Index 0 assumes GpsData is the first message type in this file.
        internal__static_precision_protobuf_GpsData__Descriptor = Descriptor.MessageTypes[0];
        // The names are matched to fields by position, so their order must follow the field order
        // in the descriptor.
        internal__static_precision_protobuf_GpsData__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.protobuf.GpsData, global::precision.protobuf.GpsData.Builder>(
                internal__static_precision_protobuf_GpsData__Descriptor,
                new string[] { "FilteredSpeed", "Time", "Hdop", "Speed", "Heading", "Altitude", "Latitude", "Longitude", "MonotonicTime", "Valid", "Usable", "DataFrequency", "Info", "Forward", "GpsHeading", "ActiveSections", "AcresSpeed", "AcresDistance", "ActiveHeadWidth", "AutoSwath", });
        // The returned registry gives the library the extensions it needs to resolve the
        // descriptor, including Precision's.
        pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
        RegisterAllExtensions(registry);
        global::precision.protobuf.Precision.RegisterAllExtensions(registry);
        return registry;
      };
      // The dependency array supplies Precision's descriptor, which the serialized data imports.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
          global::precision.protobuf.Precision.Descriptor, 
          }, assigner);
    }
    #endregion
    
  }
}

#endregion Designer generated code
