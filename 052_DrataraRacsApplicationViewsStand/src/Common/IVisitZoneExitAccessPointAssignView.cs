/*
 * Describes the dialog for assigning exit access points to a visit zone. FillControls takes the
 * candidates as an array, and the captions come only from the shared dialog and assign label
 * interfaces.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneExitAccessPointAssignView : IAssignView, IDialog, ICommandSource, IDialogLocalizableElements, IAssignViewLocalizableElements
    {
        IVisitZoneExitAccessPointAssignViewEvents EventsHandler { get; set; }

        void FillControls(AccessPoint[] accessPoints);
    }
}
