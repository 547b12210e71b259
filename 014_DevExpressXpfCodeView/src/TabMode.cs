namespace DevExpress.Xpf.CodeView {
    /// <summary>
    /// Fixed: a tab fills up to the next tab stop; Floating: a tab is always TabSize spaces wide.
    /// </summary>
    public enum TabMode {
        Fixed,
        Floating
    }
}
