/*
 * Tree node view for a control command inside a composite command. It adds no commands of its own
 * and only gives the base TreeNodeView events handler the type
 * ICompositeCommandControlCommandTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class CompositeCommandControlCommandTreeNodeView : TreeNodeView, ICompositeCommandControlCommandTreeNodeView, ICompositeCommandControlCommandTreeNodeViewEvents
    {
        #region Constructor

        public CompositeCommandControlCommandTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new ICompositeCommandControlCommandTreeNodeViewEvents EventsHandler
        {
            get => (ICompositeCommandControlCommandTreeNodeViewEvents)base.EventsHandler;
            // Writes through to the base property, which holds the single handler.
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
