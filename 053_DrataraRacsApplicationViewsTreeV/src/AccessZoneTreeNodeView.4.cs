/*
 * Relays the single remote-command request of an access-zone tree node to the handler stored by
 * the base node view. Access goes through a property that narrows that handler to this node's
 * events interface, so the handler must be set first.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Implements its events interface as well as the view interface.
    /// </summary>
    public class AccessZoneTreeNodeView : TreeNodeView, IAccessZoneTreeNodeView, IAccessZoneTreeNodeViewEvents
    {
        #region Construction

        public AccessZoneTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessZoneTreeNodeViewEvents EventsHandler
        {
            // The cast throws InvalidCastException for a base handler of another type and leaves
            // null as null.
            get { return (IAccessZoneTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Command events

        /// <summary>
        /// Методо запускает события <see cref="IAccessZoneTreeNodeViewEvents.OnExecuteRemoteCommand"/>.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            // No command data is passed, and a null handler throws NullReferenceException.
            EventsHandler.OnExecuteRemoteCommand();
        }

        #endregion
    }
}
