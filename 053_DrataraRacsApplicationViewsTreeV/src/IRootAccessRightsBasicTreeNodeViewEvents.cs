namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу дерева объекта, который содержит список дочерних узлов, которые представляют основные права доступа, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootAccessRightsBasicTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на добавление права доступа основанное на существующем праве доступа.
        /// </summary>
        void OnAddAccessRightsBaseOnCommand();
    }
}
