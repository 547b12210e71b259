namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Определение интерфейса пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют пользователей, существующих в системе охранной сигнализации.
    /// </summary>
    public interface IRootAlarmSystemUsersTreeNodeView : IRootAlarmSystemObjectsTreeNodeView, IRootTreeNodeView, ICommandSource, IRootAlarmSystemObjectsTreeNodeViewEvents
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootAlarmSystemUsersTreeNodeViewEvents EventsHandler { get; set; }
    }
}
