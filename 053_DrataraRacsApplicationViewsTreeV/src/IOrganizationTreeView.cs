using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva pro strom typu OrganizationTree
    /// </summary>
    public interface IOrganizationTreeView : ITreeView, IOrganizationTreeViewLocalizableElements
    {
        /// <summary>
        /// Tree level handler; the many assignment menu texts come separately through the inherited
        /// elements interface.
        /// </summary>
        IOrganizationTreeViewEvents EventsHandler { get; set; }
    }
}
