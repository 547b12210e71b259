/*
 * Edits a KONE time zone through a dialog. The base loads it by id and fills the view, and
 * ReadControls copies back the name and description. UpdateEntity saves by passing the original,
 * the modified entity and clientWins to the time zone service.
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
    /// Edits the program's own name and description of a KONE time zone; what the lift system gave stays.
    /// </summary>
    [ViewPresenter]
    public class KoneTimeZoneEditViewPresenter : EntityEditViewPresenter<IKoneTimeZoneEditView, KoneTimeZone>,
        IKoneTimeZoneEditViewPresenter, IKoneTimeZoneEditViewEvents
    {
        public KoneTimeZoneEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTimeZone;

        private IKoneTimeZoneProxyService TimeZones => Services.Data<IKoneTimeZoneProxyService>();

        protected override KoneTimeZone GetEntity(int id) => TimeZones.GetById(id);

        protected override void FillControls(KoneTimeZone entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Only these two fields come from the dialog; every other field of the entity keeps its
        /// loaded value.
        /// </summary>
        protected override void ReadControls(KoneTimeZone entity)
        {
            entity.Name = DialogView.RacsName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// clientWins is handed to Update unchanged, leaving conflict handling to the service.
        /// </summary>
        protected override void UpdateEntity(KoneTimeZone original, KoneTimeZone modified, bool clientWins) => TimeZones.Update(original, modified, clientWins);
    }
}
