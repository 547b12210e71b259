using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком объектов брони привязанных к системе пожарной сигнализации.
    /// </summary>
    public interface IOrganizationFireProtectionSystemVirtualTerminalAssignedListView : IAssignedListView, IOrganizationFireProtectionSystemVirtualTerminalAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает объект, обрабатывающий события представления.
        /// </summary>
        IOrganizationFireProtectionSystemVirtualTerminalAssignedListViewEvents EventsHandler
        {
            // The handler's type is the list-view events interface, not the assign-view one. Keep
            // the two screens' handlers separate when wiring them.
            get;
            // Assign the handler before FillControls or FillAccessLevels are used, so that user
            // actions on the filled list reach it.
            set;
        }

        /// <summary>
        /// Заполняет элементы управления информацией для отображения.
        /// </summary>
        void FillControls(OrganizationFireProtectionSystemVirtualTerminal[] FireProtectionSystemVirtualTerminals);

        /// <summary>
        /// Заполняет список доступных уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список с доступными уровнями доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
