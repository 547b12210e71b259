/*
 * Root tree node view for basic access rights, built on RootTreeNodeView; its one command only
 * passes the call to the retyped handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootAccessRightsBasicTreeNodeView : RootTreeNodeView, IRootAccessRightsBasicTreeNodeView, IRootAccessRightsBasicTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootAccessRightsBasicTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion
        #region IRootAccessRightsBasicTreeNodeView Members
        /// <summary>
        /// Reads cast the base handler, so it must implement this interface or InvalidCastException
        /// is thrown.
        /// </summary>
        public new IRootAccessRightsBasicTreeNodeViewEvents EventsHandler
        {
            get { return (IRootAccessRightsBasicTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }
        /// <summary>
        /// If no handler is set, this throws NullReferenceException.
        /// </summary>
        public void OnAddAccessRightsBaseOnCommand()
        {
            EventsHandler.OnAddAccessRightsBaseOnCommand();
        }
        #endregion
    }
}
