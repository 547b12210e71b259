/*
 * Describes the add dialog for a visit zone. SetDefaultValues seeds it from a VisitZone, and the
 * caller reads the entered name and description back through the two getters.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IVisitZoneAddViewLocalizableElements
    {
        IVisitZoneAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(VisitZone visitZone);

        string ZoneName { get; }

        string Description { get; }
    }
}
