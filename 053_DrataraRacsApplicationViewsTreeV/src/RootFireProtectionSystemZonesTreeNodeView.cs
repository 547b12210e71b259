/*
 * A fire protection system zones root derived from RootFireProtectionSystemObjectsTreeNodeView. It
 * adds only the handler retyped as the zones events interface.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootFireProtectionSystemZonesTreeNodeView : RootFireProtectionSystemObjectsTreeNodeView, IRootFireProtectionSystemZonesTreeNodeView
    {
        public RootFireProtectionSystemZonesTreeNodeView(
            ITreeView treeView)
            :
            base(
                treeView)
        {
        }

        public new IRootFireProtectionSystemZonesTreeNodeViewEvents EventsHandler
        {
            // Two casts happen on read, first in the fire protection objects getter and then here.
            get => (IRootFireProtectionSystemZonesTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }
    }
}
