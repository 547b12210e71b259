using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// The presenter of one node type of a tree. The tree presenter attaches it to the node view of
    /// its ViewType; it then answers that view's events for whichever node is current.
    /// </summary>
    public interface IBaseTreeNodeViewPresenter : ICommandTarget, ISystemObject, IObserver, IDisposable
    {
        string ViewRunParameters { get; }

        Type ViewType { get; }

        IBaseTreeNodeView View { get; set; }

        /// <summary>Whether the presenter is in its idle state (no command of a node of its kind is running).</summary>
        bool IsIdle { get; }

        TreeNodeImage[] GetUsedNodeImages();
    }
}
