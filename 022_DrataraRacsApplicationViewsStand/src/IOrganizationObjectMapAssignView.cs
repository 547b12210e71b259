using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление с графическими подложками.
    /// </summary>
    public interface IOrganizationObjectMapAssignView : IAssignView, IOrganizationObjectMapAssignViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationObjectMapAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список графических подложек.
        /// </summary>
        /// <param name="objectMapLists">Список графических подложек.</param>
        void FillControls(ObjectMap[] objectMapLists);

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
