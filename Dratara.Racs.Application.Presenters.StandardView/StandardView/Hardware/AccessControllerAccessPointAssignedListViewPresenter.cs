/*
 * Shows the access points of one controller and lets the user detach them or open the assign
 * dialog. GetAssigned loads the points by controller id, and FillControls fills the list.
 * RemoveAssign clears one point's controller id, and CreateAssignViewPresenter supplies the dialog
 * that adds free points. The two command codes tell the base which commands mean assign and
 * remove.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The access points of the access controller (the view's Id); removing one takes it off the controller.</summary>
    [ViewPresenter]
    public class AccessControllerAccessPointAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessControllerAccessPointAssignedListView, AccessPoint>, IAccessControllerAccessPointAssignedListViewEvents
    {
        public AccessControllerAccessPointAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        /// <summary>
        /// This is the same number the assign dialog presenter binds to its OK handler.
        /// </summary>
        protected override short AssignCommandCode => 1031;

        protected override short RemoveAssignCommandCode => 1051;

        protected override IEnumerable<AccessPoint> GetAssigned(int accessControllerId)
        {
            return GetProxyService<IAccessPointProxyService>().GetByControllerId(accessControllerId);
        }

        protected override void FillControls(AccessPoint[] assigned)
        {
            AssignedListView.FillControls(assigned);
        }

        protected override void RemoveAssign(int accessControllerId, AccessPoint assigned)
        {
            // Removing updates the access point, not the controller. The clone's
            // AccessControllerID is set to null and the listed instance is sent as the original. A
            // point detached here then passes the assign dialog's filter again.
            var moved = assigned.Clone();
            moved.AccessControllerID = null;
            GetProxyService<IAccessPointProxyService>().Update(assigned, moved, false);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // The dialog is created through the presenter manager by its interface, with no run
            // parameters.
            return PresenterManager.CreatePresenterInstance<IAccessControllerAccessPointAssignViewPresenter>();
        }
    }
}
