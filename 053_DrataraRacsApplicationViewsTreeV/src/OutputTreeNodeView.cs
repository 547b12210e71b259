/*
 * Output node view that extends TreeNodeView only by retyping EventsHandler to
 * IOutputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class OutputTreeNodeView : TreeNodeView, IOutputTreeNodeView
    {
        public OutputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Because it is declared with new, callers must hold an OutputTreeNodeView reference to
        /// get the typed handler.
        /// </summary>
        public new IOutputTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IOutputTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
