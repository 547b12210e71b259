/*
 * Connects the main ribbon window to its presenter. Setter-only properties and Set… methods push
 * localized texts and status icons into ribbon and status-bar items. The two status methods
 * marshal onto the UI thread through SafeControlBeginInvoke and pick an SVG image from
 * SystemImageService. Ribbon click handlers ignore their arguments and forward to On…Command
 * methods, and dialog methods build and show modal views. The status-bar resize handlers share
 * _statusBarItemLinks and _currentMainViewWidth, so PrepareStatusBarLinksList has to run before
 * any resize event; they shorten items to icon-only when the form narrows and bring captions back
 * when it widens.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.Tabbed;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using Dratara.Application.Services.Images;
    using Dratara.Infrastructure.Cctv;
    using Dratara.Infrastructure.Licensing;
    using Dratara.Racs.Application.Views.MainView;
    using Dratara.Racs.Domain.MainModule.Enumerations;
    using MainViewLocalization = Dratara.Racs.Application.Views.MainView.MainView;
    using Dratara.Domain.Common.Entities;

    public partial class MainView : RibbonForm, IMainView
    {
        /// <summary>
        /// These text properties have setters only, so the presenter can write captions but nothing
        /// can read them back through these properties; each value goes straight into the named
        /// designer control.
        /// </summary>
        public string PageGroupAlarmsText { set => this.PageGroupAlarms.Text = value; }

        public string ButtonSecurityScenarioDefinitionText
        {
            set => this.BtnSecurityScenarioDefinition.Caption = value;
        }

        public string ButtonVoipAccountSettingsText
        {
            set => this.BtnShowVoipAccountSetting.Caption = value;
        }

        /// <summary>
        /// The license-not-found tooltip texts are plain stored properties rather than control
        /// pushes; in this part they are only held, so setting one changes nothing on screen by
        /// itself.
        /// </summary>
        public string GalaxyLicenseNotFoundToolTipText { get; set; }

        public string FireProtectionSystemLicenseNotFoundToolTipText { get; set; }

        public string OtisLicenseNotFoundToolTipText { get; set; }

        public string KoneLicenseNotFoundToolTipText { get; set; }

        public string KoneGroupControllerLicenseNotFoundToolTipText { get; set; }

        public string HireLicenseNotFoundToolTipText { get; set; }

        public string PortLicenseNotFoundToolTipText { get; set; }

        public string KeyDepositorLicenseNotFoundToolTipText { get; set; }

        public string DirectoryServicesLicenseNotFoundToolTipText { get; set; }

        public string ButtonCommunicationServersText
        {
            set => this.btnShowCommunicaitionServers.Caption = value;
        }

        public string ButtonAlarmStatusText
        {
            // Alarm status is shown in a text editor rather than a bar button, so the text goes
            // into EditValue instead of Caption.
            set => this._alarmStateTextEdit.EditValue = value;
        }

        public string ButtonAlarmsHistoryText
        {
            set => this.BtnAlarmsHistory.Caption = value;
        }

        /// <summary>
        /// Unlike SetSynchronizationStatus, this writes the caption directly without marshaling, so
        /// callers are expected to already be on the UI thread.
        /// </summary>
        public void SetCommunicationServiceConnectingText(string communicationServiceConnectingText)
        {
            this.btnCommunicationServiceStatus.Caption = communicationServiceConnectingText;
        }

        /// <summary>
        /// Like the communication text above, this is a direct write with no thread marshaling.
        /// </summary>
        public void SetLicenseServiceConnectingText(string licensingServiceConnectingText)
        {
            this.btnLicensingServiceStatus.Caption = licensingServiceConnectingText;
        }

        /// <summary>
        /// Maps a numeric status to one icon that is applied to both the status-bar button and the
        /// synchronization page tab, so the two never disagree. The mapping is 0 → Ok, 1 → Problem,
        /// 2 → Unknown, and every other value (for example 3 or -1) → Error. The description
        /// caption is set before the switch, whatever the code.
        /// </summary>
        public void SetSynchronizationStatus(int status, string desc)
        {
            this.SafeControlBeginInvoke(() =>
            {
                this.btnDevicesSynchronizationStatus.Caption = desc;
                // The switch is on a raw int, so an out-of-range code never throws; it falls to
                // the Error branch.
                switch (status)
                {
                    // Synchronized
                    case 0:
                        this.btnDevicesSynchronizationStatus.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok);
                        this.pageTabSynchronization.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok);
                        break;

                    // NotSynchronized
                    case 1:
                        this.btnDevicesSynchronizationStatus.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Problem);
                        this.pageTabSynchronization.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Problem);
                        break;

                    // Unknown
                    case 2:
                        this.btnDevicesSynchronizationStatus.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Unknown);
                        this.pageTabSynchronization.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Unknown);
                        break;

                    //SynchronizationStatus.Failed
                    default:
                        this.btnDevicesSynchronizationStatus.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error);
                        this.pageTabSynchronization.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error);
                        break;
                }
            });
        }

        /// <summary>
        /// When called from a worker thread, BeginInvoke queues the action onto the UI thread and
        /// returns at once, so the caller cannot assume the controls are updated yet. On the UI
        /// thread the action runs inline and has finished before this returns.
        /// </summary>
        private void SafeControlBeginInvoke(Action action)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(action);
            else
                action();
        }

        /// <summary>
        /// Virtual so a derived form can replace the dialog. All captions come from the caller, and
        /// ShowDialog blocks until the user closes the window.
        /// </summary>
        public virtual void ShowLicenseInformationView(
            LicenseInfo licenseInfo,
            string licensingServiceAddress,
            string formCaption,
            string labelLicenseType,
            string labelLicensingServerAddress,
            string labelDealerInfo,
            string labelOwnerInfo,
            string buttonOkText,
            string extendedLicenseText)
        {
            var view = new LicenseInformationView(licenseInfo, licensingServiceAddress, extendedLicenseText)
                       {
                           FormCaption = formCaption,
                           LabelLicenseType = labelLicenseType,
                           LabelLicensingServerAddress = labelLicensingServerAddress,
                           LabelDealerInfo = labelDealerInfo,
                           LabelOwnerInfo = labelOwnerInfo,
                           ButtonOkText = buttonOkText
                       };
            view.ShowDialog();
        }

        /// <summary>
        /// licenseInfo may be null: the null-conditional then leaves RegisteredForText null instead
        /// of throwing, and the same, possibly null, licenseInfo is what the image service uses to
        /// pick the background.
        /// </summary>
        public void ShowAboutView(LicenseInfo licenseInfo)
        {
            // The captions are the texts the dialog's designer gives; no file holds a description, copyright or
            // release date of the program.
            var texts = new AboutViewLocalizationTool
            {
                ProductVersionText = System.Windows.Forms.Application.ProductVersion,
                RegisteredForText = licenseInfo?.LicensedTo,
                OpenSourceLicensesLinkText = "Open Source Licenses",
                OpenSourceFormTitleText = "Open Source Licenses",
                OpenSourceFormBtnCloseCaption = "Close"
            };
            // Passing this as the owner makes the About window modal over the main form.
            AboutView.ShowAbout(this, texts, this.SystemImageService.GetAppAboutViewBackground(licenseInfo));
        }

        /// <summary>
        /// Only Problem and Ok have their own branches; any other enum value, including values
        /// added later, shows the Unknown icon and caption. The update is marshaled the same way as
        /// the synchronization status.
        /// </summary>
        public void SetControllersStatus(GlobalControllerStatus globalControllerStatus)
        {
            this.SafeControlBeginInvoke(() =>
            {
                switch (globalControllerStatus)
                {
                    case GlobalControllerStatus.Problem:
                        // Image and caption are set together in each branch so the icon and the
                        // text always describe the same state.
                        this.btnControlersCommunicationStatus.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Problem);
                        this.btnControlersCommunicationStatus.Caption = this.StatusBarControllerCommunicationStatusProblem;
                        break;
                    case GlobalControllerStatus.Ok:
                        this.btnControlersCommunicationStatus.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Ok);
                        this.btnControlersCommunicationStatus.Caption = this.StatusBarControllerCommunicationStatusOk;
                        break;
                    default:
                        this.btnControlersCommunicationStatus.ImageOptions.SvgImage =
                            this.SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Unknown);
                        this.btnControlersCommunicationStatus.Caption = this.StatusBarControllerCommunicationStatusUnknown;
                        break;
                }
            });
        }

        /// <summary>
        /// The dialog is kept in _controllerStatesView so that RefreshControllerStatesView can push
        /// new states into it while it is open modally. Each call builds a fresh dialog, subscribes
        /// its refresh event and passes the help path before ShowDialog blocks.
        /// </summary>
        public void ShowControllerStatusView(IList<ControllerDataWithState> data)
        {
            this._controllerStatesView = new ControllerStateViewDataView(data);
            this._controllerStatesView.RefreshButtonClick += this.ControllerStatesViewRefreshButtonClick;
            this._controllerStatesView.HelpFilePath = this.HelpFilePath;

            this._controllerStatesView.ShowDialog();
        }

        /// <summary>
        /// With no EventsHandler attached, a refresh click is silently ignored.
        /// </summary>
        private void ControllerStatesViewRefreshButtonClick(object sender, EventArgs e) =>
            this.EventsHandler?.OnRefreshControllerStatesViewCommand();

        /// <summary>
        /// Does nothing before the first ShowControllerStatusView, because the field is still null.
        /// Afterwards it targets the last dialog created, even once that dialog has been closed.
        /// </summary>
        public void RefreshControllerStatesView(IList<ControllerDataWithState> states) =>
            this._controllerStatesView?.RefreshViewData(states);

        public string HelpFilePath { get; set; }

        /// <summary>
        /// Exposes the designer's tabbed view so code outside the form can add or find document
        /// tabs.
        /// </summary>
        public TabbedView TabbedView
        {
            get { return this.tabbedView1; }
        }

        public bool DockPanelsLayoutRestored { get; set; }

        /// <summary>
        /// btnNormal and btnCompact act as a pair of exclusive toggles. Their Down state has
        /// already flipped when the click arrives. If Normal became pressed, navigation is shown
        /// and Compact is released; if the user clicked Normal while it was already pressed, it is
        /// just pressed again, so one mode stays selected.
        /// </summary>
        private void BtnNormalViewItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnNormal.Down)
            {
                this.ShowNavigationView();
                this.ShowRibbonNavigation();
                this.btnCompact.Down = false;
            }
            else
                this.btnNormal.Down = true;
        }

        /// <summary>
        /// This mirrors the Normal handler: pressing Compact hides the navigation panel and
        /// minimizes the ribbon, and clicking an already-pressed Compact re-presses it.
        /// </summary>
        private void BtnCompactViewItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnCompact.Down)
            {
                this.HideNavigationView();
                this.HideRibbonNavigaion();
                this.btnNormal.Down = false;
            }
            else
                this.btnCompact.Down = true;
        }

        /// <summary>
        /// The panel is looked up by its name; if no panel has that name, for example before a
        /// layout is loaded, the call does nothing.
        /// </summary>
        private void ShowNavigationView()
        {
            var panel = this.DocumentManager.DockManager.Panels["NavigationViewPanel"];
            if (panel != null)
            {
                panel.Visibility = DockVisibility.Visible;
                // Setting Visibility undoes an earlier AutoHide, and Show then brings the panel
                // into view.
                panel.Show();
            }
        }

        private void ShowRibbonNavigation() =>
            this.Ribbon.Minimized = false;

        /// <summary>
        /// AutoHide keeps the panel as a tab at the dock edge instead of removing it, and
        /// HideSliding slides it out of view right away.
        /// </summary>
        private void HideNavigationView()
        {
            var panel = this.DocumentManager.DockManager.Panels["NavigationViewPanel"];
            if (panel != null)
            {
                panel.Visibility = DockVisibility.AutoHide;
                panel.HideSliding();
            }
        }

        private void HideRibbonNavigaion() =>
            this.Ribbon.Minimized = true;

        /// <summary>
        /// Every ribbon click handler from here on discards sender and event args and calls the
        /// matching On…Command without arguments, so the command methods decide what opens.
        /// </summary>
        private void BtnShowCreatePersonWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowCreatePersonWizardViewCommand();

        private void BtnShowUpdatePersonWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowUpdatePersonWizardViewCommand();

        private void BtnShowDeletePersonWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowDeletePersonWizardViewCommand();

        private void BtnShowCreateFactorsWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowCreateFactorsWizardViewCommand();

        private void BtnShowCreateEntryWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowEntryCreatorViewCommand();

        private void BtnShowCreateControllerWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowCreateControllerWizardViewCommand();

        private void BtnVirtualControllersItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllVirtualControllerServersViewCommand();

        private void BtnProductsItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllProductsViewCommand();

        private void BtnPosTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllPosTerminalsViewCommand();

        private void BtnHireTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllHireTerminalsViewCommand();

        private void BtnPortTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllPortTerminalsViewCommand();

        private void BtnIntegraTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllIntegraTerminalsViewCommand();

        private void BtnGalaxyTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllGalaxyTerminalsViewCommand();

        private void BtnFpsIxdalinTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllFpsIxdalinTerminalsViewCommand();

        private void BtnFpsSiemensTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllFpsSiemensTerminalsViewCommand();

        private void BtnFpsEsserTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllFpsEsserTerminalsViewCommand();

        private void BtnFpsSchrackTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllFpsSchrackTerminalsViewCommand();

        private void BtnFpsPolon6000TerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllFpsPolon6000TerminalsViewCommand();

        private void BtnFpsPolon4000TerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllFpsPolon4000TerminalsViewCommand();

        /// <summary>
        /// In authentication mode 1 the operator list has a change-password entry at index 0, and
        /// every other index logs out. In any other mode every entry logs out. For example, mode 1
        /// with index 1 gives logout, and mode 2 with index 0 also gives logout.
        /// </summary>
        private void BtnOperatorListItemClick(object sender, ListItemClickEventArgs e)
        {
            if (this._activeAuthenticationMode == 1)
            {
                if (e.Index == 0)
                {
                    this.OnChangePasswordCommand();
                }
                else
                {
                    this.OnLogoutCommand();
                }
            }
            else
            {
                this.OnLogoutCommand();
            }
        }

        private void BtnRemoteAuthorizationItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowRemoteAuthorizationViewCommand();

        private void BtnCardTemplateItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowCardTemplateViewCommand();

        private void BtnSmtpSettingItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowSmtpSettingViewCommand();

        private void btnShowTaEntryFormatsView_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowTaEntryFormatViewCommand();

        private void BtnRemoteAuthorizationHistoryItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowRemoteAuthorizationHistoryViewCommand();

        private void BtnControlersCommunicationStatusItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAccessControllersStatusViewCommand();

        /// <summary>
        /// Builds the ordered list the resize logic walks. The first link of each status item is
        /// used, and items that are null are left out. Order matters, because when the form shrinks
        /// the fallback loop collapses items backward from the overflowing one toward the start of
        /// this list.
        /// </summary>
        protected virtual void PrepareStatusBarLinksList()
        {
            this._statusBarItemLinks = new List<BarItemLink>();
            if (this.btnCommunicationServiceStatus != null)
                this._statusBarItemLinks.Add(this.btnCommunicationServiceStatus.Links[0]);
            if (this.btnLicensingServiceStatus != null)
                this._statusBarItemLinks.Add(this.btnLicensingServiceStatus.Links[0]);
            if (this.btnDevicesSynchronizationStatus != null)
                this._statusBarItemLinks.Add(this.btnDevicesSynchronizationStatus.Links[0]);
            if (this.btnControlersCommunicationStatus != null)
                this._statusBarItemLinks.Add(this.btnControlersCommunicationStatus.Links[0]);
            if (this.progressFrequencyOfEventsOccurrence != null)
                this._statusBarItemLinks.Add(this.progressFrequencyOfEventsOccurrence.Links[0]);
        }

        /// <summary>
        /// Records the width when a resize starts, so the first resizing event can tell shrinking
        /// from growing.
        /// </summary>
        private void MainViewResizingBeginBottomBarAction(object sender, EventArgs e)
        {
            this._currentMainViewWidth = this.Width;
        }

        /// <summary>
        /// Called repeatedly during a resize. A link whose ScreenBounds width is 0 has been pushed
        /// off the status bar. When the form narrows, each such item is reduced to an icon; if it
        /// still does not fit, earlier items lose their text one by one until it appears. When the
        /// form widens, icon-only items try their text again and keep it only if no other item
        /// drops out.
        /// </summary>
        private void MainViewResizingBottomBarAction(object sender, EventArgs e)
        {
            // Update forces a layout pass, so the ScreenBounds read below reflect the current
            // width rather than the previous one.
            this.RibbonStatusBar.Update();

            if (this.Width < this._currentMainViewWidth)
            {
                foreach (var barItemLink in this._statusBarItemLinks)
                {
                    // Items that are set to Never visible are skipped, because their zero width
                    // does not mean they overflowed.
                    if (barItemLink.Item != null &&
                        barItemLink.Item.Visibility != BarItemVisibility.Never &&
                        barItemLink.ScreenBounds.Width == 0)
                    {
                        barItemLink.Item.RibbonStyle = RibbonItemStyles.SmallWithoutText;
                        this.RibbonStatusBar.Update();
                        //it is needed here because hiding small items does not do enough space for making large item but visible
                        if (barItemLink.ScreenBounds.Width == 0)
                        {
                            // Walks from the overflowing item back to index 0. The item itself is
                            // already icon-only, so it is skipped. With links [comm, lic, sync,
                            // ctrl, progress] and ctrl hidden, sync is shortened first, then lic,
                            // and so on, stopping as soon as ctrl has width.
                            for (var i = this._statusBarItemLinks.IndexOf(barItemLink); i >= 0; i--)
                            {
                                var barItem = this._statusBarItemLinks[i];
                                if (barItem.Item.RibbonStyle == RibbonItemStyles.SmallWithText)
                                {
                                    barItem.Item.RibbonStyle = RibbonItemStyles.SmallWithoutText;
                                    this.RibbonStatusBar.Update();
                                }

                                // The check is on the overflowing link, not the one just
                                // shortened, so the walk stops once the target fits.
                                if (barItemLink.ScreenBounds.Width != 0)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (var barItemLink in this._statusBarItemLinks)
                {
                    if (barItemLink.Item != null && barItemLink.Item.Visibility != BarItemVisibility.Never)
                    {
                        // While widening, an item that is still off the bar is reduced to an icon,
                        // which may let it fit at the new width.
                        if (barItemLink.ScreenBounds.Width == 0)
                        {
                            barItemLink.Item.RibbonStyle = RibbonItemStyles.SmallWithoutText;
                            this.RibbonStatusBar.Update();
                        }
                        else
                        {
                            if (barItemLink.Item.RibbonStyle == RibbonItemStyles.SmallWithoutText)
                            {
                                // The visible count is taken before the caption comes back, so the
                                // trial can be judged against it.
                                var visibleItemCount = this.GetVisibleStatusBarItemsCount();
                                barItemLink.Item.RibbonStyle = RibbonItemStyles.SmallWithText;
                                this.RibbonStatusBar.Update();
                                // Example: five items visible, and restoring the text pushes the
                                // progress bar off, giving four; the caption is then removed
                                // again, so the item never pushes another one off.
                                if (visibleItemCount != this.GetVisibleStatusBarItemsCount())
                                {
                                    barItemLink.Item.RibbonStyle = RibbonItemStyles.SmallWithoutText;
                                    this.RibbonStatusBar.Update();
                                }
                            }
                        }
                    }
                }
            }

            // Stores the width after every event, so the next event compares against this one
            // rather than against the start of the drag, and a reversed drag changes direction
            // correctly.
            this._currentMainViewWidth = this.Width;
        }

        /// <summary>
        /// Counts links that actually got space on the bar; both overflowed items and Never-visible
        /// items have width 0 and are not counted.
        /// </summary>
        private int GetVisibleStatusBarItemsCount()
        {
            var visibleItemCount = 0;
            foreach (var barItemLink in this._statusBarItemLinks)
            {
                if (barItemLink.ScreenBounds.Width != 0)
                    visibleItemCount++;
            }

            return visibleItemCount;
        }

        private void BtnShowCreateVisitorWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowCreateVisitorWizardViewCommand();

        private void BtnShowDeleteVisitorWizardItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowDeleteVisitorWizardViewCommand();

        private void BtnApplicationMenuLogoutClick(object sender, ItemClickEventArgs e) =>
            this.OnOperatorLogoutCommand();

        /// <summary>
        /// Only un-minimizes the ribbon; the Normal and Compact buttons keep their pressed state.
        /// </summary>
        private void RibbonExpandBtnItemClick(object sender, ItemClickEventArgs e)
        {
            this.ribbon.Minimized = false;
        }

        private void BtnShowSmsGateViewItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowSmsGateViewCommand();

        private void BtnShowTcpSettingsViewItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowTcpSettingViewCommand();

        private void BtnOtisTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllOtisTerminalsViewCommand();

        private void BtnKeyDepositorTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllKeyDepositorTerminalsViewCommand();

        private void BtnOtisFloorsItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllOtisFloorsViewCommand();

        private void BtnShowHttpSettingsView_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowHttpSettingViewCommand();

        private void BtnShowPrinterSettingsView_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowPrinterSettingViewCommand();

        private void BtnShowVoipAccountSetting_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowVoipAccountSettingViewCommand();

        private void BtnPortProfile_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllPortProfilesViewCommand();

        private void BtnDirectoryServiceTerminalItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllDirectoryServicesViewCommand();

        private void BtnCommunicationServersClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllCommunicationServers();

        private void BtnVisitZones_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllVisitZonesCommand();

        private void BtnVisitsReport_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowVisitReportCommand();

        private void btnKoneAccessRights_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneAccessRightsCommand();

        private void btnKonePersonCategories_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKonePersonCategoriesCommand();

        private void btnKoneCallTypes_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneCallTypesCommand();

        private void btnKoneHomeFloors_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneHomeFloorsCommand();

        private void btnKoneTimeZones_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneTimeZonesCommand();

        private void btnPortTemplate_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllPortTemplatesViewCommand();

        private void btnPortMasterGroup_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAllPortMasterGroupsViewCommand();

        private void btnKoneGroupControllerFloors_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneACIFloorsViewCommand();

        private void btnKoneGroupControllerGroups_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneACIGroupsViewCommand();

        private void btnKoneGroupControllerDops_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneGroupControllerDopsViewCommand();

        private void btnKoneGroupControllerLifts_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneGroupControllerLiftsViewCommand();

        private void btnKoneGroupControllerCallTypes_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneGroupControllerCallTypesViewCommand();

        private void btnShowDirectoryServiceAtrribute_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowDirectoryServiceAttributeCommand();

        private void btnShowSecurityScenarioDefinition_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowSecurityScenarioDefinitionCommand();

        private void btnAlarms_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowAlarmsConfirmedCommand();

        private void btnPortElevatorSystemFactorTypeMapping_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowPortSystemFactorTypeMappingCommand();

        /// <summary>
        /// Despite its generic name, this handler follows the same pattern and forwards to the Kone
        /// system factor type mapping command.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneSystemFactorTypeMappingCommand();

        private void btnKoneACIControllerTurnstileDisplays_ItemClick(object sender, ItemClickEventArgs e) =>
            this.OnShowKoneACITurnstileDisplaysCommand();

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as on a finalizer path, the managed designer components are
            // left alone and only the base cleanup runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
