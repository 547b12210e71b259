// Namespaces of the code view that its files name in using directives but hold no type of theirs.

namespace DevExpress.Xpf.CodeView.Highlighter {
    /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { }
}
namespace DevExpress.Xpf.CodeView.TextSource {
    /// <summary>Marks the namespace.</summary>
    public static class NamespaceMarker { }
}
