using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком и подробной информацией об организации.
    /// </summary>
    public interface IOrganizationMasterDetailsView : IMasterDetailsView, IOrganizationMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
