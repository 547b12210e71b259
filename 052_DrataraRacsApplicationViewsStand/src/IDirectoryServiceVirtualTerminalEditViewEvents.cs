using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Edit actions; OnChangedSsl lets the presenter update the default port.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalEditViewEvents : IEditViewEvents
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
