using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Events the add screen forwards to its presenter, beyond the common add events.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Serves to test active directory server connection.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Serves to connection directory service accounts requests.
        /// </summary>
        void OnConnectDirectoryServices();

        /// <summary>
        /// OnChangedSsl.
        /// </summary>
        void OnChangedSsl();
    }
}
