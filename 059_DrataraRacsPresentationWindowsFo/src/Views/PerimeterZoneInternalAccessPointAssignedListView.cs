/*
 * Lists the access points inside a perimeter zone. Grid, commands and row handling come whole from
 * the plain access point assigned-list base.
 */
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The access points inside a perimeter zone, in their plainest form.</summary>
    public class PerimeterZoneInternalAccessPointAssignedListView : PlainAccessPointAssignedListView, IPerimeterZoneInternalAccessPointAssignedListView
    {
        public new IPerimeterZoneInternalAccessPointAssignedListViewEvents EventsHandler
        {
            // as yields null instead of throwing when the stored handler is of another type.
            get => base.EventsHandler as IPerimeterZoneInternalAccessPointAssignedListViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
