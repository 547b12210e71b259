/*
 * Tree node view whose only member beyond the constructor is a handler property narrowed to its
 * own events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class IntegraVirtualTerminalsTreeNodeView : TreeNodeView, IIntegraVirtualTerminalsTreeNodeView
    {
        public IntegraVirtualTerminalsTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Setting it here also sets the handler seen through the base type.
        /// </summary>
        public new IIntegraVirtualTerminalsTreeNodeViewEvents EventsHandler { get => (IIntegraVirtualTerminalsTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }
    }
}
