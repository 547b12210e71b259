/*
 * Builds a new visit zone from the add dialog and stores it through the server proxy. ReadEntity
 * gathers the input and InsertEntity stores it. The zone's communication server comes from
 * OwnerId, not from anything the user types.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a visit zone to a communication server (AddViewParameters.Id): its name and description.
    /// </summary>
    [ViewPresenter]
    public class VisitZoneAddViewPresenter : EntityAddViewPresenter<IVisitZoneAddView, VisitZone>, IVisitZoneAddViewPresenter, IVisitZoneAddViewEvents
    {
        public VisitZoneAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        protected override VisitZone ReadEntity()
        {
            // Name and Description are copied from the dialog unchanged, with no trimming or
            // checks here, and the ID is not set.
            return new VisitZone { CommunicationServerID = OwnerId, Name = DialogView.ZoneName, Description = DialogView.Description };
        }

        protected override int InsertEntity(VisitZone entity)
        {
            // The proxy service is looked up on each call, and the int the insert returns goes
            // straight back to the base class.
            return Services.GetService<IServerProxy>().GetService<IVisitZoneProxyService>().Insert(entity);
        }
    }
}
