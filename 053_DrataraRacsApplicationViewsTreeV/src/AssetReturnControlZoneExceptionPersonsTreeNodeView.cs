/*
 * A root tree node view that passes the assign-exception-person command on to its handler. The
 * class also implements the events interface it forwards to, so one such view can be assigned as
 * another's handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AssetReturnControlZoneExceptionPersonsTreeNodeView : RootTreeNodeView, IAssetReturnControlZoneExceptionPersonsTreeNodeView, IAssetReturnControlZoneExceptionPersonsTreeNodeViewEvents
    {
        public AssetReturnControlZoneExceptionPersonsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public IAssetReturnControlZoneExceptionPersonsTreeNodeViewEvents EventsHandler
        {
            // If a handler of another type is stored through the base property, this cast throws
            // InvalidCastException.
            get { return (IAssetReturnControlZoneExceptionPersonsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnAssignExceptionPersonCommand()
        {
            EventsHandler?.OnAssignExceptionPersonCommand();
        }
    }
}
