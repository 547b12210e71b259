using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí pro datový objekt ObjectMap
    /// </summary>
    public interface IObjectMapTreeNodeViewEvents : ITreeNodeViewEvents, IBaseTreeNodeViewEvents
    {
        /// <summary>
        ///   Zadost o spuštění editoru prvků mapy objektů
        /// </summary>
        void OnEditMapElementsCommand();
    }
}
