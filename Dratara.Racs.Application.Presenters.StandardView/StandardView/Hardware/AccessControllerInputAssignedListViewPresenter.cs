/*
 * Lists the inputs of one access controller and detaches them on removal. GetAssigned loads them
 * by controller id and FillControls shows them. RemoveAssign clears an input's controller id
 * through UpdateInput, and CreateAssignViewPresenter opens the dialog that adds free inputs.
 * Unlike the access point list, it leaves the assign and remove command codes to the base.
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
    /// <summary>The inputs of the access controller (the view's Id); removing one takes it off the controller.</summary>
    [ViewPresenter]
    public class AccessControllerInputAssignedListViewPresenter : EntityAssignedListViewPresenter<IAccessControllerInputAssignedListView, Input>, IAccessControllerInputAssignedListViewEvents
    {
        public AccessControllerInputAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        protected override IEnumerable<Input> GetAssigned(int accessControllerId)
        {
            return GetProxyService<IAccessControllerProxyService>().GetInputsByControllerId(accessControllerId);
        }

        protected override void FillControls(Input[] assigned)
        {
            AssignedListView.FillControls(assigned);
        }

        protected override void RemoveAssign(int accessControllerId, Input assigned)
        {
            // A clone with a null AccessControllerID is sent with the listed input as the
            // original, so the input appears again among the assignable ones.
            var moved = assigned.Clone();
            moved.AccessControllerID = null;
            GetProxyService<IAccessControllerProxyService>().UpdateInput(assigned, moved, false);
        }

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessControllerInputAssignViewPresenter>();
        }
    }
}
