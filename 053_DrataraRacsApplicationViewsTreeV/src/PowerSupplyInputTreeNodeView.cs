/*
 * Power-supply input node view whose only addition to TreeNodeView is an EventsHandler typed as
 * IPowerSupplyInputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PowerSupplyInputTreeNodeView : TreeNodeView, IPowerSupplyInputTreeNodeView
    {
        public PowerSupplyInputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// The getter casts the base handler, so a mismatched handler stored elsewhere throws
        /// InvalidCastException.
        /// </summary>
        public new IPowerSupplyInputTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyInputTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
