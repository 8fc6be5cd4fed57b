// Stands in for two ComponentOne namespaces that the project's files name in using directives only
// (C1.Win.C1FlexGrid.Util and C1.C1Zip); no type of theirs is called, so each holds an internal marker.
namespace C1.Win.C1FlexGrid.Util { internal static class NamespaceMarker { } }
namespace C1.C1Zip { internal static class NamespaceMarker { } }
