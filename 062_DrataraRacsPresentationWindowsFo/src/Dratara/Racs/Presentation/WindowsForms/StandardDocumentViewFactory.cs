/*
 * Turns a view name string into a new Windows Forms view object for the document area, and gives
 * it a caption, an identifier and an icon. Callers use one of two public Make overloads, chosen by
 * whether they hold a raster Image or an SvgImage. Both overloads first call the virtual MakeView,
 * which maps the name to a new view instance through a large string switch and sets Identifier and
 * Caption on it. Control then returns to the overload, which sets the matching image property
 * before handing the view back. No state is kept between calls, so each call builds a fresh view.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using Dratara.Cytabex.Presentation.WindowsForms.Common.Views;
using DevExpress.Utils.Svg;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Racs.Presentation.WindowsForms.Views.Common;
using System;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// Implements IViewFactory with no fields, so one instance can be shared and called repeatedly.
    /// The set of recognised names is fixed by the switch in MakeView unless a subclass overrides
    /// that method.
    /// </summary>
    public class StandardDocumentViewFactory : IViewFactory
    {
        /// <summary>
        /// Builds the view for name and then sets its raster Image. For example,
        /// Make("AlarmMasterDetailsView", caption, id, null) returns a new AlarmMasterDetailsView.
        /// MakeView has already set its Caption and Identifier, and its Image is the blank_16x16
        /// resource. An unrecognised name throws from MakeView before any image is touched.
        /// </summary>
        public IBaseView Make(string name, string viewCaption, object identifier, System.Drawing.Image viewImage)
        {
            // MakeView runs first, so an unknown name raises ArgumentException before the image is
            // handled.
            IBaseView view = MakeView(name, viewCaption, identifier);

            // A null image is replaced by a placeholder rather than passed through, so views built
            // through this overload get an Image value even when the caller has none.
            if (viewImage != null)
            {
                view.Image = viewImage;
            }
            else
            {
                // This fallback is taken only when viewImage is null, and the image comes from the
                // project's Resources class.
                view.Image = Resources.blank_16x16;
            }

            return view;
        }

        /// <summary>
        /// SVG counterpart of the overload above. It makes the same MakeView call and throws the
        /// same exception on an unknown name, but the image goes to SvgImage and the raster Image
        /// property is not set here.
        /// </summary>
        public IBaseView Make(string name, string viewCaption, object identifier, SvgImage viewImage)
        {
            IBaseView view = MakeView(name, viewCaption, identifier);

            // Unlike the raster overload there is no placeholder here. A null viewImage leaves
            // SvgImage null, so code that reads SvgImage from such a view has to handle null.
            if(viewImage != null)
            {
                view.SvgImage = viewImage;
            }
            else
            {
                // Writing null explicitly means the view's SvgImage ends up null whatever the
                // view's constructor may have assigned.
                view.SvgImage = null;
            }
            
            return view;
        }

        /// <summary>
        /// Maps a view name to a new view instance and sets its identifier and caption; both public
        /// overloads go through here. Because it is protected virtual, a derived factory can
        /// override it to recognise extra names and fall back to base.MakeView for the rest. Names
        /// that neither factory knows still raise the same ArgumentException.
        /// </summary>
        protected virtual IBaseView MakeView(string name, string viewCaption, object identifier)
        {
            IBaseView view;

            // A C# string switch compares by exact ordinal equality, so names are case-sensitive
            // and must match a case label character for character. A null name matches no label
            // and reaches the default branch.
            switch (name)
            {
                // Most labels equal the class name of the view they create. The cases where label
                // and class differ are noted below, and callers must pass the label, not the class
                // name.
                case "NetworkMasterDetailsView":
                    view = new NetworkMasterDetailsView();
                    break;

                case "AccessControllerMasterDetailsView":
                    view = new AccessControllerMasterDetailsView();
                    break;

                case "VirtualControllerServerMasterDetailsView":
                    view = new VirtualControllerServerMasterDetailsView();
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

                // Label and class differ here: the name AccessControllerMainBoardDetailsView
                // yields a MainBoardDetailsView. That is a different class from the
                // MainBoardMasterDetailsView built just above.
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

                // Kone-prefixed names build their own view classes rather than sharing the
                // non-prefixed door view above. The same holds for the access point pair below.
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

                case "AccessUserAssetTypeMasterDetailsView":
                    view = new AccessUserAssetTypeMasterDetailsView();
                    break;

                case "AccessUserAssetMasterDetailsView":
                    view = new AccessUserAssetMasterDetailsView();
                    break;

                case "AssetReturnControlZoneMasterDetailsView":
                    view = new AssetReturnControlZoneMasterDetailsView();
                    break;

                // Label and class differ: AllUsersAuthorizationZoneMasterDetailsView produces a
                // GlobalAccessZoneMasterDetailsView.
                case "AllUsersAuthorizationZoneMasterDetailsView":
                    view = new GlobalAccessZoneMasterDetailsView();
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

                // Label and class differ: CctvDeviceLiveView produces a
                // CctvDeviceChannelsMonitorView. This is separate from the
                // CctvDeviceChannelMasterDetailsView built under its own label near the end.
                case "CctvDeviceLiveView":
                    view = new CctvDeviceChannelsMonitorView();
                    break;

                // The MonitorView labels from here down produce monitoring views. They go through
                // the same caption, identifier and image steps as the master-details views.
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

                case "FireProtectionSystemInputsMonitorView":
                    view = new FireProtectionSystemInputsMonitorView();
                    break;

                case "AlarmSystemInputsMonitorView":
                    view = new AlarmSystemInputsMonitorView();
                    break;

                case "FingerprintDeviceMasterDetailsView":
                    view = new FingerprintDeviceMasterDetailsView();
                    break;

                case "ScheduleMasterDetailsView":
                    view = new ScheduleMasterDetailsView();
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

                case "OperatorSessionMasterDetailsView":
                    view = new OperatorSessionMasterDetailsView();
                    break;

                // Label and class differ: RoleMasterDetailsView builds RacsRoleMasterDetailsView.
                // Requesting the name RacsRoleMasterDetailsView would therefore hit the default
                // branch and throw.
                case "RoleMasterDetailsView":
                    view = new RacsRoleMasterDetailsView();
                    break;

                case "TimeAttendanceModeMasterDetailsView":
                    view = new TimeAttendanceModeMasterDetailsView();
                    break;

                // StartPageView and StartPageTileView are two labels for the same class, so either
                // name gives a StartPageTileView. Each call still creates a separate instance.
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

                // Label and class differ in number: the label is DefaultValuesMasterDetailsView,
                // plural, while the class is DefaultValueMasterDetailsView.
                case "DefaultValuesMasterDetailsView":
                    view = new DefaultValueMasterDetailsView();
                    break;

                case "ObjectMapMasterDetailsView":
                    view = new ObjectMapMasterDetailsView();
                    break;

                case "ObjectMapElementCustomTypeMasterDetailsView":
                    view = new ObjectMapElementCustomTypeMasterDetailsView();
                    break;

                case "AttendanceZoneMasterDetailsView":
                    view = new AttendanceZoneMasterDetailsView();
                    break;

                case "CredentialAuthenticationFactorMasterDetailsView":
                    view = new CredentialAuthenticationFactorMasterDetailsView();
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

                case "PortVirtualTerminalMasterDetailsView":
                    view = new PortVirtualTerminalMasterDetailsView();
                    break;

                case "PortProfileMasterDetailsView":
                    view = new PortProfileMasterDetailsView();
                    break;

                case "PortTemplateMasterDetailsView":
                    view = new PortTemplateMasterDetailsView();
                    break;

                case "PortMasterGroupMasterDetailsView":
                    view = new PortMasterGroupMasterDetailsView();
                    break;

                // Label and class differ: IntegraVirtualTerminalMasterDetailsView builds an
                // AlarmSystemVirtualTerminalMasterDetailsView.
                case "IntegraVirtualTerminalMasterDetailsView":
                    view = new AlarmSystemVirtualTerminalMasterDetailsView();
                    break;

                case "FireProtectionSystemVirtualTerminalMasterDetailsView":
                    view = new FireProtectionSystemVirtualTerminalMasterDetailsView();
                    break;

                case "OtisVirtualTerminalMasterDetailsView":
                    view = new OtisVirtualTerminalMasterDetailsView();
                    break;

                case "FloorMasterDetailsView":
                    view = new FloorMasterDetailsView();
                    break;

                case "ElevatorLiftMasterDetailsView":
                    view = new ElevatorLiftMasterDetailsView();
                    break;

                case "RacsNetDeviceMasterDetailsView":
                    view = new RacsNetDeviceMasterDetailsView();
                    break;

                case "RacsDeviceMasterDetailsView":
                    view = new RacsDeviceMasterDetailsView();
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

                case "SmsGateMasterDetailsView":
                    view = new SmsGateMasterDetailsView();
                    break;

                case "TcpSettingsMasterDetailsView":
                    view = new TcpSettingsMasterDetailsView();
                    break;

                case "HttpSettingsMasterDetailsView":
                    view = new HttpSettingsMasterDetailsView();
                    break;

                case "PrinterSettingsMasterDetailsView":
                    view = new PrinterSettingsMasterDetailsView();
                    break;

                case "VoipAccountSettingMasterDetailsView":
                    view = new VoipAccountSettingMasterDetailsView();
                    break;

                case "KeyDepositorVirtualTerminalMasterDetailsView":
                    view = new KeyDepositorVirtualTerminalMasterDetailsView();
                    break;

                case "DirectoryServiceVirtualTerminalMasterDetailsView":
                    view = new DirectoryServiceVirtualTerminalMasterDetailsView();
                    break;

                case "CommunicationServerMasterDetailsView":
                    view = new CommunicationServerMasterDetailsView();
                    break;

                case "VisitZoneMasterDetailsView":
                    view = new VisitZoneMasterDetailsView();
                    break;

                case "VisitsReportView":
                    view = new VisitsReportView();
                    break;

                case "KoneHomeFloorMasterDetailsView":
                    view = new KoneHomeFloorMasterDetailsView();
                    break;

                case "KoneCallTypeMasterDetailsView":
                    view = new KoneCallTypeMasterDetailsView();
                    break;

                case "KoneTimeZoneMasterDetailsView":
                    view = new KoneTimeZoneMasterDetailsView();
                    break;

                case "KoneAccessRightsMasterDetailsView":
                    view = new KoneAccessRightsMasterDetailsView();
                    break;

                case "KonePersonCategoryMasterDetailsView":
                    view = new KonePersonCategoryMasterDetailsView();
                    break;

                case "KoneGroupControllerCallTypeMasterDetailsView":
                    view = new KoneGroupControllerCallTypeMasterDetailsView();
                    break;

                case "KoneGroupControllerGroupMasterDetailsView":
                    view = new KoneGroupControllerGroupMasterDetailsView();
                    break;

                case "KoneGroupControllerDopMasterDetailsView":
                    view = new KoneGroupControllerDopMasterDetailsView();
                    break;

                case "KoneTurnstileDisplayMasterDetailsView":
                    view = new KoneTurnstileDisplayMasterDetailsView();
                    break;

                case "DirectoryServiceAttributeMasterDetailsView":
                    view = new DirectoryServiceAttributeMasterDetailsView();
                    break;

                case "SecurityScenarioDefinitionMasterDetailsView":
                    view = new SecurityScenarioDefinitionMasterDetailsView();
                    break;

                case "AlarmMasterDetailsView":
                    view = new AlarmMasterDetailsView();
                    break;

                // PortSystemFactorTypeMappingMasterDetailsView and the Kone label below both
                // produce ElevatorSystemFactorTypeMappingMasterDetailsView. The label that was
                // used is not passed to the view, so only viewCaption and identifier can tell the
                // two apart.
                case "PortSystemFactorTypeMappingMasterDetailsView":
                    view = new ElevatorSystemFactorTypeMappingMasterDetailsView();
                    break;

                case "KoneSystemFactorTypeMappingMasterDetailsView":
                    view = new ElevatorSystemFactorTypeMappingMasterDetailsView();
                    break;

                case "CctvDeviceChannelMasterDetailsView":
                    view = new CctvDeviceChannelMasterDetailsView();
                    break;

                case "AccessDoorLogView":
                    view = new AccessDoorLogView();
                    break;

                // Any name without a case label ends here, including null. This ArgumentException
                // overload takes (message, paramName), so the unknown name is carried as ParamName
                // and appears in the exception text. No view is created, and neither Make overload
                // reaches its image step.
                default:
                    throw new ArgumentException("Undefined view name", name);
            }
            
            // These assignments run for every successful branch, after construction, so the view
            // classes receive these values through properties rather than constructors. Identifier
            // is stored as passed, including null, with no check or conversion here.
            view.Identifier = identifier;
            view.Caption = viewCaption;

            // Image and SvgImage are still unset at this point; the calling Make overload fills
            // one of them in. A subclass that calls MakeView directly therefore gets a view
            // without an image.
            return view;
        }

    }
}
