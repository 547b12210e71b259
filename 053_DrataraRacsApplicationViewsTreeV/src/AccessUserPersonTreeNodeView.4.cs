/*
 * Relays four commands of an access-user person tree node to the handler stored by the base node
 * view. Two of them assign a credential or an asset, and two open an edit or a delete wizard. Each
 * command only calls the typed handler with no arguments, so the handler must be set before any of
 * them is raised.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Implements the events interface it forwards to, besides the view interface.
    /// </summary>
    public class AccessUserPersonTreeNodeView : TreeNodeView, IAccessUserPersonTreeNodeView, IAccessUserPersonTreeNodeViewEvents
    {
        #region Construction

        public AccessUserPersonTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessUserPersonTreeNodeViewEvents EventsHandler
        {
            // A null handler passes through the cast as null; a base handler of another type
            // throws InvalidCastException.
            get { return (IAccessUserPersonTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Command events

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserPersonTreeNodeViewEvents.OnAssignAccessCredentialCommand"/>.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            // Throws NullReferenceException if the handler is null, as do the other three
            // commands.
            EventsHandler.OnAssignAccessCredentialCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserPersonTreeNodeViewEvents.OnAssignAccessUserAssetCommand"/>.
        /// </summary>
        public void OnAssignAccessUserAssetCommand()
        {
            // Forwarded unchanged; the asset to assign is not passed.
            EventsHandler.OnAssignAccessUserAssetCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserPersonTreeNodeViewEvents.OnShowPersonEditOnlineWizardCommmand"/>.
        /// </summary>
        public void OnShowPersonEditOnlineWizardCommmand()
        {
            // The member name keeps the triple m exactly as the events interface declares it, so
            // the two must change together.
            EventsHandler.OnShowPersonEditOnlineWizardCommmand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessUserPersonTreeNodeViewEvents.OnShowPersonDeleteOnlineWizardCommand"/>.
        /// </summary>
        public void OnShowPersonDeleteOnlineWizardCommand()
        {
            // Forwarded unchanged to the typed handler.
            EventsHandler.OnShowPersonDeleteOnlineWizardCommand();
        }

        #endregion
    }
}
