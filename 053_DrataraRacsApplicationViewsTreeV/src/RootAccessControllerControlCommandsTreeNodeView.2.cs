/*
 * Root node for access controller control commands that adds only a typed EventsHandler over the
 * one kept by RootTreeNodeView.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessControllerControlCommandsTreeNodeView : RootTreeNodeView, IRootAccessControllerControlCommandsTreeNodeView, IRootAccessControllerControlCommandsTreeNodeViewEvents
    {
        /// <summary>
        /// Declared with new to hide the base property, so code holding this class reads and writes
        /// the narrower type. The base slot remains the single store.
        /// </summary>
        public new IRootAccessControllerControlCommandsTreeNodeViewEvents EventsHandler 
        { 
            get => (IRootAccessControllerControlCommandsTreeNodeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public RootAccessControllerControlCommandsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }
    }
}
