/*
 * Edits a stored KONE access right: GetEntity loads it by id, FillControls fills the kind list and
 * then the right, ReadControls copies back only the display name and description, and UpdateEntity
 * passes the original, the modified copy and the clientWins flag to the proxy service.
 * CreateOptimisticConcurrencyViewPresenter supplies the KONE access rights concurrency dialog.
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
    /// Edits the program's own name and description of a KONE access right; what the lift system gave stays.
    /// </summary>
    [ViewPresenter]
    public class KoneAccessRightsEditViewPresenter : EntityEditViewPresenter<IKoneAccessRightsEditView, KoneAccessRights>, IKoneAccessRightsEditViewEvents
    {
        public KoneAccessRightsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneAccessRights;

        private IKoneAccessRightsProxyService Rights => Services.Data<IKoneAccessRightsProxyService>();

        protected override KoneAccessRights GetEntity(int id) => Rights.GetById(id);

        protected override void FillControls(KoneAccessRights entity)
        {
            DialogView.FillKoneTypes(KoneAccessRightsListViewPresenter.RightTypes);
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(KoneAccessRights entity)
        {
            // Name takes the view's DisplayName, and every other property of the entity stays as
            // loaded.
            entity.Name = DialogView.DisplayName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(KoneAccessRights original, KoneAccessRights modified, bool clientWins) => Rights.Update(original, modified, clientWins);

        /// <summary>
        /// The concurrency presenter gets null run parameters; its FillControls and Overwrite
        /// receive the entities as arguments instead.
        /// </summary>
        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new KoneAccessRightsOptimisticConcurrencyViewPresenter(Services, null);
    }
}
