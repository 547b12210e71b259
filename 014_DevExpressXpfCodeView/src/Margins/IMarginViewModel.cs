using System.Collections.Generic;
using System.Windows;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.Margins {
    /// <summary>
    /// A document view model that keeps margins and places them around the text.
    /// </summary>
    public interface IMarginViewModel : IDocumentViewModelDecorator {
        IEnumerable<IMargin> Margins { get; }
        Rect GetMarginRect(IMargin margin);
        void AddMargin(IMargin margin);
        void RemoveMargin(IMargin margin);
    }
}
