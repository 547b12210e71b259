namespace DevExpress.Xpf.CodeView.Margins {
    /// <summary>
    /// The edge of the view a margin sits on.
    /// </summary>
    public enum MarginAlignment {
        Left,
        Right,
        Top,
        Bottom
    }
}
