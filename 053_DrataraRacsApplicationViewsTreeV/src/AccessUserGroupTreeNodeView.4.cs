/*
 * Relays three add commands of an access-user group tree node, for a person, a visitor and an
 * asset, to the handler stored by the base node view. Access goes through a property that narrows
 * that handler to this node's events interface. No arguments pass with the calls, so the handler
 * has to work out the target group itself.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Implements its events interface as well as the view interface.
    /// </summary>
    public class AccessUserGroupTreeNodeView : TreeNodeView, IAccessUserGroupTreeNodeView, IAccessUserGroupTreeNodeViewEvents
    {
        #region Construction

        public AccessUserGroupTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessUserGroupTreeNodeViewEvents EventsHandler
        {
            // The cast throws InvalidCastException for a base handler of another type; a missing
            // handler comes back as null.
            get { return (IAccessUserGroupTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Command events

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserGroupTreeNodeViewEvents.OnAddingAccessUserPersonCommand"/>.
        /// </summary>
        public void OnAddingAccessUserPersonCommand()
        {
            // A null handler throws NullReferenceException here and in the two commands below.
            EventsHandler.OnAddingAccessUserPersonCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserGroupTreeNodeViewEvents.OnAddingAccessUserVisitorCommand"/>.
        /// </summary>
        public void OnAddingAccessUserVisitorCommand()
        {
            // Same forwarding as the person command, for the visitor case.
            EventsHandler.OnAddingAccessUserVisitorCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserGroupTreeNodeViewEvents.OnAddingAccessUserAssetCommand"/>.
        /// </summary>
        public void OnAddingAccessUserAssetCommand()
        {
            // Same forwarding, for the asset case.
            EventsHandler.OnAddingAccessUserAssetCommand();
        }

        #endregion
    }
}
