/*
 * Lists the outputs attached to one access controller and lets the operator detach them or open
 * the assign dialog. GetAssigned finds outputs by controller id, and FillControls shows them.
 * RemoveAssign and CreateAssignViewPresenter back the remove-assign and assign commands, whose
 * codes this class supplies.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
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
    /// <summary>The outputs of the access controller (the view's Id); removing one takes it off the controller.</summary>
    [ViewPresenter]
    public class AccessControllerOutputAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessControllerOutputAssignedListView, Output>, IAccessControllerOutputAssignedListViewEvents
    {
        public AccessControllerOutputAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        protected override short AssignCommandCode => CommandCodes.ACTION_ASSIGN;

        protected override short RemoveAssignCommandCode => CommandCodes.ACTION_REMOVE_ASSIGN;

        /// <summary>
        /// Outputs are found by their AccessControllerID, the same field the assign dialog sets and
        /// RemoveAssign clears.
        /// </summary>
        protected override IEnumerable<Output> GetAssigned(int accessControllerId)
        {
            return GetProxyService<IAccessControllerProxyService>().GetOutputsByControllerId(accessControllerId);
        }

        protected override void FillControls(Output[] assigned)
        {
            AssignedListView.FillControls(assigned);
        }

        /// <summary>
        /// Detaching does not delete the output. A copy with AccessControllerID set to null is
        /// saved, so the output appears again in the assign dialog's list of free outputs.
        /// </summary>
        protected override void RemoveAssign(int accessControllerId, Output assigned)
        {
            var moved = assigned.Clone();
            moved.AccessControllerID = null;
            // The unchanged output is passed as the first version and the copy as the second, with
            // the last flag false.
            GetProxyService<IAccessControllerProxyService>().UpdateOutput(assigned, moved, false);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Creates the assign dialog through the interface that
            // AccessControllerOutputAssignViewPresenter implements.
            return PresenterManager.CreatePresenterInstance<IAccessControllerOutputAssignViewPresenter>();
        }
    }
}
