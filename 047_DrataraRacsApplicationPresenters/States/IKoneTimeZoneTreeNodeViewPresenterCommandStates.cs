using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The states of the commands of the kone time zone node.
    /// </summary>
    public interface IKoneTimeZoneTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
    }
}
