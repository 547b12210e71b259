/*
 * A tree node for an access user asset. Its two command methods pass straight to EventsHandler,
 * whose getter casts the base handler to the asset events interface on every call.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public class AccessUserAssetTreeNodeView : TreeNodeView, IAccessUserAssetTreeNodeView, IAccessUserAssetTreeNodeViewEvents
    {
        public AccessUserAssetTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        public new IAccessUserAssetTreeNodeViewEvents EventsHandler
        {
            get { return (IAccessUserAssetTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// A handler must be set first; with none, this call throws NullReferenceException.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            EventsHandler.OnAssignAccessCredentialCommand();
        }

        public void OnShowAuthorizedPersonsCommand()
        {
            EventsHandler.OnShowAuthorizedPersonsCommand();
        }
    }
}
