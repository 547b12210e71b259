/*
 * Lists the credential data inputs that are free, meaning they have no access controller and are
 * not templates, and writes the access controller MasterId into each one the operator picks. The
 * base assign presenter calls GetAssignable to build the list, FillControls to show it, and Assign
 * with the chosen row IDs. Each change is sent to the credential data input service as a pair: the
 * input as read and a changed clone.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Gives credential data inputs that belong to no access controller to the access controller MasterId.</summary>
    [ViewPresenter]
    public class AccessControllerCredentialDataInputAssignViewPresenter : EntityAssignViewPresenter<IAccessControllerCredentialDataInputAssignView, CredentialDataInput>,
        IAccessControllerCredentialDataInputAssignViewEvents
    {
        public AccessControllerCredentialDataInputAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private ICredentialDataInputProxyService Inputs => Services.Data<ICredentialDataInputProxyService>();

        /// <summary>
        /// Templates are left out, and so is any input already held by a controller, so this dialog
        /// cannot move an input from one controller to another.
        /// </summary>
        protected override IEnumerable<CredentialDataInput> GetAssignable(int masterId) =>
            Inputs.GetAll().Where(i => i.AccessControllerID == null && !i.IsTemplate);

        protected override void FillControls(CredentialDataInput[] items) => DialogView.FillControls(items);

        protected override void Assign(int masterId, int[] selectedRowIds)
        {
            // IDs whose input is no longer found are skipped, and the remaining IDs are still
            // assigned.
            foreach (var input in selectedRowIds.Select(Inputs.GetById).Where(i => i != null))
            {
                // Update receives the input as read together with a clone that carries the new
                // controller ID; the stored object itself is not modified here.
                var modified = input.Clone<CredentialDataInput>();
                modified.AccessControllerID = MasterId;
                Inputs.Update(input, modified, false);
            }
        }
    }
}
