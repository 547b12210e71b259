using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.CodeView.Margins {
    /// <summary>
    /// A strip along one edge of the view, such as the line numbers, that draws itself.
    /// </summary>
    public interface IMargin : INotifyPropertyChanged {
        string Name { get; }
        MarginAlignment Alignment { get; }
        double Size { get; set; }
        bool Visible { get; set; }
        void Render(DrawingContext dc, Size size);
    }
}
