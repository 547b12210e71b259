/*
 * Connects the main ribbon window's UI events to an events handler held in EventsHandler. Almost
 * every public method is a one-line forwarder that calls the method of the same name on
 * EventsHandler through a null-conditional call, so a command does nothing when no handler is
 * attached. A few members do local work first. The ribbon layout handler resizes the mute button
 * image and switches 26 access-configuration buttons between icon-only and captioned styles.
 * OnLoaded prepares the status bar and hooks resize events before notifying the handler, and the
 * event-log history command stops window flashing. Write-only string properties push localized
 * captions onto ribbon pages, the application button and a submenu.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.MainView;
using System.Drawing;
using System.Threading.Tasks;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class MainView : RibbonForm,
        IMainView
    {
        #region Commands Events

        /// <summary>
        /// Runs when the ribbon's command layout changes and chooses sizes for that layout.
        /// Simplified gets a 16×16 mute image and icon-only access buttons. Any other layout value
        /// falls into the else branch and gets a 32×32 image with captions. For example, switching
        /// to Simplified sets SvgImageSize to (16,16) and every button in
        /// SetAccessConfigurationRibbonStyle to SmallWithoutText; switching back restores (32,32)
        /// and SmallWithText.
        /// </summary>
        private void OnCommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            var layout = e.CommandLayout;
            // Only an exact match with Simplified takes the compact branch. The value tested is
            // the one carried by the event args.
            if (layout == CommandLayout.Simplified)
            {
                // The size is set on the repository item rather than on a single editor, so every
                // in-place editor built from this item picks up the new image size.
                this._repositoryItemButtonEditMute.ImageOptions.SvgImageSize = new Size(16, 16);
                // SmallWithoutText drops the captions, leaving only the small icon on each listed
                // button.
                this.SetAccessConfigurationRibbonStyle(RibbonItemStyles.SmallWithoutText);
            }
            else
            {
                // This branch restores the larger image, so a switch from Simplified back to
                // another layout undoes the 16×16 setting above.
                this._repositoryItemButtonEditMute.ImageOptions.SvgImageSize = new Size(32, 32);
                this.SetAccessConfigurationRibbonStyle(RibbonItemStyles.SmallWithText);
            }
        }

        /// <summary>
        /// Applies one style to a fixed set of 26 access-configuration buttons with a chained
        /// assignment. In C# the value of each assignment is the assigned value itself, not a
        /// re-read of the property, so all 26 buttons receive exactly style. Ribbon buttons not
        /// named in the chain keep whatever style they had. A new button that should follow the
        /// layout switch must be added to this chain.
        /// </summary>
        private void SetAccessConfigurationRibbonStyle(RibbonItemStyles style)
        {
            // Instance expressions are evaluated left to right, but the setters run innermost
            // first, starting with btnGlobalAccessZones. If any field in the chain were null, the
            // exception would occur after the buttons to its right had already been restyled.
            this.btnAccessUserGroups.RibbonStyle =
                this.BtnAccessUserPersons.RibbonStyle =
                this.BtnAccessUserAssets.RibbonStyle =
                this.BtnAccessUserAssetTypes.RibbonStyle =
                this.BtnAccessCredentials.RibbonStyle =
                this.btnCardBox.RibbonStyle =
                this.btnAuthenticationFactorType.RibbonStyle =
                this.btnAuthenticationPolicies.RibbonStyle =
                this.btnAccessDoors.RibbonStyle =
                this.btnAccessPoints.RibbonStyle =
                this.btnAccessZones.RibbonStyle =
                this.btnAccessDoorGroups.RibbonStyle =
                this.btnAutomationPoints.RibbonStyle =
                this.btnAutomationPointGroups.RibbonStyle =
                this.btnBasicAccessRights.RibbonStyle =
                this.btnAccessRightsGroups.RibbonStyle =
                this.btnAlarmZones.RibbonStyle =
                this.btnShowCommunicaitionServers.RibbonStyle =
                this.btnNetworks.RibbonStyle =
                this.btnVirtualControllerServers.RibbonStyle =
                this.btnCompositeCommand.RibbonStyle =
                this.btnFingerprintDevices.RibbonStyle =
                this.btnPerimeterZones.RibbonStyle =
                this.btnAccessRights.RibbonStyle =
                this.btnAssetReturnControlZones.RibbonStyle =
                this.btnGlobalAccessZones.RibbonStyle = style;
        }
        #endregion

        /// <summary>
        /// Never hides the bar item outright, whether or not the ribbon is being customized.
        /// ShowConfigurationStatusButton reverses it with Always.
        /// </summary>
        public void HideConfigurationStatusButton()
        {
            this.btnDevicesSynchronizationStatus.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Show and Hide keep no count, so after any mix of calls the item's visibility is whatever
        /// the last call set.
        /// </summary>
        public void ShowConfigurationStatusButton()
        {
            this.btnDevicesSynchronizationStatus.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Same Never/Always pattern as the configuration status pair above, but for the
        /// controllers communication button.
        /// </summary>
        public void HideControllersCommunicationStatusButton()
        {
            this.btnControlersCommunicationStatus.Visibility = BarItemVisibility.Never;
        }

        public void ShowControllersCommunicationStatusButton()
        {
            this.btnControlersCommunicationStatus.Visibility = BarItemVisibility.Always;
        }

        #region View Events

        /// <summary>
        /// Order matters here. The status bar links are prepared and the width is recorded before
        /// the resize handlers are attached, so the first ResizeBegin or Resize already finds both
        /// in place. The events handler is notified last, after the view's own setup. Each call
        /// adds another subscription to ResizeBegin and Resize, so running OnLoaded twice would
        /// make each resize handler run twice per event.
        /// </summary>
        public void OnLoaded()
        {
            this.PrepareStatusBarLinksList();
            // Stores the form's width at load time in _currentMainViewWidth, the value present
            // when the resize handlers first run.
            this._currentMainViewWidth = Width;
            this.ResizeBegin += this.MainViewResizingBeginBottomBarAction;
            this.Resize += this.MainViewResizingBottomBarAction;
            // With no events handler attached, only this notification is skipped; the local setup
            // above has already run.
            this.EventsHandler?.OnLoaded();
        }

        /// <summary>
        /// Unlike OnLoaded, nothing local happens here. The call is passed straight on, or dropped
        /// when EventsHandler is null.
        /// </summary>
        public void OnLoading()
        {
            this.EventsHandler?.OnLoading();
        }

        /// <summary>
        /// Activation and deactivation are forwarded without touching any view state.
        /// </summary>
        public void OnActivated()
        {
            this.EventsHandler?.OnActivated();
        }

        public void OnDeactive()
        {
            this.EventsHandler?.OnDeactive();
        }

        /// <summary>
        /// Folds two cases into one expression. With no handler, the short-circuiting || yields
        /// true without calling anything. Otherwise the result is exactly what the handler's
        /// OnClosing returns. For example, a null handler gives true, and a handler returning false
        /// gives false.
        /// </summary>
        public bool OnClosing()
        {
            var result = this.EventsHandler == null || this.EventsHandler.OnClosing();

            return result;
        }

        /// <summary>
        /// Forwards only; no local cleanup is done in this method.
        /// </summary>
        public void OnClosed()
        {
            this.EventsHandler?.OnClosed();
        }

        /// <summary>
        /// Help is handled entirely by the events handler; the view adds nothing.
        /// </summary>
        public void OnHelpCommand()
        {
            this.EventsHandler?.OnHelpCommand();
        }

        #endregion

        #region IMainViewEvents

        /// <summary>
        /// Like most methods in this region, forwards one ribbon command to the method of the same
        /// name on EventsHandler and silently does nothing when no handler is attached. The view
        /// keeps no state of its own for these commands. This method and a few others call
        /// EventsHandler without the this. prefix, which makes no difference.
        /// </summary>
        public void OnShowOrganizationViewCommand()
        {
            EventsHandler?.OnShowOrganizationViewCommand();
        }

        public void OnShowAllAccessCredentialsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessCredentialsViewCommand();
        }

        public void OnShowAllAccessUserPersonsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessUserPersonsViewCommand();
        }

        public void OnShowAllAccessUserGroupsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessUserGroupsViewCommand();
        }

        public void OnShowAllAccessUserAssetsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessUserAssetsViewCommand();
        }

        public void OnShowAllAccessUserAssetTypesViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessUserAssetTypesViewCommand();
        }

        public void OnShowAllAssetReturnControlZonesViewCommand()
        {
            this.EventsHandler?.OnShowAllAssetReturnControlZonesViewCommand();
        }

        public void OnShowAllUsersAuthorizationZonesViewCommand()
        {
            this.EventsHandler?.OnShowAllUsersAuthorizationZonesViewCommand();
        }

        public void OnShowAllAccessPointsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessPointsViewCommand();
        }

        public void OnShowAllAutomationPointsViewCommand()
        {
            this.EventsHandler?.OnShowAllAutomationPointsViewCommand();
        }

        public void OnShowAllAuthenticationPoliciesViewCommand()
        {
            this.EventsHandler?.OnShowAllAuthenticationPoliciesViewCommand();
        }

        public void OnShowAllAccessUserVisitorsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessUserVisitorsViewCommand();
        }

        public void OnShowAllAccessZonesViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessZonesViewCommand();
        }

        public void OnShowAllPerimeterZonesViewCommand()
        {
            this.EventsHandler?.OnShowAllPerimeterZonesViewCommand();
        }

        public void OnShowAllPowerSupplesViewCommand()
        {
            this.EventsHandler?.OnShowAllPowerSupplesViewCommand();
        }

        public void OnShowAllAlarmZonesViewCommand()
        {
            this.EventsHandler?.OnShowAllAlarmZonesViewCommand();
        }

        public void OnShowAllAccessDoorGroupsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessDoorGroupsViewCommand();
        }

        public void OnShowAllAutomationPointGroupsViewCommand()
        {
            this.EventsHandler?.OnShowAllAutomationPointGroupsViewCommand();
        }

        public void OnShowAllBasicAccessRightsesViewCommand()
        {
            this.EventsHandler?.OnShowAllBasicAccessRightsesViewCommand();
        }

        public void OnShowAllAccessRightsesViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessRightsesViewCommand();
        }

        public void OnShowAllAccessRightsGroupsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessRightsGroupsViewCommand();
        }

        public void OnShowAllSchedulesViewCommand()
        {
            this.EventsHandler?.OnShowAllSchedulesViewCommand();
        }

        public void OnShowAllCalendarsViewCommand()
        {
            this.EventsHandler?.OnShowAllCalendarsViewCommand();
        }

        public void OnShowAllNetworksViewCommand()
        {
            this.EventsHandler?.OnShowAllNetworksViewCommand();
        }

        public void OnShowAllAccessControllersViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessControllersViewCommand();
        }

        public void OnShowAllVirtualControllerServersViewCommand()
        {
            this.EventsHandler?.OnShowAllVirtualControllerServersViewCommand();
        }

        public void OnShowAllAccessDoorsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessDoorsViewCommand();
        }

        public void OnShowAllAccessFloorsViewCommand()
        {
            this.EventsHandler?.OnShowAllAccessFloorsViewCommand();
        }

        public void OnShowAllElevatorAccessPointViewCommand()
        {
            this.EventsHandler?.OnShowAllElevatorAccessPointViewCommand();
        }

        public void OnShowAllCredentialAuthenticationFactorTypesViewCommand()
        {
            this.EventsHandler?.OnShowAllCredentialAuthenticationFactorTypesViewCommand();
        }

        public void OnShowAllCredentialDataInputsViewCommand()
        {
            this.EventsHandler?.OnShowAllCredentialDataInputsViewCommand();
        }

        public void OnShowEventLogViewCommand()
        {
            this.EventsHandler?.OnShowEventLogViewCommand();
        }

        public void OnShowEventLogFilterViewCommand()
        {
            this.EventsHandler?.OnShowEventLogFilterViewCommand();
        }

        public void OnShowEventTypesViewCommand()
        {
            this.EventsHandler?.OnShowEventTypesViewCommand();
        }

        public void OnShowEventLogCategoriesViewCommand()
        {
            this.EventsHandler?.OnShowEventLogCategoriesViewCommand();
        }

        /// <summary>
        /// The monitor commands below carry no arguments. Which monitor opens, and how, is decided
        /// entirely by the handler method that is called.
        /// </summary>
        public void OnShowDoorsMonitorViewCommand()
        {
            this.EventsHandler?.OnShowDoorsMonitorViewCommand();
        }

        public void OnShowAutomationPointsMonitorViewCommand()
        {
            this.EventsHandler?.OnShowAutomationPointsMonitorViewCommand();
        }

        public void OnShowAlarmZonesMonitorViewCommand()
        {
            this.EventsHandler?.OnShowAlarmZonesMonitorViewCommand();
        }
        
        public void OnShowHotelRoomsMonitorViewCommand()
        {
            this.EventsHandler?.OnShowHotelRoomsMonitorViewCommand();
        }

        public void OnShowFireProtectionSystemInputsMonitorViewCommand()
        {
            this.EventsHandler?.OnShowFireProtectionSystemInputsMonitorViewCommand();
        }

        public void OnShowAlarmSystemInputsMonitorViewCommand()
        {
            this.EventsHandler?.OnShowAlarmSystemInputsMonitorViewCommand();
        }

        public void OnShowRemoteAuthorizationViewCommand()
        {
            this.EventsHandler?.OnShowRemoteAuthorizationViewCommand();
        }

        public void OnShowRemoteAuthorizationHistoryViewCommand()
        {
            this.EventsHandler?.OnShowRemoteAuthorizationHistoryViewCommand();
        }

        public void OnShowSmtpSettingViewCommand()
        {
            this.EventsHandler?.OnShowSmtpSettingViewCommand();
        }

        public void OnShowSmsGateViewCommand()
        {
            this.EventsHandler?.OnShowSmsGateViewCommand();
        }

        public void OnShowTcpSettingViewCommand()
        {
            this.EventsHandler?.OnShowTcpSettingViewCommand();
        }

        public void OnShowHttpSettingViewCommand()
        {
            this.EventsHandler?.OnShowHttpSettingViewCommand();
        }

        public void OnShowPrinterSettingViewCommand()
        {
            this.EventsHandler?.OnShowPrinterSettingViewCommand();
        }

        public void OnShowVoipAccountSettingViewCommand()
        {
            EventsHandler?.OnShowVoipAccountSettingViewCommand();
        }

        public void OnShowTaEntryFormatViewCommand()
        {
            this.EventsHandler?.OnShowTaEntryFormatViewCommand();
        }

        public void OnShowAccessControllersStatusViewCommand()
        {
            this.EventsHandler?.OnShowAccessControllersStatusViewCommand();
        }

        /// <summary>
        /// The view performs no refresh itself; it only forwards the request.
        /// </summary>
        public void OnRefreshControllerStatesViewCommand()
        {
            this.EventsHandler?.OnRefreshControllerStatesViewCommand();
        }

        public void OnShowEventLogHistoryViewCommand()
        {
            // NOTE: We are stopping flashing when user selects event log tab.
            FlashWindow.Stop(this);
            // Clearing _isFlashing after stopping the flash keeps the flag in step with the
            // window, so code that checks it sees the window as no longer flashing. The handler is
            // notified only after both steps.
            _isFlashing = false;

            this.EventsHandler?.OnShowEventLogHistoryViewCommand();
        }

        public void OnShowCctvDevicesViewCommand()
        {
            this.EventsHandler?.OnShowCctvDevicesViewCommand();
        }

        public void OnShowCctvVideoLinksViewCommand()
        {
            this.EventsHandler?.OnShowCctvVideoLinksViewCommand();
        }

        public void OnShowCctvImageLinksViewCommand()
        {
            this.EventsHandler?.OnShowCctvImageLinksViewCommand();
        }

        /// <summary>
        /// Live view, preview and link commands are separate forwarders; the view shares nothing
        /// between them.
        /// </summary>
        public void OnShowCctvLiveViewCommand()
        {
            this.EventsHandler?.OnShowCctvLiveViewCommand();
        }
        
        public void OnShowEntryMonitorViewCommand()
        {
            this.EventsHandler?.OnShowEntryMonitorViewCommand();
        }

        public void OnShowRftDevicesViewCommand()
        {
            this.EventsHandler?.OnShowRftDevicesViewCommand();
        }

        public void OnShowGraphicsMapViewCommand()
        {
            this.EventsHandler?.OnShowGraphicsMapViewCommand();
        }

        public void OnShowObjectMapMonitoringViewCommand()
        {
            this.EventsHandler?.OnShowObjectMapMonitoringViewCommand();
        }

        public void OnShowObjectMapElementCustomTypeViewCommand()
        {
            this.EventsHandler?.OnShowObjectMapElementCustomTypeViewCommand();
        }
        
        public void OnShowAllAttendanceZonesViewCommand()
        {
            this.EventsHandler?.OnShowAllAttendanceZonesViewCommand();
        }
        
        public void OnShowAttendanceReportViewCommand()
        {
            this.EventsHandler?.OnShowAttendanceReportViewCommand();
        }
        
        public void OnShowAttendanceMonitorViewCommand()
        {
            this.EventsHandler?.OnShowAttendanceMonitorViewCommand();
        }

        public void OnShowTAStatusMonitorViewCommand()
        {
            this.EventsHandler?.OnShowTAStatusMonitorViewCommand();
        }
        
        public void OnShowTimeAttendanceModesCommand()
        {
            this.EventsHandler?.OnShowTimeAttendanceModesCommand();
        }
        
        public void OnShowAllOperatorsCommand()
        {
            this.EventsHandler?.OnShowAllOperatorsCommand();
        }

        public void OnShowAllRolesCommand()
        {
            this.EventsHandler?.OnShowAllRolesCommand();
        }

        public void OnShowOperatorAcitivietiesLogCommand()
        {
            this.EventsHandler?.OnShowOperatorAcitivietiesLogCommand();
        }

        public void OnShowOperatorSessionCommand()
        {
            this.EventsHandler?.OnShowOperatorSessionCommand();
        }

        public void OnShowSynchronizationHistoryCommand()
        {
            this.EventsHandler?.OnShowSynchronizationHistoryCommand();
        }

        /// <summary>
        /// The view asks for no confirmation before forwarding this command.
        /// </summary>
        public void OnDatabaseDumpCommand()
        {
            this.EventsHandler?.OnDatabaseDumpCommand();
        }

        public void OnShowDefaultValuesViewCommand()
        {
            this.EventsHandler?.OnShowDefaultValuesViewCommand();
        }

        public void OnShowSystemSettingsEditViewCommand()
        {
            this.EventsHandler?.OnShowSystemSettingsEditViewCommand();
        }

        public void OnShowNavigationView()
        {
            this.EventsHandler?.OnShowNavigationView();
        }

        public void OnShowStartPageView()
        {
            this.EventsHandler?.OnShowStartPageView();
        }

        public void OnAddNewConnectionCommand()
        {
            this.EventsHandler?.OnAddNewConnectionCommand();
        }

        /// <summary>
        /// The only virtual forwarder here, so a derived form can override it. An override that
        /// does not call the base method leaves the handler without this notification.
        /// </summary>
        public virtual void OnChangeCommunicationServiceAddressCommand()
        {
            this.EventsHandler?.OnChangeCommunicationServiceAddressCommand();
        }

        /// <summary>
        /// Raised when the connections submenu opens. The view adds no items to the submenu in this
        /// method.
        /// </summary>
        public void OnAvailableConnectionsSubMenuPopup()
        {
            this.EventsHandler?.OnAvailableConnectionsSubMenuPopup();
        }

        /// <summary>
        /// Carries no argument identifying the clicked item; the same holds for the remove command
        /// below.
        /// </summary>
        public void OnConnectionItemClick()
        {
            this.EventsHandler?.OnConnectionItemClick();
        }

        public void OnRemoveConnectionItemClick()
        {
            this.EventsHandler?.OnRemoveConnectionItemClick();
        }

        public void OnEditDatabaseDescriptionCommand()
        {
            this.EventsHandler?.OnEditDatabaseDescriptionCommand();
        }

        public void OnCloseCurrentDocumentCommand()
        {
            this.EventsHandler?.OnCloseCurrentDocumentCommand();
        }

        /// <summary>
        /// Tab-change notifications are dropped, not queued, while _isViewFilled is false, so
        /// document changes made before the view is filled never reach the handler. Once the flag
        /// is true they are forwarded as usual.
        /// </summary>
        public void OnCurrentTabDocumentsChangedCommand()
        {
            if (_isViewFilled)
                this.EventsHandler?.OnCurrentTabDocumentsChangedCommand();
        }

        public void OnOperatorLogoutCommand()
        {
            this.EventsHandler?.OnOperatorLogoutCommand();
        }

        public void OnSaveChangesCommand()
        {
            this.EventsHandler?.OnSaveChangesCommand();
        }

        public void OnShowAboutViewCommand()
        {
            this.EventsHandler?.OnShowAboutViewCommand();
        }

        public void OnImportCommand()
        {
            this.EventsHandler?.OnImportCommand();
        }

        public void OnExportCommand()
        {
            this.EventsHandler?.OnExportCommand();
        }

        public void OnFindFactorCommand()
        {
            this.EventsHandler?.OnFindFactorCommand();
        }

        public void OnShowAvailableCommunicationServices()
        {
            this.EventsHandler?.OnShowAvailableCommunicationServices();
        }

        /// <summary>
        /// Forwards a change notification only; the new parameter value is not passed along.
        /// </summary>
        public void OnUseSelectiveConfigurationSendingParameterChanged()
        {
            this.EventsHandler?.OnUseSelectiveConfigurationSendingParameterChanged();
        }

        /// <summary>
        /// The communication key change and the firmware update are forwarded like any other
        /// command, with no checks in the view first.
        /// </summary>
        public void OnChangeCommunicationKeyCommand()
        {
            this.EventsHandler?.OnChangeCommunicationKeyCommand();
        }

        public void OnUpdateControllerFirmwareCommand()
        {
            this.EventsHandler?.OnUpdateControllerFirmwareCommand();
        }
        #endregion

        /// <summary>
        /// These methods sit outside the IMainViewEvents region but follow the same
        /// null-conditional forwarding pattern.
        /// </summary>
        public void OnShowBugReportViewCommand()
        {
            this.EventsHandler?.OnShowBugReportViewCommand();
        }

        public void OnShowLicensingServerSelectViewCommand()
        {
            this.EventsHandler?.OnShowLicensingServerSelectViewCommand();
        }

        public void OnShowLicenseInformationViewCommand()
        {
            EventsHandler?.OnShowLicenseInformationViewCommand();
        }

        public void OnShowCustomFieldDefinitionsViewCommand()
        {
            EventsHandler?.OnShowCustomFieldDefinitionsViewCommand();
        }

        public void OnShowCardBoxViewCommand()
        {
            this.EventsHandler?.OnShowCardBoxViewCommand();
        }

        public void OnShowOrderTrialVersionViewCommand()
        {
            EventsHandler?.OnShowOrderTrialVersionViewCommand();
        }

        public void OnShowEntryCreatorViewCommand()
        {
            this.EventsHandler?.OnShowEntryCreatorViewCommand();
        }
        
        public void OnShowClearEventsViewCommand()
        {
            this.EventsHandler?.OnShowClearEventsViewCommand();
        }

        public void OnShowCompositeCommandsViewCommand()
        {
            this.EventsHandler?.OnShowCompositeCommandsViewCommand();
        }
        
        public void OnShowRemoteSupportCommand()
        {
            this.EventsHandler?.OnShowRemoteSupportCommand();
        }

        /// <summary>
        /// The person and visitor wizard commands each map to their own handler method; none passes
        /// a selected record.
        /// </summary>
        public void OnShowCreatePersonWizardViewCommand()
        {
            this.EventsHandler?.OnShowCreatePersonWizardViewCommand();
        }

        public void OnShowUpdatePersonWizardViewCommand()
        {
            this.EventsHandler?.OnShowUpdatePersonWizardViewCommand();
        }

        public void OnShowDeletePersonWizardViewCommand()
        {
            this.EventsHandler?.OnShowDeletePersonWizardViewCommand();
        }               

        public void OnShowCreateVisitorWizardViewCommand()
        {
            EventsHandler?.OnShowCreateVisitorWizardViewCommand();
        }

        public void OnShowDeleteVisitorWizardViewCommand()
        {
            this.EventsHandler?.OnShowDeleteVisitorWizardViewCommand();
        }

        public void OnShowCreateFactorsWizardViewCommand()
        {
            this.EventsHandler?.OnShowCreateFactorsWizardViewCommand();
        }
        
        public void OnShowCreateControllerWizardViewCommand()
        {
            this.EventsHandler?.OnShowCreateControllerWizardViewCommand();
        }
        
        public void OnShowCreateEntryWizardViewCommand()
        {
            this.EventsHandler?.OnShowCreateEntryWizardViewCommand();
        }

        #region Port Section

        /// <summary>
        /// Each method in this section forwards one terminal or configuration view command and is a
        /// no-op with no handler attached.
        /// </summary>
        public void OnShowAllProductsViewCommand()
        {
            this.EventsHandler?.OnShowAllProductsViewCommand();
        }

        public void OnShowAllPosTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllPosTerminalsViewCommand();
        }

        public void OnShowAllHireTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllHireTerminalsViewCommand();
        }

        public void OnShowAllPortTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllPortTerminalsViewCommand();
        }

        public void OnShowAllPortProfilesViewCommand()
        {
            this.EventsHandler?.OnShowAllPortProfilesViewCommand();
        }

        public void OnShowAllPortTemplatesViewCommand()
        {
            this.EventsHandler?.OnShowAllPortTemplatesViewCommand();
        }

        public void OnShowAllPortMasterGroupsViewCommand()
        {
            this.EventsHandler?.OnShowAllPortMasterGroupsViewCommand();
        }

        public void OnShowAllIntegraTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllIntegraTerminalsViewCommand();
        }
        
        public void OnShowAllGalaxyTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllGalaxyTerminalsViewCommand();
        }
        
        public void OnShowAllFireProtectionSystemTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllFireProtectionSystemTerminalsViewCommand();
        }

        public void OnShowAllFpsIxdalinTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllFpsIxdalinTerminalsViewCommand();
        }

        public void OnShowAllFpsSiemensTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllFpsSiemensTerminalsViewCommand();
        }

        public void OnShowAllFpsEsserTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllFpsEsserTerminalsViewCommand();
        }

        public void OnShowAllFpsSchrackTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllFpsSchrackTerminalsViewCommand();
        }
        
        /// <summary>
        /// The two numbered variants are distinct methods on the handler, so each needs its own
        /// ribbon command wiring.
        /// </summary>
        public void OnShowAllFpsPolon6000TerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllFpsPolon6000TerminalsViewCommand();
        }

        public void OnShowAllFpsPolon4000TerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllFpsPolon4000TerminalsViewCommand();
        }

        public void OnShowAllOtisTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllOtisTerminalsViewCommand();
        }

        public void OnShowAllKeyDepositorTerminalsViewCommand()
        {
            this.EventsHandler?.OnShowAllKeyDepositorTerminalsViewCommand();
        }

        public void OnShowAllOtisFloorsViewCommand()
        {
            this.EventsHandler?.OnShowAllOtisFloorsViewCommand();
        }

        public void OnShowKoneACIFloorsViewCommand()
        {
            this.EventsHandler?.OnShowKoneACIFloorsViewCommand();
        }

        public void OnShowKoneACIGroupsViewCommand()
        {
            this.EventsHandler?.OnShowKoneACIGroupsViewCommand();
        }

        public void OnShowKoneGroupControllerCallTypesViewCommand()
        {
            this.EventsHandler?.OnShowKoneGroupControllerCallTypesViewCommand();
        }

        public void OnShowKoneACITurnstileDisplaysCommand()
        {
            this.EventsHandler?.OnShowKoneACITurnstileDisplaysCommand();
        }

        #endregion

        /// <summary>
        /// Mute changes are forwarded without the new state. The mute button's image size is set
        /// separately in OnCommandLayoutChanged.
        /// </summary>
        public void OnAlarmNotificationSoundMuteChanged()
        {
            EventsHandler?.OnAlarmNotificationSoundMuteChanged();
        }

        public void OnShowCctvPreviewCommand()
        {
            EventsHandler?.OnShowCctvPreviewCommand();
        }

        /// <summary>
        /// The only awaited forwarder; it returns a Task so the caller can wait for the handler's
        /// work. An explicit null check is used because awaiting
        /// EventsHandler?.OnGoToSpecifiedMapClicked() would await a null Task and throw. With no
        /// handler the method completes at once. Otherwise any exception from the handler's task
        /// surfaces to whoever awaits this one.
        /// </summary>
        public async Task OnGoToSpecifiedMapClicked()
        {
            if (EventsHandler != null)
            {
                await EventsHandler.OnGoToSpecifiedMapClicked();
            }
        }

        #region Kone

        /// <summary>
        /// Forwarders grouped under Kone follow the same pattern; more Kone commands appear further
        /// down, outside this region.
        /// </summary>
        public void OnShowKoneGroupControllerLiftsViewCommand()
        {
            this.EventsHandler?.OnShowKoneGroupControllerLiftsViewCommand();
        }

        public void OnShowKoneGroupControllerDopsViewCommand()
        {
            this.EventsHandler?.OnShowKoneGroupControllerDopsViewCommand();
        }

        #endregion

        public void OnShowAllDirectoryServicesViewCommand()
        {
            EventsHandler?.OnShowAllDirectoryServicesViewCommand();
        }

        public void OnShowAllDirectoryServiceAttributeViewCommand()
        {
            EventsHandler?.OnShowAllDirectoryServiceAttributeViewCommand();
        }

        /// <summary>
        /// Password change and logout go to their own handler methods, separate from
        /// OnOperatorLogoutCommand above.
        /// </summary>
        public void OnChangePasswordCommand()
        {
            EventsHandler?.OnChangePasswordCommand();
        }
        
        public void OnLogoutCommand()
        {
            EventsHandler?.OnLogoutCommand();
        }

        public void OnShowCardTemplateViewCommand()
        {
            EventsHandler?.OnShowCardTemplateViewCommand();
        }

        public void OnShowAllCommunicationServers()
        {
            EventsHandler?.OnShowAllCommunicationServers();
        }

        public void OnShowAllVisitZonesCommand()
        {
            this.EventsHandler?.OnShowAllVisitZonesCommand();
        }
        
        public void OnShowVisitReportCommand()
        {
            this.EventsHandler?.OnShowVisitReportCommand();
        }

        /// <summary>
        /// None of the Kone commands in this group passes any argument to the handler.
        /// </summary>
        public void OnShowKoneAccessRightsCommand()
        {
            this.EventsHandler?.OnShowKoneAccessRightsCommand();
        }

        public void OnShowKonePersonCategoriesCommand()
        {
            this.EventsHandler?.OnShowKonePersonCategoriesCommand();
        }

        public void OnShowKoneHomeFloorsCommand()
        {
            this.EventsHandler?.OnShowKoneHomeFloorsCommand();
        }

        public void OnShowKoneCallTypesCommand()
        {
            this.EventsHandler?.OnShowKoneCallTypesCommand();
        }

        public void OnShowKoneTimeZonesCommand()
        {
            this.EventsHandler?.OnShowKoneTimeZonesCommand();
        }

        public void OnShowDirectoryServiceAttributeCommand()
        {
            this.EventsHandler?.OnShowDirectoryServiceAttributeCommand();
        }

        public void OnShowSecurityScenarioDefinitionCommand()
        {
            this.EventsHandler?.OnShowSecurityScenarioDefinitionCommand();
        }

        public void OnShowAlarmsConfirmedCommand()
        {
            this.EventsHandler?.OnShowAlarmsConfirmedCommand();
        }

        public void OnShowPortSystemFactorTypeMappingCommand()
        {
            this.EventsHandler?.OnShowPortSystemFactorTypeMappingCommand();
        }

        public void OnShowKoneSystemFactorTypeMappingCommand()
        {
            this.EventsHandler?.OnShowKoneSystemFactorTypeMappingCommand();
        }

        #region IViewEventsForViewWithAdditionalPreparingBeforePowerResumedState members

        /// <summary>
        /// Casts EventsHandler to the power-resume interface before calling. A null handler casts
        /// to null and the ?. skips the call. A non-null handler that does not implement that
        /// interface makes the explicit cast throw InvalidCastException, so whatever is assigned to
        /// EventsHandler must implement it for this notification to arrive.
        /// </summary>
        public void OnPrepareViewBeforeAppGoIntoPowerResumedState()
        {
            ((IViewEventsForViewWithAdditionalPreparingBeforePowerResumedState)this.EventsHandler)?.OnPrepareViewBeforeAppGoIntoPowerResumedState();
        }

        #endregion

        #region IMainViewLocalizableElements

        /// <summary>
        /// These are write-only properties: each setter copies a localized string onto one ribbon
        /// element, and with no getter, reading them does not compile. The text is applied at once
        /// on assignment and is not stored anywhere else in this class.
        /// </summary>
        public string PageAccessConfigurationText
        {
            set { this.pageTabAccessConfiguration.Text = value; }
        }

        public string PageEventBrowserText
        {
            set { this.pageTabEventLog.Text = value; }
        }

        public string PageMonitorsText
        {
            set { this.pageTabMonitors.Text = value; }
        }

        public string PageToolsText
        {
            set { this.pageTabTools.Text = value; }
        }

        public string PageAdministrationText
        {
            set { this.pageTabAdministration.Text = value; }
        }

        public string PageSynchronizationText
        {
            set { this.pageTabSynchronization.Text = value; }
        }

        public string PageCctvIntegrationText
        {
            set { this.pageTabCctv.Text = value; }
        }

        public string PageAttendanceZonesText
        {
            set { this.pageTabAttendanceZone.Text = value; }
        }

        /// <summary>
        /// PageGraphicsMapText writes to the page held in pageTabObjectPlan. The property and field
        /// names differ, so follow the field when changing which page receives the text.
        /// </summary>
        public string PageGraphicsMapText
        {
            set { this.pageTabObjectPlan.Text = value; }
        }

        /// <summary>
        /// This property's name lacks the Text suffix its neighbours have, but it behaves the same
        /// way.
        /// </summary>
        public string PageRemoteAuthorization
        {
            set { this.pageTabRemoteAuthorization.Text = value; }
        }

        /// <summary>
        /// Sets the caption of the ribbon's application button rather than a page tab.
        /// </summary>
        public string ButtonSystemText
        {
            set { this.Ribbon.ApplicationButtonText = value; }
        }

        /// <summary>
        /// Sets the Caption of the available-connections submenu rather than a page's Text.
        /// </summary>
        public string MenuItemConnectionText
        {
            set { this.btnSubItemAvailableConnections.Caption = value; }
        }

        #endregion
    }
}
