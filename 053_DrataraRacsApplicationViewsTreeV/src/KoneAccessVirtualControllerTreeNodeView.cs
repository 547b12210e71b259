/*
 * Tree node view exposing initialize and synchronize commands, each a one-line relay to the typed
 * events handler.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class KoneAccessVirtualControllerTreeNodeView : TreeNodeView, IKoneAccessVirtualControllerTreeNodeView
    {
        public KoneAccessVirtualControllerTreeNodeView(ITreeView treeView) : base(treeView)
        {

        }

        /// <summary>
        /// Commands go through this getter, so each call re-casts the base handler and quietly does
        /// nothing if none is set.
        /// </summary>
        public new IKoneAccessVirtualControllerTreeNodeViewEvents EventsHandler { get => (IKoneAccessVirtualControllerTreeNodeViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        public void OnInitializeCommand() { EventsHandler?.OnInitializeCommand(); }
        public void OnSynchronizeCommand() { EventsHandler?.OnSynchronizeCommand(); }
    }
}
