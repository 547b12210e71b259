/*
 * Shows the focused perimeter zone: GetEntity loads it by id through the server proxy's perimeter
 * zone service, and FillControls hands it to the details view.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused perimeter zone.
    /// </summary>
    [ViewPresenter]
    public class PerimeterZoneDetailsViewPresenter : EntityDetailsViewPresenter<IPerimeterZoneDetailsView, PerimeterZone>, IPerimeterZoneDetailsViewEvents
    {
        public PerimeterZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PerimeterZone;

        protected override PerimeterZone GetEntity(int id)
        {
            // The proxy service is resolved anew on each load rather than kept in a field.
            return Services.GetService<IServerProxy>().GetService<IPerimeterZoneProxyService>().GetById(id);
        }

        protected override void FillControls(PerimeterZone entity)
        {
            // Keypad shortcut choices go in before the entity, the same order the add and edit
            // dialogs use.
            DetailsView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DetailsView.FillControls(entity);
        }
    }
}
