using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A state of the presenter of the fire protection system object node.
    /// </summary>
    public interface IFireProtectionSystemObjectTreeNodeViewState : ITreeNodeViewState, IFireProtectionSystemObjectTreeNodeViewEvents
    {
    }
}
