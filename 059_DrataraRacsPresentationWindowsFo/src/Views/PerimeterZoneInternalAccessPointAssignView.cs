// The plainest working form of the perimeter zone's internal access point assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns internal access points to a perimeter zone.</summary>
    public class PerimeterZoneInternalAccessPointAssignView : PlainEntityAssignView<AccessPoint>, IPerimeterZoneInternalAccessPointAssignView
    {
        public PerimeterZoneInternalAccessPointAssignView()
            : base()
        {
        }

        public new IPerimeterZoneInternalAccessPointAssignViewEvents EventsHandler
        {
            get { return (IPerimeterZoneInternalAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessPoint[] items)
        {
            Fill(items);
        }
    }
}
