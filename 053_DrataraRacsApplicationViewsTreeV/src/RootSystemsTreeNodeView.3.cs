using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    /// A root node for systems that adds only a typed EventsHandler over RootTreeNodeView.
    /// </summary>
    public class RootSystemsTreeNodeView : RootTreeNodeView, IRootSystemsTreeNodeView, IRootSystemsTreeNodeViewEvents
    {
        public RootSystemsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IRootSystemsTreeNodeViewEvents EventsHandler
        {
            // Casts the stored base handler and throws if it is of another type.
            get { return (IRootSystemsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
    }
}
