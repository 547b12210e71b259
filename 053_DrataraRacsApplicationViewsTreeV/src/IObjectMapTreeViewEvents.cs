namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí stromu IObjectMapTreeView
    /// </summary>
    public interface IObjectMapTreeViewEvents : Dratara.Application.Views.TreeView.Core.ITreeViewEvents
    {
        /// <summary>
        /// Testovací povel
        /// </summary>
        void OnTestCommand();
    }
}
