using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the access zone node.
    /// </summary>
    public interface IAccessZoneTreeNodeViewState : ITreeNodeViewState
    {
        void OnExecuteRemoteCommand();
    }
}
