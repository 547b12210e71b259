using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Application.Views.TreeView.Common.AdministrationTreeView
{
    /// <summary>
    /// The administration tree: the operators with their roles, and the roles.
    /// </summary>
    public interface IAdministrationTreeView : ITreeView, IAdministrationTreeViewLocalizableElements
    {
        new IAdministrationTreeViewEvents EventsHandler { get; set; }
    }
}
