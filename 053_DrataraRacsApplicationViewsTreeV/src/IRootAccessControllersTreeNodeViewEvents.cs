namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к корневому узлу структурного элемента дерева объекта, которые содержит список дочерних узлов, которые представляют контроллеры систем контроля доступа, существующие в программе.
    /// </summary>
    public interface IRootAccessControllersTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на добавление нового контроллера в программу.
        /// </summary>
        void OnShowAccessControllerWizardCommand();

        /// <summary>
        /// Событие запроса на загрузку данных с его последующей перезагрузкой.
        /// </summary>
        void OnSendConfigurationDumpCommand();
    }
}
