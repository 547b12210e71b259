/*
 * Root tree node view for an organization's doors, built on RootTreeNodeView; its assign command
 * passes the call to the retyped events handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView.IconFactory;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class RootOrganizationDoorsTreeNodeView : RootTreeNodeView, IRootOrganizationDoorsTreeNodeView, IRootOrganizationDoorsTreeNodeViewEvents
    {
        #region Constructors and Destructor
        public RootOrganizationDoorsTreeNodeView(Core.ITreeView treeView)
          : base(treeView)
        {
        }
        #endregion        

        #region IRootOrganizationDoorsTreeNodeView Members
        /// <summary>
        /// The getter's cast throws InvalidCastException if the stored handler lacks this
        /// interface.
        /// </summary>
        public new IRootOrganizationDoorsTreeNodeViewEvents EventsHandler
        {
            get { return (IRootOrganizationDoorsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IRootTreeNodeViewEvents)value; }
        }

        /// <summary>
        /// A plain pass-through; if the handler is null, this throws NullReferenceException.
        /// </summary>
        public void OnAssignAccessDoorsCommand()
        {
            EventsHandler.OnAssignAccessDoorsCommand();
        }
        #endregion
    }
}
