using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Application.Views.TreeView.Common.AdministrationTreeView
{
    /// <summary>
    /// Events of the administration tree (operators and roles).
    /// </summary>
    public interface IAdministrationTreeViewEvents : ITreeViewEvents
    {
        void OnTestCommand();
    }
}
