/*
 * Gives the access-point assign node of the access-zone tree a handler property typed to its own
 * events interface. The node itself is built on the generic assign node for a given tree view.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Application.Views.TreeView.Core;

    /// <summary>
    /// Implements its own events interface as well as the view interface.
    /// </summary>
    public class AccessZoneAccessPointTreeNodeAssignView : TreeNodeAssignView, IAccessZoneAccessPointTreeNodeAssignView, IAccessZoneAccessPointTreeNodeAssignViewEvents
    {
        #region Construction

        public AccessZoneAccessPointTreeNodeAssignView(ITreeView treeView) : base(treeView)
        {
        }

        #endregion

        #region Propeties

        /// <summary>
        /// Возвращает или устанавливает обработчик событий.
        /// </summary>
        public new IAccessZoneAccessPointTreeNodeAssignViewEvents EventsHandler
        {
            // A base handler of another type makes this getter throw InvalidCastException; a null
            // comes back unchanged.
            get { return (IAccessZoneAccessPointTreeNodeAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion
    }
}
