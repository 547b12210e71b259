/*
 * Power-supply inputs node view derived from RootTreeNodeView, with only an EventsHandler retyped
 * to IPowerSupplyInputsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PowerSupplyInputsTreeNodeView : RootTreeNodeView, IPowerSupplyInputsTreeNodeView
    {
        public PowerSupplyInputsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// The handler lives in the base class. This property adds a cast on read and nothing on
        /// write.
        /// </summary>
        public new IPowerSupplyInputsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyInputsTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
