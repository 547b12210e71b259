using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Details actions forwarded to the presenter.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalDetailsViewEvents : IDetailsViewEvents
    {
        /// <summary>
        /// Serves to test active directory server connection.
        /// </summary>
        void OnTestCommand();
    }
}
