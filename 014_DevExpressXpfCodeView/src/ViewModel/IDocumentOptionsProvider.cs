using System.ComponentModel;

namespace DevExpress.Xpf.CodeView.ViewModel {
    /// <summary>
    /// Supplies document options and tells when they change.
    /// </summary>
    public interface IDocumentOptionsProvider : INotifyPropertyChanged {
        IDocumentOptions Options { get; }
    }
}
