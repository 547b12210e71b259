using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Edit screen for a visit zone, where the operator picks entry points and exit points from
    /// separate lists.
    /// </summary>
    public interface IVisitZoneEditView : IEditView, IVisitZoneEditViewLocalizableElements
    {
        /// <summary>
        /// Receives the save, cancel and test commands of this screen.
        /// </summary>
        IVisitZoneEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список точек входа
        /// </summary>
        /// <param name="points">Список точек</param>
        void FillEntryPoints(IList<CheckableAccessPoint> points);

        /// <summary>
        /// Заполняет список точек выхода
        /// </summary>
        /// <param name="points">Список точек</param>
        void FillExitPoints(IList<CheckableAccessPoint> points);

        /// <summary>
        /// Получает идентификаторы выбранных точек входа
        /// </summary>
        IList<int> SelectedEntryPointsIds { get; }

        /// <summary>
        /// Получает идентификаторы выбранных точек выхода
        /// </summary>
        IList<int> SelectedExitPointsIds { get; }
    }
}
