namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Определение интерфейса пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют выходы, существующие в системе охранной сигнализации.
    /// </summary>
    public interface IRootAlarmSystemOutputsTreeNodeView : IRootAlarmSystemObjectsTreeNodeView, IRootTreeNodeView, ICommandSource, IRootAlarmSystemObjectsTreeNodeViewEvents
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootAlarmSystemOutputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
