/*
 * The common base for the fire protection inputs, outputs and zones roots. It derives from
 * RootTreeNodeView and adds only the handler retyped as the fire protection objects events
 * interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootFireProtectionSystemObjectsTreeNodeView : RootTreeNodeView, IRootFireProtectionSystemObjectsTreeNodeView
    {
        public RootFireProtectionSystemObjectsTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IRootFireProtectionSystemObjectsTreeNodeViewEvents EventsHandler
        {
            // Subclass getters read through this one, so its cast also applies to their handlers.
            get => (IRootFireProtectionSystemObjectsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
