namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют зоны с охранной сигнализацией, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootAccessControllerAlarmZonesTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootAccessControllerAlarmZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
