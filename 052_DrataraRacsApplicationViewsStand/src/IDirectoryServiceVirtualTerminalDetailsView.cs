using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Read-only details of one directory service terminal.
	/// </summary>
	public interface IDirectoryServiceVirtualTerminalDetailsView : IDetailsView, IDirectoryServiceVirtualTerminalDetailsViewLocalizableElements
	{
		/// <summary>
		/// IDirectoryServiceVirtualTerminalDetailsViewEvents interface implementation required to delegate event actions to presenter.
		/// </summary>
		IDirectoryServiceVirtualTerminalDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="directoryServiceVirtualTerminal"></param>
        void FillControls(DirectoryServiceVirtualTerminal directoryServiceVirtualTerminal);
	}
}
