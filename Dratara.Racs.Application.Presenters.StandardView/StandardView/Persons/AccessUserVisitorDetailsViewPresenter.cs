/*
 * Shows the details of one visitor. The entity is read by ID through the server proxy's person
 * service. Before the view is filled, the visitor's attendant ID and visit zone ID are turned into
 * names with two more lookups.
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
    /// The details of a visitor, with the names of its attendant and visit zone.
    /// </summary>
    [ViewPresenter]
    public class AccessUserVisitorDetailsViewPresenter : EntityDetailsViewPresenter<IAccessUserVisitorDetailsView, AccessUserVisitor>, IAccessUserVisitorDetailsViewEvents
    {
        public AccessUserVisitorDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserVisitor;

        protected override AccessUserVisitor GetEntity(int id)
        {
            // The person service can return any person. The as cast gives null when the ID belongs
            // to a person who is not a visitor, instead of throwing an InvalidCastException.
            return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().GetById(id) as AccessUserVisitor;
        }

        protected override void FillControls(AccessUserVisitor entity)
        {
            var proxy = Services.GetService<IServerProxy>();
            // Each lookup runs only when its ID is set. A missing ID, or a lookup that returns
            // null, passes a null name to the view through the ?. operator.
            var attendant = entity.AttendantID == null ? null : proxy.GetService<IAccessUserPersonProxyService>().GetListItemById(entity.AttendantID.Value);
            var zone = entity.VisitZoneID == null ? null : proxy.GetService<IVisitZoneProxyService>().GetById(entity.VisitZoneID.Value);
            DetailsView.FillControls(entity, attendant?.Name, zone?.Name);
        }
    }
}
