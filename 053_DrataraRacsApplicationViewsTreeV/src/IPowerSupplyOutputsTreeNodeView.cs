namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс пользовательского интерфейса для отображения корневого узла, который содержит список дочерних узлов, которые представляют управляемые выходы, подключенные к электропитаниям, считывающие которые относятся к контроллерам системы контроля доступа.
    /// </summary>
    public interface IPowerSupplyOutputsTreeNodeView : IRootTreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IPowerSupplyOutputsTreeNodeViewEvents EventsHandler { get; set; }
    }
}
