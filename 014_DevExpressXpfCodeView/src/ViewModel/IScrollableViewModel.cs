/*
 * Defines a scrolling contract layered on a document view model decorator. Callers read position
 * and extent as doubles, and change position only through commands or ScrollToLine, since the
 * offsets have no setters.
 */
namespace DevExpress.Xpf.CodeView.ViewModel {
    using System.Windows.Input;
    using DevExpress.Mvvm;

    public interface IScrollableViewModel : IDocumentViewModelDecorator {
        double HorizontalOffset { get; }
        double VerticalOffset { get; }

        /// <summary>
        /// Unlike the offsets, the wheel scroll speeds are writable.
        /// </summary>
        double MouseHScrollSpeed { get; set; }
        double MouseVScrollSpeed { get; set; }

        double HPageSize { get; }
        double VPageSize { get; }

        double ScrollableWidth { get; }
        double ScrollableHeight { get; }

        ICommand LineDown { get; }
        ICommand LineLeft { get; }
        ICommand LineRight { get; }
        ICommand LineUp { get; }
        ICommand MakeVisible { get; }
        ICommand MouseWheelDown { get; }
        ICommand MouseWheelLeft { get; }
        ICommand MouseWheelRight { get; }
        ICommand MouseWheelUp { get; }
        ICommand PageDown { get; }
        ICommand PageLeft { get; }
        ICommand PageRight { get; }
        ICommand PageUp { get; }

        /// <summary>
        /// These commands carry the target offset as a double parameter, unlike the parameterless
        /// step commands above.
        /// </summary>
        ICommand<double> SetHorizontalOffset { get; }
        ICommand<double> SetVerticalOffset { get; }

        void ScrollToLine(int lineIndex);
    }
}
