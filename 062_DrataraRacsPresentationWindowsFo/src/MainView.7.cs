/*
 * Pushes display text into the main ribbon window through the write-only string members of
 * IMainView. Each setter maps one value onto the Caption, Text or Hint of a ribbon page, page
 * group, bar item or menu item, so the caller never touches the DevExpress controls. A few setters
 * fan one value out to two controls. The navigation and start-page setters also build tooltips and
 * record their button ids in _unremovableQuickToolbarItemIds. The status bar and
 * alarm-notification label members are plain auto-properties that only hold their strings. Every
 * setter writes straight to a control field, so it can only run once those controls exist.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Communication.FireProtectionSystem;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Infrastructure.Device.FireProtectionSystem.Ixdalin.Erics;
using Dratara.Infrastructure.Device.FireProtectionSystem.Ixdalin.UGM2020;
using Dratara.Infrastructure.Device.FireProtectionSystem.Ixdalin.G2;
using Dratara.Infrastructure.Device.FireProtectionSystem.Ixdalin.G3;
using Dratara.Infrastructure.Device.FireProtectionSystem.Esser;
using Dratara.Infrastructure.Device.FireProtectionSystem.Schrack;
using Dratara.Infrastructure.Device.FireProtectionSystem.Siemens.Sintesis;
using Dratara.Infrastructure.Device.FireProtectionSystem.Polon.P4000;
using Dratara.Infrastructure.Device.FireProtectionSystem.Polon.P6000;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Views.MainView;
using Dratara.Racs.Domain.AlarmSystem;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.Ota;
using Dratara.Racs.Domain.Ota.Alphatech;
using Dratara.Racs.Domain.Ota.OtisEor500;
using Dratara.Racs.Domain.Ota.OtisGecc4;
using Dratara.Racs.Domain.Ota.OtisMcs200;
using Dratara.Racs.Domain.Ota.Koone;
using Dratara.Racs.Domain.Pos;
using Dratara.Racs.Domain.VisualMonitorings.AttendaceZones;
using Dratara.Racs.Domain.VisualMonitorings.EventLogCategories;
using Dratara.Racs.Domain.VisualMonitorings.EventLogs;
using Dratara.Racs.Domain.VisualMonitorings.EventLogs.EventTypes;
using Dratara.Racs.Domain.VisualMonitorings.ObjectMap;
using Dratara.Racs.Domain.Visitors;
using Dratara.Application.Services.LookAndFeel;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.NavigationView.Core;
using Dratara.Domain.Common;
using Dratara.Domain.Communication;
using Dratara.Infrastructure.Actions;
using Dratara.Infrastructure.Application;
using Dratara.Infrastructure.Cctv;
using Dratara.Infrastructure.Device.AlarmInputDevice.Managers;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Infrastructure.Exceptions;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Navigation.Controls;
using Dratara.Racs.Application.Views.MainView.Enums;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.Bars;
using Dratara.Racs.Domain.Cctv.EventMonitoring;
using Dratara.Racs.Domain.Cctv.Layouts;
using Dratara.Racs.Domain.Visitors.Dto;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraWizard;
using NLog;
using Dratara.Application.Commands.ECode;
using DevExpress.XtraLayout.Customization;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Provides a form that hosts the ribbon.
    /// </summary>
    public partial class MainView : RibbonForm, IMainView
    {

        /// <summary>
        /// The property has a setter and no getter, so reading it does not compile. Code that needs
        /// the current caption must read btnAddNewConnection.Caption itself. The same holds for
        /// every setter-only member that follows.
        /// </summary>
        public string MenuItemAddNewConnectionText
        {
            set { btnAddNewConnection.Caption = value; }
        }


        /// <summary>
        /// Import and export are separate bar items with their own captions, so setting one of
        /// these two properties leaves the other item unchanged.
        /// </summary>
        public string MenuItemImportText
        {
            set { btnImport.Caption = value; }
        }

        public string MenuItemExportText
        {
            set { btnExport.Caption = value; }
        }

        /// <summary>
        /// The target is btnSubItemRemoveConnections, whose name does not match the property name;
        /// search for that field when tracing where this caption appears.
        /// </summary>
        public string MenuItemRemoveConnectionText
        {
            set { btnSubItemRemoveConnections.Caption = value; }
        }

        /// <summary>
        /// Unlike the surrounding menu members, this assigns Text rather than Caption, so bExit is
        /// updated through a different property than the bar items next to it.
        /// </summary>
        public string MenuItemExitText
        {
            set { bExit.Text = value; }
        }

        public string MenuItemEditDatabaseDescriptionText
        {
            set { btnEditDatabaseDescription.Caption = value; }
        }

        public string MenuItemSelectLicensingServerText
        {
            set { btnSelectLicensingServer.Caption = value; }
        }

        public string MenuItemLogoutButtonText
        {
            set { btnLogout.Caption = value; }
        }

        /// <summary>
        /// The value lands on btnOrderTrialVersion, whose field name differs from the property
        /// name.
        /// </summary>
        public string MenuItemOrderTrialLicenseText { set { btnOrderTrialVersion.Caption = value; } }

        /// <summary>
        /// One value feeds two controls, btnEntryCreator and btnShowCreateEntryWizard, so both show
        /// the same caption after this runs. Giving either a different caption would need its own
        /// assignment after this setter.
        /// </summary>
        public string MenuItemEntryCreatorText
        {
            set
            {
                btnEntryCreator.Caption = value;
                btnShowCreateEntryWizard.Caption = value;
            }
        }

        /// <summary>
        /// The six page-group setters from here to PageGroupNetworkAndDeviceText assign the group
        /// Text, while the Button…Text members further on assign bar-item Caption. Note that
        /// pageGroupWhen starts lowercase, unlike its siblings.
        /// </summary>
        public string PageGroupWhoWhatText { set { PageGroupWhoWhat.Text = value; } }

        public string PageGroupWhereText { set { PageGroupWhere.Text = value; } }

        public string PageGroupWhenText { set { pageGroupWhen.Text = value; } }

        public string PageGroupWhyText { set { PageGroupWhy.Text = value; } }

        public string PageGroupHowText { set { PageGroupHow.Text = value; } }

        public string PageGroupNetworkAndDeviceText { set { PageGroupNetworkAndDevice.Text = value; } }

        /// <summary>
        /// BtnAccessCredentials and btnCardBox are separate items, each with its own setter on
        /// consecutive lines.
        /// </summary>
        public string ButtonAccessCredentialText { set { BtnAccessCredentials.Caption = value; } }
        public string ButtonCardBoxText { set { btnCardBox.Caption = value; } }

        public string ButtonAccessUserGroupText { set { btnAccessUserGroups.Caption = value; } }

        public string ButtonAccessUserPersonText { set { BtnAccessUserPersons.Caption = value; } }

        public string ButtonAccessUserVisitorText { set { BtnAccessUserVisitors.Caption = value; } }

        public string ButtonAccessUserAssetText { set { BtnAccessUserAssets.Caption = value; } }

        public string ButtonAccessUserAssetTypeText { set { BtnAccessUserAssetTypes.Caption = value; } }

        /// <summary>
        /// The name has no Text suffix, unlike its neighbours, yet it sets btnAccessDoors.Caption
        /// in the same way they do.
        /// </summary>
        public string ButtonAccessDoors { set { btnAccessDoors.Caption = value; } }

        public string ButtonAccessFloorText
        {
            set { }
        }

        public string ButtonElevatorAccessPointText
        {
            set { }
        }


        /// <summary>
        /// Also named without the Text suffix; it behaves like every other caption setter and
        /// writes btnAccessPoints.Caption.
        /// </summary>
        public string ButtonAccessPoints { set { btnAccessPoints.Caption = value; } }

        public string ButtonAccessZoneText { set { btnAccessZones.Caption = value; } }

        public string ButtonAlarmZoneText { set { btnAlarmZones.Caption = value; } }

        public string ButtonCalendarText { set { btnCalendars.Caption = value; } }

        public string ButtonScheduleText { set { btnSchedules.Caption = value; } }

        public string ButtonAuthenticationFactorTypeText { set { btnAuthenticationFactorType.Caption = value; } }

        public string ButtonAuthenticationPolicyText { set { btnAuthenticationPolicies.Caption = value; } }

        public string ButtonBasicAccessRightsText { set { btnBasicAccessRights.Caption = value; } }

        public string ButtonAccessRightsText { set { btnAccessRights.Caption = value; } }

        public string ButtonAccessRightsGroupText { set { btnAccessRightsGroups.Caption = value; } }

        /// <summary>
        /// The property names are singular here, but each targets a plural-named field such as
        /// btnNetworks or btnAutomationPoints. Keep that in mind when matching setters to designer
        /// fields.
        /// </summary>
        public string ButtonNetworkText { set { btnNetworks.Caption = value; } }

        public string ButtonAutomationPointText { set { btnAutomationPoints.Caption = value; } }

        public string ButtonAutomationPointGroupText { set { btnAutomationPointGroups.Caption = value; } }

        public string ButtonAccessDoorGroupText { set { btnAccessDoorGroups.Caption = value; } }

        public string ButtonPerimeterZonesText { set { btnPerimeterZones.Caption = value; } }

        public string ButtonVirtualControllerServersText { set { btnVirtualControllerServers.Caption = value; } }

        /// <summary>
        /// The three event page groups on these lines each keep their own title: pageGroupEventLog,
        /// pageGroupEventDefinition and PageGroupEventLogMonitore.
        /// </summary>
        public string PageGroupEventLogText { set { pageGroupEventLog.Text = value; } }
        public string PageGroupEventDefinitionText { set { pageGroupEventDefinition.Text = value; } }
        public string PageGroupEventLogMonitoreText { set { PageGroupEventLogMonitore.Text = value; } }

        /// <summary>
        /// This titles PageGroupAttendanceZoneMonitore. That is a different control from
        /// pageGroupAttendanceZoneMonitoring, which PageGroupTimeAndAttendanceMonitoringText sets
        /// further down.
        /// </summary>
        public string PageGroupAttendanceZoneMonitoreText { set { PageGroupAttendanceZoneMonitore.Text = value; } }

        public string PageGroupSystemStateMonitoreText { set { PageGroupSystemStateMonitore.Text = value; } }
        public string PageGroupVisualMonitoreText { set { PageGroupVisualMonitore.Text = value; } }
        /// <summary>
        /// ButtonEventLogsText and ButtonEventLogsHistoryText target btnEventLog and
        /// btnEventLogHistory, two separate items that can carry different captions.
        /// </summary>
        public string ButtonEventLogsText { set { btnEventLog.Caption = value; } }
        public string ButtonEventLogsHistoryText { set { btnEventLogHistory.Caption = value; } }
        public string ButtonEventLogFilterText { set { btnEventLogFilters.Caption = value; } }
        /// <summary>
        /// ButtonEventText writes btnEventTypes, and ButtonCategoriesText two lines below writes
        /// btnEventLogCategories; the property names are shorter than the fields they feed.
        /// </summary>
        public string ButtonEventText { set { btnEventTypes.Caption = value; } }
        public string ButtonClearEventLogText { set { btnClearEventLog.Caption = value; } }
        public string ButtonCategoriesText { set { btnEventLogCategories.Caption = value; } }
        public string ButtonDoorsMonitorText { set { btnDoorsMonitor.Caption = value; } }
        public string ButtonAutomationPointsMonitorText { set { btnAutomationPointsMonitor.Caption = value; } }
        public string ButtonAlarmZonesMonitorText { set { btnAlarmZonesMonitor.Caption = value; } }
        public string ButtonHotelRoomsMonitorText
        {
            set { btnHotelRoomsMonitor.Caption = value; }
        }

        /// <summary>
        /// The setter body ends with a blank line but does nothing beyond the single caption
        /// assignment.
        /// </summary>
        public string ButtonFireProtectionSystemInputsMonitorText
        {
            set { btnFireProtectionSystemInputsMonitor.Caption = value; }

        }

        public string ButtonAlarmSystemInputsMonitorText
        {
            set { btnAlarmSystemInputsMonitor.Caption = value; }
        }

        /// <summary>
        /// The remote authorization group title and its two buttons, live and history, are set
        /// independently, one setter each.
        /// </summary>
        public string PageGroupRemoteAuthorizationText { set { pageGroupRemoteAuthorization.Text = value; } }
        public string ButtonRemoteAuthorizationText { set { btnRemoteAuthorization.Caption = value; } }
        public string ButtonRemoteAuthorizationHistoryText { set { btnRemoteAuthorizationHistory.Caption = value; } }
        public string ButtonAssetReturnControlZonesText { set { btnAssetReturnControlZones.Caption = value; } }
        public string ButtonGlobalAccessZonesText { set { btnGlobalAccessZones.Caption = value; } }

        /// <summary>
        /// This is a chained assignment. The value goes into pageGroupCctv.Text, and the value of
        /// that assignment then goes into pageTabCctv.Text. The CCTV ribbon page tab and its page
        /// group therefore always end up with the same title.
        /// </summary>
        public string PageGroupCctvIntegrationText
        {
            set { pageTabCctv.Text = pageGroupCctv.Text = value; }
        }

        public string ButtonCctvDevicesText
        {
            set { btnCctvDevices.Caption = value; }
        }

        /// <summary>
        /// The target field is btnVideoLinks, without the Cctv prefix used by the property name.
        /// The image-links setter below follows the same pattern with btnImageLinks.
        /// </summary>
        public string ButtonCctvVideoLinksText
        {
            set { btnVideoLinks.Caption = value; }
        }

        public string ButtonCctvImageLinksText
        {
            set { btnImageLinks.Caption = value; }
        }

        /// <summary>
        /// The live view caption goes to btnCctvLiveView, one of the CCTV bar items alongside the
        /// devices, video-link and image-link buttons above.
        /// </summary>
        public string ButtonCctvLiveViewText { set { btnCctvLiveView.Caption = value; } }

        public string ButtonEntryMonitorText
        {
            set
            {
                btnEntryMonitor.Caption = value;
            }
        }

        /// <summary>
        /// The fingerprint devices button gets its caption here. No other control on this form is
        /// touched by this setter.
        /// </summary>
        public string ButtonFingerprintDevicesText
        {
            set
            {
                btnFingerprintDevices.Caption = value;
            }
        }

        public string PageGroupGraphicsMapText
        {
            set { pageGroupGraphicsMap.Text = value; }
        }

        public string ButtonGraphicsMapText
        {
            set { btnGraphicsMap.Caption = value; }
        }

        /// <summary>
        /// The property lacks the Text suffix, and its name differs from the target
        /// btnObjectMapElementTypes.
        /// </summary>
        public string ButtonMapElementCustomTypes
        {
            set { btnObjectMapElementTypes.Caption = value; }
        }

        public string ButtonObjectMapMonitoringText
        {
            set { btnObjectMapMonitoring.Caption = value; }
        }

        public string PageGroupAttendanceZoneText
        {
            set { pageGroupAttendanceZone.Text = value; }
        }

        /// <summary>
        /// The target pageGroupAttendanceZoneMonitoring does not match the property name; it is
        /// distinct from PageGroupAttendanceZoneMonitore set earlier.
        /// </summary>
        public string PageGroupTimeAndAttendanceMonitoringText
        {
            set { pageGroupAttendanceZoneMonitoring.Text = value; }
        }

        public string ButtonAttendanceZonesText
        {
            set { btnAttendanceZones.Caption = value; }
        }

        /// <summary>
        /// The property name is spelled ButtonAttendaceReportText while its target is
        /// btnAttendanceReport; use each spelling as it stands when searching.
        /// </summary>
        public string ButtonAttendaceReportText
        {
            set { btnAttendanceReport.Caption = value; }
        }

        public string ButtonAttendanceMonitorText
        {
            set { btnAttendanceMonitor.Caption = value; }
        }

        public string ButtonTAStatusMonitorText
        {
            set { btnTAStatusMonitor.Caption = value; }
        }

        public string PageGroupAccessConfigurationToolsText { set { PageGroupAccessConfigurationTools.Text = value; } }

        /// <summary>
        /// ribbonPageGroupCustomization is the only group in this file named with a ribbon prefix.
        /// The time-attendance mode button on the next line has its own setter.
        /// </summary>
        public string PageGroupCustomizationText { set { ribbonPageGroupCustomization.Text = value; } }
        public string ButtonTimeAttendaceModeText { set { btnTimeAttendanceModes.Caption = value; } }

        public string ButtonDefaultValuesText { set { btnDefaultValues.Caption = value; } }

        public string ButtonFindFactorText { set { btnFindFactor.Caption = value; } }
        public string ButtonCardTemplateText { set { btnCardTemplate.Caption = value; } }

        public string PageGroupAdministrationText { set { PageGroupAdministration.Text = value; } }
        /// <summary>
        /// The operator button field is bOperators, with the short b prefix also used by bExit and
        /// bAbout, rather than btn.
        /// </summary>
        public string ButtonOperatorText { set { bOperators.Caption = value; } }
        public string PageGroupOperatorActivityLog { set { pageGroupOperatorActivietiesLogs.Text = value; } }
        public string ButtonOperatorActivityLogText { set { btnOperatorActivityLog.Caption = value; } }
        public string ButtonOperatorSessionText { set { btnOperatorSession.Caption = value; } }
        /// <summary>
        /// The target field is spelled BtnShowDirectoryServiceAtrribute; it must be referenced with
        /// that exact spelling.
        /// </summary>
        public string ButtonDirectoryServiceAttributeText { set { BtnShowDirectoryServiceAtrribute.Caption = value; } }
        public string ButtonRoleText { set { btnRoles.Caption = value; } }

        public string PageGroupSynchronizationToolsText
        {
            set
            {
                pageGroupSynchronizationTools.Text = value;
            }
        }

        /// <summary>
        /// This uses the same chained form as the CCTV setter. btnDatabaseDump.Caption is assigned
        /// first, then btnSynchronize.Caption takes the same value, so both buttons share one
        /// caption.
        /// </summary>
        public string ButtonSynchronizeText
        {
            set
            {
                btnSynchronize.Caption = btnDatabaseDump.Caption = value;
            }
        }

        /// <summary>
        /// bShowPendingChanges also uses the short b prefix, so a search for btn-prefixed fields
        /// will miss it.
        /// </summary>
        public string ButtonPendingChangesText
        {
            set
            {
                bShowPendingChanges.Caption = value;
            }
        }

        /// <summary>
        /// These are plain auto-properties. Assigning one changes no control; it only keeps the
        /// string so that later reads of the property return it.
        /// </summary>
        public string StatusBarLabelServerText { get; set; }
        public string StatusBarLabelDatabaseText { get; set; }
        public string StatusBarLabelOperatorText { get; set; }
        public string StatusBarLabelCommunicationServiceStatus { get; set; }
        public string StatusBarLabelLicensingServiceStatus { get; set; }
        public string StatusBarLabelLicensingServiceExpiryDate { get; set; }

        /// <summary>
        /// Unlike the auto-properties around it, this writes straight into
        /// progressFrequencyOfEventsOccurrence.Caption and keeps no copy, so the value cannot be
        /// read back.
        /// </summary>
        public string StatusBarLabelEventsOccurrenceFrequency
        {
            set
            {
                progressFrequencyOfEventsOccurrence.Caption = value;
            }
        }
        /// <summary>
        /// The three controller communication status strings (unknown, problem, ok) are only stored
        /// here. Selecting one of them for display is done by reading the property.
        /// </summary>
        public string StatusBarControllerCommunicationStatusUnknown { get; set; }
        public string StatusBarControllerCommunicationStatusProblem { get; set; }
        public string StatusBarControllerCommunicationStatusOk { get; set; }
        public string ButtonNavigationViewToolTipText
        {

            set
            {
                // A new args object is built on every assignment, and only its Title is filled.
                // The resulting tooltip therefore has a title line and no body text.
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;
                // Setup applies the args to the SuperTip that already exists on
                // btnShowNavigationView.
                btnShowNavigationView.SuperTip.Setup(superToolTipSetupArgs);
                // The same string also becomes the button caption, so the tooltip title and the
                // visible label match after each assignment.
                btnShowNavigationView.Caption = value;

                // The button id is recorded as unremovable from the quick toolbar. Each assignment
                // calls Add again with the same id, so whether repeats accumulate depends on the
                // collection behind the field.
                _unremovableQuickToolbarItemIds.Add(btnShowNavigationView.Id);
            }
        }

        public string ButtonStartPageToolTipText
        {
            set
            {
                // This follows the same steps as the navigation-view setter: build the args with a
                // title only, apply them to the tooltip, then copy the text into the caption.
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;
                btnShowStartPageView.SuperTip.Setup(superToolTipSetupArgs);
                btnShowStartPageView.Caption = value;

                // The start-page button id joins the navigation button id in the unremovable
                // quick-toolbar set on every assignment.
                _unremovableQuickToolbarItemIds.Add(btnShowStartPageView.Id);
            }
        }


        /// <summary>
        /// Only the tooltip of bAbout is set; its caption is left unchanged. bAbout is a different
        /// field from btnAbout, whose caption is set by ButtonAboutText.
        /// </summary>
        public string ButtonAboutToolTipText
        {
            set
            {
                SuperToolTipSetupArgs superToolTipSetupArgs = new SuperToolTipSetupArgs();
                superToolTipSetupArgs.Title.Text = value;
                bAbout.SuperTip.Setup(superToolTipSetupArgs);
            }
        }

        public string ButtonAboutText
        {
            set { btnAbout.Caption = value; }
        }

        /// <summary>
        /// The name has no Text suffix, but it sets the Text of the organisation ribbon page tab,
        /// pageTabOrganization.
        /// </summary>
        public string PageOrganization
        {
            set { pageTabOrganization.Text = value; }
        }

        /// <summary>
        /// The target fields use the spelling Organisations and pageGroupOrganisation, while the
        /// property names use Organization.
        /// </summary>
        public string ButtonOrganizationText
        {
            set { btnOrganisations.Caption = value; }
        }

        public string PageGroupOrganizationText
        {
            set { pageGroupOrganisation.Text = value; }
        }

        /// <summary>
        /// This and the next setter assign Hint, the plain hover text, rather than Caption, so the
        /// labels of btnNormal and btnCompact are not changed.
        /// </summary>
        public string ButtonNormalViewHint
        {
            set { btnNormal.Hint = value; }
        }

        public string ButtonCompactViewHint
        {
            set { btnCompact.Hint = value; }
        }

        /// <summary>
        /// As with the view-mode buttons, only the Hint of btnDevicesSynchronizationStatus changes;
        /// its caption stays as it was.
        /// </summary>
        public string ButtonSynchronizationStatusHint
        {
            set
            {
                btnDevicesSynchronizationStatus.Hint = value;
            }
        }

        /// <summary>
        /// The communication-key and firmware-update buttons each get their own caption. Nothing
        /// else on the form is affected.
        /// </summary>
        public string ButtonChangeCommunicationKeyText
        {
            set
            {
                btnChangeCommunicationKey.Caption = value;
            }
        }

        public string ButtonUpdateControllerFirmwareText
        {
            set
            {
                btnUpdateControllerFirmware.Caption = value;
            }
        }

        public string ButtonReportBugText
        {
            set
            {
                btnReportBug.Caption = value;
            }
        }

        public string ButtonLicenseInformationText
        {
            set
            {
                btnLicenseInformation.Caption = value;
            }
        }

        /// <summary>
        /// The target is btnShowCustomFieldDefinitions. The system settings and composite command
        /// setters below also map onto fields whose names differ from the property names.
        /// </summary>
        public string ButtonCustomFieldsDefinitionText
        {
            set
            {
                btnShowCustomFieldDefinitions.Caption = value;
            }
        }

        public string ButtonSystemSettingsText
        {
            set
            {
                btnShowSystemSettingsEditView.Caption = value;
            }
        }

        public string ButtonShowCompositeCommandsText
        {
            set
            {
                btnCompositeCommand.Caption = value;
            }
        }

        public string PageGroupHelpText
        {
            set
            {
                pageGroupHelp.Text = value;
            }
        }

        /// <summary>
        /// The remote support caption is set by itself; the help page group title comes from
        /// PageGroupHelpText just above.
        /// </summary>
        public string ButtonRemoteSupportText
        {
            set
            {
                btnRemoteSupport.Caption = value;
            }
        }

        /// <summary>
        /// This sets the Text of the wizards ribbon page tab. The wizard buttons on that page get
        /// their captions from the setters that follow.
        /// </summary>
        public string PageWizardsText
        {
            set
            {
                pageTabWizards.Text = value;
            }
        }

        public string ButtonShowCreateFactorsWizardText { set { btnShowCreateFactorsWizard.Caption = value; } }

        public string ButtonShowCreatePersonWizardText
        {
            set { btnShowCreatePersonWizard.Caption = value; }
        }

        public string ButtonShowDeletePersonWizardText
        {
            set { btnShowDeletePersonWizard.Caption = value; }
        }

        public string ButtonShowUpdatePersonWizardText
        {
            set { btnShowUpdatePersonWizard.Caption = value; }
        }
        
        public string ButtonShowCreateVisitorWizardText { set { btnShowCreateVisitorWizard.Caption = value; } }

        public string ButtonShowDeleteVisitorWizardText
        {
            set { btnShowDeleteVisitorWizard.Caption = value; }
        }

        public string ButtonControllerCreateWizardText { set { btnShowCreateControllerWizard.Caption = value; } }

        /// <summary>
        /// The title goes to pageGroupUserManagement, whose field name does not reflect the
        /// property name.
        /// </summary>
        public string PageGroupWizardsOnLineUserManagementText
        {
            set
            {
                pageGroupUserManagement.Text = value;
            }
        }

        /// <summary>
        /// Likewise, the "other" wizards group is the field pageGroupWizardsSystemConfiguration.
        /// </summary>
        public string PageGroupWizardsOtherText { set { pageGroupWizardsSystemConfiguration.Text = value; } }

        public string PagePosText { set { pageTabPos.Text = value; } }

        /// <summary>
        /// The POS page group field is spelled pageGroupPointOfSell.
        /// </summary>
        public string PageGroupPosText { set { pageGroupPointOfSell.Text = value; } }

        public string ButtonProductsText { set { btnProducts.Caption = value; } }

        public string ButtonPosTerminalsText
        {
            set
            {
                btnPosTerminal.Caption = value;
            }
        }

        /// <summary>
        /// The hire page tab, its group and its terminals button are each set by a separate
        /// one-line setter.
        /// </summary>
        public string PageHireText { set { pageTabHire.Text = value; } }

        public string PageGroupHireText { set { pageGroupHire.Text = value; } }

        public string ButtonHireTerminalsText { set { btnHireTerminal.Caption = value; } }

        /// <summary>
        /// The port page tab, group, terminals, profiles and templates each take one value per
        /// setter, with no shared fan-out.
        /// </summary>
        public string PagePortText { set { pageTabPort.Text = value; } }

        public string PageGroupPortText { set { pageGroupPort.Text = value; } }

        public string ButtonPortTerminalsText { set { btnPortTerminal.Caption = value; } }

        public string ButtonPortProfilesText { set { btnPortProfile.Caption = value; } }

        public string ButtonPortTemplatesText { set { btnPortTemplate.Caption = value; } }

        public string ButtonPortMasterGroupsText
        {
            set
            {
                btnPortMasterGroup.Caption = value;
            }
        }

        /// <summary>
        /// The target is btnPortFactorTypes, which is much shorter than the property name.
        /// </summary>
        public string ButtonPortElevatorSytemFactorTypeMappingText
        {
            set
            {
                btnPortFactorTypes.Caption = value;
            }
        }

        /// <summary>
        /// The alarm system page tab title is set here. Its Integra and Galaxy groups and terminal
        /// buttons follow, with a setter for each.
        /// </summary>
        public string PageAlarmSystemText { set { pageTabAlarmSystem.Text = value; } }

        public string PageGroupIntegraText
        {
            set
            {
                pageGroupIntegra.Text = value;
            }
        }

        public string ButtonIntegraTerminalsText
        {
            set
            {
                btnIntegraTerminal.Caption = value;
            }
        }

        public string PageGroupGalaxyText { set { pageGroupGalaxy.Text = value; } }
        public string ButtonGalaxyTerminalsText
        {
            set
            {
                btnGalaxyTerminal.Caption = value;
            }
        }


        /// <summary>
        /// The fire protection page tab title is set here. Each system below has a pair of setters,
        /// one for its page group title and one for its terminals button caption.
        /// </summary>
        public string PageFireProtectionSystemsText { set { pageTabFireProtectionSystem.Text = value; } }

        public string PageGroupFpsIxdalinText { set { pageGroupFpsIxdalin.Text = value; } }

        public string ButtonFpsIxdalinTerminalsText
        {
            set
            {
                btnFpsIxdalinTerminal.Caption = value;
            }
        }

        public string PageGroupFpsSiemensText { set { pageGroupFpsSiemens.Text = value; } }

        public string ButtonFpsSiemensTerminalsText
        {
            set
            {
                btnFpsSiemensTerminal.Caption = value;
            }
        }

        public string PageGroupFpsEsserText { set { pageGroupFpsEsser.Text = value; } }

        public string ButtonFpsEsserTerminalsText
        {
            set
            {
                btnFpsEsserTerminal.Caption = value;
            }
        }

        public string PageGroupFpsSchrackText { set { pageGroupFpsSchrack.Text = value; } }

        public string ButtonFpsSchrackTerminalsText
        {
            set
            {
                btnFpsSchrackTerminal.Caption = value;
            }
        }

        /// <summary>
        /// Polon 6000 and Polon 4000 are separate groups with separate buttons, so each needs its
        /// own pair of assignments.
        /// </summary>
        public string PageGroupFpsPolon6000Text { set { pageGroupFpsPolon6000.Text = value; } }

        public string ButtonFpsPolon6000TerminalsText
        {
            set
            {
                btnFpsPolon6000Terminal.Caption = value;
            }
        }

        public string PageGroupFpsPolon4000Text { set { pageGroupFpsPolon4000.Text = value; } }

        public string ButtonFpsPolon4000TerminalsText
        {
            set
            {
                btnFpsPolon4000Terminal.Caption = value;
            }
        }



        /// <summary>
        /// The Otis page tab title is set here; its configuration group, terminals and floors
        /// setters appear further down.
        /// </summary>
        public string PageOtisText
        {
            set { pageTabOtis.Text = value; }
        }

        /// <summary>
        /// There are two Kone page tabs: pageTabKoneACI, set by this property, and
        /// pageTabKoneAccess, set by PageKoneText.
        /// </summary>
        public string PageKoneGroupControllerText { set { pageTabKoneACI.Text = value; } }

        public string PageKoneText
        {
            set { pageTabKoneAccess.Text = value; }
        }

        public string PageGroupKoneConfigurationText { set { pageGroupKoneAccess.Text = value; } }

        /// <summary>
        /// These three group setters target pageGroupKoneACI, pageGroupKoneKCEGC and
        /// pageGroupKoneRCGIF respectively, all on the Kone controller side.
        /// </summary>
        public string PageGroupKoneGroupControllerGeneralText { set { pageGroupKoneACI.Text = value; } }

        public string PageGroupKoneGroupControllerConfigurationText { set { pageGroupKoneKCEGC.Text = value; } }

        public string PageGroupKoneRemoteCallGivingInterfaceText { set { pageGroupKoneRCGIF.Text = value; } }

        /// <summary>
        /// The six Kone controller buttons from here on all use the btnKoneACIController prefix,
        /// while the property names use KoneGroupController or KoneACI.
        /// </summary>
        public string ButtonKoneGroupControllerCallTypesText { set { btnKoneACIControllerCallTypes.Caption = value; } }

        public string ButtonKoneGroupControllerGroupsText { set { btnKoneACIControllerGroups.Caption = value; } }

        public string ButtonKoneGroupControllerFloorsText { set { btnKoneACIControllerFloors.Caption = value; } }

        public string ButtonKoneGroupControllerLiftsText { set { btnKoneACIControllerLifts.Caption = value; } }

        public string ButtonKoneGroupControllerDopsText { set { btnKoneACIControllerDops.Caption = value; } }

        public string ButtonKoneACITurnstileDisplaysText { set { btnKoneACIControllerTurnstileDisplays.Caption = value; } }

        /// <summary>
        /// The alarm notification label strings are stored auto-properties. Setting them updates no
        /// control; they are kept for whatever reads them later.
        /// </summary>
        public string AlarmNotificationToolTipLabelLoggedOn { get; set; }
        public string AlarmNotificationToolTipLabelSourceObject { get; set; }
        public string AlarmNotificationToolTipLabelDevice { get; set; }
        public string AlarmNotificationToolTipLabelCctvPreview { get; set; }
        public string AlarmNotificationToolTipLabelGoTo { get; set; }

        public string PageGroupOtisConfigurationText
        {
            set { pageGroupOtisConfiguration.Text = value; }
        }

        public string ButtonOtisTerminalsText
        {
            set
            {
                btnOtisTerminal.Caption = value;
            }
        }

        public string PageKeyDepositorsText
        {
            set { pageTabKeyDepositors.Text = value; }
        }

        /// <summary>
        /// The property name is spelled PageGroupKeyDepsitors, while the target field is
        /// pageGroupKeyDepositors.
        /// </summary>
        public string PageGroupKeyDepsitors
        {
            set { pageGroupKeyDepositors.Text = value; }
        }

        public string ButtonKeyDepositorsTerminalsText
        {
            set { btnKeyDepositorTerminal.Caption = value; }
        }

        public string PageDirectoryServicesText
        {
            set { pageTabDirectoryServices.Text = value; }
        }

        /// <summary>
        /// The name has no Text suffix, yet it sets the Text of pageGroupDirectoryServices; the
        /// directory service button caption is set separately just below.
        /// </summary>
        public string PageGroupDirectoryServices
        {
            set { pageGroupDirectoryServices.Text = value; }
        }

        public string ButtonDirectoryServiceText
        {
            set { btnDirectoryServiceTerminal.Caption = value; }
        }

        public string ButtonOtisFloorsText
        {
            set
            {
                btnOtisFloors.Caption = value;
            }
        }

        /// <summary>
        /// The external account buttons from here through the printer settings each map to a
        /// btnShow…View field whose name differs from the property name.
        /// </summary>
        public string ButtonSmtpAccountsText
        {
            set
            {
                btnShowSmtpSettingsView.Caption = value;
            }
        }

        public string ButtonSmsGatesText
        {
            set
            {
                btnShowSmsGateView.Caption = value;
            }
        }

        public string ButtonTcpSettingsText
        {
            set
            {
                btnShowTcpSettingsView.Caption = value;
            }
        }

        public string ButtonHttpSettingsText
        {
            set
            {
                btnShowHttpSettingsView.Caption = value;
            }
        }

        public string ButtonPrinterSettingsText
        {
            set
            {
                btnShowPrinterSettingsView.Caption = value;
            }
        }

        /// <summary>
        /// This property is named Caption, unlike its Text-suffixed neighbours, but it sets the
        /// Text of pageGroupExternalAccounts.
        /// </summary>
        public string ExternalAccountsGroupCaption
        {
            set
            {
                pageGroupExternalAccounts.Text = value;
            }
        }

        public string ButtonTaEntryFormatsText
        {
            set
            {
                btnShowTaEntryFormatsView.Caption = value;
            }
        }

        /// <summary>
        /// The visit management page tab title is set here. Its configuration, wizard and report
        /// groups each get their own setter below.
        /// </summary>
        public string PageVisitManagementText
        {
            set
            {
                pageTabVisitManagement.Text = value;
            }
        }

        public string GroupVisitConfigurationText
        {
            set
            {
                pageGroupVisitConfiguration.Text = value;
            }
        }

        public string GroupVisitorWizardText
        {
            set
            {
                pageGroupVisitorsWizards.Text = value;
            }
        }

        public string GroupVisitorReportsText
        {
            set
            {
                pageGroupVisitorReports.Text = value;
            }
        }
        /// <summary>
        /// The visits report button field starts with an uppercase Btn, as BtnVisitZones does.
        /// </summary>
        public string ButtonVisitsReportText { set { BtnVisitsReport.Caption = value; } }

        public string ButtonVisitZonesText
        {
            set
            {
                BtnVisitZones.Caption = value;
            }
        }

        /// <summary>
        /// The five Kone access-rights setters that close the file each assign one caption on a
        /// distinct button.
        /// </summary>
        public string ButtonKoneAccessRightsText
        {
            set
            {
                btnKoneAccessRights.Caption = value;
            }
        }

        public string ButtonKonePersonCategoriesText
        {
            set
            {
                btnKonePersonCategories.Caption = value;
            }
        }

        public string ButtonKoneCallTypesText
        {
            set
            {
                btnKoneCallTypes.Caption = value;
            }
        }

        public string ButtonKoneHomeFloorsText
        {
            set
            {
                btnKoneHomeFloors.Caption = value;
            }
        }

        /// <summary>
        /// The time zones button caption goes to btnKoneTimeZones, the last of the Kone buttons.
        /// </summary>
        public string ButtonKoneTimeZonesText
        {
            set
            {
                btnKoneTimeZones.Caption = value;
            }
        }
    }
}
