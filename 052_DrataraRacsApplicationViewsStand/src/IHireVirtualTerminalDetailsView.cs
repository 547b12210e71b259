using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View interface for hire virtual terminal details
    /// </summary>
    public interface IHireVirtualTerminalDetailsView : IDetailsView, IHireVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IHireVirtualTerminalDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="hireVirtualTerminal"></param>
        void FillControls(HireVirtualTerminal hireVirtualTerminal);
    }

    /// <summary>
    /// View events interface for hire virtual terminal details
    /// </summary>
    public interface IHireVirtualTerminalDetailsViewEvents: IDetailsViewEvents
    {
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
    }
}
