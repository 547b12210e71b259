/*
 * Lists the CCTV devices assigned to one organization, the master row, and removes chosen
 * assignments, all through the RACS organizations data service. Each row is identified by its
 * CctvDeviceID, and removals go one device at a time. Adding opens the assign dialog that the
 * presenter manager creates, with the master ID as its run parameter.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The CCTV devices assigned to an organization; more are assigned in the organization's CCTV device assign
    /// dialog.
    /// </summary>
    [ViewPresenter]
    public class OrganizationCctvDeviceAssignedListViewPresenter : EntityAssignedListViewPresenter<IOrganizationCctvDeviceAssignedListView, OrganizationCctvDevice>,
        IOrganizationCctvDeviceAssignedListViewEvents
    {
        public OrganizationCctvDeviceAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        protected override IEnumerable<OrganizationCctvDevice> GetAssigned(int masterId) => Organizations.GetCctvDevices(masterId);

        protected override int GetObjectId(OrganizationCctvDevice assigned) => assigned.CctvDeviceID;

        protected override void FillControls(OrganizationCctvDevice[] rows)
        {
            // The access-level choices are filled before the rows, so the view already holds its
            // list of levels when the rows' values arrive.
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
            AssignedListView.FillControls(rows);
        }

        protected override void RemoveAssigns(int masterId, int[] rowIds)
        {
            // There is one service call per selected device, so if a call throws, the devices
            // removed before it stay removed.
            foreach (var rowId in rowIds)
            {
                Organizations.RemoveAssignedCctvDevice(masterId, rowId);
            }
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter() => PresenterManager.CreatePresenterInstance<IOrganizationCctvDeviceAssignViewPresenter>(MasterId.ToString());
    }
}
