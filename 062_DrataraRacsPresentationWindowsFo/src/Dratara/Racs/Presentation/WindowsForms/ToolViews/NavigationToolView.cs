/*
 * Creates the system navigation pane as a DevExpress panel docked on the left of the main view.
 * Its visibility and width come from NavigationViewParameters when present. The panel's closing
 * and closed events are passed on to the view before the panel is removed.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.ToolViews
{
    public class NavigationToolView : ToolView
    {
        #region constants
        /// <summary>
        /// Width used when there are no parameters or when their Width is zero or negative.
        /// </summary>
        public const int DEFAULT_PANEL_WIDTH = 360;
        #endregion

        #region constructors
        public NavigationToolView(MainView mainView, IBaseViewPresenter viewPresenter) : base(mainView, viewPresenter)
        {
        }
        #endregion

        #region CreatePanel
        protected override BaseView GetView()
        {
            return new SystemNavigationView();
        }

        protected override void CreatePanel()
        {
            // This is null when the parameters are of another type, which leads to the defaults
            // below.
            var _parameters = ViewPresenter.Parameters as NavigationViewParameters;

            // Dock manager updates are suspended while the panel is set up and resumed at
            // EndUpdate.
            MainView.DocumentManager.DockManager.BeginUpdate();

            var _panel = MainView.DocumentManager.DockManager.AddPanel(DevExpress.XtraBars.Docking.DockingStyle.Left);
            _panel.Name = "NavigationViewPanel";
            _panel.Text = View.Caption;
            // The view is kept in Tag so the closing and closed handlers can reach it from the
            // event's panel.
            _panel.Tag = View;
            _panel.ClosedPanel += ClosedPanel;
            _panel.ClosingPanel += ClosingPanel;
            _panel.ControlContainer.Controls.Add(View);
            _panel.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.NavigationMenu);
            _panel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            if (_parameters != null)
            {
                // For example, AutoHide true with Width 0 gives an auto-hidden panel that is 360
                // wide.
                _panel.Visibility = _parameters.AutoHide ? DevExpress.XtraBars.Docking.DockVisibility.AutoHide : DevExpress.XtraBars.Docking.DockVisibility.Visible;
                _panel.Width = _parameters.Width > 0 ? _parameters.Width : DEFAULT_PANEL_WIDTH;
            }
            else
            {
                _panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                _panel.Width = DEFAULT_PANEL_WIDTH;
            }
            MainView.DocumentManager.DockManager.EndUpdate();
            // The pane's view is never shown in its container form, so it is told loaded once its groups are made (in its
            // own Load): its presenter then matches the groups to the licence and the operator.
            if (View.Created)
            {
                View.OnLoaded();
            }
            else
            {
                View.Load += (sender, e) => View.OnLoaded();
            }
        }

        /// <summary>
        /// The tag is cast through IViewEvents to IBaseViewEvents; if either cast fails, nothing is
        /// called and closing goes on, since e.Cancel is left unchanged.
        /// </summary>
        private void ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            ((e.Panel.Tag as IViewEvents) as IBaseViewEvents)?.OnClosing();
        }

        private void ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            ((e.Panel.Tag as IViewEvents) as IBaseViewEvents)?.OnClosed();
            // The handlers are detached before removal so the removed panel no longer calls back
            // into this tool view.
            e.Panel.ClosedPanel -= ClosedPanel;
            e.Panel.ClosingPanel -= ClosingPanel;
            MainView.DocumentManager.DockManager.RemovePanel(e.Panel);
        }
        #endregion
    }
}
