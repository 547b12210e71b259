using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the root virtual controller servers node ask its presenter to do.
    /// </summary>
    public interface IRootVirtualControllerServersTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
    }
}
