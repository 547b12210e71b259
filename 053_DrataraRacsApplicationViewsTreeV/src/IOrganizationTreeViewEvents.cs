namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí stromu IOrganizationTreeView
    /// </summary>
    public interface IOrganizationTreeViewEvents : Dratara.Application.Views.TreeView.Core.ITreeViewEvents
    {
        /// <summary>
        /// Testovací povel
        /// </summary>
        void OnTestCommand();
    }
}
