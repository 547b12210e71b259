/*
 * Shows one alarm zone read by its ID. The keypad shortcut choices are filled first, and the
 * parent zone's name is resolved before the zone goes to the view.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The settings of the alarm zone focused in the list.
    /// </summary>
    [ViewPresenter]
    public class AlarmZoneDetailsViewPresenter : EntityDetailsViewPresenter<IAlarmZoneDetailsView, AlarmZone>, IAlarmZoneDetailsViewEvents
    {
        public AlarmZoneDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AlarmZone;

        protected override AlarmZone GetEntity(int id) => Services.Data<IAlarmZoneProxyService>().GetById(id);

        protected override void FillControls(AlarmZone entity)
        {
            // The choices are the 999 values 0 to 998 that AlarmZoneKeypadShortcutValues.Create
            // builds.
            DetailsView.FillKeypadShortcutValues(AlarmZoneKeypadShortcutValues.Create());
            if (entity.ParentID != null)
            {
                // ParentDisplay gets the parent's name, or null when no zone with that ID is
                // found. A zone without a parent keeps whatever ParentDisplay it had.
                entity.ParentDisplay = Services.Data<IAlarmZoneProxyService>().GetById(entity.ParentID.Value)?.Name;
            }
            DetailsView.FillAlarmZone(entity);
        }
    }
}
