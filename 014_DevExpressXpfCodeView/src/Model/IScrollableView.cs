using DevExpress.Xpf.CodeView.ViewModel;

namespace DevExpress.Xpf.CodeView.Model {
    /// <summary>
    /// A document view that scrolls: its offsets and its scrolling view model.
    /// </summary>
    public interface IScrollableView {
        double HorizontalOffset { get; }
        double VerticalOffset { get; }
        IScrollableViewModel ScrollModel { get; }
    }
}
