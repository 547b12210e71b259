/*
 * Lists a visitor's credentials, with all behaviour inherited from the persons' credential list.
 * Only the object code differs, along with the assign dialog it opens: the visitor one, which
 * offers unassigned credentials.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The credentials of a visitor (the persons' views). "Add credential" adds a credential and assigns it.
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorAccessCredentialAssignedListViewPresenter : AccessUserPersonAccessCredentialAssignedListViewPresenter
    {
        public AccessUserVisitorAccessCredentialAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override IAssignViewPresenter CreateAssignViewPresenter()
        {
            // Null run parameters, because the assign presenter gets its master visitor from the
            // base, not from a string.
            return new AccessUserVisitorAccessCredentialAssignViewPresenter(Services, null);
        }
    }
}
