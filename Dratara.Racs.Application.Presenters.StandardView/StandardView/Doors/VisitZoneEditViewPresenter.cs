/*
 * Edits a visit zone in a cycle driven by the base class. GetEntity loads the zone and
 * FillControls shows it in the dialog. ReadControls then copies the edited fields back, and
 * UpdateEntity sends the original and modified copies to the server. Every server call goes
 * through the ZoneService property.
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
    /// Edits a visit zone's name and description.
    /// </summary>
    [ViewPresenter]
    public class VisitZoneEditViewPresenter : EntityEditViewPresenter<Dratara.Racs.Application.Views.StandardView.Common.IVisitZoneEditView, VisitZone>, IVisitZoneEditViewPresenter,
        Dratara.Racs.Application.Views.StandardView.Common.IVisitZoneEditViewEvents
    {
        public VisitZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VisitZone;

        /// <summary>
        /// The service is resolved from the server proxy on each access rather than stored, so
        /// nothing is held between calls.
        /// </summary>
        private IVisitZoneProxyService ZoneService
        {
            get { return Services.GetService<IServerProxy>().GetService<IVisitZoneProxyService>(); }
        }

        protected override VisitZone GetEntity(int id)
        {
            return ZoneService.GetById(id);
        }

        protected override void FillControls(VisitZone entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(VisitZone entity)
        {
            // Only the name and description are written. The communication server and every other
            // field keep the values GetEntity loaded, so this dialog cannot move a zone to another
            // server.
            entity.Name = DialogView.ZoneName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(VisitZone original, VisitZone modified, bool clientWins)
        {
            // Both copies and the clientWins flag go to the proxy unchanged; the service settles
            // any concurrent change.
            ZoneService.Update(original, modified, clientWins);
        }
    }
}
