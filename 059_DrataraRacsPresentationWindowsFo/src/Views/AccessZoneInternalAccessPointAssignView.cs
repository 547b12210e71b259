// The plainest working form of the access zone's internal access point assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns internal access points to an access zone.</summary>
    public class AccessZoneInternalAccessPointAssignView : PlainEntityAssignView<AccessPoint>, IAccessZoneInternalAccessPointAssignView
    {
        public AccessZoneInternalAccessPointAssignView()
            : base()
        {
        }

        public new IAccessZoneInternalAccessPointAssignViewEvents EventsHandler
        {
            get { return (IAccessZoneInternalAccessPointAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessPoint[] items)
        {
            Fill(items);
        }
    }
}
