// Stand-in for the DevExpress.Data assembly (XPO ORM, Data.Filtering), written from the project's calls: namespace anchors.
namespace DevExpress.Xpo { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpo.DB { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpo.DB.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpo.Metadata { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpo.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Xpo.Logger { internal static class NamespaceAnchor { } }
namespace DevExpress.Data { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Filtering.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Extensions { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Mask { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Utils { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceAnchor { } }
