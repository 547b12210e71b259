/*
 * Shows an optimistic-concurrency conflict on an access controller and, if the operator keeps
 * their own edit, saves it over the stored row. The base presenter supplies the original, current
 * and stored versions. This class passes all three to its view in FillControls and sends the
 * chosen versions to the controller proxy service in Overwrite.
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
    /// <summary>The concurrency dialog of the access controller edit dialog.</summary>
    [ViewPresenter]
    public class AccessControllerOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAccessControllerOptimisticConcurrencyView, AccessController>,
        IAccessControllerOptimisticConcurrencyViewEvents
    {
        public AccessControllerOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Tells the base presenter which system object this dialog belongs to, using the access
        /// controller code.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessController;

        protected override void FillControls(AccessController original, AccessController current, AccessController stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(AccessController stored, AccessController current)
        {
            // The stored version goes where an edit passes the version it first read, so the
            // update is checked against the row now saved, and the last flag is set to true.
            Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().Update(stored, current, true);
        }
    }
}
