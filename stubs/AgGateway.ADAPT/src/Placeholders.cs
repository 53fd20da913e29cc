// Namespaces of the ADAPT framework that callers import (using lines) but take nothing from.
// Each holds one internal marker type only so that the namespace exists.
namespace AgGateway.ADAPT.ApplicationDataModel.ConnectionData { internal static class NamespaceMarker { } }
namespace AgGateway.ADAPT.ApplicationDataModel.Zones { internal static class NamespaceMarker { } }
namespace AgGateway.ADAPT.Plugins { internal static class NamespaceMarker { } }
namespace AgGateway.ADAPT.MITEVEX.EventArgs { internal static class NamespaceMarker { } }
