using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Add screen for a directory service terminal; it reuses the edit screen's localizable
    /// elements, so labels set for editing also apply here.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalAddView : IAddView, IDirectoryServiceVirtualTerminalEditViewLocalizableElements
    {
        /// <summary>
        /// IDirectoryServiceVirtualTerminalAddViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceVirtualTerminalAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Serves to set default data.
        /// </summary>
        void SetDefaultValues(DirectoryServiceVirtualTerminal directoryServiceVirtualTerminal);

        #region Properties

        /// <summary>
        /// Read-only getters: the presenter pulls these values from the form when saving, and the
        /// view never receives them through a setter.
        /// </summary>
        bool Disable { get; }

        string DirectoryServiceVirtualTerminalName { get; }

        string Description { get; }

        string Hostname { get; }

        bool Ssl { get; }

        /// <summary>
        /// Port is read as a plain int, so the presenter must range-check it before use.
        /// </summary>
        int Port { get; }

        string Login { get; }

        string Password { get; }

        /// <summary>
        /// IntervalTime is an int; the localizable elements offer both minute and hour
        /// abbreviations for its display.
        /// </summary>
        int IntervalTime { get; }

        #endregion

        /// <summary>
        /// Change DefaultPort.
        /// </summary>
        /// <param name="portNumber"></param>
        void ChangeDefaultPort(int portNumber);
    }
}
