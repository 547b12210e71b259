/*
 * Main-board outputs node view derived from RootTreeNodeView, adding only an EventsHandler typed
 * as IMainBoardOutputsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardOutputsTreeNodeView : RootTreeNodeView, IMainBoardOutputsTreeNodeView
    {
        public MainBoardOutputsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Hides the base property with new. A base-typed reference still reads the untyped
        /// handler.
        /// </summary>
        public new IMainBoardOutputsTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IMainBoardOutputsTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
