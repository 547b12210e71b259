namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Определение интерфейса пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют зоны, существующие в системе пожарной сигнализации.
    /// </summary>
    public interface IRootFireProtectionSystemZonesTreeNodeView : IRootFireProtectionSystemObjectsTreeNodeView, IRootTreeNodeView, ICommandSource, IRootFireProtectionSystemObjectsTreeNodeViewEvents
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootFireProtectionSystemZonesTreeNodeViewEvents EventsHandler { get; set; }
    }
}
