namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют политики аутентификации, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootAuthenticationPoliciesTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootAuthenticationPoliciesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
