namespace DevExpress.Xpf.CodeView.Formatters {
    /// <summary>
    /// A tab span: the spaces it stands for and the column it starts at.
    /// </summary>
    public interface IFormattedTabSpan : IFormattedSpan {
        string UntabifiedText { get; }
        int TabOffset { get; }
    }
}
