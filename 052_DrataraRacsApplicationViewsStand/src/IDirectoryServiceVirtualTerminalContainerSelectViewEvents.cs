using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Raised before a tree node expands, with that node's distinguished name, so the presenter can
    /// load its children on demand.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerSelectViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Serves to test container.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Serves when expand container.
        /// </summary>
        /// <param name="distinguishedName"></param>
        void OnBeforeExpand(string distinguishedName);
    }
}
