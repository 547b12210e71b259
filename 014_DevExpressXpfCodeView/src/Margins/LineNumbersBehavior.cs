/*
 * Behavior that shows a line-number margin on a `DocumentView` and keeps its visibility in step
 * with the `Enabled` property. On attach it saves the view's options and puts in new options whose
 * format map is wrapped for line numbers. It then registers the margin with the margin view model,
 * which the base class installs first. Detaching reverses these steps in the opposite order.
 */
using System.Windows;
using DevExpress.CodeParser;
using DevExpress.Xpf.CodeView.View;

namespace DevExpress.Xpf.CodeView.Margins {
    public class LineNumbersBehavior : MarginBehaviorBase {
        public static readonly DependencyProperty EnabledProperty =
            DependencyProperty.Register("Enabled", typeof(bool), typeof(LineNumbersBehavior), 
                new FrameworkPropertyMetadata(true, EnabledPropertyChangedCallback));
        /// <summary>
        /// Pushes `Enabled` into the margin's `Visible`. WPF calls this only when the value
        /// actually changes, which ends the loop with `LineNumbersMargin_PropertyChanged`.
        /// </summary>
        internal static void EnabledPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var behavior = (LineNumbersBehavior)d;
            behavior.LineNumbersMargin.Visible = (bool)e.NewValue;
        }
        /// <summary>
        /// Holds the view's options from before attach so that `OnDetaching` can restore them
        /// exactly.
        /// </summary>
        IDocumentOptions savedOptions;
        LineNumbersMargin lineNumbersMargin;
        /// <summary>
        /// Created on first access with `Visible` taken from `Enabled`, and reused afterwards so
        /// that add and remove act on the same instance.
        /// </summary>
        public IMargin LineNumbersMargin {
            get {
                if(lineNumbersMargin == null) {
                    lineNumbersMargin = new LineNumbersMargin(AssociatedObject) { Visible = Enabled };
                    lineNumbersMargin.PropertyChanged += LineNumbersMargin_PropertyChanged;
                }
                return lineNumbersMargin;
            }
        }
        /// <summary>
        /// Runs for any margin property change, including `Size`. Writing the current `Visible`
        /// back to `Enabled` is a no-op unless visibility changed.
        /// </summary>
        void LineNumbersMargin_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            Enabled = LineNumbersMargin.Visible;
        }
        public bool Enabled {
            get { return (bool)GetValue(EnabledProperty); }
            set { SetValue(EnabledProperty, value); }
        }
        protected override void OnAttached() {
            base.OnAttached();
            savedOptions = AssociatedObject.Options;
            // Wraps the existing format map so that line-number colours are added while the other
            // colours are kept.
            AssociatedObject.Options = new DocumentViewOptions { FormatMap = new LineNumbersFormatMap(savedOptions.FormatMap) };
            // `Model` comes from the `MarginViewModel` that `base.OnAttached` ensured, so it is
            // not null here.
            Model.AddMargin(LineNumbersMargin);
        }
        protected override void OnDetaching() {
            Model.RemoveMargin(LineNumbersMargin);
            AssociatedObject.Options = savedOptions;
            base.OnDetaching();
        }
    }
}
