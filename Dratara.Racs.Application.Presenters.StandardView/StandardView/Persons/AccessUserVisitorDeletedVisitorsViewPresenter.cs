/*
 * Lists the visitors marked deleted by reusing the deleted-persons presenter it derives from. It
 * changes only the view type, the system object code and where the rows come from.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The visitors marked deleted, which the visitors list's "Show Deleted" opens; as the deleted persons.</summary>
    [ViewPresenter]
    public class AccessUserVisitorDeletedVisitorsViewPresenter : AccessUserPersonDeletedPersonsViewPresenter, IAccessUserVisitorDeletedVisitorsViewEvents
    {
        public AccessUserVisitorDeletedVisitorsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override System.Type ViewType => typeof(IAccessUserVisitorDeletedVisitorsView);

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override IEnumerable<AccessUserPerson> GetDeleted()
        {
            // The deleted visitors are cast up to AccessUserPerson so that the base, which works
            // on persons, can take them as its rows.
            return PersonService.GetAllDeletedVisitors().Cast<AccessUserPerson>();
        }
    }
}
