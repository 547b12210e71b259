// The plainest working form of the organization's CCTV device assign dialog, which no file holds.
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns CCTV devices to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationCctvDeviceAssignView : PlainOrganizationAssignView<CctvDevice>, IOrganizationCctvDeviceAssignView
    {
        public new IOrganizationCctvDeviceAssignViewEvents EventsHandler
        {
            get { return (IOrganizationCctvDeviceAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CctvDevice[] cctvDevices)
        {
            Fill(cctvDevices);
        }

        protected override int RowId(CctvDevice row)
        {
            return row.ID;
        }
    }
}
