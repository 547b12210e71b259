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
    /// <summary>The credential data inputs of the access controller MasterId: give it more, take them off.</summary>
    [ViewPresenter]
    public class AccessControllerCredentialDataInputAssignedListViewPresenter
        : CredentialsEntityAssignedListViewPresenter<IAccessControllerCredentialDataInputAssignedListView>, IAccessControllerCredentialDataInputAssignedListViewEvents
    {
        private IList<CredentialDataInput> _inputs;

        public AccessControllerCredentialDataInputAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        private ICredentialDataInputProxyService Inputs => Services.Data<ICredentialDataInputProxyService>();

        protected override void Read() => _inputs = Inputs.GetByControllerId(MasterId);

        protected override void Fill() => AssignedListView.FillControls(_inputs.ToArray());

        protected override IAssignViewPresenter CreateAssignViewPresenter() => new AccessControllerCredentialDataInputAssignViewPresenter(Services, null);

        protected override void RemoveAssigns(int[] rowIds)
        {
            foreach (var input in rowIds.Select(Inputs.GetById).Where(i => i != null))
            {
                var modified = input.Clone<CredentialDataInput>();
                modified.AccessControllerID = null;
                Inputs.Update(input, modified, false);
            }
        }
    }
}
