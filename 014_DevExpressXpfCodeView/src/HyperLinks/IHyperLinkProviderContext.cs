using System.Threading;

namespace DevExpress.Xpf.CodeView.HyperLinks {
    /// <summary>
    /// The document and position a link is asked for, and values providers share.
    /// </summary>
    public interface IHyperLinkProviderContext {
        CancellationToken CancellationToken { get; }
        IDocument Document { get; }
        int Position { get; }
        void SetPropertyValue(string name, object value);
        bool TryGetPropertyValue(string name, out object value);
    }
}
