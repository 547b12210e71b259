namespace Dratara.Racs.Application.Views.TreeView
{
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    /// <summary>
    /// Интерфейс для обработки событий, относящихся к блоку электропитания существующего в системе контроля доступа контроллера, и отображаемому в его дереве объектов.
    /// </summary>
    public interface IPowerSupplyTreeNodeViewEvents : ITreeNodeViewEvents
    {
        /// <summary>
        /// Событие запроса на выполнение команд на контроллере системы контроля доступа.
        /// </summary>
        void OnExecuteRemoteCommand();

        /// <summary>
        /// Событие запроса на отображение текущего напряжения аккумулятора.
        /// </summary>
        void OnShowCurrentBatteryVoltage();
    }
}
