using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Hire virtual terminal master detail view interface
    /// </summary>
    public interface IHireVirtualTerminalMasterDetailsView: IMasterDetailsView, IHireVirtualTerminalMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Events handler
        /// </summary>
        new IHireVirtualTerminalMasterDetailsViewEvents EventsHandler { get; set; }
    }

    /// <summary>
    /// Hire virtual terminal master detail view events interface
    /// </summary>
    public interface IHireVirtualTerminalMasterDetailsViewEvents: IMasterDetailsViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// Hire virtual terminal master detail view localizable elements interface
    /// </summary>
    public interface IHireVirtualTerminalMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Captions of the list and details groups and of each tab of the master-details screen.
        /// </summary>
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabInputsText { set; }
        string TabFunctionKeysText { set; }
        string TabOutputsText { set; }
    }
}
