/*
 * Describes the details panel of a visit zone. FillControls shows one VisitZone, and the interface
 * has no getters, so nothing is read back from it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneDetailsView : IDetailsView, IView, ICommandSource, IDetailsViewLocalizableElements, IVisitZoneDetailsViewLocalizableElements
    {
        IVisitZoneDetailsViewEvents EventsHandler { get; set; }

        void FillControls(VisitZone visitZone);
    }
}
