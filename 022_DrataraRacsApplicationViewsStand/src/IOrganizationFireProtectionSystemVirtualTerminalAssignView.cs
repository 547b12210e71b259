using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для подключения объекта брони к системам пожарной сигнализации.
    /// </summary>
    public interface IOrganizationFireProtectionSystemVirtualTerminalAssignView : IAssignView, IOrganizationFireProtectionSystemVirtualTerminalAssignViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает объект, обрабатывающий события представления.
        /// </summary>
        IOrganizationFireProtectionSystemVirtualTerminalAssignViewEvents EventsHandler
        {
            // The getter is how the presenter reads back the handler it wired in. Until one is
            // assigned, user actions on this screen, such as the test command, have no object to
            // go to, so assign it before the view is shown.
            get;
            // Setting a new handler sends later events to it instead. Both accessors are required,
            // so an implementation must store and return the assigned handler.
            set;
        }

        /// <summary>
        /// Заполняет элементы управления информацией для отображения.
        /// </summary>
        void FillControls(FireProtectionSystemVirtualTerminal[] FireProtectionSystemVirtualTerminals);

        /// <summary>
        /// Заполняет список доступных уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список с доступными уровнями доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Возвращает или задает выбранный уровень доступа.
        /// </summary>
        int AccessLevel { get; }
    }
}
