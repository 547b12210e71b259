// The plainest working form of the perimeter zone's exit access point assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns exit access points to a perimeter zone.</summary>
    public class PerimeterZoneExitAccessPointAssignView : PlainEntityAssignView<AccessPoint>, IPerimeterZoneExitAccessPointAssignView
    {
        public PerimeterZoneExitAccessPointAssignView()
            : base()
        {
        }

        public new IPerimeterZoneExitAccessPointAssignViewEvents EventsHandler
        {
            get { return (IPerimeterZoneExitAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessPoint[] items)
        {
            Fill(items);
        }
    }
}
