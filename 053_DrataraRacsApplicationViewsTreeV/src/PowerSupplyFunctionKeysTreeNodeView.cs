/*
 * Power-supply function keys node view built on RootTreeNodeView, adding only an EventsHandler
 * narrowed to IPowerSupplyFunctionKeysTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class PowerSupplyFunctionKeysTreeNodeView : RootTreeNodeView, IPowerSupplyFunctionKeysTreeNodeView
    {
        public PowerSupplyFunctionKeysTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Declared with new, so this typed property is only reached through a
        /// PowerSupplyFunctionKeysTreeNodeView reference.
        /// </summary>
        public new IPowerSupplyFunctionKeysTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IPowerSupplyFunctionKeysTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
