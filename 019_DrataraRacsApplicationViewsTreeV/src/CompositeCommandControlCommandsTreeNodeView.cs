/*
 * Root tree node view that groups the control commands of a composite command. It derives from
 * RootTreeNodeView and only narrows the inherited events handler to
 * ICompositeCommandControlCommandsTreeNodeViewEvents.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class CompositeCommandControlCommandsTreeNodeView : RootTreeNodeView, ICompositeCommandControlCommandsTreeNodeView, ICompositeCommandControlCommandsTreeNodeViewEvents
    {
        #region Constructor

        public CompositeCommandControlCommandsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new ICompositeCommandControlCommandsTreeNodeViewEvents EventsHandler
        {
            // A null handler reads back as null, but a handler of another type makes this cast
            // throw.
            get => (ICompositeCommandControlCommandsTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
    }
}
