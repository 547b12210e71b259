/*
 * A fire protection system inputs root derived from RootFireProtectionSystemObjectsTreeNodeView.
 * It adds no commands and only narrows the inherited handler to the inputs events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootFireProtectionSystemInputsTreeNodeView : RootFireProtectionSystemObjectsTreeNodeView, IRootFireProtectionSystemInputsTreeNodeView
    {
        public RootFireProtectionSystemInputsTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IRootFireProtectionSystemInputsTreeNodeViewEvents EventsHandler
        {
            // base.EventsHandler is the fire protection objects property, so the handler is cast
            // to that interface before this one.
            get => (IRootFireProtectionSystemInputsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
