namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers {
    using System.Reflection;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ProtobufResource {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProtobufResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.ProtobufResource", typeof(ProtobufResource).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Gen4SetupCore {
            get {
                return ResourceManager.GetString("Gen4SetupCore", resourceCulture);
            }
        }
        
        public static string Gen4SetupModel {
            get {
                return ResourceManager.GetString("Gen4SetupModel", resourceCulture);
            }
        }
        
        public static byte[] GenericEventIds {
            get {
                object obj = ResourceManager.GetObject("GenericEventIds", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
