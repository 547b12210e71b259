/*
 * Edits a KONE person category in a dialog. The base fetches it with GetEntity and fills the
 * dialog. ReadControls then writes back the two editable values, and UpdateEntity hands the
 * original and the modified entity, with clientWins, to the person category service.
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
    /// Edits the program's own name and description of a KONE person category; what the lift system gave stays.
    /// </summary>
    [ViewPresenter]
    public class KonePersonCategoryEditViewPresenter : EntityEditViewPresenter<IKonePersonCategoryEditView, KonePersonCategory>,
        IKonePersonCategoryEditViewPresenter, IKonePersonCategoryEditViewEvents
    {
        public KonePersonCategoryEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KonePersonCategory;

        private IKonePersonCategoryProxyService PersonCategories => Services.Data<IKonePersonCategoryProxyService>();

        protected override KonePersonCategory GetEntity(int id) => PersonCategories.GetById(id);

        protected override void FillControls(KonePersonCategory entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Writes just Name and Description onto the entity, so all other fields stay as loaded.
        /// </summary>
        protected override void ReadControls(KonePersonCategory entity)
        {
            // The name comes from the view's RacsName property, not from a property called Name.
            entity.Name = DialogView.RacsName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// Original and modified go to Update together with clientWins, exactly as the base
        /// supplies them.
        /// </summary>
        protected override void UpdateEntity(KonePersonCategory original, KonePersonCategory modified, bool clientWins) => PersonCategories.Update(original, modified, clientWins);
    }
}
