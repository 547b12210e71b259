using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Edit screen for a directory service terminal; its values mirror the add screen's.
	/// </summary>
	public interface IDirectoryServiceVirtualTerminalEditView : IEditView, IDirectoryServiceVirtualTerminalEditViewLocalizableElements
	{
		/// <summary>
		/// IDirectoryServiceVirtualTerminalEditViewEvents interface implementation required to delegate event actions to presenter.
		/// </summary>
		IDirectoryServiceVirtualTerminalEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the Controls.
        /// </summary>
        /// <param name="otisVirtualTerminal"></param>
		void FillControls(DirectoryServiceVirtualTerminal otisVirtualTerminal);

        #region Properties

        bool Disable { get; }

        string DirectoryServiceVirtualTerminalName { get; }

        string Description { get; }

        string Hostname { get; }

        bool Ssl { get; }

        /// <summary>
        /// The presenter can override Port through ChangeDefaultPort when Ssl changes.
        /// </summary>
        int Port { get; }

        string Login { get; }

        string Password { get; }

        int IntervalTime { get; }

        #endregion

        /// <summary>
        /// Change DefaultPort.
        /// </summary>
        /// <param name="portNumber"></param>
        void ChangeDefaultPort(int portNumber);
    }
}
