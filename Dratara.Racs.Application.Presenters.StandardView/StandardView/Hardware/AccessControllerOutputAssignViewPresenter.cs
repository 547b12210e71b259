/*
 * Lets the operator attach free outputs to one access controller. GetAssignable offers only
 * outputs with no controller, and FillControls hands them to the dialog. Assign then moves each
 * chosen output by saving a copy that carries the controller id.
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
    /// <summary>The dialog that gives the access controller AssignViewParameters.Id outputs that are on no controller.</summary>
    [ViewPresenter]
    public class AccessControllerOutputAssignViewPresenter : EntityAssignViewPresenter<IAccessControllerOutputAssignView, Output>, IAccessControllerOutputAssignViewPresenter, IAccessControllerOutputAssignViewEvents
    {
        public AccessControllerOutputAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds the assign command to the base OK handler; its state getter returns Enabled
            // every time.
            BindCommand(CommandCodes.ACTION_ASSIGN, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        protected override IEnumerable<Output> GetAssignable(int accessControllerId)
        {
            // An output counts as assignable only when its AccessControllerID has no value, so
            // outputs on any controller, this one included, are left out.
            return GetProxyService<IAccessControllerProxyService>().GetAllOutputs().Where(e => !e.AccessControllerID.HasValue);
        }

        protected override void FillControls(Output[] available)
        {
            DialogView.FillControls(available);
        }

        /// <summary>
        /// Each chosen id gets its own update, one after another; if one call throws, the updates
        /// already sent for earlier ids are not undone here.
        /// </summary>
        protected override void Assign(int accessControllerId, int[] ids)
        {
            var service = GetProxyService<IAccessControllerProxyService>();
            foreach (var id in ids)
            {
                // The output is read again by id, so the update starts from its current row rather
                // than the row listed when the dialog opened.
                var original = service.GetOutputById(id);
                // The clone takes the new controller id while original keeps the values as read,
                // so UpdateOutput gets both the old and the new version.
                var moved = original.Clone();
                moved.AccessControllerID = accessControllerId;
                service.UpdateOutput(original, moved, false);
            }
        }
    }
}
