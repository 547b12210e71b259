/*
 * Power-supply output node view that adds nothing to TreeNodeView except an EventsHandler narrowed
 * to IPowerSupplyOutputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PowerSupplyOutputTreeNodeView : TreeNodeView, IPowerSupplyOutputTreeNodeView
    {
        public PowerSupplyOutputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Hidden with new, so a TreeNodeView reference bypasses this typed property and its cast.
        /// </summary>
        public new IPowerSupplyOutputTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyOutputTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
