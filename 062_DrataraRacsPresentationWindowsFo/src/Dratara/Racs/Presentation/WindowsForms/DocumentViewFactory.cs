/*
 * Turns a view name string into a newly constructed Windows Forms view, then stamps it with the
 * caller's identifier, caption and icon. Make is the single entry point. A switch on the exact
 * name picks the concrete class, and the shared tail of the method applies the same three
 * properties to whichever view was built. No state is kept between calls, so every call returns a
 * new instance, and two calls with the same name never share a view. Names not listed in the
 * switch raise an ArgumentException instead of returning null.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Racs.Presentation.WindowsForms.Views.Common;
using Dratara.Presentation.WindowsForms.Common;
using FingerprintDeviceMasterDetailsView = Dratara.Presentation.WindowsForms.Common.FingerprintDeviceMasterDetailsView;
using OperatorMasterDetailsView = Dratara.Presentation.WindowsForms.Common.OperatorMasterDetailsView;
using RoleMasterDetailsView = Dratara.Presentation.WindowsForms.Common.RoleMasterDetailsView;

namespace Dratara.Racs.Presentation.WindowsForms
{
	/// <summary>
	///   Factory class representing document views. 
	/// </summary>
	public class DocumentViewFactory : IViewFactory
	{
		#region Implementation of IViewFactory

		/// <summary>
		/// Builds the view registered under name. The key is compared with case-sensitive ordinal
		/// string matching, so "networkmasterdetailsview" in lower case falls through to the
		/// exception. The identifier and viewCaption are copied onto the view unchanged, and
		/// viewImage may be null. Because the method is virtual, a subclass can override it to add
		/// names or replace mappings, for example by handling its own names and calling base.Make
		/// for the rest.
		/// </summary>
		public virtual IBaseView Make(string name, string viewCaption, object identifier, Image viewImage)
		{
			// Left unassigned on purpose. Every case either assigns it or, in the default branch,
			// throws, so the compiler's definite-assignment check guarantees it is set before the
			// property assignments below.
			IBaseView view;

			// A null name matches no case, so it reaches default and throws. Most keys equal the
			// class name they create, but a few do not. A new entry must therefore use the exact
			// string that callers pass, rather than one derived from the class name.
			switch (name) {
				// Each case calls the parameterless constructor. None of the method's arguments
				// take part in construction; they are only applied after the switch.
				case "NetworkMasterDetailsView":
					view = new NetworkMasterDetailsView();
					break;
				case "AccessControllerMasterDetailsView":
					view = new AccessControllerMasterDetailsView();
					break;
				case "VirtualControllerMasterDetailsView":
					view = new VirtualControllerMasterDetailsView();
					break;
				case "InputMasterDetailsView":
					view = new InputMasterDetailsView();
					break;
				case "DisplayMasterDetailsView":
					view = new DisplayMasterDetailsView();
					break;
				case "ControlCommandMasterDetailsView":
					view = new ControlCommandMasterDetailsView();
					break;
				case "OutputMasterDetailsView":
					view = new OutputMasterDetailsView();
					break;
				case "PowerSupplyMasterDetailsView":
					view = new PowerSupplyMasterDetailsView();
					break;
				case "MainBoardMasterDetailsView":
					view = new MainBoardMasterDetailsView();
					break;
				// This key differs from the class it builds: the requested name
				// AccessControllerMainBoardDetailsView yields a MainBoardDetailsView.
				case "AccessControllerMainBoardDetailsView":
					view = new MainBoardDetailsView();
					break;
				case "FunctionKeyMasterDetailsView":
					view = new FunctionKeyMasterDetailsView();
					break;
				case "DeviceMasterDetailsView":
					view = new DeviceMasterDetailsView();
					break;
				case "AccessCredentialMasterDetailsView":
					view = new AccessCredentialMasterDetailsView();
					break;
				case "AccessDoorMasterDetailsView":
					view = new AccessDoorMasterDetailsView();
					break;
				case "KoneAccessDoorMasterDetailsView":
					view = new KoneAccessDoorMasterDetailsView();
					break;
				case "AccessDoorGroupMasterDetailsView":
					view = new AccessDoorGroupMasterDetailsView();
					break;
				case "AccessPointMasterDetailsView":
					view = new AccessPointMasterDetailsView();
					break;
				case "KoneAccessPointMasterDetailsView":
					view = new KoneAccessPointMasterDetailsView();
					break;
				case "AutomationPointMasterDetailsView":
					view = new AutomationPointMasterDetailsView();
					break;
				case "AutomationPointGroupMasterDetailsView":
					view = new AutomationPointGroupMasterDetailsView();
					break;
				case "AuthenticationPolicyMasterDetailsView":
					view = new AuthenticationPolicyMasterDetailsView();
					break;
				case "CustomFieldDefinitionMasterDetailsView":
					view = new CustomFieldDefinitionMasterDetailsView();
					break;
				case "CompositeCommandMasterDetailsView":
					view = new CompositeCommandMasterDetailsView();
					break;
				case "AccessRightsMasterDetailsView":
					view = new AccessRightsMasterDetailsView();
					break;
				case "BasicAccessRightsMasterDetailsView":
					view = new BasicAccessRightsMasterDetailsView();
					break;
				case "AccessRightsGroupMasterDetailsView":
					view = new AccessRightsGroupMasterDetailsView();
					break;
				case "AccessUserAssetMasterDetailsView":
					view = new AccessUserAssetMasterDetailsView();
					break;
				case "AccessUserAssetTypeMasterDetailsView":
					view = new AccessUserAssetTypeMasterDetailsView();
					break;
				case "AccessUserGroupMasterDetailsView":
					view = new AccessUserGroupMasterDetailsView();
					break;
				case "AccessUserPersonMasterDetailsView":
					view = new AccessUserPersonMasterDetailsView();
					break;
				case "AccessUserVisitorMasterDetailsView":
					view = new AccessUserVisitorMasterDetailsView();
					break;
				case "AccessZoneMasterDetailsView":
					view = new AccessZoneMasterDetailsView();
					break;
				case "PerimeterZoneMasterDetailsView":
					view = new PerimeterZoneMasterDetailsView();
					break;
				case "AlarmZoneMasterDetailsView":
					view = new AlarmZoneMasterDetailsView();
					break;
				case "CalendarMasterDetailsView":
					view = new CalendarMasterDetailsView();
					break;
				case "CredentialAuthenticationFactorTypeMasterDetailsView":
					view = new CredentialAuthenticationFactorTypeMasterDetailsView();
					break;
				case "CredentialDataInputMasterDetailsView":
					view = new CredentialDataInputMasterDetailsView();
					break;
				case "EventMasterDetailsView":
					view = new EventMasterDetailsView();
					break;
				case "EventLogEntryMasterDetailsView":
					view = new EventLogEntryMasterDetailsView();
					break;
				case "EventLogEntryCategoryMasterDetailsView":
					view = new EventLogEntryCategoryMasterDetailsView();
					break;
				case "EventLogFilterMasterDetailsView":
					view = new EventLogFilterMasterDetailsView();
					break;
				case "AlertMasterDetailsView":
					view = new AlertMasterDetailsView();
					break;
				case "CctvDeviceMasterDetailsView":
					view = new CctvDeviceMasterDetailsView();
					break;
				case "VideoLinkMasterDetailsView":
					view = new VideoLinkMasterDetailsView();
					break;
				case "ImageLinkMasterDetailsView":
					view = new ImageLinkMasterDetailsView();
					break;
				// Another key whose class name differs: a CctvDeviceLiveView request produces a
				// CctvDeviceChannelsMonitorView.
				case "CctvDeviceLiveView":
					view = new CctvDeviceChannelsMonitorView();
					break;
				case "EntryMonitorView":
					view = new EntryMonitorView();
					break;
				case "DoorsMonitorView":
					view = new DoorsMonitorView();
					break;
				case "AutomationPointsMonitorView":
					view = new AutomationPointsMonitorView();
					break;
				case "AlarmZonesMonitorView":
					view = new AlarmZonesMonitorView();
					break;
				case "HotelRoomsMonitorView":
					view = new HotelRoomsMonitorView();
					break;
				// FingerprintDeviceMasterDetailsView, OperatorMasterDetailsView and
				// RoleMasterDetailsView resolve through the using aliases at the top of the file
				// to the Dratara.Presentation.WindowsForms.Common types. Removing those aliases can
				// make these names ambiguous between the imported namespaces.
				case "FingerprintDeviceMasterDetailsView":
					view = new FingerprintDeviceMasterDetailsView();
					break;
				case "ScheduleMasterDetailsView":
					view = new ScheduleMasterDetailsView();
					break;
				case "ExtensionMasterDetailsView":
					view = new ExtensionMasterDetailsView();
					break;
				case "OrganizationMasterDetailsView":
					view = new OrganizationMasterDetailsView();
					break;
				case "OperatorMasterDetailsView":
					view = new OperatorMasterDetailsView();
					break;
				case "OperatorActivityLogMasterDetailsView":
					view = new OperatorActivityLogMasterDetailsView();
					break;
				case "RoleMasterDetailsView":
					view = new RoleMasterDetailsView();
					break;
				case "TimeAttendanceModeMasterDetailsView":
					view = new TimeAttendanceModeMasterDetailsView();
					break;
				// StartPageView and StartPageTileView are two keys for the same class, so either
				// name returns a new StartPageTileView.
				case "StartPageView":
					view = new StartPageTileView();
					break;
				case "StartPageTileView":
					view = new StartPageTileView();
					break;
				case "ObjectMapMonitoringView":
					view = new ObjectMapMonitoringView();
					break;
				case "AccessPreviewView":
					view = new AccessPreviewView();
					break;
				case "AttendanceReportView":
					view = new AttendanceReportView();
					break;
				case "AttendanceMonitorView":
					view = new AttendanceMonitorView();
					break;
				case "TAStatusMonitorView":
					view = new TAStatusMonitorView();
					break;
				case "SynchronizedTransactionMasterDetailsView":
					view = new SynchronizedTransactionMasterDetailsView();
					break;
				// The key is plural (DefaultValues) while the class is singular (DefaultValue), so
				// callers must pass the plural string.
				case "DefaultValuesMasterDetailsView":
					view = new DefaultValueMasterDetailsView();
					break;
				case "ObjectMapMasterDetailsView":
					view = new ObjectMapMasterDetailsView();
					break;
				case "AttendanceZoneMasterDetailsView":
					view = new AttendanceZoneMasterDetailsView();
					break;
				case "CredentialAuthenticationFactorMasterDetailsView":
					view = new CredentialAuthenticationFactorMasterDetailsView();
					break;
				case "CommunicationProcessMasterDetailsView":
					view = new CommunicationProcessMasterDetailsView();
					break;
				case "ProductMasterDetailsView":
					view = new ProductMasterDetailsView();
					break;
				case "PosTerminalMasterDetailsView":
					view = new PosTerminalMasterDetailsView();
					break;
				case "HireVirtualTerminalMasterDetailsView":
					view = new HireVirtualTerminalMasterDetailsView();
					break;
				case "IntegraVirtualTerminalMasterDetailsView":
					view = new IntegraVirtualTerminalMasterDetailsView();
					break;
				case "RacsNetDeviceMasterDetailsView":
					view = new RacsNetDeviceMasterDetailsView();
					break;
				case "RemoteAuthorizationMasterDetailsView":
					view = new RemoteAuthorizationMasterDetailsView();
					break;
				case "CardTemplateMasterDetailsView":
					view = new CardTemplateMasterDetailsView();
					break;
				case "SmtpSettingMasterDetailsView":
					view = new SmtpSettingMasterDetailsView();
					break;
				case "TaEntryFormatMasterDetailsView":
					view = new TaEntryFormatMasterDetailsView();
					break;
				// Reached for any unlisted or null name. Nothing is constructed, so the caller
				// receives an exception rather than a partly set-up view.
				default:
					throw new ArgumentException("Undefined view name", name);
			}

			// These properties are applied after the switch so every branch gets identical setup.
			// Adding a case needs no extra initialisation here, only the constructor call inside
			// the switch.
			view.Identifier = identifier;
			view.Caption = viewCaption;

			// A null image falls back to the blank 16x16 resource, so a caller with no icon still
			// gets a placeholder instead of leaving Image unset.
			if (viewImage != null)
			{
				view.Image = viewImage;
			}
			else
			{
				view.Image = Resources.blank_16x16;
			}

			// The returned view is a new, unshared instance; this factory keeps no reference to
			// it, so the caller owns it from here.
			return view;
		}

		#endregion
	}
}
