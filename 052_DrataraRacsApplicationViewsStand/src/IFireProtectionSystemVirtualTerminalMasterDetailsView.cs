using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Fire protection system virtual terminal master detail view interface
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalMasterDetailsView: IMasterDetailsView, IFireProtectionSystemVirtualTerminalMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Events handler
        /// </summary>
        new IFireProtectionSystemVirtualTerminalMasterDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Enables the organizations tab when the flag is true and disables it when false.
        /// </summary>
        void ToggleOrganizationsTab(bool enable);

    }

    /// <summary>
    /// Fire protection system virtual terminal master detail view events interface
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalMasterDetailsViewEvents: IMasterDetailsViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// Fire protection system virtual terminal master detail view localizable elements interface
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Captions of the list and details groups and of each tab of the master-details screen.
        /// </summary>
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabInputsText { set; }
        string TabZonesText { set; }
        string TabOutputsText { set; }

        /// <summary>
        /// Caption of the organizations tab, whose state ToggleOrganizationsTab controls.
        /// </summary>
        string TabOrganizations { set; }
    }
}
