/*
 * Lets the user attach inputs that belong to no controller to one access controller. GetAssignable
 * narrows all inputs to those with no controller id, and FillControls shows them. Assign fetches,
 * clones and updates each chosen input with the target controller id. Inputs are reached through
 * the controller service, not through a service of their own.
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
    /// <summary>The dialog that gives the access controller AssignViewParameters.Id inputs that are on no controller.</summary>
    [ViewPresenter]
    public class AccessControllerInputAssignViewPresenter : EntityAssignViewPresenter<IAccessControllerInputAssignView, Input>, IAccessControllerInputAssignViewPresenter, IAccessControllerInputAssignViewEvents
    {
        public AccessControllerInputAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Input;

        protected override IEnumerable<Input> GetAssignable(int accessControllerId)
        {
            // Only inputs whose AccessControllerID has no value are offered.
            return GetProxyService<IAccessControllerProxyService>().GetAllInputs().Where(e => !e.AccessControllerID.HasValue);
        }

        protected override void FillControls(Input[] available)
        {
            DialogView.FillControls(available);
        }

        protected override void Assign(int accessControllerId, int[] ids)
        {
            var service = GetProxyService<IAccessControllerProxyService>();
            foreach (var id in ids)
            {
                // There is one fresh read and one update per id. If an update throws, the inputs
                // before it stay assigned.
                var original = service.GetInputById(id);
                var moved = original.Clone();
                moved.AccessControllerID = accessControllerId;
                service.UpdateInput(original, moved, false);
            }
        }
    }
}
