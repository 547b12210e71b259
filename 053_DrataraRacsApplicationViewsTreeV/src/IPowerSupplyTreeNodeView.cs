namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс пользовательского интерфейса для отображения узла, который представляет блок электропитания контроллера системы контроля доступа.
    /// </summary>
    public interface IPowerSupplyTreeNodeView : ITreeNodeView, ICommandSource
    {
        /// <summary>
        /// Получение или установка пустого обработчика событий для всех дочерних узлов.
        /// </summary>
        IPowerSupplyTreeNodeViewEvents EventsHandler { get; set; }
    }
}
