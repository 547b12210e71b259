/*
 * Describes the edit dialog for a visit zone. FillControls loads the existing VisitZone, and the
 * caller reads the changed name and description from the getters.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IVisitZoneEditViewLocalizableElements
    {
        IVisitZoneEditViewEvents EventsHandler { get; set; }

        void FillControls(VisitZone visitZone);

        string ZoneName { get; }

        string Description { get; }
    }
}
