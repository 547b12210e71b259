namespace DevExpress.Xpf.CodeView.HyperLinks {
    /// <summary>
    /// Which modifier keys a click must hold to follow a link: none, Control, or any.
    /// </summary>
    public enum NavigationMethod {
        Click,
        CtrlClick,
        All
    }
}
