/*
 * Describes the list of entry access points assigned to a visit zone. FillControls takes them as
 * an array, and its captions are the generic assigned-list labels.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneEntryAccessPointAssignedListView : IAssignedListView, IView, ICommandSource, IAssignedListViewLocalizableElements
    {
        IVisitZoneEntryAccessPointAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AccessPoint[] accessPoints);
    }
}
