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
    /// <summary>
    /// The time zones read from a KONE virtual controller (parameter "{controller id}_KoneTimeZone"), or the one
    /// time zone a time zone's node opens (parameter "{time zone id}"). They come from the lift system: no add.
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class KoneTimeZoneListViewPresenter : EntityListViewPresenter<IKoneTimeZoneListView, KoneTimeZone>, IKoneTimeZoneListViewEvents
    {
        public KoneTimeZoneListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTimeZone;

        private IKoneTimeZoneProxyService TimeZones => Services.Data<IKoneTimeZoneProxyService>();

        private int TimeZoneId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<KoneTimeZone> GetEntities()
        {
            return TimeZoneId != 0 ? new[] { TimeZones.GetById(TimeZoneId) }.Where(t => t != null) : OwnerId == 0 ? TimeZones.GetAll() : TimeZones.GetByControllerId(OwnerId);
        }

        protected override KoneTimeZone GetEntity(int id) => TimeZones.GetById(id);

        protected override void FillControls(KoneTimeZone[] rows)
        {
            if (OwnerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(KoneTimeZone entity) => TimeZones.Delete(entity, true, false);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKoneTimeZoneEditViewPresenter>(id.ToString());
    }
}
