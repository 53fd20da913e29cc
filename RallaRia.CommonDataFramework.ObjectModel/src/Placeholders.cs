// Namespaces of the object model that callers import (using lines) but take nothing from. Each
// holds one internal marker type only so that the namespace exists.
namespace RallaRia.CommonDataFramework.ObjectModel.Equipment { internal static class NamespaceMarker { } }
namespace RallaRia.CommonDataFramework.ObjectModel.Spatial { internal static class NamespaceMarker { } }
namespace RallaRia.CommonDataFramework.ObjectModel.Files { internal static class NamespaceMarker { } }
namespace RallaRia.CommonDataFramework.ObjectModel.Records { internal static class NamespaceMarker { } }
namespace RallaRia.CommonDataFramework.ObjectModel.Guidance { internal static class NamespaceMarker { } }
