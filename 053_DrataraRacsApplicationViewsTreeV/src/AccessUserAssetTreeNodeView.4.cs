/*
 * Relays the two commands of an access-user asset tree node to the handler stored by the base node
 * view. Access goes through a property that narrows that handler to this node's events interface.
 * The commands take no arguments and do no checks, so the handler must be set before either one is
 * raised.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Implements both the view interface and the events interface it forwards to.
    /// </summary>
    public class AccessUserAssetTreeNodeView : TreeNodeView, IAccessUserAssetTreeNodeView, IAccessUserAssetTreeNodeViewEvents
    {
        #region Construction

        public AccessUserAssetTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessUserAssetTreeNodeViewEvents EventsHandler
        {
            // A null handler stays null; a base handler of another type throws
            // InvalidCastException.
            get { return (IAccessUserAssetTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Command events

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserAssetTreeNodeViewEvents.OnAssignAccessCredentialCommand"/>.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            // Throws NullReferenceException if no handler has been set.
            EventsHandler.OnAssignAccessCredentialCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserAssetTreeNodeViewEvents.OnShowAuthorizedPersonsCommand"/>.
        /// </summary>
        public void OnShowAuthorizedPersonsCommand()
        {
            // Forwarded unchanged to the typed handler.
            EventsHandler.OnShowAuthorizedPersonsCommand();
        }
        #endregion
    }
}
