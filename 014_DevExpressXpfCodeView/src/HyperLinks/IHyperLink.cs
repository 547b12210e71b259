namespace DevExpress.Xpf.CodeView.HyperLinks {
    /// <summary>
    /// A link over a span of the text, with its tooltip and the action it runs.
    /// </summary>
    public interface IHyperLink {
        Span Span { get; }
        string Tip { get; }
        void Execute();
    }
}
