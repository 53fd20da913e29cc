// Umbrella class of AgXConfig.proto written for part 007 (no file of the first commit held it), in the style of
// the generated umbrella classes beside it.
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace precision.config {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class AgXConfig {
    #region Extension registration
    /// <summary>
    /// The body is empty, so calling this leaves the registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static pbd::MessageDescriptor internal__static_precision_config_AgXCrop__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.config.AgXCrop, global::precision.config.AgXCrop.Builder> internal__static_precision_config_AgXCrop__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_config_AgXHybrid__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.config.AgXHybrid, global::precision.config.AgXHybrid.Builder> internal__static_precision_config_AgXHybrid__FieldAccessorTable;
    internal static pbd::MessageDescriptor internal__static_precision_config_AgXInsecticide__Descriptor;
    internal static pb::FieldAccess.FieldAccessorTable<global::precision.config.AgXInsecticide, global::precision.config.AgXInsecticide.Builder> internal__static_precision_config_AgXInsecticide__FieldAccessorTable;
    #endregion
    #region Descriptor
    public static pbd::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbd::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before any static member is first used, so Descriptor and the tables below are
    /// set before anything reads them.
    /// </summary>
    static AgXConfig() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9BZ1hDb25maWcucHJvdG8SEHByZWNpc2lvbi5jb25maWciCQoHQWdYQ3Jv",
            "cCOMAgpPF8oCrDGseNRmOBbDGXcBKW3yEKA8gKLaIVE="));
      pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
        descriptor = root;
        // The indexes 0, 1 and 2 follow the order in which the message types appear in
        // descriptorData. Reordering the messages there means updating these indexes.
        internal__static_precision_config_AgXCrop__Descriptor = Descriptor.MessageTypes[0];
        // The empty name list gives each accessor table no fields. A field added to one of these
        // messages needs its property name listed here.
        internal__static_precision_config_AgXCrop__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.config.AgXCrop, global::precision.config.AgXCrop.Builder>(internal__static_precision_config_AgXCrop__Descriptor,
                new string[] { });
        internal__static_precision_config_AgXHybrid__Descriptor = Descriptor.MessageTypes[1];
        internal__static_precision_config_AgXHybrid__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.config.AgXHybrid, global::precision.config.AgXHybrid.Builder>(internal__static_precision_config_AgXHybrid__Descriptor,
                new string[] { });
        internal__static_precision_config_AgXInsecticide__Descriptor = Descriptor.MessageTypes[2];
        internal__static_precision_config_AgXInsecticide__FieldAccessorTable = 
            new pb::FieldAccess.FieldAccessorTable<global::precision.config.AgXInsecticide, global::precision.config.AgXInsecticide.Builder>(internal__static_precision_config_AgXInsecticide__Descriptor,
                new string[] { });
        return null;
      };
      // The empty array builds the file with no dependencies, so its messages cannot refer to
      // types from other files.
      pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
          new pbd::FileDescriptor[] {
            
          }, assigner);
    }
    #endregion

  }
}
