namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к системной плате контроллера в списке структур объектов.
    /// </summary>
    public interface IRootAccessControllerMainBoardTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на выполнение команд на контроллере системы контроля доступа.
        /// </summary>
        void OnExecuteRemoteCommand();
    }
}
