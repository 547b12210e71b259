/*
 * Input node view whose only addition to TreeNodeView is an EventsHandler property retyped to
 * IInputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class InputTreeNodeView : TreeNodeView, IInputTreeNodeView
    {
        public InputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// The getter casts the base value, so a mismatched handler set elsewhere throws
        /// InvalidCastException.
        /// </summary>
        public new IInputTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IInputTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
