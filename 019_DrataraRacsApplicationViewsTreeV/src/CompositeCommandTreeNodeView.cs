/*
 * Tree node view for a composite command that narrows the base TreeNodeView events handler to
 * ICompositeCommandTreeNodeViewEvents and offers a virtual execute hook.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;


namespace Dratara.Racs.Application.Views.TreeView.Common
{
    public class CompositeCommandTreeNodeView : TreeNodeView, ICompositeCommandTreeNodeView, ICompositeCommandTreeNodeViewEvents
    {
        #region Constructor

        public CompositeCommandTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Properties

        public new ICompositeCommandTreeNodeViewEvents EventsHandler
        {
            get => (ICompositeCommandTreeNodeViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Virtual with an empty body: on this class the call has no effect and does not reach the
        /// events handler, and a derived class can override it.
        /// </summary>
        public virtual void OnExecuteCommand()
        {
        }

        #endregion
    }
}
