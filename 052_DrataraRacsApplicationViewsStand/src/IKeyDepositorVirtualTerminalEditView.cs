using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Common.Controls.ObjectSelectBox;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  /// <summary>
    /// View interface for key depositor virtual terminal edit
    /// </summary>
    public interface IKeyDepositorVirtualTerminalEditView : IEditView, IKeyDepositorVirtualTerminalEditViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IKeyDepositorVirtualTerminalEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="otisVirtualTerminal"></param>
        void FillControls(KeyDepositorVirtualTerminal otisVirtualTerminal);

        /// <summary>
        /// Key depositor terminal name
        /// </summary>
        string KeyDepositorVirtualTerminalName { get; }

        /// <summary>
        /// Key depositor terminal MAC address
        /// </summary>
        string MacAddress { get; }

        /// <summary>
        /// Description
        /// </summary>
        string Description { get; }
    }

    /// <summary>
    /// View events interface for key depositor virtual terminal edit
    /// </summary>
    public interface IKeyDepositorVirtualTerminalEditViewEvents: IEditViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// View localizable elements interface for key depositor virtual terminal edit
    /// </summary>
    public interface IKeyDepositorVirtualTerminalEditViewLocalizableElements
    {
        /// <summary>
        /// Sets label caption
        /// </summary>
        string LabelName { set; }

        /// <summary>
        /// Sets label caption
        /// </summary>
        string LabelDescription { set; }

        /// <summary>
        /// Sets label caption
        /// </summary>
        string LabelMacAddress { set; }



        /// <summary>
        /// Sets groupe box caption
        /// </summary>
        string GroupGeneralText { set; }

        /// <summary>
        /// Caption of the button that starts key depositor discovery.
        /// </summary>
        string ButtonDiscoverText { set; }
    }
}
