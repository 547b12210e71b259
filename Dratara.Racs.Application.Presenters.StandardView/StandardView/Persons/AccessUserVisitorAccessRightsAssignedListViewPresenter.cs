using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access rights of a visitor (the persons' view): its own and those inherited from its group; its own may be enabled, disabled or
    /// removed.
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorAccessRightsAssignedListViewPresenter : AccessUserPersonAccessRightsAssignedListViewPresenter
    {
        public AccessUserVisitorAccessRightsAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override Dratara.Domain.Core.RacsSystemObjectCodes HolderCode
        {
            get { return Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserVisitor; }
        }
    }
}
