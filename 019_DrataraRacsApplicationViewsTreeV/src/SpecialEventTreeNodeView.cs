/*
 * Tree node view for a special event that has no commands of its own and only gives the base
 * handler the type ISpecialEventTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class SpecialEventTreeNodeView : TreeNodeView, ISpecialEventTreeNodeView, ISpecialEventTreeNodeViewEvents
    {
        #region Constructor

        public SpecialEventTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new ISpecialEventTreeNodeViewEvents EventsHandler
        {
            // Null passes through the cast, but a handler of another events type throws.
            get => (ISpecialEventTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
