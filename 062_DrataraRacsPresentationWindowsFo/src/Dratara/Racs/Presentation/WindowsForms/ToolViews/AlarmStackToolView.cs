/*
 * Builds the alarm stack: one bottom-docked panel per alarm source the presenter supports, each
 * holding the list view of that source's presenter. From the second panel on, the panels are
 * grouped in a tabbed container. A background loop runs every 500 ms and makes each panel's icon
 * blink while its AlarmStackPanel reports an alarm. Icon changes are marshalled to the UI thread.
 * The loop stops when the token source is cancelled, either when the main view closes or when the
 * stack's container is closed. Closing the container also closes the presenter and removes the
 * panel.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Docking;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Dratara.Racs.Presentation.WindowsForms.ToolViews
{
    internal class AlarmStackToolView : ToolView
    {
        /// <summary>
        /// Height used for the container when the parameters give none, or a height of zero or
        /// less.
        /// </summary>
        private const int DEFAULT_PANEL_HEIGHT = 360;
        private readonly MainView _mainView;
        private readonly IViewPresenterManager _viewPresenterManager;
        /// <summary>
        /// Concurrent bag because the UI thread adds entries while the background loop enumerates
        /// them.
        /// </summary>
        private readonly ConcurrentBag<AlarmStackPanel> _alarmStackPanels = new ConcurrentBag<AlarmStackPanel>();
        /// <summary>
        /// Created in CreatePanel just before the loop starts. The loop, the main view's Closing
        /// handler and the container's close handler all share it.
        /// </summary>
        private CancellationTokenSource _indicatorProcessorCancellationTokenSource;

        public AlarmStackToolView(MainView mainView, IBaseViewPresenter viewPresenter) : base(mainView, viewPresenter)
        {
            _mainView = mainView;
            _mainView.Closing += OnMainViewClosing;

            _viewPresenterManager = viewPresenter.Services.GetService<IViewPresenterManager>();
        }

        private void OnMainViewClosing(object sender, CancelEventArgs e)
        {
            _indicatorProcessorCancellationTokenSource.Cancel();
        }

        protected override BaseView GetView()
        {
            return new AlarmStackNavigationView();
        }

        protected override void CreatePanel()
        {
            // Null when the presenter is not an IAlarmStackNavigationViewPresenter.
            var supportedAlarmStackPanelTypes = (ViewPresenter as IAlarmStackNavigationViewPresenter)?.GetSupportedAlarmStackPanelTypes();

            try
            {
                // BeginUpdate/EndUpdate batch the layout changes for all panels. The finally block
                // ensures EndUpdate runs even if CreatePanels throws.
                MainView.DocumentManager.DockManager.BeginUpdate();
                CreatePanels(supportedAlarmStackPanelTypes);
            }
            finally
            {
                MainView.DocumentManager.DockManager.EndUpdate();
            }

            _indicatorProcessorCancellationTokenSource = new CancellationTokenSource();
            StartIndicatorProcessor();

            // The stack's own view is never shown, so it is told loaded here: its presenter then fills every panel.
            View.OnLoaded();
        }

        /// <summary>
        /// Panel order follows panelTypes. The first type gets initialPanel. The second creates the
        /// tabbed container and applies the height and auto-hide settings. Each later type is added
        /// to that container. With three types the result is one container with three tabs.
        /// </summary>
        private void CreatePanels(IEnumerable<AlarmSource> panelTypes)
        {
            NavigationViewParameters parameters = ViewPresenter.Parameters as NavigationViewParameters;

            DockPanel initialPanel = _mainView.DocumentManager.DockManager.AddPanel(DockingStyle.Bottom);
            int panelNumber = 1;

            // Local function that reads panelNumber, which the loop increments after each panel is
            // set up.
            DockPanel GetPanel()
            {
                switch (panelNumber)
                {
                    case 1:
                        return initialPanel;
                    case 2:
                        // Add a panel container for better docking possibilities
                        var result = initialPanel.AddPanel();
                        // After the second panel is added, ParentPanel is the container that holds
                        // both panels. Container settings can therefore only be applied from this
                        // point.
                        initialPanel.ParentPanel.Tabbed = true;
                        initialPanel.ParentPanel.Tag = "AlarmStackContainerPanel";
                        
                        if (parameters is not null)
                        {
                            // Parameters apply only when a container exists, so a single panel
                            // keeps the defaults set by ConfigureDockPanel.
                            initialPanel.ParentPanel.Visibility = parameters.AutoHide ? DockVisibility.AutoHide : DockVisibility.Visible;
                            initialPanel.ParentPanel.Height = parameters.Height > 0 ? parameters.Height : DEFAULT_PANEL_HEIGHT;
                        }
                        else
                        {
                            initialPanel.ParentPanel.Visibility = DockVisibility.AutoHide;
                            initialPanel.ParentPanel.Height = DEFAULT_PANEL_HEIGHT;
                        }
                        return result;
                    default:
                        // From the third panel on, new panels are added to the existing container
                        // rather than to initialPanel.
                        return initialPanel.ParentPanel.AddPanel();
                }
            }

            foreach (AlarmSource panelType in panelTypes)
            {
                DockPanel panel = GetPanel();
                // ConfigureDockPanel later replaces this Tag with the panel's AlarmStackPanel.
                panel.Tag = panelType;
                panel.Text = string.Empty;

                switch (panelType)
                {
                    case AlarmSource.FireProtectionSystem:
                        CreateFireProtectionSystemAlarmPanel(panel);
                        break;
                    case AlarmSource.AlarmSystem:
                        CreateAlarmSystemAlarmPanel(panel);
                        break;
                    case AlarmSource.AccessControl:
                        CreateAccessControlAlarmPanel(panel);
                        break;
                    case AlarmSource.Faults:
                        CreateFaultAlarmPanel(panel);
                        break;

                    default:
                        // An AlarmSource value without a matching case stops panel creation with
                        // an exception.
                        throw new ArgumentOutOfRangeException();
                }

                panelNumber++;
            }

            // The stack's container (a single panel has no close button) closed by its x
            (initialPanel.ParentPanel ?? initialPanel).ClosedPanel += ClosedPanel;
        }

        /// <summary>
        /// The stack's x pressed: its panels and view are closed as the view loader closes them, so that Navigation View
        /// shows the stack again.
        /// </summary>
        private void ClosedPanel(object sender, DockPanelEventArgs e)
        {
            // Detached first so the handler runs once for this panel.
            e.Panel.ClosedPanel -= ClosedPanel;
            // Stops the blinking loop before the panels it updates are removed.
            _indicatorProcessorCancellationTokenSource?.Cancel();
            ViewPresenter.Close();
            _mainView.DocumentManager.DockManager.RemovePanel(e.Panel);
        }

        private void CreateFireProtectionSystemAlarmPanel(DockPanel panel)
        {
            // The first image key is the "on" icon shown at rest. The second is the alternate icon
            // used while blinking.
            ConfigureDockPanel(panel, "FireProtectionAlarmStack", "fire_protection_system_zone_alarm", "fire_protection_system_zone_blocked");

            var presenter = _viewPresenterManager.GetPresenterInstance<IAlarmStackFireProtectionSystemListViewPresenter>();

            CreateAlarmStackListView(panel, presenter);
        }
        
        private void CreateAlarmSystemAlarmPanel(DockPanel panel)
        {
            ConfigureDockPanel(panel, "AlarmSystemAlarmStack", "alarm", "alarm_grey");

            var presenter = _viewPresenterManager.GetPresenterInstance<IAlarmStackAlarmSystemListViewPresenter>();
            
            CreateAlarmStackListView(panel, presenter);
        }
        
        private void CreateAccessControlAlarmPanel(DockPanel panel)
        {
            ConfigureDockPanel(panel, "AccessControlAlarmStack", "access_door_filled_normal", "access_door_open_filled_locked");

            var presenter = _viewPresenterManager.GetPresenterInstance<IAlarmStackAccessControlListViewPresenter>();
            
            CreateAlarmStackListView(panel, presenter);
        }
        
        private void CreateFaultAlarmPanel(DockPanel panel)
        {
            ConfigureDockPanel(panel, "FaultAlarmStack", "warning_circle", "warning_circle_grey");

            var presenter = _viewPresenterManager.GetPresenterInstance<IAlarmStackFaultsListViewPresenter>();
            
            CreateAlarmStackListView(panel, presenter);
        }

        /// <summary>
        /// Registers the panel with the blinking loop. The starting icon is the "on" image and the
        /// indicator state starts as off.
        /// </summary>
        private void ConfigureDockPanel(DockPanel panel, string panelName, string systemImageKeyOn, string systemImageKeyOff)
        {
            panel.Name = panelName;
            panel.Visibility = DockVisibility.Visible;

            SetDockPanelIcon(panel, systemImageKeyOn);
            
            SetDockPanelCommonSettings(panel);

            var alarmStackPanel = new AlarmStackPanel
            {
                Panel = panel,
                OnSystemImageKey = systemImageKeyOn,
                OffSystemImageKey = systemImageKeyOff,
            };
            panel.Tag = alarmStackPanel;
            _alarmStackPanels.Add(alarmStackPanel);
        }
        
        private void SetDockPanelCommonSettings(DockPanel panel)
        {
            panel.Dock = DockingStyle.Bottom;
            panel.FloatVertical = true;
            panel.Options.AllowDockAsTabbedDocument = false;
            // Close, maximize and minimize buttons are hidden on each stacked panel, so only the
            // container's close closes the stack.
            panel.Options.ShowCloseButton = false;
            panel.Options.ShowMaximizeButton = false;
            panel.Options.ShowMinimizeButton = false;
        }

        private void CreateAlarmStackListView(DockPanel panel, IAlarmStackListViewPresenter presenter)
        {
            // The presenter's view is placed inside the panel. The presenter itself comes from the
            // presenter manager.
            panel.ControlContainer.Controls.Add(presenter.View);
        }

        /// <summary>
        /// The loop checks cancellation once per round and once per panel. A cancellation inside a
        /// round skips the remaining panels and ends the loop at the next check. The token passed
        /// to Task.Run only prevents a start after cancellation.
        /// </summary>
        private void StartIndicatorProcessor()
        {
            Task.Run(async () =>
            {
                while (!_indicatorProcessorCancellationTokenSource.IsCancellationRequested)
                {
                    foreach (AlarmStackPanel alarmStackPanel in _alarmStackPanels)
                    {
                        try
                        {
                            // Throws on cancellation; the catch below swallows it, so the loop
                            // exits through its while condition instead of faulting the task.
                            _indicatorProcessorCancellationTokenSource.Token.ThrowIfCancellationRequested();
                            if (alarmStackPanel.IsAlarm)
                            {
                                // Alternates icons on each tick. Starting from false, the off icon
                                // is shown and the state flips to true; 500 ms later the on icon
                                // is shown and the state flips back, giving a one-second blink
                                // cycle.
                                bool state = alarmStackPanel.IsLastIndicatorStateOn;
                                SetDockPanelIcon(alarmStackPanel.Panel, state ? alarmStackPanel.OnSystemImageKey : alarmStackPanel.OffSystemImageKey);
                                alarmStackPanel.IsLastIndicatorStateOn = !state;
                            }
                            else
                            {
                                // When the alarm ends, a panel left showing the off icon (state
                                // true) is restored to the on icon once. A false state means the
                                // on icon is already shown.
                                if (alarmStackPanel.IsLastIndicatorStateOn)
                                {
                                    alarmStackPanel.IsLastIndicatorStateOn = false;
                                    SetDockPanelIcon(alarmStackPanel.Panel, alarmStackPanel.OnSystemImageKey);
                                }
                            }
                        }
                        catch (OperationCanceledException)
                        {
                        }
                    }
                    await Task.Delay(500);
                }
            }, _indicatorProcessorCancellationTokenSource.Token);
        }

        /// <summary>
        /// Called from both the UI thread and the background loop, so it goes through
        /// ControlInvoke.
        /// </summary>
        private void SetDockPanelIcon(DockPanel panel, string systemImageKey)
        {
            ControlInvoke(panel, () =>
            {
                panel.ImageOptions.SvgImage = ViewServicesCache.SystemImageService.GetSvgSystemImage(systemImageKey);
                panel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            });
        }
        
        /// <summary>
        /// Does nothing for a null or disposed control, and swallows any exception from the
        /// invocation. A failed icon update never stops the blinking loop.
        /// </summary>
        private void ControlInvoke(Control control, Action action)
        {
            if (control == null || control.IsDisposed) return;

            try
            {
                //Is Invoke required now?
                if (control.InvokeRequired)
                {
                    //Yes! So do the action Async
                    control.BeginInvokeSafe(action);
                }
                else
                {
                    //No! Do once right away
                    action();
                }
            }
            catch (Exception)
            {
                //Ignored (e.g. control is already destroyed)
            }
        }
    }


    /// <summary>
    /// Per-panel state shared between the UI thread and the blinking loop.
    /// </summary>
    internal class AlarmStackPanel
    {
        public DockPanel Panel { get; set; }
        /// <summary>
        /// Read by the loop on each tick; while true the panel's icon blinks.
        /// </summary>
        public bool IsAlarm { get; set; }
        /// <summary>
        /// True when the off icon was the last one shown.
        /// </summary>
        public bool IsLastIndicatorStateOn { get; set; }
        public string OnSystemImageKey { get; set; }
        public string OffSystemImageKey { get; set; }
    }
}
