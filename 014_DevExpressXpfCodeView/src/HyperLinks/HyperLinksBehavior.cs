/*
 * Adds clickable hyperlinks to a DocumentView. On attach the behavior installs a HyperLinksPainter
 * and a HyperLinksViewModel as decorators and subscribes to mouse and key events. It removes both
 * and disposes its tooltip timer on detach. Mouse moves and key presses ask the model to show a
 * link at the pointer's document position and hide it when none is shown. A left mouse-up runs the
 * active link when the NavigationMethod allows it. The model's property changes are applied on the
 * dispatcher: they update the painter's active link, redraw, restart the tooltip timer and update
 * the cursor.
 */
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.CodeView.View;
using DevExpress.Xpf.CodeView.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

#pragma warning disable 1591 // Disabled warning "Missing XML comment for publicly visible type or member"

namespace DevExpress.Xpf.CodeView.HyperLinks {
    public class HyperLinksBehavior : Behavior<DocumentView> {
        /// <summary>
        /// Created once per behavior, so OnDetaching unwraps the same painter that OnAttached
        /// installed.
        /// </summary>
        HyperLinksPainter painter;
        public HyperLinksBehavior() {
            NavigationMethod = HyperLinks.NavigationMethod.Click;
        }
    
        HyperLinksPainter Painter {
            get {
                return painter ?? (painter = new HyperLinksPainter(AssociatedObject.Painter));
            }
        }

        /// <summary>
        /// Uses a hyperlinks model already in the view's decorator chain. Otherwise it creates one
        /// and subscribes to it, so a model created outside this behavior does not send its
        /// property changes here.
        /// </summary>
        IHyperLinksViewModel Model {
            get {
                var model = AssociatedObject.Model.GetDecorated<IHyperLinksViewModel>();
                if (model != null) return model;
                model = new HyperLinksViewModel(AssociatedObject.Model);
                model.PropertyChanged += Model_PropertyChanged;
                return model;
            }
        }

        /// <summary>
        /// Click needs no modifiers and CtrlClick needs exactly Control, so Ctrl+Shift+click runs
        /// nothing; All ignores modifiers.
        /// </summary>
        bool CanExecuteLink() {
            if (NavigationMethod == HyperLinks.NavigationMethod.All) {
                return true;
            }
            if (NavigationMethod == HyperLinks.NavigationMethod.Click && Keyboard.Modifiers == ModifierKeys.None) {
                return true;
            }
            if (NavigationMethod == HyperLinks.NavigationMethod.CtrlClick && Keyboard.Modifiers == ModifierKeys.Control) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Registered under the view model's property name and forwarded to the model by the
        /// callback, so the model's provider list is what lookups use.
        /// </summary>
        public static readonly DependencyProperty ProvidersProperty = DependencyProperty.Register(HyperLinksViewModel.nameofProviders, typeof(IEnumerable<IHyperLinkProvider>), typeof(HyperLinksBehavior),
            new FrameworkPropertyMetadata(null, new PropertyChangedCallback(ProvidersChangedCallback)));

        public IEnumerable<IHyperLinkProvider> Providers {
            get {
                return Model.Providers;
            }
            set {
                Model.Providers = value;
            }
        }
        static void ProvidersChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs ea) {
            HyperLinksBehavior behavior = (HyperLinksBehavior)d;
            behavior.Providers = (IEnumerable<IHyperLinkProvider>)ea.NewValue;
        }

        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The handler captures the event args and runs on the dispatcher, because the view,
            // the painter and the tooltip must be touched on the UI thread.
            Action action = () => {
                if (e.PropertyName == HyperLinksViewModel.nameofActiveLink) {
                    Painter.ActiveLink = Model.ActiveLink;
                    AssociatedObject.InvalidateVisual();
                    UpdateTooltip();
                    return;
                }
                if (e.PropertyName == DocumentViewModel.nameofContent) {
                    // Changed content makes the old link's span meaningless, so the link is
                    // hidden.
                    Model.HideLink.TryExecute(null);
                    return;
                }
                if (e.PropertyName == HyperLinksViewModel.nameofCursor) {
                    AssociatedObject.UpdateCursor(Model.Cursor); 
                }
            };

            this.Dispatcher.BeginInvoke(action);

        }

        public System.Timers.Timer TooltipTimer { get; private set; }
        public IHyperLink ActiveLink { get { return Model.ActiveLink; } }
        public NavigationMethod NavigationMethod { get; set; }

        void AssociatedObject_MouseUp(object sender, MouseButtonEventArgs e) {
            if (e.ChangedButton != MouseButton.Left)
                return;
            if (CanExecuteLink()) {
                Model.ExecuteLink.TryExecute(null);
            }
        }

        void AssociatedObject_MouseMove(object sender, MouseEventArgs e) {
            int pos = AssociatedObject.GetPosition(e.GetPosition(AssociatedObject), true);
            // A false result from ShowLink is taken as no link shown, for example when the pointer
            // is outside the document or text is selected, and any old link is hidden.
            if (CanExecuteLink() && !Model.ShowLink.TryExecute(pos)) {
                Model.HideLink.TryExecute(null);
            }
        }

        void AssociatedObject_PreviewKeyDown(object sender, KeyEventArgs e) {
            // Re-checks at the current mouse position, so pressing Ctrl in CtrlClick mode shows
            // the link under a still pointer.
            int pos = AssociatedObject.GetPosition(Mouse.PrimaryDevice.GetPosition(AssociatedObject), true);
            if (CanExecuteLink() && !Model.ShowLink.TryExecute(pos)) {
                Model.HideLink.TryExecute(null);
            }
        }


        void AssociatedObject_PreviewKeyUp(object sender, KeyEventArgs e) {
            // In CtrlClick mode releasing either Ctrl key hides the link, since a click would no
            // longer run it.
            if (NavigationMethod == HyperLinks.NavigationMethod.CtrlClick) {
                if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl) {
                    Model.HideLink.TryExecute(null);
                }
            }
        }
        void AssociatedObject_MouseLeave(object sender, MouseEventArgs e) {
            CloseToolTip();
            Model.HideLink.TryExecute(null);
        }
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread, so the tooltip is built through the
        /// dispatcher; Stop makes each Start fire once.
        /// </summary>
        void TooltipTimer_Elapsed(object sender, ElapsedEventArgs e) {
            Action action = () => {
                CloseToolTip();
                var link = ActiveLink;
                if (link != null && !string.IsNullOrEmpty(link.Tip)) {
                    AssociatedObject.ToolTip = new ToolTip() { Content = link.Tip, IsOpen = true };
                }
            };
            TooltipTimer.Stop();
            this.Dispatcher.BeginInvoke(action);

        }

        void UpdateTooltip() {
            var activeLink = ActiveLink;
            if (ActiveLink == null) {
                CloseToolTip();
                return;
            }
            // A tooltip already open with the same tip text is kept; otherwise the timer is
            // started again so the tip appears after the delay.
            var toolTip = AssociatedObject.ToolTip as ToolTip;
            if (toolTip != null && toolTip.Content != null && toolTip.Content.Equals(activeLink.Tip) && ActiveLink != null) {
                if (ActiveLink.Span.Equals(activeLink.Span)) {
                    return;
                }
            }
            TooltipTimer.Start();
        }
        void CloseToolTip() {
            var toolTip = AssociatedObject.ToolTip as ToolTip;
            if (toolTip != null) {
                AssociatedObject.ToolTip = null;
                toolTip.IsOpen = false;
            }
        }

        protected override void OnAttached() {
            base.OnAttached();
            AssociatedObject.Painter = Painter;
            AssociatedObject.Model = Model;
            AssociatedObject.MouseUp += AssociatedObject_MouseUp;
            AssociatedObject.MouseMove += AssociatedObject_MouseMove;
            AssociatedObject.MouseLeave += AssociatedObject_MouseLeave;
            AssociatedObject.PreviewKeyDown += AssociatedObject_PreviewKeyDown;
            AssociatedObject.PreviewKeyUp += AssociatedObject_PreviewKeyUp;
            // The interval is Model.Delay in milliseconds, 500 by default, read once here; later
            // changes to Delay do not reach this timer.
            TooltipTimer = new System.Timers.Timer(Model.Delay);
            TooltipTimer.Elapsed += TooltipTimer_Elapsed;

        }
        protected override void OnDetaching() {
            // Puts back the decorated painter and model before unsubscribing, so the view no
            // longer draws underlines or asks for links.
            AssociatedObject.Painter = Painter.DecoratedPainter;
            AssociatedObject.Model = Model.DecoratedModel;
            AssociatedObject.MouseUp -= AssociatedObject_MouseUp;
            AssociatedObject.MouseMove -= AssociatedObject_MouseMove;
            AssociatedObject.MouseLeave -= AssociatedObject_MouseLeave;
            AssociatedObject.PreviewKeyDown -= AssociatedObject_PreviewKeyDown;
            AssociatedObject.PreviewKeyUp -= AssociatedObject_PreviewKeyUp;
            TooltipTimer.Elapsed -= TooltipTimer_Elapsed;
            TooltipTimer.Dispose();
            base.OnDetaching();
        }
    }
}
