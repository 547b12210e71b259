namespace DevExpress.Xpf.CodeView.ViewModel {
    /// <summary>
    /// A document view model that wraps another one.
    /// </summary>
    public interface IDocumentViewModelDecorator : IDocumentViewModel {
        IDocumentViewModel DecoratedModel { get; }
    }
}
