/*
 * Declares the control that shows a document; its model, painter, options, padding, content and
 * formatters are all settable. Formatters can be replaced as a whole or added and removed one at a
 * time, and UpdateCursor takes a WPF input Cursor.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.View {
    /// <summary>
    /// The control that shows a document: its model, painter, options and padding.
    /// </summary>
    public interface IDocumentView {
        IDocumentViewModel Model { get; set; }
        IDocumentPainter Painter { get; set; }
        IDocumentOptions Options { get; set; }
        Thickness Padding { get; set; }
        object Content { get; set; }
        IEnumerable<IDocumentFormatter> Formatters { get; set; }
        void RegisterFormatter(IDocumentFormatter formatter);
        void UnregisterFormatter(IDocumentFormatter formatter);
        void InvalidateFormat();
        void UpdateCursor(Cursor cursor);
    }
}
