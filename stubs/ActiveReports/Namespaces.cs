// Stand-in for the ActiveReports namespaces that the report files only name in using directives
// (no type of theirs is called); each holds a single internal marker so that the namespace exists.
namespace DataDynamics.ActiveReports.Data { internal static partial class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.Data.Enums { internal static partial class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.Design { internal static partial class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.Serialization { internal static partial class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.Toc { internal static partial class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.Export.Text { internal static partial class NamespaceMarker { } }
namespace DataDynamics.ActiveReports.Export.Word { internal static partial class NamespaceMarker { } }
