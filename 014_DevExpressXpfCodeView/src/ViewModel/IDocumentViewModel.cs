using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;

namespace DevExpress.Xpf.CodeView.ViewModel {
    /// <summary>
    /// The model behind a document view: the content, the document formatted from it, the
    /// formatters and options, and the view port; Decorator is the outermost model of a chain.
    /// </summary>
    public interface IDocumentViewModel : INotifyPropertyChanged {
        object Content { get; set; }
        IDocument Document { get; set; }
        IDocumentFormatter DefaultFormatter { get; }
        IEnumerable<IDocumentFormatter> Formatters { get; set; }
        IDocumentOptions DefaultOptions { get; }
        IDocumentOptions Options { get; set; }
        IDocumentOptionsProvider OptionsProvider { get; set; }
        ICommandBindingProvider CommandBindingProvider { get; }
        IDocumentViewModel Decorator { get; set; }
        LinesInfo LinesInfo { get; }
        double ViewPortWidth { get; set; }
        double ViewPortHeight { get; set; }
        Rect ContentViewPort { get; }
        Rect CalculateContentViewPort();
        void InvalidateContentViewPort();
        void InvalidateMeasure();
        void InvalidateFormat();
        void RegisterFormatter(IDocumentFormatter formatter);
        void UnregisterFormatter(IDocumentFormatter formatter);
        IDocument FormatContent(object content, CancellationToken token = default(CancellationToken));
    }
}
