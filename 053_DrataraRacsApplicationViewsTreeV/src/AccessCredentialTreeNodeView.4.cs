/*
 * Exposes five command entry points of an access-credential tree node and forwards each one, with
 * no arguments and no checks, to the handler held by the base node view. The handler property
 * narrows the base handler to this node's events interface, so that each command can call it
 * directly. A handler must be set before any command runs.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// The class implements both the view interface and the events interface, so it can be passed
    /// wherever either one is expected.
    /// </summary>
    public class AccessCredentialTreeNodeView : TreeNodeView, IAccessCredentialTreeNodeView, IAccessCredentialTreeNodeViewEvents
    {
        #region Construction

        public AccessCredentialTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessCredentialTreeNodeViewEvents EventsHandler
        {
            // A null handler passes through the cast unchanged. A base handler lacking this
            // interface throws InvalidCastException.
            get { return (IAccessCredentialTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Command events

        /// <summary>
        /// Вызывает событие <see cref="IAccessCredentialTreeNodeViewEvents.OnAddCredentialAuthenticationFactorCommand"/>.
        /// </summary>
        public void OnAddCredentialAuthenticationFactorCommand()
        {
            // Goes through the typed getter. A null handler therefore throws
            // NullReferenceException, and a handler of another type throws InvalidCastException
            // before the handler is reached.
            EventsHandler.OnAddCredentialAuthenticationFactorCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessCredentialTreeNodeViewEvents.OnAssingAccessUserObjectCommand"/>.
        /// </summary>
        public void OnAssingAccessUserObjectCommand()
        {
            // Forwarded unchanged, keeping the member name exactly as the events interface spells
            // it.
            EventsHandler.OnAssingAccessUserObjectCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessCredentialTreeNodeViewEvents.OnShowPresentAccessPreviewCommand"/>.
        /// </summary>
        public void OnShowPresentAccessPreviewCommand()
        {
            // Only forwards the call; nothing is shown or computed in this view.
            EventsHandler.OnShowPresentAccessPreviewCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessCredentialTreeNodeViewEvents.OnReadCredentialUsageLimitsCommand"/>.
        /// </summary>
        public void OnReadCredentialUsageLimitsCommand()
        {
            // Pure forwarding, with the same null and cast rules as the other commands.
            EventsHandler.OnReadCredentialUsageLimitsCommand();
        }

        /// <summary>
        /// Вызывает событие <see cref="IAccessCredentialTreeNodeViewEvents.OnSetCredentialUsageLimitsCommand"/>.
        /// </summary>
        public void OnSetCredentialUsageLimitsCommand()
        {
            // Pure forwarding; no limits are passed, so the handler must work them out itself.
            EventsHandler.OnSetCredentialUsageLimitsCommand();
        }

        #endregion
    }
}
