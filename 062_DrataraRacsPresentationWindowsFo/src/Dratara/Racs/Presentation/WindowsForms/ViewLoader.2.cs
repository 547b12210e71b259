/*
 * Picks, creates and shows the Windows Forms view that a presenter asks for. LoadDocument, an
 * override of the base view loader, compares the presenter's ViewType against a long run of view
 * interface types. For the matching entry it gets a caption and an identifier from GetViewCaption
 * and GetViewIdentifier using a string key, picks an SVG or bitmap icon, and asks ViewFactory.Make
 * for the view by its string factory key. It then stores the result in viewPresenter.View and
 * passes it to CreateFormAndShowView. The presenter must already carry ViewType, and for the
 * event-log and remote-authorization views its Parameters, when it is passed in; afterwards its
 * View property holds the created view. A few entries vary this pattern with fixed identifiers,
 * mode suffixes or one extra call after showing.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using Dratara.Cytabex.Presentation.WindowsForms.Common.Views;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Racs.Presentation.WindowsForms.Views.Common;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Domain.Security.Enumerations;
using Dratara.Domain.Core;

namespace Dratara.Racs.Presentation.WindowsForms
{
	public partial class ViewLoader : RacsBaseViewLoader
	{
		/// <summary>
		/// Turns the presenter's requested view type into a created and shown view. Every check is
		/// a plain if rather than else-if, so all the remaining type tests still run after a match.
		/// When ViewType matches none of the listed interfaces, the method returns without touching
		/// viewPresenter.View and without showing anything. Each matching branch first writes the
		/// new view into viewPresenter.View and only then shows it, so the presenter already points
		/// at its view before CreateFormAndShowView runs.
		/// </summary>
		public override void LoadDocument(IBaseViewPresenter viewPresenter)
		{
			// Both locals are declared without a value, and each branch assigns both before
			// reading them. Because every branch overwrites them, no value from an earlier branch
			// is ever used by a later one.
			string caption;
			string viewIdentifier;

			// This first branch sets the pattern most of the later branches follow: caption and
			// identifier from the same key, the view from a factory key string, the icon from an
			// object code, and the view shown with false as the second argument.
			if (viewPresenter.ViewType == typeof(INetworkMasterDetailsView))
			{
				// GetViewCaption and GetViewIdentifier both receive the same key string and the
				// presenter. The key is a plain literal, so renaming the interface or the view
				// class leaves it unchanged.
				caption = this.GetViewCaption("Network", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Network", viewPresenter);

				// The explicit interface cast throws InvalidCastException if Make returns a
				// non-null object that does not implement INetworkMasterDetailsView, while a null
				// result passes through unchanged. The factory key is a string, so it has to match
				// whatever name the factory uses for this view.
				viewPresenter.View = (INetworkMasterDetailsView)ViewFactory.Make("NetworkMasterDetailsView", caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.Network));

				// The `as` cast yields null when the stored view is not a NetworkMasterDetailsView
				// instance, and that null is what CreateFormAndShowView then receives.
				this.CreateFormAndShowView((viewPresenter.View as NetworkMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IInputMasterDetailsView))
			{
				// Input, Output, FunctionKey, Display and ControlCommand all follow the first
				// branch exactly. Each one uses its own key for both caption and identifier and
				// its own RacsSystemObjectCodes member for the icon.
				caption = this.GetViewCaption("Input", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Input", viewPresenter);
				viewPresenter.View = (IInputMasterDetailsView)ViewFactory.Make("InputMasterDetailsView", 
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.Input));
				this.CreateFormAndShowView((viewPresenter.View as InputMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IOutputMasterDetailsView))
			{
				caption = this.GetViewCaption("Output", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Output", viewPresenter);
				viewPresenter.View = (IOutputMasterDetailsView)ViewFactory.Make("OutputMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.Output));
				this.CreateFormAndShowView((viewPresenter.View as OutputMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IFunctionKeyMasterDetailsView))
			{
				caption = this.GetViewCaption("FunctionKey", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("FunctionKey", viewPresenter);
				viewPresenter.View = (IFunctionKeyMasterDetailsView)ViewFactory.Make("FunctionKeyMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.FunctionKey));
				this.CreateFormAndShowView((viewPresenter.View as FunctionKeyMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IDisplayMasterDetailsView))
			{
				caption = this.GetViewCaption("Display", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Display", viewPresenter);
				viewPresenter.View = (IDisplayMasterDetailsView)ViewFactory.Make("DisplayMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.Display));
				this.CreateFormAndShowView((viewPresenter.View as DisplayMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IControlCommandMasterDetailsView))
			{
				caption = this.GetViewCaption("ControlCommand", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("ControlCommand", viewPresenter);
				viewPresenter.View = (IControlCommandMasterDetailsView)ViewFactory.Make("ControlCommandMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.ControlCommand));
				this.CreateFormAndShowView((viewPresenter.View as ControlCommandMasterDetailsView), false);
			}
			// The generic device view uses the same pattern, with the Device object code for its
			// icon.
			if (viewPresenter.ViewType == typeof(IDeviceMasterDetailsView))
			{
				caption = this.GetViewCaption("Device", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Device", viewPresenter);
				viewPresenter.View = (IDeviceMasterDetailsView)ViewFactory.Make("DeviceMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.Device));
				this.CreateFormAndShowView((viewPresenter.View as DeviceMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IRacsNetDeviceMasterDetailsView))
			{
				// This branch and the next one do not use GetSvgImageForObject. Both look up the
				// image by the name "hardware_resources" through the ISystemImageService indexer,
				// so the two device views share one icon.
				caption = this.GetViewCaption("RacsNetDevice", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("RacsNetDevice", viewPresenter);
				// The service is resolved from Services on every call, right at the point of use,
				// rather than being held in a field.
				viewPresenter.View = (IRacsNetDeviceMasterDetailsView)ViewFactory.Make("RacsNetDeviceMasterDetailsView",
																				caption, viewIdentifier, Services.GetService<ISystemImageService>()["hardware_resources"]);
				this.CreateFormAndShowView((viewPresenter.View as RacsNetDeviceMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IRacsDeviceMasterDetailsView))
			{
				// The second device view uses the same key for caption and identifier and the same
				// named image as the one above.
				caption = this.GetViewCaption("RacsDevice", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("RacsDevice", viewPresenter);
				viewPresenter.View = (IRacsDeviceMasterDetailsView)ViewFactory.Make("RacsDeviceMasterDetailsView",
																				caption, viewIdentifier, Services.GetService<ISystemImageService>()["hardware_resources"]);
				this.CreateFormAndShowView((viewPresenter.View as RacsDeviceMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IAccessControllerMasterDetailsView))
			{
				// The access controller, virtual controller server and access credential views
				// below all follow the standard pattern, each with its own object code.
				caption = this.GetViewCaption("AccessController", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessController", viewPresenter);
				viewPresenter.View = (IAccessControllerMasterDetailsView)ViewFactory.Make("AccessControllerMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessController));
				this.CreateFormAndShowView((viewPresenter.View as AccessControllerMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IVirtualControllerServerMasterDetailsView))
			{
				caption = this.GetViewCaption("VirtualControllerServer", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("VirtualControllerServer", viewPresenter);
				viewPresenter.View = (IVirtualControllerServerMasterDetailsView)ViewFactory.Make("VirtualControllerServerMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.VirtualControllerServer));
				this.CreateFormAndShowView((viewPresenter.View as VirtualControllerServerMasterDetailsView), false);
			}

			// The credential view uses the AccessCredential object code. The same code appears
			// nowhere else in this method.
			if (viewPresenter.ViewType == typeof(IAccessCredentialMasterDetailsView))
			{
				caption = this.GetViewCaption("AccessCredential", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessCredential", viewPresenter);
				viewPresenter.View = (IAccessCredentialMasterDetailsView)ViewFactory.Make("AccessCredentialMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessCredential));
				this.CreateFormAndShowView((viewPresenter.View as AccessCredentialMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAccessDoorMasterDetailsView))
			{
				// The access door view follows the standard pattern, with the AccessDoor object
				// code.
				caption = this.GetViewCaption("AccessDoor", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessDoor", viewPresenter);
				viewPresenter.View = (IAccessDoorMasterDetailsView)ViewFactory.Make("AccessDoorMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessDoor));
				this.CreateFormAndShowView((viewPresenter.View as AccessDoorMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IKoneAccessDoorMasterDetailsView))
			{
				// The caption and identifier key here is "AccessFloor", and the icon uses the
				// AccessFloor code, while the interface and the factory key both name an access
				// door. Changing one of these strings does not change the others.
				caption = this.GetViewCaption("AccessFloor", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessFloor", viewPresenter);
				viewPresenter.View = (IKoneAccessDoorMasterDetailsView)ViewFactory.Make("KoneAccessDoorMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessFloor));
				this.CreateFormAndShowView((viewPresenter.View as KoneAccessDoorMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IKoneAccessPointMasterDetailsView))
			{
				// This access-point variant uses "ElevatorAccessPoint" for its caption, identifier
				// and icon code. The factory key follows the interface name instead.
				caption = this.GetViewCaption("ElevatorAccessPoint", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("ElevatorAccessPoint", viewPresenter);
				viewPresenter.View = (IKoneAccessPointMasterDetailsView)ViewFactory.Make("KoneAccessPointMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.ElevatorAccessPoint));
				this.CreateFormAndShowView((viewPresenter.View as KoneAccessPointMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IAccessDoorGroupMasterDetailsView))
			{
				// The group views for doors and automation points use the standard pattern, each
				// with the matching group object code.
				caption = this.GetViewCaption("AccessDoorGroup", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessDoorGroup", viewPresenter);
				viewPresenter.View = (IAccessDoorGroupMasterDetailsView)ViewFactory.Make("AccessDoorGroupMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessDoorGroup));
				this.CreateFormAndShowView((viewPresenter.View as AccessDoorGroupMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAutomationPointGroupMasterDetailsView))
			{
				caption = this.GetViewCaption("AutomationPointGroup", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AutomationPointGroup", viewPresenter);
				viewPresenter.View = (IAutomationPointGroupMasterDetailsView)ViewFactory.Make("AutomationPointGroupMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AutomationPointGroup));
				this.CreateFormAndShowView((viewPresenter.View as AutomationPointGroupMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAccessPointMasterDetailsView))
			{
				// The access point, automation point, authentication policy and custom field
				// definition views below are all standard branches, each with its own matching
				// object code.
				caption = this.GetViewCaption("AccessPoint", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessPoint", viewPresenter);
				viewPresenter.View = (IAccessPointMasterDetailsView)ViewFactory.Make("AccessPointMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessPoint));
				this.CreateFormAndShowView((viewPresenter.View as AccessPointMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAutomationPointMasterDetailsView))
			{
				caption = this.GetViewCaption("AutomationPoint", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AutomationPoint", viewPresenter);
				viewPresenter.View = (IAutomationPointMasterDetailsView)ViewFactory.Make("AutomationPointMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AutomationPoint));
				this.CreateFormAndShowView((viewPresenter.View as AutomationPointMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAuthenticationPolicyMasterDetailsView))
			{
				caption = this.GetViewCaption("AuthenticationPolicy", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AuthenticationPolicy", viewPresenter);
				viewPresenter.View = (IAuthenticationPolicyMasterDetailsView)ViewFactory.Make("AuthenticationPolicyMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AuthenticationPolicy));
				this.CreateFormAndShowView((viewPresenter.View as AuthenticationPolicyMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(ICustomFieldDefinitionMasterDetailsView))
			{
				caption = this.GetViewCaption("CustomFieldDefinition", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CustomFieldDefinition", viewPresenter);
				viewPresenter.View = (ICustomFieldDefinitionMasterDetailsView)ViewFactory.Make("CustomFieldDefinitionMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.CustomFieldDefinition));
				this.CreateFormAndShowView((viewPresenter.View as CustomFieldDefinitionMasterDetailsView), false);
			}

            // The composite command branch differs from its neighbours only in indentation. It
            // still uses the same key for both helpers and the CompositeCommand object code.
            if (viewPresenter.ViewType == typeof(ICompositeCommandMasterDetailsView))
            {
                caption = this.GetViewCaption("CompositeCommand", viewPresenter);
                viewIdentifier = this.GetViewIdentifier("CompositeCommand", viewPresenter);
                viewPresenter.View = (ICompositeCommandMasterDetailsView)ViewFactory.Make("CompositeCommandMasterDetailsView",
                                                                                caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.CompositeCommand));
                this.CreateFormAndShowView((viewPresenter.View as CompositeCommandMasterDetailsView), false);
            }



			if (viewPresenter.ViewType == typeof(IAccessRightsMasterDetailsView))
			{
				// This branch and the basic access rights branch take a different route from the
				// others. They convert the factory result straight to the concrete class with
				// `as`, with no interface cast. If Make returns some other type, no exception is
				// thrown; View becomes null and null is passed on to be shown.
				caption = this.GetViewCaption("AccessRights", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessRights", viewPresenter);
				AccessRightsMasterDetailsView view = ViewFactory.Make("AccessRightsMasterDetailsView",
																		caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessRights)) as AccessRightsMasterDetailsView;
				// The view is held in a typed local first, then assigned to the presenter. The
				// same reference is then passed to CreateFormAndShowView without another cast.
				viewPresenter.View = view;

				this.CreateFormAndShowView(view, false);
			}
			if (viewPresenter.ViewType == typeof(IBasicAccessRightsMasterDetailsView))
			{
				caption = this.GetViewCaption("BasicAccessRights", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("BasicAccessRights", viewPresenter);
				// The basic access rights view reuses the AccessRights object code for its icon,
				// so both rights views show the same image.
				BasicAccessRightsMasterDetailsView view = ViewFactory.Make("BasicAccessRightsMasterDetailsView",
																		caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessRights)) as BasicAccessRightsMasterDetailsView;
				viewPresenter.View = view;

				this.CreateFormAndShowView(view, false);
			}
			if (viewPresenter.ViewType == typeof(IAccessRightGroupMasterDetailsView))
			{
				// The key "AccessRightsGroup" and the factory key use the plural "Rights", while
				// the interface is IAccessRightGroupMasterDetailsView. The concrete class used in
				// the later `as` cast is AccessRightsGroupMasterDetailsView.
				caption = this.GetViewCaption("AccessRightsGroup", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessRightsGroup", viewPresenter);
				viewPresenter.View = (IAccessRightGroupMasterDetailsView)ViewFactory.Make("AccessRightsGroupMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessRightsGroup));
				this.CreateFormAndShowView((viewPresenter.View as AccessRightsGroupMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAccessUserAssetMasterDetailsView))
			{
				// The user asset and asset type views are standard branches, each with its own
				// object code.
				caption = this.GetViewCaption("AccessUserAsset", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessUserAsset", viewPresenter);
				viewPresenter.View = (IAccessUserAssetMasterDetailsView)ViewFactory.Make("AccessUserAssetMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessUserAsset));
				this.CreateFormAndShowView((viewPresenter.View as AccessUserAssetMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IAccessUserAssetTypeMasterDetailsView))
			{
				caption = this.GetViewCaption("AccessUserAssetType", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessUserAssetType", viewPresenter);
				viewPresenter.View = (IAccessUserAssetTypeMasterDetailsView)ViewFactory.Make("AccessUserAssetTypeMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessUserAssetType));
				this.CreateFormAndShowView((viewPresenter.View as AccessUserAssetTypeMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IAssetReturnControlZoneMasterDetailsView))
			{
				// The asset return control zone view follows the standard pattern with its own
				// object code.
				caption = this.GetViewCaption("AssetReturnControlZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AssetReturnControlZone", viewPresenter);
				viewPresenter.View = (IAssetReturnControlZoneMasterDetailsView)ViewFactory.Make("AssetReturnControlZoneMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AssetReturnControlZone));
				this.CreateFormAndShowView((viewPresenter.View as AssetReturnControlZoneMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IGlobalAccessZoneMasterDetailsView))
			{
				// Caption, identifier and factory key all use "AllUsersAuthorizationZone" for the
				// global access zone interface. The `as` cast below targets
				// GlobalAccessZoneMasterDetailsView, so showing a form depends on the factory
				// building that class for this key.
				caption = this.GetViewCaption("AllUsersAuthorizationZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AllUsersAuthorizationZone", viewPresenter);
				viewPresenter.View = (IGlobalAccessZoneMasterDetailsView)ViewFactory.Make("AllUsersAuthorizationZoneMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.GlobalAccessZone));
				this.CreateFormAndShowView((viewPresenter.View as GlobalAccessZoneMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IAccessUserGroupMasterDetailsView))
			{
				// The user group, person, visitor, access zone and perimeter zone views below are
				// all standard branches, each keyed and iconed by its own name.
				caption = this.GetViewCaption("AccessUserGroup", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessUserGroup", viewPresenter);
				viewPresenter.View = (IAccessUserGroupMasterDetailsView)ViewFactory.Make("AccessUserGroupMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessUserGroup));
				this.CreateFormAndShowView((viewPresenter.View as AccessUserGroupMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAccessUserPersonMasterDetailsView))
			{
				caption = this.GetViewCaption("AccessUserPerson", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessUserPerson", viewPresenter);
				viewPresenter.View = (IAccessUserPersonMasterDetailsView)ViewFactory.Make("AccessUserPersonMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessUserPerson));
				this.CreateFormAndShowView((viewPresenter.View as AccessUserPersonMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAccessUserVisitorMasterDetailsView))
			{
				caption = this.GetViewCaption("AccessUserVisitor", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessUserVisitor", viewPresenter);
				viewPresenter.View = (IAccessUserVisitorMasterDetailsView)ViewFactory.Make("AccessUserVisitorMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessUserVisitor));
				this.CreateFormAndShowView((viewPresenter.View as AccessUserVisitorMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAccessZoneMasterDetailsView))
			{
				caption = this.GetViewCaption("AccessZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessZone", viewPresenter);
				viewPresenter.View = (IAccessZoneMasterDetailsView)ViewFactory.Make("AccessZoneMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessZone));
				this.CreateFormAndShowView((viewPresenter.View as AccessZoneMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IPerimeterZoneMasterDetailsView))
			{
				caption = this.GetViewCaption("PerimeterZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PerimeterZone", viewPresenter);
				viewPresenter.View = (IPerimeterZoneMasterDetailsView)ViewFactory.Make("PerimeterZoneMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.PerimeterZone));
				this.CreateFormAndShowView((viewPresenter.View as PerimeterZoneMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IPowerSupplyMasterDetailsView))
			{
				// The power supply, main board, alarm zone and calendar views below follow the
				// standard pattern, each with a matching object code.
				caption = this.GetViewCaption("PowerSupply", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PowerSupply", viewPresenter);
				viewPresenter.View = (IPowerSupplyMasterDetailsView)ViewFactory.Make("PowerSupplyMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.PowerSupply));
				this.CreateFormAndShowView((viewPresenter.View as PowerSupplyMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IMainBoardMasterDetailsView))
			{
				caption = this.GetViewCaption("MainBoard", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("MainBoard", viewPresenter);
				viewPresenter.View = (IMainBoardMasterDetailsView)ViewFactory.Make("MainBoardMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.MainBoard));
				this.CreateFormAndShowView((viewPresenter.View as MainBoardMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IAlarmZoneMasterDetailsView))
			{
				caption = this.GetViewCaption("AlarmZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AlarmZone", viewPresenter);
				viewPresenter.View = (IAlarmZoneMasterDetailsView)ViewFactory.Make("AlarmZoneMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AlarmZone));
				this.CreateFormAndShowView((viewPresenter.View as AlarmZoneMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(ICalendarMasterDetailsView))
			{
				caption = this.GetViewCaption("Calendar", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Calendar", viewPresenter);
				viewPresenter.View = (ICalendarMasterDetailsView)ViewFactory.Make("CalendarMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.Calendar));
				this.CreateFormAndShowView((viewPresenter.View as CalendarMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(ICredentialAuthenticationFactorTypeMasterDetailsView))
			{
				// This is the authentication factor type view. The long type names push the
				// factory call onto several lines, but the steps are the same as in the standard
				// branches.
				caption = this.GetViewCaption("CredentialAuthenticationFactorType", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CredentialAuthenticationFactorType", viewPresenter);
				viewPresenter.View =
						(ICredentialAuthenticationFactorTypeMasterDetailsView)ViewFactory.Make(
						"CredentialAuthenticationFactorTypeMasterDetailsView", caption, viewIdentifier,
						this.GetSvgImageForObject(RacsSystemObjectCodes.CredentialAuthenticationFactorType));
				this.CreateFormAndShowView((viewPresenter.View as CredentialAuthenticationFactorTypeMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(ICredentialDataInputMasterDetailsView))
			{
				// The credential data input view follows the standard pattern with its own object
				// code.
				caption = this.GetViewCaption("CredentialDataInput", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CredentialDataInput", viewPresenter);
				viewPresenter.View = (ICredentialDataInputMasterDetailsView)ViewFactory.Make("CredentialDataInputMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.CredentialDataInput));
				this.CreateFormAndShowView((viewPresenter.View as CredentialDataInputMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IEventLogEntryMasterDetailsView))
			{
				// The calls here omit `this.`, but they go to the same GetViewCaption and
				// GetViewIdentifier methods as the other branches.
				caption = GetViewCaption("EventLogEntry", viewPresenter);
				viewIdentifier = GetViewIdentifier("EventLogEntry", viewPresenter);
				// The image is declared without a value because it depends on the mode chosen
				// below. Both arms of the if assign it, so it is always set before Make uses it.
				DevExpress.Utils.Svg.SvgImage image;

				// The `as` cast gives null when the presenter carries no parameters or parameters
				// of another type. Both null and a real object lead to one of the two arms below.
				EventLogEntryMasterDetailsViewParameters parameters = viewPresenter.Parameters as EventLogEntryMasterDetailsViewParameters;

				// Only a non-null History value takes this arm. Any other case, including missing
				// parameters, falls through to the monitoring arm.
				if (parameters != null && parameters.ParametersType == EventLogEntryMasterDetailsViewType.History)
				{
					image = this.GetSvgImageForObject(RacsSystemObjectCodes.AccessProtocol);
					// The suffix goes onto the identifier that GetViewIdentifier returned. For
					// example, an identifier X becomes "X[HISTORY]" here and "X[MONITORING]" in
					// the other arm, so the two modes of the same log never share an identifier.
					viewIdentifier = viewIdentifier + "[HISTORY]";
				}
				else{
					// The monitoring arm asks for the AccessProtocol icon through the two-argument
					// overload with 30. The history arm uses the one-argument call.
					image = this.GetSvgImageForObject(RacsSystemObjectCodes.AccessProtocol, 30);
					viewIdentifier = viewIdentifier + "[MONITORING]";
				}

				// Make's result is stored without an interface cast. The next statement then uses
				// `as IEventLogEntryMasterDetailsView` and sets IsMonitoringView. That only works
				// if the created view implements the interface; otherwise `as` yields null and the
				// property set throws NullReferenceException. The flag is true only for non-null
				// Monitoring parameters. For example, null parameters give an identifier ending in
				// "[MONITORING]" but leave IsMonitoringView false.
				viewPresenter.View = ViewFactory.Make("EventLogEntryMasterDetailsView",
	                                                    caption, viewIdentifier,
	                                                    image);
				(viewPresenter.View as IEventLogEntryMasterDetailsView).IsMonitoringView = parameters != null && parameters.ParametersType == EventLogEntryMasterDetailsViewType.Monitoring;
				// The view is passed as a UserControl rather than as its concrete class. Any
				// user-control-based view reaches CreateFormAndShowView non-null.
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			// The interface name is written out in full, namespace included. That ties this check
			// to the event view interface in Dratara.Racs.Application.Views.StandardView.Common,
			// whatever other namespaces the using directives bring in.
			if (viewPresenter.ViewType == typeof(Dratara.Racs.Application.Views.StandardView.Common.IEventMasterDetailsView))
			{
				caption = this.GetViewCaption("Event", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Event", viewPresenter);
				viewPresenter.View = (Dratara.Racs.Application.Views.StandardView.Common.IEventMasterDetailsView)ViewFactory.Make("EventMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.Event));
				this.CreateFormAndShowView((viewPresenter.View as EventMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IEventLogEntryCategoryMasterDetailsView))
			{
				// The event log category and event log filter views below are standard branches
				// with their own object codes.
				caption = this.GetViewCaption("EventLogEntryCategory", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("EventLogEntryCategory", viewPresenter);
				viewPresenter.View = (IEventLogEntryCategoryMasterDetailsView)ViewFactory.Make("EventLogEntryCategoryMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.EventLogEntryCategory));
				this.CreateFormAndShowView((viewPresenter.View as EventLogEntryCategoryMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IEventLogFilterMasterDetailsView))
			{
				caption = this.GetViewCaption("EventLogFilter", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("EventLogFilter", viewPresenter);
				viewPresenter.View = (IEventLogFilterMasterDetailsView)ViewFactory.Make("EventLogFilterMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.EventLogFilter));
				this.CreateFormAndShowView((viewPresenter.View as EventLogFilterMasterDetailsView), false);
			}
			if (viewPresenter.ViewType == typeof(IRemoteAuthorizationMasterDetailsView))
			{
				// The caption is fetched first. The icon and identifier are settled below, once
				// the parameters have been read.
				caption = this.GetViewCaption("RemoteAuthorization", viewPresenter);

				DevExpress.Utils.Svg.SvgImage image;
				viewIdentifier = this.GetViewIdentifier("RemoteAuthorization", viewPresenter);
				// The parameters are read with `as`, so missing or differently typed parameters
				// give null and lead to the monitoring arm.
				RemoteAuthorizationMasterDetailsViewParameters parameters = viewPresenter.Parameters as RemoteAuthorizationMasterDetailsViewParameters;
				// The test reads ViewMode here, not ParametersType as in the event-log branch, but
				// the History-or-else split is the same. Null parameters produce a "[MONITORING]"
				// identifier and the 30-argument icon.
				if (parameters != null && parameters.ViewMode == RemoteAuthorizationMasterDetailsViewMode.History)
				{
                    // Appending the suffix after GetViewIdentifier keeps the history and
                    // monitoring views of remote authorizations under separate identifiers.
                    viewIdentifier = viewIdentifier + "[HISTORY]";
                    image = this.GetSvgImageForObject(RacsSystemObjectCodes.RemoteAuthorization);
				}
				else
				{
                    viewIdentifier = viewIdentifier + "[MONITORING]";
                    image = this.GetSvgImageForObject(RacsSystemObjectCodes.RemoteAuthorization, 30);
				}

                // The result is narrowed with `as RemoteAuthorizationMasterDetailsView` before it
                // is stored, so any other type leaves View null. No monitoring flag is set on the
                // view here, unlike in the event-log branch.
                viewPresenter.View = ViewFactory.Make("RemoteAuthorizationMasterDetailsView",
                                                                    caption, viewIdentifier,
                                                                    image) as RemoteAuthorizationMasterDetailsView;

				// This casts again to UserControl for showing. It is null whenever the `as` above
				// was null.
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			if (viewPresenter.ViewType == typeof(ICctvDeviceMasterDetailsView))
			{
				// The CCTV device view follows the standard pattern with the CctvDevice object
				// code.
				caption = this.GetViewCaption("CctvDevice", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CctvDevice", viewPresenter);
				viewPresenter.View = (ICctvDeviceMasterDetailsView)ViewFactory.Make("CctvDeviceMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.CctvDevice));
				this.CreateFormAndShowView((viewPresenter.View as CctvDeviceMasterDetailsView), false);
			}

			if (viewPresenter.ViewType == typeof(IVideoLinkMasterDetailsView))
			{
				// The video link and image link branches store Make's result with no cast at all.
				// They rely only on the UserControl conversion when showing.
				caption = this.GetViewCaption("VideoLink", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("VideoLink", viewPresenter);
				viewPresenter.View = ViewFactory.Make("VideoLinkMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.VideoLink));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IImageLinkMasterDetailsView))
			{
				caption = this.GetViewCaption("ImageLink", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("ImageLink", viewPresenter);
				viewPresenter.View = ViewFactory.Make("ImageLinkMasterDetailsView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.ImageLink));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if(viewPresenter.ViewType == typeof(ICctvDeviceChannelsMonitorView))
			{
				// The identifier is the fixed literal "CctvDeviceLiveView" rather than coming from
				// GetViewIdentifier, so it is the same on every call whatever the presenter holds.
				// The factory key is the same literal, while the concrete class is
				// CctvDeviceChannelsMonitorView.
				caption = this.GetViewCaption("CctvDeviceLiveView", viewPresenter);
				viewIdentifier = "CctvDeviceLiveView";
				// The icon uses the CctvDevice code through the two-argument overload with 30. The
				// device branch above uses the one-argument call.
				viewPresenter.View = (ICctvDeviceChannelsMonitorView)ViewFactory.Make("CctvDeviceLiveView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.CctvDevice, 30));
				this.CreateFormAndShowView((viewPresenter.View as CctvDeviceChannelsMonitorView), false);
			}
            if (viewPresenter.ViewType == typeof(IVisitsReportView))
            {
                // The identifier "VisitsReportView" is fixed, like the other report and monitor
                // views that do not call GetViewIdentifier.
                caption = this.GetViewCaption("VisitsReportView", viewPresenter);
                viewIdentifier = "VisitsReportView";
                // The icon uses the AccessUserVisitor code with a second argument of 7. The
                // attendance report below passes 7 as well.
                viewPresenter.View = (IVisitsReportView)ViewFactory.Make("VisitsReportView",
                                                                                caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessUserVisitor, 7));
                // This is the only branch that passes true as the second argument of
                // CreateFormAndShowView. Every other branch passes false.
                this.CreateFormAndShowView((viewPresenter.View as VisitsReportView), true);
            }
			
            if (viewPresenter.ViewType == typeof(IEntryMonitorView))
			{
				// The entry monitor uses a fixed identifier and takes its icon from the CctvDevice
				// object code through the one-argument call.
				caption = GetViewCaption("EntryMonitorView", viewPresenter);
				viewIdentifier = "EntryMonitorView";
				viewPresenter.View = (IEntryMonitorView)ViewFactory.Make("EntryMonitorView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.CctvDevice));
				this.CreateFormAndShowView((viewPresenter.View as EntryMonitorView), false);
			}
			
			if (viewPresenter.ViewType == typeof(IDoorsMonitorView))
			{
				// The door, automation point and alarm zone monitors below all use fixed
				// identifiers equal to their factory keys. Each uses its object code with a second
				// argument of 30.
				caption = GetViewCaption("DoorsMonitorView", viewPresenter);
				viewIdentifier = "DoorsMonitorView";
				viewPresenter.View = (IDoorsMonitorView)ViewFactory.Make("DoorsMonitorView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessDoor, 30));
				this.CreateFormAndShowView((viewPresenter.View as DoorsMonitorView), false);
			}

			if (viewPresenter.ViewType == typeof(IAutomationPointsMonitorView))
			{
				caption = GetViewCaption("AutomationPointsMonitorView", viewPresenter);
				viewIdentifier = "AutomationPointsMonitorView";
				viewPresenter.View = (IAutomationPointsMonitorView)ViewFactory.Make("AutomationPointsMonitorView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AutomationPoint, 30));
				this.CreateFormAndShowView((viewPresenter.View as AutomationPointsMonitorView), false);
			}


			if (viewPresenter.ViewType == typeof(IAlarmZonesMonitorView))
			{
				caption = this.GetViewCaption("AlarmZonesMonitorView", viewPresenter);
				viewIdentifier = "AlarmZonesMonitorView";
				viewPresenter.View = (IAlarmZonesMonitorView)ViewFactory.Make("AlarmZonesMonitorView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AlarmZone, 30));
				this.CreateFormAndShowView((viewPresenter.View as AlarmZonesMonitorView), false);
			}
			if (viewPresenter.ViewType == typeof(IHotelRoomsMonitorView))
			{
				// The hotel room monitor has a fixed identifier and borrows the AccessPoint object
				// code, one-argument form, for its icon.
				caption = this.GetViewCaption("HotelRoomsMonitorView", viewPresenter);
				viewIdentifier = "HotelRoomsMonitorView";
				viewPresenter.View = (IHotelRoomsMonitorView)ViewFactory.Make("HotelRoomsMonitorView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AccessPoint));
				this.CreateFormAndShowView((viewPresenter.View as HotelRoomsMonitorView), false);

			}
			if (viewPresenter.ViewType == typeof(IFireProtectionSystemInputsMonitorView))
			{
				// The fire protection inputs monitor also uses a fixed identifier. Its icon comes
				// from the FireProtectionSystemInput code, split across lines only by formatting.
				caption = this.GetViewCaption("FireProtectionSystemInputsMonitorView", viewPresenter);
				viewIdentifier = "FireProtectionSystemInputsMonitorView";
				viewPresenter.View = (IFireProtectionSystemInputsMonitorView)ViewFactory.Make("FireProtectionSystemInputsMonitorView",
				                                                                              caption, viewIdentifier,
				                                                                              this.GetSvgImageForObject(
				                                                                              	RacsSystemObjectCodes.
				                                                                              		FireProtectionSystemInput));
				this.CreateFormAndShowView((viewPresenter.View as FireProtectionSystemInputsMonitorView), false);
			}
			if (viewPresenter.ViewType == typeof(IAlarmSystemInputsMonitorView))
			{
				// The alarm system inputs monitor has a fixed identifier and uses the
				// AlarmSystemInput object code for its icon.
				caption = this.GetViewCaption("AlarmSystemInputsMonitorView", viewPresenter);
				viewIdentifier = "AlarmSystemInputsMonitorView";
				viewPresenter.View = (IAlarmSystemInputsMonitorView) ViewFactory.Make("AlarmSystemInputsMonitorView",
																				caption, viewIdentifier, this.GetSvgImageForObject(RacsSystemObjectCodes.AlarmSystemInput));
				this.CreateFormAndShowView((viewPresenter.View as AlarmSystemInputsMonitorView), false);

			}



			if (viewPresenter.ViewType == typeof(IFingerprintDeviceMasterDetailsView))
			{
				// The fingerprint device view takes its icon code from CommonSystemObjectCodes
				// rather than RacsSystemObjectCodes. Its result is stored without an interface
				// cast.
				caption = GetViewCaption("FingerprintDevice", viewPresenter);
				viewIdentifier = GetViewIdentifier("FingerprintDevice", viewPresenter);

				viewPresenter.View = ViewFactory.Make("FingerprintDeviceMasterDetailsView",
	                                                    caption, viewIdentifier,
	                                                    this.GetSvgImageForObject(CommonSystemObjectCodes.FingerprintDevice));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
            if (viewPresenter.ViewType == typeof(IScheduleMasterDetailsView))
            {
                // The schedule view stores Make's result without an interface cast and is shown as
                // a UserControl.
                caption = GetViewCaption("Schedule", viewPresenter);
                viewIdentifier = GetViewIdentifier("Schedule", viewPresenter);
                
                viewPresenter.View = ViewFactory.Make("ScheduleMasterDetailsView",
                                                        caption, viewIdentifier,
                                                        this.GetSvgImageForObject(RacsSystemObjectCodes.Schedule));
                this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
            }
			if (viewPresenter.ViewType == typeof(IStartPageView))
			{
				caption = GetViewCaption("StartPage", viewPresenter);
				// The start page has the fixed identifier "StartPage". Its icon comes from
				// GetSvgSystemCommonImage with CommonSystemImages.Computer, not from an object
				// code.
				viewIdentifier = "StartPage";
                viewPresenter.View = ViewFactory.Make("StartPageView", caption, viewIdentifier, Services.GetService<ISystemImageService>().GetSvgSystemCommonImage(CommonSystemImages.Computer));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
				// This extra call on MainView runs only for the start page, and only after
				// CreateFormAndShowView has returned.
				MainView.BlockCloseAndFloatForStartPage();
			}

			if (viewPresenter.ViewType == typeof(IObjectMapMonitoringView))
			{
				// The object map monitor uses a fixed identifier and the ObjectMap code with 30.
				// The object map master-details branch further down uses the one-argument call.
				caption = this.GetViewCaption("ObjectMapMonitoring", viewPresenter);
				viewIdentifier = "ObjectMapMonitoring";
				viewPresenter.View = (IObjectMapMonitoringView)ViewFactory.Make("ObjectMapMonitoringView",
				                                                    caption, viewIdentifier, GetSvgImageForObject(RacsSystemObjectCodes.ObjectMap, 30));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IAccessPreviewView))
			{
				caption = this.GetViewCaption("AccessPreviewView", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessPreviewView", viewPresenter);
				// The access preview view gets its image by the name
				// "access_credential_access_schema" through the image service indexer.
				viewPresenter.View = (IAccessPreviewView)ViewFactory.Make("AccessPreviewView",
																				caption, viewIdentifier, Services.GetService<ISystemImageService>()["access_credential_access_schema"]);
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IAttendanceReportView))
			{
				caption = this.GetViewCaption("AttendanceReportView", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AttendanceReportView", viewPresenter);
				// The attendance report uses the TimeAttendance code with a second argument of 7,
				// matching the visits report's use of 7.
				viewPresenter.View = (IAttendanceReportView)ViewFactory.Make("AttendanceReportView", caption, viewIdentifier, GetSvgImageForObject(
                                                                                        RacsSystemObjectCodes.TimeAttendance, 7));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IAttendanceMonitorView))
			{
				caption = this.GetViewCaption("AttendanceMonitorView", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AttendanceMonitorView", viewPresenter);
				// The attendance monitor uses the same TimeAttendance code, but with 30.
				viewPresenter.View = (IAttendanceMonitorView)ViewFactory.Make("AttendanceMonitorView",
																				caption, viewIdentifier, GetSvgImageForObject(
                                                                                        RacsSystemObjectCodes.TimeAttendance, 30));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(ITAStatusMonitorView))
			{
				caption = this.GetViewCaption("TAStatusMonitorView", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("TAStatusMonitorView", viewPresenter);
				// The status monitor takes its icon from the TARole code with 30. The time
				// attendance mode view below uses the same code through the one-argument call.
				viewPresenter.View = (ITAStatusMonitorView)ViewFactory.Make("TAStatusMonitorView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                                         RacsSystemObjectCodes.TARole, 30));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IOrganizationMasterDetailsView))
			{
				// The organization, operator, activity log, session and role views below take
				// their icon codes from CommonSystemObjectCodes. All are shown as UserControl.
				caption = this.GetViewCaption("Organization", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Organization", viewPresenter);
				viewPresenter.View = (IOrganizationMasterDetailsView)ViewFactory.Make("OrganizationMasterDetailsView",
				                                                                caption, viewIdentifier, this.GetSvgImageForObject(
				                                                                       CommonSystemObjectCodes.Organization));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
            if (viewPresenter.ViewType == typeof(IOperatorMasterDetailsView))
			{
				caption = this.GetViewCaption("Operator", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Operator", viewPresenter);
                viewPresenter.View = (IOperatorMasterDetailsView)ViewFactory.Make("OperatorMasterDetailsView",
				                                                                caption, viewIdentifier, this.GetSvgImageForObject(
				                                                                       CommonSystemObjectCodes.Operator));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IOperatorActivityLogMasterDetailsView))
			{
				caption = this.GetViewCaption("OperatorActivityLog", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("OperatorActivityLog", viewPresenter);
				viewPresenter.View = (IOperatorActivityLogMasterDetailsView)ViewFactory.Make("OperatorActivityLogMasterDetailsView",
				                                                                caption, viewIdentifier, this.GetSvgImageForObject(
				                                                                       CommonSystemObjectCodes.OperatorActivityLog));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IOperatorSessionMasterDetailsView))
			{
				caption = this.GetViewCaption("OperatorSession", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("OperatorSession", viewPresenter);
				viewPresenter.View = (IOperatorSessionMasterDetailsView)ViewFactory.Make("OperatorSessionMasterDetailsView",
				                                                                caption, viewIdentifier, this.GetSvgImageForObject(
				                                                                       CommonSystemObjectCodes.OperatorSession));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
            if (viewPresenter.ViewType == typeof(IRoleMasterDetailsView))
			{
				caption = this.GetViewCaption("Role", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Role", viewPresenter);
                viewPresenter.View = (IRoleMasterDetailsView)ViewFactory.Make("RoleMasterDetailsView",
				                                                                caption, viewIdentifier, this.GetSvgImageForObject(
				                                                                       CommonSystemObjectCodes.Role));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			if (viewPresenter.ViewType == typeof(ITimeAttendanceModeMasterDetailsView))
			{
				// The time attendance mode view reuses the TARole object code rather than having
				// one of its own.
				caption = this.GetViewCaption("TimeAttendanceMode", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("TimeAttendanceMode", viewPresenter);
                viewPresenter.View = (ITimeAttendanceModeMasterDetailsView)ViewFactory.Make("TimeAttendanceModeMasterDetailsView",
				                                                                caption, viewIdentifier, this.GetSvgImageForObject(
                                                                                       RacsSystemObjectCodes.TARole));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(ISynchronizedTransactionMasterDetailsView))
			{
				// "Synchronization history" contains a space and serves as both the caption key
				// and, directly, the fixed identifier.
				caption = this.GetViewCaption("Synchronization history", viewPresenter);
				viewIdentifier = "Synchronization history";
				// The image comes from the SystemImageService held in ViewServicesCache, through
				// GetSvgSystemCommandImage with 119. This is a different route from the
				// Services.GetService lookups used elsewhere in this method.
				viewPresenter.View = (ISynchronizedTransactionMasterDetailsView)ViewFactory.Make("SynchronizedTransactionMasterDetailsView",
				                                                                caption, viewIdentifier, Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService.GetSvgSystemCommandImage(119));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IDefaultValueMasterDetailsView))
			{
				// "Default values" is likewise used as both the caption key and the identifier.
				// The factory key uses the plural "DefaultValues", while the interface name is
				// singular.
				caption = this.GetViewCaption("Default values", viewPresenter);
				viewIdentifier = "Default values";
				viewPresenter.View = (IDefaultValueMasterDetailsView)ViewFactory.Make("DefaultValuesMasterDetailsView",
				                                                                caption, viewIdentifier, this.GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.DefaultValue));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IObjectMapMasterDetailsView))
			{
				// The object map and custom element type views are standard branches that call
				// GetSvgImageForObject without `this.`.
				caption = this.GetViewCaption("ObjectMap", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("ObjectMap", viewPresenter);
				viewPresenter.View = (IObjectMapMasterDetailsView)ViewFactory.Make("ObjectMapMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.ObjectMap));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IObjectMapElementCustomTypeMasterDetailsView))
			{
				caption = this.GetViewCaption("ObjectMapElementCustomType", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("ObjectMapElementCustomType", viewPresenter);
				viewPresenter.View = (IObjectMapElementCustomTypeMasterDetailsView)ViewFactory.Make("ObjectMapElementCustomTypeMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.ObjectMapElementCustomType));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IAttendanceZoneMasterDetailsView))
			{
				caption = this.GetViewCaption("AttendanceZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AttendanceZone", viewPresenter);
				// The attendance zone result is stored without an interface cast, and its icon
				// reuses the TimeAttendance object code.
				viewPresenter.View = ViewFactory.Make("AttendanceZoneMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.TimeAttendance));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(ICredentialAuthenticationFactorMasterDetailsView))
			{
				// The credential authentication factor, product and floor views below are standard
				// branches, each with its own object code.
				caption = this.GetViewCaption("CredentialAuthenticationFactor", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CredentialAuthenticationFactor", viewPresenter);
				viewPresenter.View = (ICredentialAuthenticationFactorMasterDetailsView)ViewFactory.Make("CredentialAuthenticationFactorMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.CredentialAuthenticationFactor));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IProductMasterDetailsView))
			{
				caption = this.GetViewCaption("Product", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Product", viewPresenter);
				viewPresenter.View = (IProductMasterDetailsView)ViewFactory.Make("ProductMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.Product));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IFloorMasterDetailsView))
			{
				caption = this.GetViewCaption("Floor", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Floor", viewPresenter);
				viewPresenter.View = (IFloorMasterDetailsView)ViewFactory.Make("FloorMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.Floor));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IElevatorLiftMasterDetailsView))
			{
				// The elevator lift view takes its icon from the ElevatorDeck code rather than one
				// named after the lift.
				caption = this.GetViewCaption("ElevatorLift", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("ElevatorLift", viewPresenter);
				viewPresenter.View = (IElevatorLiftMasterDetailsView)ViewFactory.Make("ElevatorLiftMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.ElevatorDeck));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(ICardTemplateMasterDetailsView))
			{
				caption = this.GetViewCaption("CardTemplate", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CardTemplate", viewPresenter);
				// The card template view uses the CardTemplate code. The card template select view
				// further down reuses the same code.
				viewPresenter.View = (ICardTemplateMasterDetailsView)ViewFactory.Make("CardTemplateMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.CardTemplate));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(ISmtpSettingMasterDetailsView))
			{
				caption = this.GetViewCaption("SmtpSetting", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("SmtpSetting", viewPresenter);
				// The SMTP setting view shows the MailServer object code as its icon.
				viewPresenter.View = (ISmtpSettingMasterDetailsView)ViewFactory.Make("SmtpSettingMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.MailServer));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(ISmsGateMasterDetailsView))
			{
				// The SMS gate, TCP and HTTP settings views use the standard pattern with their
				// own object codes.
				caption = this.GetViewCaption("SmsGate", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("SmsGate", viewPresenter);
				viewPresenter.View = (ISmsGateMasterDetailsView)ViewFactory.Make("SmsGateMasterDetailsView",
                                                                                caption, viewIdentifier, GetSvgImageForObject(
																							 RacsSystemObjectCodes.SmsGate));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(ITcpSettingsMasterDetailsView))
			{
				caption = this.GetViewCaption("TcpSettings", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("TcpSettings", viewPresenter);
				viewPresenter.View = (ITcpSettingsMasterDetailsView)ViewFactory.Make("TcpSettingsMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.TcpSetting));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
            
			if (viewPresenter.ViewType == typeof(IHttpSettingsMasterDetailsView))
			{
				caption = this.GetViewCaption("HttpSettings", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("HttpSettings", viewPresenter);
				viewPresenter.View = (IHttpSettingsMasterDetailsView)ViewFactory.Make("HttpSettingsMasterDetailsView",
																caption, viewIdentifier, GetSvgImageForObject(
																		RacsSystemObjectCodes.HttpSetting));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IPrinterSettingsMasterDetailsView))
			{
				// The printer settings view does the same. Calling it with or without `this.`
				// makes no difference.
				caption = this.GetViewCaption("PrinterSettings", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PrinterSettings", viewPresenter);
                viewPresenter.View = (IPrinterSettingsMasterDetailsView)ViewFactory.Make("PrinterSettingsMasterDetailsView",
                                                caption, viewIdentifier, this.GetSvgImageForObject(
                                                        RacsSystemObjectCodes.PrinterSetting));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IVoipAccountSettingMasterDetailsView))
			{
				// The VoIP account view uses the key "VoipAccountSettings" for caption and
				// identifier, while its factory key is "VoipAccountSettingMasterDetailsView". Its
				// icon uses the VoipSetting code.
				caption = this.GetViewCaption("VoipAccountSettings", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("VoipAccountSettings", viewPresenter);
				viewPresenter.View = (IVoipAccountSettingMasterDetailsView)ViewFactory.Make("VoipAccountSettingMasterDetailsView",
																caption, viewIdentifier, GetSvgImageForObject(
																		RacsSystemObjectCodes.VoipSetting));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IDirectoryServiceAttributeMasterDetailsView))
			{
				// The directory service attribute view follows the standard pattern with the
				// DirectoryServiceAttribute object code.
				caption = this.GetViewCaption("DirectoryServiceAttributes", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("DirectoryServiceAttributes", viewPresenter);
				viewPresenter.View = (IDirectoryServiceAttributeMasterDetailsView)ViewFactory.Make("DirectoryServiceAttributeMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.DirectoryServiceAttribute));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(ITaEntryFormatMasterDetailsView))
			{
				// The entry format and POS terminal views below are standard branches, each with
				// its own code.
				caption = this.GetViewCaption("TaEntryFormat", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("TaEntryFormat", viewPresenter);
				viewPresenter.View = (ITaEntryFormatMasterDetailsView)ViewFactory.Make("TaEntryFormatMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.TaEntryFormat));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IPosTerminalMasterDetailsView))
			{
				caption = this.GetViewCaption("PosTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PosTerminal", viewPresenter);
				viewPresenter.View = (IPosTerminalMasterDetailsView)ViewFactory.Make("PosTerminalMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.PosTerminal));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IHireVirtualTerminalMasterDetailsView))
			{
				// The virtual terminal views below (hire and port), and the port profile, template
				// and master group views after them, each use their own name as key and object
				// code.
				caption = this.GetViewCaption("HireVirtualTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("HireVirtualTerminal", viewPresenter);
				viewPresenter.View = (IHireVirtualTerminalMasterDetailsView)ViewFactory.Make("HireVirtualTerminalMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.HireVirtualTerminal));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IPortVirtualTerminalMasterDetailsView))
			{
				caption = this.GetViewCaption("PortVirtualTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PortVirtualTerminal", viewPresenter);
				viewPresenter.View = (IPortVirtualTerminalMasterDetailsView)ViewFactory.Make("PortVirtualTerminalMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.PortVirtualTerminal));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IPortProfileMasterDetailsView))
			{
				caption = this.GetViewCaption("PortProfile", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PortProfile", viewPresenter);
				viewPresenter.View = (IPortProfileMasterDetailsView)ViewFactory.Make("PortProfileMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.PortProfile));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IPortTemplateMasterDetailsView))
			{
				caption = this.GetViewCaption("PortTemplate", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PortTemplate", viewPresenter);
				viewPresenter.View = (IPortTemplateMasterDetailsView)ViewFactory.Make("PortTemplateMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.PortTemplate));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IPortMasterGroupMasterDetailsView))
			{
				caption = this.GetViewCaption("PortMasterGroup", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PortMasterGroup", viewPresenter);
				viewPresenter.View = (IPortMasterGroupMasterDetailsView)ViewFactory.Make("PortMasterGroupMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.PortMasterGroup));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IKoneHomeFloorMasterDetailsView))
			{
				// The home floor, call type, time zone, access rights and person category views
				// that follow are standard branches, each with its own object code.
				caption = this.GetViewCaption("KoneHomeFloor", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("KoneHomeFloor", viewPresenter);
				viewPresenter.View = (IKoneHomeFloorMasterDetailsView)ViewFactory.Make("KoneHomeFloorMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.KoneHomeFloor));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IKoneCallTypeMasterDetailsView))
			{
				caption = this.GetViewCaption("KoneCallType", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("KoneCallType", viewPresenter);
				viewPresenter.View = (IKoneCallTypeMasterDetailsView)ViewFactory.Make("KoneCallTypeMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.KoneCallType));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IKoneTimeZoneMasterDetailsView))
			{
				caption = this.GetViewCaption("KoneTimeZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("KoneTimeZone", viewPresenter);
				viewPresenter.View = (IKoneTimeZoneMasterDetailsView)ViewFactory.Make("KoneTimeZoneMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.KoneTimeZone));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IKoneAccessRightsMasterDetailsView))
			{
				caption = this.GetViewCaption("KoneAccessRights", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("KoneAccessRights", viewPresenter);
				viewPresenter.View = (IKoneAccessRightsMasterDetailsView)ViewFactory.Make("KoneAccessRightsMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.KoneAccessRights));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IKonePersonCategoryMasterDetailsView))
			{
				caption = this.GetViewCaption("KonePersonCategory", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("KonePersonCategory", viewPresenter);
				viewPresenter.View = (IKonePersonCategoryMasterDetailsView)ViewFactory.Make("KonePersonCategoryMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.KonePersonCategory));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IAlarmSystemVirtualTerminalMasterDetailsView))
			{
				// Caption, identifier and factory key here all use a stem that differs from the
				// interface name, and the icon is the AlarmSystem object code. Renaming the
				// interface does not change any of these strings.
				caption = this.GetViewCaption("IntegraVirtualTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("IntegraVirtualTerminal", viewPresenter);
				viewPresenter.View = (IAlarmSystemVirtualTerminalMasterDetailsView)ViewFactory.Make("IntegraVirtualTerminalMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.AlarmSystem));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IFireProtectionSystemVirtualTerminalMasterDetailsView))
			{
				// The fire protection virtual terminal view follows the standard pattern with its
				// own object code.
				caption = this.GetViewCaption("FireProtectionSystemVirtualTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("FireProtectionSystemVirtualTerminal", viewPresenter);
				viewPresenter.View = (IFireProtectionSystemVirtualTerminalMasterDetailsView)ViewFactory.Make("FireProtectionSystemVirtualTerminalMasterDetailsView",
																caption, viewIdentifier, GetSvgImageForObject(
                                                                RacsSystemObjectCodes.FireProtectionSystemVirtualTerminal));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IKoneGroupControllerCallTypeMasterDetailsView))
			{
				// The group controller call-type view uses the short key "CallType" and the same
				// call-type object code as the call-type branch above.
				caption = this.GetViewCaption("CallType", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CallType", viewPresenter);
				viewPresenter.View = (IKoneGroupControllerCallTypeMasterDetailsView)ViewFactory.Make("KoneGroupControllerCallTypeMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.KoneCallType));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
            if (viewPresenter.ViewType == typeof(IKoneGroupControllerDopMasterDetailsView))
            {
                // The DOP view follows the standard pattern with its own object code.
                caption = this.GetViewCaption("KoneGroupControllerDop", viewPresenter);
                viewIdentifier = this.GetViewIdentifier("KoneGroupControllerDop", viewPresenter);
                viewPresenter.View = (IKoneGroupControllerDopMasterDetailsView)ViewFactory.Make("KoneGroupControllerDopMasterDetailsView",
                                                                caption, viewIdentifier, GetSvgImageForObject(
                                                                       RacsSystemObjectCodes.KoneGroupControllerDop));
                this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
            } if (viewPresenter.ViewType == typeof(IKoneGroupControllerGroupMasterDetailsView))
            {
                // The `if` for this group view sits on the closing-brace line of the previous
                // branch, but it is still a separate statement that is tested on its own.
                caption = this.GetViewCaption("KoneGroupControllerGroup", viewPresenter);
                viewIdentifier = this.GetViewIdentifier("KoneGroupControllerGroup", viewPresenter);
                viewPresenter.View = (IKoneGroupControllerGroupMasterDetailsView)ViewFactory.Make("KoneGroupControllerGroupMasterDetailsView",
                                                                caption, viewIdentifier, GetSvgImageForObject(
                                                                       RacsSystemObjectCodes.KoneGroupControllerGroup));
                this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
            }
            if (viewPresenter.ViewType == typeof(IKoneTurnstileDisplayMasterDetailsView))
            {
                // The turnstile display view follows the standard pattern with its own object
                // code.
                caption = this.GetViewCaption("KoneTurnstileDisplay", viewPresenter);
                viewIdentifier = this.GetViewIdentifier("KoneTurnstileDisplay", viewPresenter);
                viewPresenter.View = (IKoneTurnstileDisplayMasterDetailsView)ViewFactory.Make("KoneTurnstileDisplayMasterDetailsView",
                                                                caption, viewIdentifier, GetSvgImageForObject(
                                                                       RacsSystemObjectCodes.KoneTurnstileDisplay));
                this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
            }
			
			
			if (viewPresenter.ViewType == typeof(IOtisVirtualTerminalMasterDetailsView))
			{
				// This virtual terminal view has no object code of its own and uses the
				// ElevatorAccessPoint code for its icon.
				caption = this.GetViewCaption("OtisVirtualTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("OtisVirtualTerminal", viewPresenter);
				viewPresenter.View = (IOtisVirtualTerminalMasterDetailsView)ViewFactory.Make("OtisVirtualTerminalMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.ElevatorAccessPoint));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(IKeyDepositorVirtualTerminalMasterDetailsView))
			{
				// The key depositor virtual terminal view follows the standard pattern.
				caption = this.GetViewCaption("KeyDepositorVirtualTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("KeyDepositorVirtualTerminal", viewPresenter);
				viewPresenter.View = (IKeyDepositorVirtualTerminalMasterDetailsView)ViewFactory.Make("KeyDepositorVirtualTerminalMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.KeyDepositorVirtualTerminal));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			if (viewPresenter.ViewType == typeof(IDirectoryServiceVirtualTerminalMasterDetailsView))
			{
				// The directory service virtual terminal view takes its icon from the
				// ActiveDirectoryIntegration object code.
				caption = this.GetViewCaption("DirectoryServiceVirtualTerminal", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("DirectoryServiceVirtualTerminal", viewPresenter);
				viewPresenter.View = (IDirectoryServiceVirtualTerminalMasterDetailsView)ViewFactory.Make("DirectoryServiceVirtualTerminalMasterDetailsView",
																caption, viewIdentifier, GetSvgImageForObject(
																		RacsSystemObjectCodes.ActiveDirectoryIntegration));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
			if (viewPresenter.ViewType == typeof(ICardTemplateSelectView))
			{
				// The card template select view uses GetViewIdentifier like the master-details
				// views and reuses the CardTemplate icon code.
				caption = this.GetViewCaption("CardTemplateSelectView", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CardTemplateSelectView", viewPresenter);
                viewPresenter.View = (ICardTemplateSelectView)ViewFactory.Make("CardTemplateSelectView",
                                                                caption, viewIdentifier, GetSvgImageForObject(
                                                                       RacsSystemObjectCodes.CardTemplate));
                this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IAccessUserPersonSelectGroupView))
			{
				caption = this.GetViewCaption("AccessUserPersonSelectGroupView", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessUserPersonSelectGroupView", viewPresenter);
				// This view and the dictionary item editor below pass the bitmap
				// Resources.unknown_16x16 from the project's resources instead of an SVG image.
				viewPresenter.View = (IAccessUserPersonSelectGroupView)ViewFactory.Make("AccessUserPersonSelectGroupView",
																caption, viewIdentifier, Resources.unknown_16x16);
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IUniversalDictionaryItemEditView))
			{
				caption = this.GetViewCaption("UniversalDictionaryItem", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("UniversalDictionaryItem", viewPresenter);
				viewPresenter.View = (IUniversalDictionaryItemEditView)ViewFactory.Make("UniversalDictionaryItemEditView",
																caption, viewIdentifier, Resources.unknown_16x16);
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(ICommunicationServerMasterDetailsView))
			{
				caption = this.GetViewCaption("CommunicationServer", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("CommunicationServer", viewPresenter);
				// The result is held as IBaseView, the type that the presenter's View accepts
				// without a cast, before being assigned and shown.
				IBaseView view = ViewFactory.Make("CommunicationServerMasterDetailsView",
				                                            				   caption, viewIdentifier, GetSvgImageForObject(
			                                                       					RacsSystemObjectCodes.CommunicationServer));
				viewPresenter.View = view;
                this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IVisitZoneMasterDetailsView))
			{
				caption = this.GetViewCaption("VisitZone", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("VisitZone", viewPresenter);
				// The visit zone result is stored without an interface cast and uses the
				// VisitorZone object code.
				viewPresenter.View = ViewFactory.Make("VisitZoneMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.VisitorZone));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(ISecurityScenarioDefinitionMasterDetailsView))
			{
				// The caption key is plural and the identifier key is singular, so the two helpers
				// receive different strings for the same view.
				caption = this.GetViewCaption("SecurityScenarioDefinitions", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("SecurityScenarioDefinition", viewPresenter);
				viewPresenter.View = (ISecurityScenarioDefinitionMasterDetailsView)ViewFactory.Make("SecurityScenarioDefinitionMasterDetailsView",
				                                                                caption, viewIdentifier, GetSvgImageForObject(
				                                                                       RacsSystemObjectCodes.SecurityScenarioDefinition));
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
			
            if (viewPresenter.ViewType == typeof(IAlarmMasterDetailsView))
			{
				// The alarm view does the same with "Alarms" and "Alarm", and takes its image from
				// the name "alarm_history".
				caption = this.GetViewCaption("Alarms", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("Alarm", viewPresenter);
				viewPresenter.View = (IAlarmMasterDetailsView)ViewFactory.Make("AlarmMasterDetailsView",
																caption, viewIdentifier, Services.GetService<ISystemImageService>()["alarm_history"]);
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IPortSystemFactorTypeMappingMasterDetailsView))
			{
				// The port mapping view and the mapping view below both use plural caption keys,
				// singular identifier keys and the shared named image "elevator_card".
				caption = this.GetViewCaption("PortSystemFactorTypeMappings", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("PortSystemFactorTypeMapping", viewPresenter);
				viewPresenter.View = (IPortSystemFactorTypeMappingMasterDetailsView)ViewFactory.Make("PortSystemFactorTypeMappingMasterDetailsView",
																caption, viewIdentifier, Services.GetService<ISystemImageService>()["elevator_card"]);
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

            if (viewPresenter.ViewType == typeof(IKoneSystemFactorTypeMappingMasterDetailsView))
            {
                caption = this.GetViewCaption("KoneSystemFactorTypeMappings", viewPresenter);
                viewIdentifier = this.GetViewIdentifier("KoneSystemFactorTypeMapping", viewPresenter);
                viewPresenter.View = (IKoneSystemFactorTypeMappingMasterDetailsView)ViewFactory.Make("KoneSystemFactorTypeMappingMasterDetailsView",
                                                                caption, viewIdentifier, Services.GetService<ISystemImageService>()["elevator_card"]);
                this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
            }
			if (viewPresenter.ViewType == typeof(IAccessCredentialTermOfValidityEditView))
			{
				// The credential validity editor passes "AccessCredentialTermOfValiditys" as its
				// caption key, a spelling that differs from the identifier key, and takes its
				// image from the name "date_and_time".
				caption = this.GetViewCaption("AccessCredentialTermOfValiditys", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AccessCredentialTermOfValidity", viewPresenter);
				viewPresenter.View = (IAccessCredentialTermOfValidityEditView)ViewFactory.Make("AccessCredentialTermOfValidityEditView",
																caption, viewIdentifier, Services.GetService<ISystemImageService>()["date_and_time"]);
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}

			if (viewPresenter.ViewType == typeof(IAlarmsReportConfigurationView))
			{
				caption = this.GetViewCaption("AlarmsReportConfiguration", viewPresenter);
				viewIdentifier = this.GetViewIdentifier("AlarmsReportConfiguration", viewPresenter);
				// This last branch passes the factory key "AlarmsReportConfiguration" without the
				// View suffix the interface name has. Its image comes from the name
				// "configuration".
				viewPresenter.View = (IAlarmsReportConfigurationView)ViewFactory.Make("AlarmsReportConfiguration",
																caption, viewIdentifier, Services.GetService<ISystemImageService>()["configuration"]);
				this.CreateFormAndShowView((viewPresenter.View as UserControl), false);
			}
		}
	}
}
