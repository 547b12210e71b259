namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Определение интерфейса пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов для различных объектов пожарной сигнализации, существующих в системе.
    /// </summary>
    public interface IRootFireProtectionSystemObjectsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootFireProtectionSystemObjectsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
