using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// A state of the presenter of the access controller node.
    /// </summary>
    public interface IAccessControllerTreeNodeViewState : ITreeNodeViewState, IAccessControllerTreeNodeViewEvents
    {
    }
}
