/*
 * Main-board output node view whose only member beyond its constructor is an EventsHandler
 * narrowed to IMainBoardOutputTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class MainBoardOutputTreeNodeView : TreeNodeView, IMainBoardOutputTreeNodeView
    {
        public MainBoardOutputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        /// <summary>
        /// Only a handler assigned through this setter is guaranteed to survive the getter's cast.
        /// Null stays null.
        /// </summary>
        public new IMainBoardOutputTreeNodeViewEvents EventsHandler
        {
            get
            {
                return (IMainBoardOutputTreeNodeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }
    }
}
