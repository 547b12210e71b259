using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Assigns credential data inputs (of the point's controller, not assigned yet) to the access point MasterId.</summary>
    [ViewPresenter]
    public class AccessPointCredentialDataInputAssignViewPresenter : CredentialsEntityAssignViewPresenter<IAccessPointCredentialDataInputAssignView>,
        IAccessPointCredentialDataInputAssignViewPresenter, IAccessPointCredentialDataInputAssignViewEvents
    {
        public AccessPointCredentialDataInputAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessPoint;

        protected override void Fill() =>
            DialogView.FillControls(Services.Data<ICredentialDataInputProxyService>().GetCredentialDataInputsAvailableForAccessPointId(MasterId, false).ToArray());

        protected override void Assign(int[] selectedRowIds) => Services.Data<IAccessPointProxyService>().AssignCredentialDataInputs(MasterId, selectedRowIds);
    }
}
