namespace Dratara.Racs.Application.Views.TreeView
{
    using System;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют глобальные зоны доступа, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootGlobalAccessZonesTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootGlobalAccessZonesTreeNodeViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Проверяет, существует ли в дереве объектов запрошенный структурный элемент дерева объекта у корневого узла.
        /// </summary>
        /// <param name="entityType">
        /// Тип структурного элемента дерева объекта.
        /// </param>
        /// <param name="entityId">
        /// Уникальный идентификатор объекта.
        /// </param>
        bool IsNodeExist(Type entityType, int entityId);
    }
}
