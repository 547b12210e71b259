/*
 * Closes an open view given its presenter, choosing how from the presenter's ViewType. Views that
 * live in dock panels (navigation, alarm stacks, alerts) are removed by panel name through
 * CloseDockPanel, and the start page and object map monitoring view are found as MDI children of
 * the main form by the control type they host; these branches return early. Every other branch
 * only builds an identifier string, usually from a prefix and the presenter via GetViewIdentifier,
 * and falls through to CloseView(string). That method closes the one MDI child whose
 * MasterDetailsView Identifier text equals the string. MainView is cast to Form and its
 * DockManager to the DevExpress DockManager, so both casts must hold for any of this to run.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Common.Views;
using DevExpress.XtraBars.Docking;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.NavigationView;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Views;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms
{
    public partial class ViewLoader : RacsBaseViewLoader
	{
        /// <summary>
        /// The checks are independent ifs, not else-ifs, so after a non-returning match the
        /// remaining type comparisons still run. Each view type is tested once, so at most one of
        /// them assigns viewIdentifier. A ViewType that matches none of the tests leaves
        /// viewIdentifier as string.Empty, and that value is still passed to CloseView(string) at
        /// the end.
        /// </summary>
        public override void CloseView(IBaseViewPresenter viewPresenter)
        {            
            // Only read by the fall-through path at the end. Branches that return early never use
            // it.
            string viewIdentifier = string.Empty;
            // The navigation view is hosted in a dock panel rather than an MDI child form, so the
            // identifier search at the end would not find it. The method returns right after
            // removing the panel.
            if (viewPresenter.ViewType == typeof(ISystemNavigationView))
            {
                CloseDockPanel("NavigationViewPanel");
                return;
            }
			if (viewPresenter.ViewType == typeof(IAlarmStackNavigationView))
			{
                // OnClosing is raised before any of the four panels is touched and OnClosed after
                // all of them, so the handler sees a single close that covers the whole group.
                // CloseDockPanel silently skips names that are not present, so a missing panel
                // does not stop the rest from closing.
                viewPresenter.View.EventsHandler.OnClosing();

                CloseDockPanel("FireProtectionAlarmStack");
				CloseDockPanel("AlarmSystemAlarmStack");
				CloseDockPanel("AccessControlAlarmStack");
				CloseDockPanel("FaultAlarmStack");

                viewPresenter.View.EventsHandler.OnClosed();

				return;
            }
            // The alert view also lives in its own dock panel and is closed by name, with an early
            // return.
            if (viewPresenter.ViewType == typeof(IAlertMasterDetailsView))
            {
                CloseDockPanel("AlertViewPanel");
                return;
            }
			// From here on, each branch turns a prefix and the presenter into an identifier. The
			// resulting string must equal Identifier.ToString() of an open MasterDetailsView for
			// CloseView(string) to close anything, so changing a prefix changes which form, if
			// any, is closed.
			if (viewPresenter.ViewType == typeof(INetworkMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Network", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IInputMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Input", viewPresenter);
			}
            if (viewPresenter.ViewType == typeof(IControlCommandMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("ControlCommand", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IOutputMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Output", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IFunctionKeyMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("FunctionKey", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IDisplayMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Display", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAccessControllerMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessController", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAccessCredentialMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessCredential", viewPresenter);
			}
            if (viewPresenter.ViewType == typeof(IAccessDoorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AccessDoor", viewPresenter);
            }
            // The prefix need not follow the interface name, as here and in the next branch. Only
            // the string reaches the comparison in CloseView(string), never the type name.
            if (viewPresenter.ViewType == typeof(IKoneAccessDoorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AccessFloor", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneAccessPointMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("ElevatorAccessPoint", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAccessDoorGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AccessDoorGroup", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAutomationPointGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AutomationPointGroup", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAccessPointMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AccessPoint", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAutomationPointMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("AutomationPoint", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IAuthenticationPolicyMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AuthenticationPolicy", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ICustomFieldDefinitionMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("CustomFieldDefinition", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ICompositeCommandMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("CompositeCommand", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IBasicAccessRightsMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("BasicAccessRights", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAccessRightsMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessRights", viewPresenter);
			}
 			if (viewPresenter.ViewType == typeof(IAccessRightGroupMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessRightsGroup", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAccessUserAssetTypeMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessUserAssetType", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAssetReturnControlZoneMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AssetReturnControlZone", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IGlobalAccessZoneMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AllUsersAuthorizationZone", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAccessUserGroupMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessUserGroup", viewPresenter);
			}
 			if (viewPresenter.ViewType == typeof(IAccessUserPersonMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessUserPerson", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAccessUserVisitorMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessUserVisitor", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAccessZoneMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessZone", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IPerimeterZoneMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("PerimeterZone", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IPowerSupplyMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("PowerSupply", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IMainBoardMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("MainBoard", viewPresenter);
			}
			// This is a details view type rather than a master-details one, but it goes through
			// the same identifier lookup. It therefore closes only if the form it sits in hosts a
			// MasterDetailsView with a matching identifier.
			if (viewPresenter.ViewType == typeof(IMainBoardDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AccessControllerMainBoard", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAlarmZoneMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AlarmZone", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ICalendarMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Calendar", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ICredentialAuthenticationFactorTypeMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("CredentialAuthenticationFactorType", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ICredentialDataInputMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("CredentialDataInput", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IEventLogEntryMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("EventLogEntry", viewPresenter);
                // The same view type can be open twice, once per mode, and the suffix tells the
                // two apart. If Parameters is null or not an
                // EventLogEntryMasterDetailsViewParameters, the as-cast yields null and the else
                // branch applies. For example, a result X from GetViewIdentifier becomes
                // "X[HISTORY]" only when ParametersType is History, and "X[MONITORING]" in every
                // other case.
                EventLogEntryMasterDetailsViewParameters eventLogEntryparameters = viewPresenter.Parameters
                    as EventLogEntryMasterDetailsViewParameters;
                if (eventLogEntryparameters != null
                    && eventLogEntryparameters.ParametersType == EventLogEntryMasterDetailsViewType.History)
                {
                    viewIdentifier = viewIdentifier + "[HISTORY]";
                }
                else
                {
                    viewIdentifier = viewIdentifier + "[MONITORING]";
                }
			}
			if (viewPresenter.ViewType == typeof(IEventMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Event", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IEventLogEntryCategoryMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("EventLogEntryCategory", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IEventLogFilterMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("EventLogFilter", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IRemoteAuthorizationMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("RemoteAuthorization", viewPresenter);
                // This follows the same scheme as the event log entry branch, keyed on ViewMode
                // instead of ParametersType. A missing or differently typed Parameters object
                // falls to "[MONITORING]".
                RemoteAuthorizationMasterDetailsViewParameters remoteAuthViewParameters = viewPresenter.Parameters
                    as RemoteAuthorizationMasterDetailsViewParameters;
                if (remoteAuthViewParameters != null
                    && remoteAuthViewParameters.ViewMode == RemoteAuthorizationMasterDetailsViewMode.History)
                {
                    viewIdentifier = viewIdentifier + "[HISTORY]";
                }
                else
                {
                    viewIdentifier = viewIdentifier + "[MONITORING]";
                }
			}
			if (viewPresenter.ViewType == typeof(ICctvDeviceMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("CctvDevice", viewPresenter);
			}
			// The monitor view branches pass prefixes that end in "View". They still go through
			// GetViewIdentifier like the master-details branches.
			if (viewPresenter.ViewType == typeof(ICctvDeviceChannelsMonitorView))
			{
				viewIdentifier = GetViewIdentifier("CctvDeviceChannelsMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IEntryMonitorView))
			{
				viewIdentifier = GetViewIdentifier("EntryMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IDoorsMonitorView))
			{
				viewIdentifier = GetViewIdentifier("DoorsMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAutomationPointsMonitorView))
			{
				viewIdentifier = GetViewIdentifier("AutomationPointsMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAlarmZonesMonitorView))
			{
				viewIdentifier = GetViewIdentifier("AlarmZonesMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IHotelRoomsMonitorView))
			{
				viewIdentifier = GetViewIdentifier("HotelRoomsMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IFireProtectionSystemInputsMonitorView))
			{
				viewIdentifier = GetViewIdentifier("FireProtectionSystemInputsMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAlarmSystemInputsMonitorView))
			{
				viewIdentifier = GetViewIdentifier("AlarmSystemInputsMonitorView", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IVideoLinkMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("VideoLink", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IImageLinkMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("ImageLink", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IFingerprintDeviceMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("FingerprintDevice", viewPresenter);
			}			
			if (viewPresenter.ViewType == typeof(IScheduleMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Schedule", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IStartPageView))
			{				
                // Only direct child controls of each MDI form are checked for a StartPageTileView,
                // not nested ones. SingleOrDefault yields null when no form matches, and it throws
                // InvalidOperationException if two forms match, so at most one start page may be
                // open.
                var startPage = ((Form)MainView).MdiChildren.SingleOrDefault(f => f.Controls.Count > 0 && f.Controls.OfType<StartPageTileView>().Any());
                if (startPage != null)
                {
                    startPage.Close();
                }
				// Returns so the empty viewIdentifier never reaches the MasterDetailsView search.
				return;
			}
			if (viewPresenter.ViewType == typeof(IObjectMapMonitoringView))
			{
				viewIdentifier = "ObjectMapMonitoring";
                // Any runs first so that Single is only reached when at least one form matches.
                // Single throws if none match, and it still throws if more than one monitoring
                // form is open.
                if (((Form)MainView).MdiChildren.Any(f => f.Controls.Count > 0 && f.Controls.OfType<ObjectMapMonitoringView>().Any()))
                {
                    var monitoringView = ((Form)MainView).MdiChildren.Single(f => f.Controls.Count > 0 && f.Controls.OfType<ObjectMapMonitoringView>().Any());
                    if (monitoringView != null)
                    {
                        monitoringView.Close();
                    }
                }
                // The early return means the "ObjectMapMonitoring" value assigned above is never
                // passed to CloseView(string). Closing happens solely through the form search.
                return;
			}
			if (viewPresenter.ViewType == typeof(IAccessPreviewView))
			{
				// These views use fixed identifiers instead of GetViewIdentifier, so the literal
				// must equal the open view's Identifier text exactly, case included.
				viewIdentifier = "AccessPreviewView";
			}
			if (viewPresenter.ViewType == typeof(IAttendanceReportView))
			{
				viewIdentifier = "AttendanceReportView";
			}
			if (viewPresenter.ViewType == typeof(ITAStatusMonitorView))
			{
				viewIdentifier = "TAStatusMonitorView";
			}
			if (viewPresenter.ViewType == typeof(IOrganizationMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Organization", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Operator", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IOperatorActivityLogMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("OperatorActivityLog", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Role", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ITimeAttendanceModeMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("TimeAttendanceMode", viewPresenter);
			}
            if (viewPresenter.ViewType == typeof(ISynchronizedTransactionMasterDetailsView))
            {
                // This is a literal identifier, spaces and lower case included, compared as-is
                // with Identifier.ToString().
                viewIdentifier = "Synchronization history";
            }
            if (viewPresenter.ViewType == typeof(IObjectMapMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("ObjectMap", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IObjectMapElementCustomTypeMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("ObjectMapElementCustomType", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IAttendanceZoneMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("AttendanceZone", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IProductMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Product", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IFloorMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("Floor", viewPresenter);
			}
            if (viewPresenter.ViewType == typeof(IElevatorLiftMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("ElevatorLift", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ISmtpSettingMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("SmtpSetting", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ISmsGateMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("SmsGate", viewPresenter);
			}
            if (viewPresenter.ViewType == typeof(ICardTemplateMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("CardTemplate", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(ICardTemplateSelectView))
            {
                // This branch passes the same "CardTemplate" prefix as the master-details branch
                // above. Whatever distinguishes the two identifiers has to come from
                // GetViewIdentifier and the presenter.
                viewIdentifier = GetViewIdentifier("CardTemplate", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IPosTerminalMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("PosTerminal", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IHireVirtualTerminalMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("HireVirtualTerminal", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IPortVirtualTerminalMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("PortVirtualTerminal", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IPortProfileMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("PortProfile", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IPortTemplateMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("PortTemplate", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IPortMasterGroupMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("PortMasterGroup", viewPresenter);
			}
            if (viewPresenter.ViewType == typeof(IKoneHomeFloorMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KoneHomeFloor", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneCallTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KoneCallType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneTimeZoneMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KoneTimeZone", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneAccessRightsMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KoneAccessRights", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKonePersonCategoryMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KonePersonCategory", viewPresenter);
            }
            // The prefix here is "CallType", not the "KoneCallType" used two branches earlier. The
            // two call type views therefore get different prefixes.
            if (viewPresenter.ViewType == typeof(IKoneGroupControllerCallTypeMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("CallType", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneGroupControllerGroupMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KoneGroupControllerGroup", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneGroupControllerDopMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KoneGroupControllerDop", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IKoneTurnstileDisplayMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("KoneTurnstileDisplay", viewPresenter);
            }	
			if (viewPresenter.ViewType == typeof(IAlarmSystemVirtualTerminalMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("IntegraVirtualTerminal", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IOtisVirtualTerminalMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("OtisVirtualTerminal", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IKeyDepositorVirtualTerminalMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("KeyDepositorVirtualTerminal", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IDirectoryServiceVirtualTerminalMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("DirectoryServiceVirtualTerminal", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IDirectoryServiceAttributeMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("DirectoryServiceAttribute", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IVoipAccountSettingMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("VoipAccountSetting", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ICredentialAuthenticationFactorMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("CredentialAuthenticationFactor", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IDeviceMasterDetailsView))			
			{
				viewIdentifier = GetViewIdentifier("Device", viewPresenter);			
			}
			if (viewPresenter.ViewType == typeof(IRacsNetDeviceMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("RacsNetDevice", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(IVisitZoneMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("VisitZone", viewPresenter);
			}
			if (viewPresenter.ViewType == typeof(ISecurityScenarioDefinitionMasterDetailsView))
			{
				viewIdentifier = GetViewIdentifier("SecurityScenarioDefinition", viewPresenter);
			}
            if (viewPresenter.ViewType == typeof(IAlarmMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("Alarms", viewPresenter);
            }
            if (viewPresenter.ViewType == typeof(IPortSystemFactorTypeMappingMasterDetailsView))
            {
                viewIdentifier = GetViewIdentifier("PortSystemFactorTypeMapping", viewPresenter);
            }
			// Every branch that did not return ends here. Whatever string was built last, or
			// string.Empty if no test matched, is used to search the open MDI children.
			CloseView(viewIdentifier);
        }

        /// <summary>
        /// Removes a dock panel by its Name and does nothing when no panel has that name. Close
        /// hides the panel, and RemovePanel then drops it from the manager's panel collection, so
        /// it is really gone rather than just closed. The alarm stack branch depends on the silent
        /// skip, because it asks for four panels that need not all exist.
        /// </summary>
        private void CloseDockPanel(string name)
        {
            // The DockManager property is cast to the DevExpress DockManager type to reach Panels;
            // any other implementation throws InvalidCastException. Checking with Any first means
            // the indexer below is only used for a name known to be present. string.Equals here is
            // ordinal and case-sensitive.
            if (((DockManager)MainView.DocumentManager.DockManager).Panels.Any(p => p.Name.Equals(name)))
            {
                var panel = ((DockManager)MainView.DocumentManager.DockManager).Panels[name];
                if (panel != null)
                {
                    // The panel is closed before it is removed, so it is shut while the manager
                    // still holds it. Only then is it taken out of the collection.
                    panel.Close();
                    MainView.DocumentManager.DockManager.RemovePanel(panel);
                }
            }
        }

        /// <summary>
        /// This overload is protected, so derived loaders can close a master-details view directly
        /// by identifier. It scans the main form's MDI children for a form whose direct child
        /// controls include a MasterDetailsView with Identifier.ToString() equal to viewIdentifier,
        /// using ordinal, case-sensitive string equality. Count(...) &gt; 0 acts as an existence
        /// test over those controls.
        /// </summary>
        protected void CloseView(string viewIdentifier)
		{
			// SingleOrDefault returns null when no form matches, and nothing is closed in that
			// case. It throws InvalidOperationException when two forms match, so open
			// master-details views must carry distinct identifiers. This is why the history and
			// monitoring suffixes above are needed when the same view type is open in both modes.
			var mdiViewInstance = ((Form)MainView).MdiChildren.SingleOrDefault(f => f.Controls.Count > 0 &&
			                                                               f.Controls.OfType<MasterDetailsView>().Count(
				                                                               c => c.Identifier.ToString() ==
				                                                                    viewIdentifier) > 0);
			if (mdiViewInstance != null)
			{
				// Form.Close runs the form's normal closing sequence. Any cancellation or cleanup
				// is left to the form itself.
				mdiViewInstance.Close();
			}
		}
	}
}
