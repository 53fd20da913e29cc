// Stand-in for Google.ProtocolBuffers.ExtensionRegistry. The schemas of part 007 declare no
// extensions, so a registry only has to exist and be handed on.
namespace Google.ProtocolBuffers
{
    public sealed class ExtensionRegistry
    {
        private static readonly ExtensionRegistry empty = new ExtensionRegistry();

        private ExtensionRegistry()
        {
        }

        public static ExtensionRegistry Empty
        {
            get { return empty; }
        }

        public static ExtensionRegistry CreateInstance()
        {
            return new ExtensionRegistry();
        }
    }
}
