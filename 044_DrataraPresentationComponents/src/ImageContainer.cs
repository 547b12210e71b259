/*
 * Content control for a flow layout that toggles itself as the layout's maximized element on
 * left-button release, and keeps at most one explicit dimension after resizing.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Input;

namespace Dratara.Presentation.Components
{
    public class ImageContainer : ContentControlBase
    {
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (Controller.IsMouseLeftButtonDown)
            {
                var layout = Parent as DevExpress.Xpf.LayoutControl.FlowLayoutControl;
                if (layout != null)
                {
                    Controller.IsMouseEntered = false;
                    // Releasing on the already maximized container restores the layout; releasing
                    // on any other container maximizes it.
                    layout.MaximizedElement = layout.MaximizedElement == this ? null : this;
                }
            }
        }

        protected override void OnSizeChanged(SizeChangedEventArgs e)
        {
            base.OnSizeChanged(e);
            // When both sizes are explicit, the dimension that did not change becomes NaN
            // (automatic), so a width change clears Height.
            if (!double.IsNaN(Width) && !double.IsNaN(Height))
                if (e.NewSize.Width != e.PreviousSize.Width)
                    Height = double.NaN;
                else
                    Width = double.NaN;
        }

        public object SelectedItem { get { return Content; } }
    }
}
