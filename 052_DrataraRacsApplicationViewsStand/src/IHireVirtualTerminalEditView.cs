using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common.Controls.ObjectSelectBox;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View interface for hire virtual terminal edit
    /// </summary>
    public interface IHireVirtualTerminalEditView : IEditView, IHireVirtualTerminalEditViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IHireVirtualTerminalEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="hireVirtualTerminal"></param>
        void FillControls(HireVirtualTerminal hireVirtualTerminal);

        /// <summary>
        /// Fill object select box with devices
        /// </summary>
        /// <param name="devices"></param>
        void FillDevices(IList<Device> devices);


        /// <summary>
        /// Property for Hire VT name
        /// </summary>
        string HireVirtualTerminalName { get; }

        /// <summary>
        /// Property for devide id
        /// </summary>
        int? DeviceID { get; }

        /// <summary>
        /// Property for asset read timeout
        /// </summary>
        int AssetReadTimeout { get; }

        /// <summary>
        /// Property for user authorization timeout
        /// </summary>
        int UserAuthorizationTimeout { get; }

        /// <summary>
        /// Property for auto hire on user identified
        /// </summary>
        bool AutoHireOnUserIdentified { get; }

        /// <summary>
        /// Property for auto return on asset identified
        /// </summary>
        bool AutoReturnOnAssetIdentified { get; }

        /// <summary>
        /// Property for description
        /// </summary>
        string Description { get; }
    }

    /// <summary>
    /// View events interface for hire virtual terminal edit
    /// </summary>
    public interface IHireVirtualTerminalEditViewEvents: IEditViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// View localizable elements interface for hire virtual terminal edit
    /// </summary>
    public interface IHireVirtualTerminalEditViewLocalizableElements : IHireVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// Captions of the device picker columns, which the add and edit screens share.
        /// </summary>
        string GridColumnDescriptionCaption { set; }
        string GridColumnAddressCaption { set; }
        string GridColumnDeviceCaption { set; }
    }
}
