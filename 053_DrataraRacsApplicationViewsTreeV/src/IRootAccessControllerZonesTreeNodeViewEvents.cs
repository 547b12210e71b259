namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу структурного элемента дерева объекта, которые содержат список дочерних узлов, которые представляют зоны считывателей, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootAccessControllerZonesTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на отображение запроса на количество сотрудников в зоне доступа.
        /// </summary>
        void OnShowOccupancyAccessZone();
    }
}
