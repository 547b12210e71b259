namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу структурного элемента дерева объекта, которые содержит список дочерних узлов, которые представляют устройства кино-видео наблюдения, существующие в системе контроля доступа.
    /// </summary>
    public interface IRootCctvDevicesTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на загрузку данных с его последующей перезагрузкой.
        /// </summary>
        void OnSendConfigurationDumpCommand();
    }
}
