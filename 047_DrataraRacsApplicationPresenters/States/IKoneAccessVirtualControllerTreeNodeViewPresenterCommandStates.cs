using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the kone access virtual controller node.
    /// </summary>
    public interface IKoneAccessVirtualControllerTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
    }
}
