// Stand-in for FastReport (a report renderer, not rebuilt here). The project's files name these
// namespaces in using directives but use none of their types; one empty type gives each a place.
namespace FastReport.Table { internal static class NamespaceAnchor { } }
namespace FastReport.Export.Pdf { internal static class NamespaceAnchor { } }
namespace FastReport.Design.PageDesigners { internal static class NamespaceAnchor { } }
