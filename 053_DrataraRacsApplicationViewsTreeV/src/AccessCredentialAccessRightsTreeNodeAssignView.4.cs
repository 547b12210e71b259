/*
 * Gives the access-credential assign node of the access-rights tree a handler property typed to
 * its own events interface. The node itself is built on the generic assign node for a given tree
 * view.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// The class implements its own events interface too, so one instance can also serve where that
    /// handler type is expected.
    /// </summary>
    public class AccessCredentialAccessRightsTreeNodeAssignView : TreeNodeAssignView, IAccessCredentialAccessRightsTreeNodeAssignView, IAccessCredentialAccessRightsTreeNodeAssignViewEvents
    {
        #region Construction

        public AccessCredentialAccessRightsTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessCredentialAccessRightsTreeNodeAssignViewEvents EventsHandler
        {
            // Casts whatever the base holds. A null stays null, and a handler of another type
            // stored through the base property throws InvalidCastException here.
            get { return (IAccessCredentialAccessRightsTreeNodeAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion
    }
}
