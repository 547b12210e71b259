/*
 * Assembles the attendance zone document from a list, a details pane and three tabs: entry points,
 * exit points and organizations. The list and details presenters are built with this document's
 * services and run parameters. Every tab is built with the same services but null run parameters.
 * All five presenters are constructed with new rather than resolved through the presenter manager.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The attendance zones document: their list, the details of the focused one, its entry and exit points and organizations.</summary>
    [ViewPresenter]
    public class AttendanceZoneMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAttendanceZoneMasterDetailsView>, IAttendanceZoneMasterDetailsViewPresenter,
        IAttendanceZoneMasterDetailsViewEvents
    {
        public AttendanceZoneMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AttendanceZone;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Shares this document's services and run parameters with the list it creates.
            return new AttendanceZoneListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            // Receives the same run parameters as the list.
            return new AttendanceZoneDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Tabs are yielded in the order entry points, exit points, organizations, and each
            // starts with null run parameters.
            yield return new AttendanceZoneEntryAccessPointAssignedListViewPresenter(Services, null);
            yield return new AttendanceZoneExitAccessPointAssignedListViewPresenter(Services, null);
            yield return new AttendanceZoneOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
