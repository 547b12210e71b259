using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для подключения объекта брони к терминалам ключниц.
    /// </summary>
    public interface IOrganizationKeyDepositorVirtualTerminalAssignView : IAssignView, IOrganizationKeyDepositorVirtualTerminalAssignListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает объект, обрабатывающий события представления.
        /// </summary>
        IOrganizationKeyDepositorVirtualTerminalAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Возвращает или задает выбранный уровень доступа.
        /// </summary>
        int AccessLevel { get; }

        /// <summary>
        /// Заполняет элементы управления информацией для отображения.
        /// </summary>
        void FillControls(KeyDepositorVirtualTerminal[] keyDepositorVirtualTerminals);

        /// <summary>
        /// Заполняет список доступных уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список с доступными уровнями доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
