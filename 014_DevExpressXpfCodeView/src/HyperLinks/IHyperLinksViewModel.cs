using System.Collections.Generic;
using System.Windows.Input;
using DevExpress.Mvvm;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.HyperLinks {
    /// <summary>
    /// A document view model that shows, hides and follows the link under the pointer.
    /// </summary>
    public interface IHyperLinksViewModel : IDocumentViewModelDecorator {
        IEnumerable<IHyperLinkProvider> Providers { get; set; }
        IHyperLink ActiveLink { get; }
        int Delay { get; set; }
        Cursor Cursor { get; }
        ICommand<int> ShowLink { get; }
        ICommand HideLink { get; }
        ICommand ExecuteLink { get; }
        void Register(IHyperLinkProvider provider);
    }
}
