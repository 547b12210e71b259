using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Obsluha prezentačních událostí pro datový objekt PortVirtualController
    /// </summary>
    public interface IPortVirtualControllerTreeNodeViewEvents : ITreeNodeViewEvents, IBaseTreeNodeViewEvents
    {
        /// <summary>
        ///   Zadost o aktualizace požadavků do řadiče
        /// </summary>
        void OnInitializeCommand();
    }
}
