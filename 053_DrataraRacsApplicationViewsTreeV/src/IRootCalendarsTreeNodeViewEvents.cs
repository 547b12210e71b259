namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу структурного элемента дерева объекта, которые содержит список дочерних узлов, которые представляют календари, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootCalendarsTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на добавление календаря на основе выбранного календаря.
        /// </summary>
        void OnAddCalendarBaseOnCommand();
    }
}
