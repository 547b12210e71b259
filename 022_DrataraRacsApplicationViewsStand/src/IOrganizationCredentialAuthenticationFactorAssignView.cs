using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для подключения объекта брони к правилам аутентификации.
    /// </summary>
    public interface IOrganizationCredentialAuthenticationFactorAssignView : IAssignView, IOrganizationCredentialAuthenticationFactorAssignViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationCredentialAuthenticationFactorAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список правил аутентификации.
        /// </summary>
        /// <param name="CredentialAuthenticationFactorLists">Список правил аутентификации.</param>
        void FillControls(CredentialAuthenticationFactor[] CredentialAuthenticationFactorLists);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Возвращает или задает выбранный уровень доступа.
        /// </summary>
        int AccessLevel { get; }
    }
}
