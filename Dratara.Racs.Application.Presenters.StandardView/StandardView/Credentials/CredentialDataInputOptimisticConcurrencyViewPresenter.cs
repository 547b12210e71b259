/*
 * Backs the conflict dialog for a credential data input that another operator saved while it was
 * being edited. FillControls fills the device-object choices and then shows the read, edited and
 * stored versions. Overwrite sends the edited version over the stored one with clientWins set to
 * true.
 */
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
    /// <summary>A credential data input as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class CredentialDataInputOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<ICredentialDataInputOptimisticConcurrencyView, CredentialDataInput>,
        ICredentialDataInputOptimisticConcurrencyViewEvents
    {
        public CredentialDataInputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialDataInput;

        protected override void FillControls(CredentialDataInput original, CredentialDataInput current, CredentialDataInput stored)
        {
            // The choices come from the original's controller and are filled before the three
            // versions are set, so every version's device object can be shown among them.
            DialogView.FillDeviceObjects(CredentialDataInputDevices.Available(Services, original.AccessControllerID));
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// Update gets stored as the original and true for clientWins, so the operator's edit
        /// replaces the other operator's save.
        /// </summary>
        protected override void Overwrite(CredentialDataInput stored, CredentialDataInput current) =>
            Services.Data<ICredentialDataInputProxyService>().Update(stored, current, true);
    }
}
