namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу структурного элемента дерева объекта, которые содержит список дочерних узлов, которые представляют сети контроллеров систем контроля доступа, существующие в программе.
    /// </summary>
    public interface IRootNetworksTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на загрузку новой конфигурации в сеть система контроля доступа.
        /// </summary>
        void OnSendConfiguration();

        /// <summary>
        /// Событие запроса на добавление нового сети в программу.
        /// </summary>
        void OnShowControllerCreatorCommand();

        /// <summary>
        /// Событие запроса на загрузку новой версии прошивки в сеть система контроля доступа.
        /// </summary>
        void OnUpdateFirmwareCommand();
    }
}
