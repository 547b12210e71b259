/*
 * Lists hire terminals in an eight-column grid whose columns come from field name and caption
 * pairs, filled by FillControls with whole arrays. The virtual controller column binds the nested
 * path VirtualController.Name, and the show and hide methods address the column by that same
 * string. Two caption properties store what they are given; the other four accept a value and keep
 * nothing.
 */
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The hire terminals in their plainest form: name, virtual controller (hidden on request), device, timeouts,
    /// automatic hire and return, description.
    /// </summary>
    public class HireVirtualTerminalListView : PlainEntityListView<HireVirtualTerminal>, IHireVirtualTerminalListView
    {
        /// <summary>
        /// Pairs of bound field then default caption, in column order.
        /// </summary>
        public HireVirtualTerminalListView()
            : base("Name", "Name", "VirtualController.Name", "Virtual controller", "DeviceName", "Device",
                "AssetReadTimeout", "Asset read timeout", "UserAuthorizationTimeout", "User authorization timeout",
                "AutoHireOnUserIdentified", "Hire on user identified", "AutoReturnOnAssetIdentified", "Return on asset identified",
                "Description", "Description")
        {
        }

        public new IHireVirtualTerminalListViewEvents EventsHandler
        {
            get => base.EventsHandler as IHireVirtualTerminalListViewEvents;
            set => base.EventsHandler = value;
        }

        public string GridColumnVirtualControllerCaption { get; set; }
        public string GridColumnDeviceNameCaption { get; set; }
        public string GridColumnAssetReadTimeoutCaption { set { } }
        public string GridColumnUserAuthorizationTimeoutCaption { set { } }
        public string GridColumnlAutoHireOnUserIdentifiedCaption { set { } }
        public string GridColumnlAutoReturnOnAssetIdentifiedCaption { set { } }

        public void FillControls(HireVirtualTerminal[] hireVirtualTerminals)
        {
            Fill(hireVirtualTerminals);
        }

        public void ShowVirtualControllerColumn()
        {
            // The path must match the constructor's column string exactly for the column to be
            // found.
            SetColumnVisible("VirtualController.Name", true);
        }

        public void HideVirtualControllerColumn()
        {
            SetColumnVisible("VirtualController.Name", false);
        }
    }
}
