namespace DevExpress.Xpf.CodeView.Editing {
    /// <summary>
    /// Whether typed text is inserted or overwrites the text after the cursor.
    /// </summary>
    public enum InputMode {
        Insert,
        Replace
    }
}
