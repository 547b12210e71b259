using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations the CCTV device MasterDetailsViewParameters.Id is assigned to, with the access level each was
    /// given (the CCTV devices document's tab); they are assigned in the organization's dialog, not here.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceOrganizationAssignedListViewPresenter : EntityAssignedListViewPresenter<ICommonOrganizationAssignedListView, OrganizationCctvDevice>,
        ICommonOrganizationAssignedListViewEvents
    {
        public CctvDeviceOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        private IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        protected override IEnumerable<OrganizationCctvDevice> GetAssigned(int deviceId) =>
            Organizations.GetAll().SelectMany(o => Organizations.GetCctvDevices(o.ID)).Where(a => a.CctvDeviceID == deviceId);

        protected override void FillControls(OrganizationCctvDevice[] rows)
        {
            AssignedListView.FillOrganizations(Organizations.GetAll().ToList());
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems().ToList());
            AssignedListView.FillControls(rows.Cast<OrganizationObject>().ToArray());
        }
    }
}
