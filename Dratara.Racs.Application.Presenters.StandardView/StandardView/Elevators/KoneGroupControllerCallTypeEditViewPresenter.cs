/*
 * Edits a KONE group controller call type: GetEntity loads it by id, FillControls fills the KONE
 * code choices and then the call type, and ReadControls copies name, description, KONE code and
 * KONE name back. UpdateEntity passes both copies and the clientWins flag to the call type proxy
 * service. CreateOptimisticConcurrencyViewPresenter returns the same concurrency presenter the
 * plain KONE call type dialog uses.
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
    /// Edits a KONE group controller call type: its name, KONE code and name and description.
    /// </summary>
    [ViewPresenter]
    public class KoneGroupControllerCallTypeEditViewPresenter : EntityEditViewPresenter<IKoneGroupControllerCallTypeEditView, KoneCallType>,
        IKoneGroupControllerCallTypeEditViewEvents
    {
        public KoneGroupControllerCallTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneCallType;

        private IKoneCallTypeProxyService CallTypes => Services.Data<IKoneCallTypeProxyService>();

        protected override KoneCallType GetEntity(int id) => CallTypes.GetById(id);

        protected override void FillControls(KoneCallType entity)
        {
            // The choices are rebuilt from the group controllers' call types on each fill, grouped
            // by KoneID. Each code shows its first non-empty KoneName, or else the code as text;
            // for example, code 5 with no name shows "5".
            DialogView.FillCallTypes(KoneGroupControllerCallTypeDetailsViewPresenter.KoneCallTypes(Services));
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(KoneCallType entity)
        {
            entity.Name = DialogView.CallTypeName;
            entity.Description = DialogView.Description;
            entity.KoneID = DialogView.KoneID;
            entity.KoneName = DialogView.KoneName;
        }

        protected override void UpdateEntity(KoneCallType original, KoneCallType modified, bool clientWins) => CallTypes.Update(original, modified, clientWins);

        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new KoneCallTypeOptimisticConcurrencyViewPresenter(Services, null);
    }
}
