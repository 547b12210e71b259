namespace DevExpress.Xpf.CodeView.Highlighting {
    /// <summary>
    /// How a highlighted span is drawn.
    /// </summary>
    public enum HighlightingKind {
        Background,
        UnderLine,
        SquigglyLine
    }
}
