/*
 * Describes the list of exit access points assigned to a visit zone. FillControls takes them as an
 * array, and its captions are the generic assigned-list labels.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneExitAccessPointAssignedListView : IAssignedListView, IView, ICommandSource, IAssignedListViewLocalizableElements
    {
        IVisitZoneExitAccessPointAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AccessPoint[] accessPoints);
    }
}
