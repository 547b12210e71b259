namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Определение интерфейса пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов для различных объектов охранной сигнализации, существующих в системе.
    /// </summary>
    public interface IRootAlarmSystemObjectsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootAlarmSystemObjectsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
