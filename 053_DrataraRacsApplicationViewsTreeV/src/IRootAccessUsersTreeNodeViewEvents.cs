namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу структурного элемента дерева объекта, которые содержит список дочерних узлов, которые представляют пользователей, существующих в системе контроля доступа.
    /// </summary>
    public interface IRootAccessUsersTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на добавление новой группы пользователей в систему контроля доступа.
        /// </summary>
        void OnAddNewAccessUserGroupCommand();

        /// <summary>
        /// Событие запроса на создание пользователя.
        /// </summary>
        void OnAddNewAccessUserPersonCommand();

        /// <summary>
        /// Событие запроса на создание нового объекта.
        /// </summary>
        void OnAddNewAccessUserAssetCommand();

        /// <summary>
        /// Событие запроса на создание нового посетителя.
        /// </summary>
        void OnAddNewAccessUserVisitorCommand();

        /// <summary>
        /// Событие запроса на добавление нового пользователя в систему контроля доступа с помощью мастера.
        /// </summary>
        void OnShowPersonCreateOnlineWizardCommand();
    }
}
