using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí pro datový objekt PosTerminal
    /// </summary>
    public interface IPosTerminalTreeNodeViewEvents : ITreeNodeViewEvents, IBaseTreeNodeViewEvents
    {
        /// <summary>
        ///   Zadost o přidání napájecího zdroje
        /// </summary>
        void OnAddFeederCommand();
    }
}
