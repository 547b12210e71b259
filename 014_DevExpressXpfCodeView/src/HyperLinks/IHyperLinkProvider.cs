namespace DevExpress.Xpf.CodeView.HyperLinks {
    /// <summary>
    /// Finds the link at a position of the document, or returns null.
    /// </summary>
    public interface IHyperLinkProvider {
        IHyperLink GetLink(IHyperLinkProviderContext context);
    }
}
