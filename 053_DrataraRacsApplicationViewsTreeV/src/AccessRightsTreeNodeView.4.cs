/*
 * Relays the two commands of an access-rights tree node to the handler stored by the base node
 * view. Access goes through a property that narrows that handler to this node's events interface.
 * Each command is one call with no arguments, so a handler has to be set before either command
 * runs.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Implements its events interface itself, as well as the view interface.
    /// </summary>
    public class AccessRightsTreeNodeView : TreeNodeView, IAccessRightsTreeNodeView, IAccessRightsTreeNodeViewEvents
    {
        #region Construction

        public AccessRightsTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessRightsTreeNodeViewEvents EventsHandler
        {
            // The cast throws InvalidCastException for a base handler of another type and returns
            // null when none is set.
            get { return (IAccessRightsTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Command events

        /// <summary>
        /// Вызывает событие <see cref="IAccessRightsTreeNodeViewEvents.OnRemoveFromGroupCommand"/>.
        /// </summary>
        public void OnRemoveFromGroupCommand()
        {
            // A null handler here throws NullReferenceException.
            EventsHandler.OnRemoveFromGroupCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessRightsTreeNodeViewEvents.OnAssignCredentialCommand"/>.
        /// </summary>
        public void OnAssignCredentialCommand()
        {
            // Forwarded as is; this view passes no selection along.
            EventsHandler.OnAssignCredentialCommand();
        }

        #endregion
    }
}
