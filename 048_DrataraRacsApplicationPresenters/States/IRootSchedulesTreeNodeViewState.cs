using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A state of the presenter of the root schedules node.
    /// </summary>
    public interface IRootSchedulesTreeNodeViewState : IRootTreeNodeViewState, IRootSchedulesTreeNodeViewEvents
    {
    }
}
