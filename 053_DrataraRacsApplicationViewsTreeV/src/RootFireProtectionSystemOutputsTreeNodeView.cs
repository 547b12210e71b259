/*
 * A fire protection system outputs root derived from RootFireProtectionSystemObjectsTreeNodeView.
 * It has no commands and only narrows the inherited handler to the outputs events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootFireProtectionSystemOutputsTreeNodeView : RootFireProtectionSystemObjectsTreeNodeView, IRootFireProtectionSystemOutputsTreeNodeView
    {
        public RootFireProtectionSystemOutputsTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IRootFireProtectionSystemOutputsTreeNodeViewEvents EventsHandler
        {
            // The read passes through the fire protection objects cast first, so the handler must
            // satisfy both interfaces.
            get => (IRootFireProtectionSystemOutputsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
