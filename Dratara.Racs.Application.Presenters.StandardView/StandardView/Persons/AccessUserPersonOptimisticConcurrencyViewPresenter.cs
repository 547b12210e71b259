/*
 * Fills the person concurrency dialog and overwrites the stored person when the operator chooses
 * that. The generic base drives the dialog and calls the two overrides here: FillControls receives
 * the original, current and stored versions, and Overwrite receives the stored and current
 * versions.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The concurrency dialog of a person.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessUserPersonOptimisticConcurrencyView, AccessUserPerson>, IAccessUserPersonOptimisticConcurrencyViewEvents
    {
        /// <summary>
        /// Both arguments go unchanged to the base, which reads the view parameters.
        /// </summary>
        public AccessUserPersonOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Person code, so the dialog works under the same system object as the other person
        /// presenters.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        protected override void FillControls(AccessUserPerson original, AccessUserPerson current, AccessUserPerson stored)
        {
            // All three versions go to the view, so it can show what the operator changed and what
            // someone else saved meanwhile.
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessUserPerson stored, AccessUserPerson current)
        {
            // The stored version is passed as the original, so the update is checked against what
            // is now on the server rather than what the operator first loaded; true is passed
            // here, where the group move passes false.
            Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().Update(stored, current, true, CurrentSessionToken);
        }

    }
}
