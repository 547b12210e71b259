namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют контроллеры систем контроля доступа, существующие в программе.
    /// </summary>
    public interface IRootAccessControllersTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IRootAccessControllersTreeNodeViewEvents EventsHandler { get; set; }
    }
}
