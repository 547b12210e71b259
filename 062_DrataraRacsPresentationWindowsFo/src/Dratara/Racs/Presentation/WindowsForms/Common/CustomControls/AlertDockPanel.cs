/*
 * Attaches an alert view to the main window as a dock panel on the right and uses the panel's icon
 * to show whether alerts arrived while the panel was out of sight. Create builds the instance,
 * adds the dock panel and wires its events. The presenter's AlertArrived event and the panel's
 * event handlers keep the instance alive, since Create returns nothing. The flag _panelIsVisible
 * is set by the visibility, expand and collapse handlers and read when an alert arrives, to choose
 * between the default icon and the notification icon.
 */
using DevExpress.XtraBars.Docking;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Views;
using System;
using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Common.CustomControls
{
    public class AlertDockPanel
    {        
        private DockPanel _panel;
        private readonly MainView _mainView;
        private readonly AlertMasterDetailsView _view;
        private readonly AlertMasterDetailsViewPresenter _viewPresenter;
        /// <summary>
        /// Tracks whether the user can see the panel; collapsing clears it even though the panel's
        /// Visibility may stay Visible.
        /// </summary>
        private bool _panelIsVisible;

        public AlertDockPanel(MainView mainView, AlertMasterDetailsView view, AlertMasterDetailsViewPresenter viewPresenter)
        {
            _mainView = mainView;
            _view = view;
            _viewPresenter = viewPresenter;
            // Subscribed here, before Create assigns _panel, so the handlers that touch _panel
            // rely on Create finishing first.
            _viewPresenter.AlertArrived += AlertArrived;
        }

        /// <summary>
        /// Construction order matters: the panel must exist before SetUpDockPanel configures it.
        /// The visible flag starts true because the setup shows the panel.
        /// </summary>
        public static void Create(MainView mainView, AlertMasterDetailsView view, AlertMasterDetailsViewPresenter viewPresenter)
        {
            AlertDockPanel result = new AlertDockPanel(mainView, view, viewPresenter);
            result._panel = result.CreateAndAddDockPanelToMainView();
            result.SetUpDockPanel();
            result._panelIsVisible = true;
        }

        private DockPanel CreateAndAddDockPanelToMainView()
        {
            // Adds the panel to the main view's dock manager, docked to the right.
            return _mainView.DocumentManager.DockManager.AddPanel(DockingStyle.Right);
        }

        private void SetUpDockPanel()
        {
            _panel.Name = "AlertViewPanel";
            _panel.Text = _view.Caption;
            _panel.Width = 550;
            _panel.Tag = _view;
            _panel.ControlContainer.Controls.Add(_view);
            _panel.ImageOptions.SvgImageSize = new Size(16, 16);
            // Sets the "alert" icon first; later visibility or expand events replace it with the
            // default image.
            _panel.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["alert"];
            _panel.Visibility = DockVisibility.Visible;
            _panel.ClosedPanel += ClosedAlertPanel;
            _panel.ClosingPanel += ClosingAlertPanel;
            _panel.VisibilityChanged += PanelVisibilityChanged;
            _panel.Expanded += PanelExpanded;
            _panel.Collapsed += PanelCollapsed;
        }

        /// <summary>
        /// Any visibility change resets the icon, so a notification icon is cleared once the panel
        /// shows. The flag becomes true only for DockVisibility.Visible, so an auto-hidden panel
        /// counts as not visible.
        /// </summary>
        private void PanelVisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            SetDefaultImage();
            _panelIsVisible = _panel.Visibility == DockVisibility.Visible;
        }

        private void PanelExpanded(object sender, DockPanelEventArgs e)
        {
            SetDefaultImage();
            _panelIsVisible = true;
        }

        private void PanelCollapsed(object sender, DockPanelEventArgs e)
        {
            _panelIsVisible = false;
        }

        /// <summary>
        /// Closing is vetoed while any alert is unconfirmed. The user is told why, and the view is
        /// not notified.
        /// </summary>
        private void ClosingAlertPanel(object sender, DockPanelCancelEventArgs e)
        {
            if (_viewPresenter.IsAnyNotConfirmedAlert())
            {
                e.Cancel = true;
                _viewPresenter.ShowNotConfirmedAlertsExistMessage();
                return;
            }
            _view.OnClosing();
        }

        private void ClosedAlertPanel(object sender, DockPanelEventArgs e)
        {
            _view.OnClosed();
            // Handlers are detached before the panel is removed, so no further close events reach
            // this instance.
            _panel.ClosedPanel -= ClosedAlertPanel;
            _panel.ClosingPanel -= ClosingAlertPanel;
            _mainView.DocumentManager.DockManager.RemovePanel(_panel);
        }

        /// <summary>
        /// A visible panel keeps its default icon. A hidden or collapsed panel switches to the
        /// notification icon until it is shown or expanded again.
        /// </summary>
        private void AlertArrived(object sender, EventArgs e)
        {
            if (_panelIsVisible)
            {
                SetDefaultImage();
                return;
            }
            SetNotificationImage();
        }
        
        private void SetDefaultImage()
        {
            _panel.ImageOptions.SvgImage = null;
            _panel.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemObjectImage(2006);
            _panel.ImageOptions.SvgImageSize = new Size(16, 16);
        }

        private void SetNotificationImage()
        {
            _panel.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["error_circle"];
            _panel.ImageOptions.SvgImageSize = new Size(16, 16);
        }
    }
}
