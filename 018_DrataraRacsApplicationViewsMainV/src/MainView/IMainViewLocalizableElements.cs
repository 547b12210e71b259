/*
 * Lists the translated texts the main window takes, one string property for each page, page group,
 * button, menu item, status label and tooltip. Most properties are set-only, so callers can push a
 * text but cannot read it back. The status bar labels, the controller communication status texts,
 * the missing-licence tooltips and the alarm notification tooltip labels also have getters.
 * IMainView extends this interface, so whatever implements the main view must carry every property
 * here.
 */
namespace Dratara.Racs.Application.Views.MainView.MainView
{
    /// <summary>
    /// All members are string properties and none is a method, so a language is applied by
    /// assigning each property in turn.
    /// </summary>
    public interface IMainViewLocalizableElements
    {
        #region Properties

        /// <summary>
        /// Blank lines separate the groups. In this first group, PageRemoteAuthorization is a
        /// string setter like the rest, even though it lacks the Text suffix.
        /// </summary>
        string PageAccessConfigurationText { set; }
        string PageEventBrowserText { set; }
        string PageMonitorsText { set; }
        string PageToolsText { set; }
        string PageAdministrationText { set; }
        string PageSynchronizationText { set; }
        string PageCctvIntegrationText { set; }
        string PageAttendanceZonesText { set; }
        string PageGraphicsMapText { set; }
        string PageRemoteAuthorization { set; }

        /// <summary>
        /// Each of these takes only the text; nothing here receives a command or an event.
        /// </summary>
        string ButtonSystemText { set; }
        string MenuItemConnectionText { set; }
        string MenuItemAddNewConnectionText { set; }
        string MenuItemRemoveConnectionText { set; }
        string MenuItemImportText { set; }
        string MenuItemExportText { set; }
        string MenuItemExitText { set; }
        string MenuItemEditDatabaseDescriptionText { set; }
        string MenuItemSelectLicensingServerText { set; }
        string MenuItemOrderTrialLicenseText { set; }
        string MenuItemEntryCreatorText { set; }
        string MenuItemLogoutButtonText { set; }
        /// <summary>
        /// ButtonAccessDoors and ButtonAccessPoints in this block, like ButtonMapElementCustomTypes
        /// further down, have no Text suffix but are string setters of the same kind.
        /// </summary>
        string PageGroupWhoWhatText { set; }
        string PageGroupWhereText { set; }
        string PageGroupWhenText { set; }
        string PageGroupWhyText { set; }
        string PageGroupHowText { set; }
        string PageGroupNetworkAndDeviceText { set; }
        string ButtonAccessCredentialText { set; }
        string ButtonCardBoxText { set; }
        string ButtonAccessUserGroupText { set; }
        string ButtonAccessUserPersonText { set; }
        string ButtonAccessUserVisitorText { set; }
        string ButtonAccessUserAssetText { set; }
        string ButtonAccessUserAssetTypeText { set; }
        string ButtonAccessDoors { set; }
        string ButtonAccessFloorText { set; }
        string ButtonElevatorAccessPointText { set; }
        string ButtonAccessPoints { set; }
        string ButtonAccessZoneText { set; }
        string ButtonAlarmZoneText { set; }
        string ButtonCalendarText { set; }
        string ButtonScheduleText { set; }
        string ButtonAuthenticationFactorTypeText { set; }
        string ButtonAuthenticationPolicyText { set; } 
        string ButtonBasicAccessRightsText { set; }
        string ButtonAccessRightsText { set; }
        string ButtonAccessRightsGroupText { set; } 
        string ButtonNetworkText { set; }
        string ButtonAutomationPointText { set; }
        string ButtonAutomationPointGroupText { set; }
        string ButtonAccessDoorGroupText { set; }
        string ButtonPerimeterZonesText { set; }
        string ButtonVirtualControllerServersText { set; }
        /// <summary>
        /// The event log and monitor texts: five page groups followed by the button texts for logs,
        /// event definitions and the device monitors.
        /// </summary>
        string PageGroupEventLogText { set; }
        string PageGroupEventDefinitionText { set; }
        string PageGroupEventLogMonitoreText { set; }
        string PageGroupAttendanceZoneMonitoreText { set; }
        string PageGroupSystemStateMonitoreText { set; }
        string PageGroupVisualMonitoreText { set; }
        string ButtonEventLogsText { set; }
        string ButtonEventLogsHistoryText { set; }
        string ButtonEventLogFilterText { set; }
        string ButtonEventText { set; }
        string ButtonClearEventLogText { set; }
        string ButtonCategoriesText { set; }
        string ButtonDoorsMonitorText { set; }
        string ButtonAutomationPointsMonitorText { set; }
        string ButtonAlarmZonesMonitorText { set; }
        string ButtonHotelRoomsMonitorText { set; }
        string ButtonFireProtectionSystemInputsMonitorText { set; }
        string ButtonAlarmSystemInputsMonitorText { set; }
        string PageGroupRemoteAuthorizationText { set; }
        string ButtonRemoteAuthorizationText { set; }
        string ButtonRemoteAuthorizationHistoryText { set; }
        string ButtonAssetReturnControlZonesText { set; }
        string ButtonGlobalAccessZonesText { set; }
        string PageGroupCctvIntegrationText { set; } 
        string ButtonCctvDevicesText { set; }
        string ButtonCctvVideoLinksText { set; } 
        string ButtonCctvImageLinksText { set; }
        string ButtonCctvLiveViewText { set; }
        string ButtonEntryMonitorText { set; }
        string ButtonFingerprintDevicesText { set; }
        string PageGroupGraphicsMapText { set; }
        string ButtonGraphicsMapText { set; }
        string ButtonMapElementCustomTypes { set; }
        string ButtonObjectMapMonitoringText { set; }
        string PageGroupAttendanceZoneText { set; }
        string PageGroupTimeAndAttendanceMonitoringText { set; }
        string ButtonAttendanceZonesText { set; }
        string ButtonAttendaceReportText { set; }
        string ButtonAttendanceMonitorText { set; }
        string ButtonTAStatusMonitorText { set; }
        string PageGroupAccessConfigurationToolsText { set; }
        string PageGroupCustomizationText { set; }
        string ButtonTimeAttendaceModeText { set; }
        string ButtonDefaultValuesText { set; }
        string ButtonFindFactorText { set; }
        string ButtonCardTemplateText { set; }
        string PageGroupAdministrationText { set; }
        string ButtonOperatorText { set; }
        string ButtonRoleText { set; }
        string PageGroupOperatorActivityLog { set; }
        string ButtonOperatorActivityLogText { set; }
        string ButtonOperatorSessionText { set; }
        string PageGroupSynchronizationToolsText { set; }
        string ButtonSynchronizeText { set; }
        string ButtonPendingChangesText { set; }
        /// <summary>
        /// The first texts that can be read back after they are set; every member above this one is
        /// set-only.
        /// </summary>
        string StatusBarLabelServerText { get; set; }
        string StatusBarLabelDatabaseText { get; set; }
        string StatusBarLabelOperatorText { get; set; }

        /// <summary>
        /// The expiry date label is a string, not a DateTime, so any date it shows arrives already
        /// formatted.
        /// </summary>
        string StatusBarLabelCommunicationServiceStatus { get; set; }
        string StatusBarLabelLicensingServiceStatus { get; set; }
        string StatusBarLabelLicensingServiceExpiryDate { get; set; }
        /// <summary>
        /// Set-only, unlike its neighbours, and a string; the frequency itself goes to
        /// IMainView.SetFrequencyOfArrivalEvents as a double.
        /// </summary>
        string StatusBarLabelEventsOccurrenceFrequency { set; }
        /// <summary>
        /// Three readable texts, one for each communication state named in them: unknown, problem
        /// and OK.
        /// </summary>
        string StatusBarControllerCommunicationStatusUnknown { get; set; }
        string StatusBarControllerCommunicationStatusProblem { get; set; }
        string StatusBarControllerCommunicationStatusOk { get; set; }
        string ButtonNavigationViewToolTipText { set; }
        string ButtonStartPageToolTipText { set; }
        string ButtonAboutToolTipText { set; }
        string ButtonAboutText { set; }

        string PageOrganization { set; }
        string ButtonOrganizationText { set; }
        string PageGroupOrganizationText { set; }

        /// <summary>
        /// Hints rather than button texts, for the normal view, compact view and synchronization
        /// status buttons; all three are set-only.
        /// </summary>
        string ButtonNormalViewHint { set; }
        string ButtonCompactViewHint { set; }
        string ButtonSynchronizationStatusHint { set; }

        string ButtonChangeCommunicationKeyText { set; }
        string ButtonUpdateControllerFirmwareText { set; }
        string ButtonReportBugText { set; }
        string ButtonLicenseInformationText { set; }
        string ButtonCustomFieldsDefinitionText { set; }
        string ButtonSystemSettingsText { set; }
        string ButtonShowCompositeCommandsText { set; }
        string PageGroupHelpText { set; }
        string ButtonRemoteSupportText { set; }

        /// <summary>
        /// The wizard block: one page text, seven button texts and two page group texts.
        /// </summary>
        string PageWizardsText { set; }
        string ButtonShowCreateFactorsWizardText { set; }
        string ButtonShowCreatePersonWizardText { set; }
        string ButtonShowDeletePersonWizardText { set; }
        string ButtonShowUpdatePersonWizardText { set; }
        string ButtonShowCreateVisitorWizardText { set; }
        string ButtonShowDeleteVisitorWizardText { set; }
        string ButtonControllerCreateWizardText { set; }
        string PageGroupWizardsOnLineUserManagementText { set; }
        string PageGroupWizardsOtherText { set; }

        /// <summary>
        /// POS, hire and port each get a page text, a page group text and a terminals button text.
        /// </summary>
        string PagePosText { set; }
        string PageGroupPosText { set; }
        string ButtonProductsText { set; }
        string ButtonPosTerminalsText { set; }

        string PageHireText { set; }
        string PageGroupHireText { set; }
        string ButtonHireTerminalsText { set; }

        string PagePortText { set; }
        string PageGroupPortText { set; }
        string ButtonPortTerminalsText { set; }

        /// <summary>
        /// Port has four more button texts: profiles, templates, master groups and the elevator
        /// system factor type mapping.
        /// </summary>
        string ButtonPortProfilesText { set; }
        string ButtonPortTemplatesText { set; }
        string ButtonPortMasterGroupsText { set; }
        string ButtonPortElevatorSytemFactorTypeMappingText { set; }

        /// <summary>
        /// The alarm system page has two page groups, Integra and Galaxy, each with one terminals
        /// button text.
        /// </summary>
        string PageAlarmSystemText { set; }
        string PageGroupIntegraText { set; }
        string ButtonIntegraTerminalsText { set; }

        string PageGroupGalaxyText { set; }
        string ButtonGalaxyTerminalsText { set; }

        /// <summary>
        /// Fire protection systems: one page text, then six pairs of a page group text and a
        /// terminals button text, for Ixdalin, Siemens, Esser, Schrack, Polon 6000 and Polon 4000.
        /// </summary>
        string PageFireProtectionSystemsText { set; }
        string PageGroupFpsIxdalinText { set; }
        string ButtonFpsIxdalinTerminalsText { set; }

        string PageGroupFpsSiemensText { set; }
        string ButtonFpsSiemensTerminalsText { set; }

        string PageGroupFpsEsserText { set; }
        string ButtonFpsEsserTerminalsText { set; }

        string PageGroupFpsSchrackText { set; }
        string ButtonFpsSchrackTerminalsText { set; }

        string PageGroupFpsPolon6000Text { set; }
        string ButtonFpsPolon6000TerminalsText { set; }

        string PageGroupFpsPolon4000Text { set; }
        string ButtonFpsPolon4000TerminalsText { set; }

        /// <summary>
        /// Otis has one page text, one page group text and two button texts, for terminals and
        /// floors.
        /// </summary>
        string PageOtisText { set; }
        string PageGroupOtisConfigurationText { set; }
        string ButtonOtisTerminalsText { set; }
        string ButtonOtisFloorsText { set; }

        string PageKeyDepositorsText { set; }
        /// <summary>
        /// PageGroupKeyDepsitors and PageGroupDirectoryServices, like PageGroupOperatorActivityLog,
        /// have no Text suffix but are string setters like the rest.
        /// </summary>
        string PageGroupKeyDepsitors { set; }
        string ButtonKeyDepositorsTerminalsText { set; }

        string PageDirectoryServicesText { set; }
        string PageGroupDirectoryServices { set; }
        string ButtonDirectoryServiceText { set; }

        string ButtonSmtpAccountsText { set; }
        string ButtonSmsGatesText { set; }
        string ButtonTcpSettingsText { set; }
        string ButtonHttpSettingsText { set; }
        string ButtonPrinterSettingsText { set; }
        /// <summary>
        /// The one member named as a caption rather than a Text; it sits with the account and
        /// settings button texts above it.
        /// </summary>
        string ExternalAccountsGroupCaption { set; }
        string ButtonTaEntryFormatsText { set; }

        string PageVisitManagementText { set; }
        string GroupVisitConfigurationText { set; }
        string GroupVisitorWizardText { set; }
        string GroupVisitorReportsText { set; }
        string ButtonVisitsReportText { set; }
        string ButtonVisitZonesText { set; }

        /// <summary>
        /// Five Kone button texts: access rights, person categories, call types, home floors and
        /// time zones. The Kone page texts come further down.
        /// </summary>
        string ButtonKoneAccessRightsText { set; }
        string ButtonKonePersonCategoriesText { set; }
        string ButtonKoneCallTypesText { set; }
        string ButtonKoneHomeFloorsText { set; }
        string ButtonKoneTimeZonesText { set; }

        /// <summary>
        /// Nine readable tooltips, one for each integration whose licence is not found: Galaxy,
        /// fire protection, Otis, Kone, Kone group controller, hire, port, key depositor and
        /// directory services.
        /// </summary>
        string GalaxyLicenseNotFoundToolTipText { get; set; }
        string FireProtectionSystemLicenseNotFoundToolTipText { get; set; }
        string OtisLicenseNotFoundToolTipText { get; set; }
        string KoneLicenseNotFoundToolTipText { get; set; }
        string KoneGroupControllerLicenseNotFoundToolTipText { get; set; }
        string HireLicenseNotFoundToolTipText { get; set; }
        string PortLicenseNotFoundToolTipText { get; set; }
        string KeyDepositorLicenseNotFoundToolTipText { get; set; }
        string DirectoryServicesLicenseNotFoundToolTipText { get; set; }
        /// <summary>
        /// Set-only again, after the readable tooltip block.
        /// </summary>
        string ButtonCommunicationServersText { set; }
        string ButtonAlarmStatusText { set; }

        /// <summary>
        /// Two page texts, one for the Kone page and one for the Kone group controller page, which
        /// has its own page groups and buttons below.
        /// </summary>
        string PageKoneText { set; }
        string PageKoneGroupControllerText { set; }

        string PageGroupKoneConfigurationText { set; }
        string PageGroupAlarmsText { set; }
        string PageGroupKoneGroupControllerGeneralText { set; }
        string PageGroupKoneGroupControllerConfigurationText { set; }
        string PageGroupKoneRemoteCallGivingInterfaceText { set; }
        string ButtonKoneGroupControllerCallTypesText { set; }
        string ButtonKoneGroupControllerGroupsText { set; }
        string ButtonKoneGroupControllerFloorsText { set; }
        string ButtonKoneGroupControllerLiftsText { set; }
        string ButtonKoneGroupControllerDopsText { set; }
        string ButtonKoneACITurnstileDisplaysText { set; }
        /// <summary>
        /// Five readable labels for the alarm notification tooltip: logged on, source object,
        /// device, CCTV preview and go to. The last two share their names with
        /// IMainViewEvents.OnShowCctvPreviewCommand and OnGoToSpecifiedMapClicked.
        /// </summary>
        string AlarmNotificationToolTipLabelLoggedOn { get; set; }
        string AlarmNotificationToolTipLabelSourceObject { get; set; }
        string AlarmNotificationToolTipLabelDevice { get; set; }
        string AlarmNotificationToolTipLabelCctvPreview { get; set; }
        string AlarmNotificationToolTipLabelGoTo { get; set; }
        string ButtonSecurityScenarioDefinitionText { set; }
        string ButtonAlarmsHistoryText { set; }
        string ButtonDirectoryServiceAttributeText { set; }
        /// <summary>
        /// Stands apart from the other account setting texts grouped near
        /// ExternalAccountsGroupCaption, though it is a set-only string like them.
        /// </summary>
        string ButtonVoipAccountSettingsText { set; }

        #endregion

    }
}
