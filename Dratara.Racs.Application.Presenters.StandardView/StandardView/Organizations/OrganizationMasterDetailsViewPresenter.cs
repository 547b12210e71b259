/*
 * Assembles the organization document from three parts: the organization list, the details of the
 * focused organization, and a set of tab presenters. Each tab shows one kind of object assigned to
 * that organization. The list and the details presenters receive this presenter's own run
 * parameters, while every tab presenter is built with null. The base class combines these parts,
 * and how it passes the focused id into them is not done in this file.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The organizations document: their list, the details of the focused one and, in its tabs, the objects assigned
    /// to it (those whose list presenters the application gives help for).
    /// </summary>
    [ViewPresenter]
    public class OrganizationMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IOrganizationMasterDetailsView>, IOrganizationMasterDetailsViewPresenter,
        IOrganizationMasterDetailsViewEvents
    {
        public OrganizationMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Reports the Organizations code, the same code every tab presenter created below reports
        /// for itself.
        /// </summary>
        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // The list and the details presenters receive the same run parameters this document
            // was opened with.
            return new OrganizationListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            // The details presenter is built the same way as the list, with the shared run
            // parameters.
            return new OrganizationDetailsViewPresenter(Services, ViewRunParameters);
        }

        /// <summary>
        /// This is an iterator, so each enumeration builds a fresh set of 21 presenters in the
        /// order listed. Enumerating it twice yields two separate sets of presenters, not the same
        /// instances.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Every tab presenter is built with null run parameters, so none of them receives an
            // organization id from its constructor.
            yield return new OrganizationAccessUserPersonAssignedListViewPresenter(Services, null);
            yield return new OrganizationAccessUserAssetAssignedListViewPresenter(Services, null);
            yield return new OrganizationAccessUserGroupAssignedListViewPresenter(Services, null);
            yield return new OrganizationAccessCredentialAssignedListViewPresenter(Services, null);
            yield return new OrganizationAccessRightsAssignedListViewPresenter(Services, null);
            yield return new OrganizationCalendarAssignedListViewPresenter(Services, null);
            yield return new OrganizationScheduleAssignedListViewPresenter(Services, null);
            yield return new OrganizationAccessControllerAssignedListViewPresenter(Services, null);
            yield return new OrganizationNetworkAssignedListViewPresenter(Services, null);
            yield return new OrganizationCommunicationServerAssignedListViewPresenter(Services, null);
            yield return new OrganizationCctvDeviceAssignedListViewPresenter(Services, null);
            yield return new OrganizationFingerprintDeviceAssignedListViewPresenter(Services, null);
            yield return new OrganizationAttendanceZoneAssignedListViewPresenter(Services, null);
            yield return new OrganizationObjectMapAssignedListViewPresenter(Services, null);
            yield return new OrganizationCredentialAuthenticationFactorAssignedListViewPresenter(Services, null);
            yield return new OrganizationAccessRightsGroupAssignedListViewPresenter(Services, null);
            yield return new OrganizationAccessUserVisitorAssignedListViewPresenter(Services, null);
            yield return new OrganizationVisitZoneAssignedListViewPresenter(Services, null);
            // The three virtual terminal tabs come last; the fire protection and key depositor
            // ones are the list presenters defined earlier.
            yield return new OrganizationAlarmSystemVirtualTerminalAssignedListViewPresenter(Services, null);
            yield return new OrganizationFireProtectionSystemVirtualTerminalAssignedListViewPresenter(Services, null);
            yield return new OrganizationKeyDepositorVirtualTerminalAssignedListViewPresenter(Services, null);
        }
    }
}
