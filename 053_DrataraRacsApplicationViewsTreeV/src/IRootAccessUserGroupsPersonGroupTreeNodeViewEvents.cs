namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу структурного элемента дерева объекта, которые содержит список дочерних узлов, которые представляют группы пользователей, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootAccessUserGroupsPersonGroupTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на добавление нового пользователя в систему контроля доступа с помощью мастера.
        /// </summary>
        void OnShowPersonCreateOnlineWizardCommand();
    }
}
