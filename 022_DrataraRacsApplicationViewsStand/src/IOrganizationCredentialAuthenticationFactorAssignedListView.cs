using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление списка набора правил аутентификации.
    /// </summary>
    public interface IOrganizationCredentialAuthenticationFactorAssignedListView : IAssignedListView, IOrganizationCredentialAuthenticationFactorAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationCredentialAuthenticationFactorAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список правил аутентификации.
        /// </summary>
        /// <param name="CredentialAuthenticationFactorLists">Список правил аутентификации.</param>
        void FillControls(OrganizationCredentialAuthenticationFactor[] CredentialAuthenticationFactorLists);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
