using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A state of the presenter of the composite command node.
    /// </summary>
    public interface ICompositeCommandTreeNodeViewState : ITreeNodeViewState, ICompositeCommandTreeNodeViewEvents
    {
    }
}
