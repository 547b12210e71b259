/*
 * Gives the credential data-input tree node a handler property typed to its own events interface.
 * It adds no commands of its own.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Implements its events interface as well as the view interface.
    /// </summary>
    public class CredentialDataInputTreeNodeView : TreeNodeView, ICredentialDataInputTreeNodeView, ICredentialDataInputTreeNodeViewEvents
    {
        #region Construction

        public CredentialDataInputTreeNodeView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new ICredentialDataInputTreeNodeViewEvents EventsHandler
        {
            // Getter casts the base handler, throwing InvalidCastException for another type and
            // returning null if none is set.
            get { return (ICredentialDataInputTreeNodeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion
    }
}
