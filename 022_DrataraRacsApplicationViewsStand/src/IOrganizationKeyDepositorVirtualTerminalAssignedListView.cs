using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком объектов брони привязанных к терминалам ключниц.
    /// </summary>
    public interface IOrganizationKeyDepositorVirtualTerminalAssignedListView : IAssignedListView, IOrganizationKeyDepositorVirtualTerminalAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает объект, обрабатывающий события представления.
        /// </summary>
        IOrganizationKeyDepositorVirtualTerminalAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет элементы управления информацией для отображения.
        /// </summary>
        void FillControls(OrganizationKeyDepositorVirtualTerminal[] keyDepositors);

        /// <summary>
        /// Заполняет список доступных уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список с доступными уровнями доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
