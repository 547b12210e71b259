/*
 * Edit dialog for card templates. GetEntity loads the template by ID. FillControls fills the
 * orientation choices with the entity's orientation preselected (1 vertical, 0 horizontal) and
 * then the other fields. ReadControls copies name, description and orientation back onto the
 * modified copy, and UpdateEntity sends original and modified to the proxy service. The base edit
 * presenter decides when each step runs and what clientWins is.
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
    /// The edit dialog of a card template: its name, description and orientation.
    /// </summary>
    [ViewPresenter]
    public class CardTemplateEditViewPresenter : EntityEditViewPresenter<ICardTemplateEditView, CardTemplate>, ICardTemplateEditViewEvents
    {
        public CardTemplateEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CardTemplate;

        private ICardTemplateProxyService TemplateService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICardTemplateProxyService>(); }
        }

        protected override CardTemplate GetEntity(int id)
        {
            return TemplateService.GetById(id);
        }

        protected override void FillControls(CardTemplate entity)
        {
            DialogView.FillOrientations(CardTemplateOrientations.GetAll(), entity.VerticalOrientation ? 1 : 0);
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Only these three fields are taken from the dialog; the template layout and every other
        /// value stay as modified already holds them.
        /// </summary>
        protected override void ReadControls(CardTemplate modified)
        {
            modified.Name = DialogView.ObjectName;
            modified.Description = DialogView.Description;
            modified.VerticalOrientation = DialogView.VerticalOrientation;
        }

        protected override void UpdateEntity(CardTemplate original, CardTemplate modified, bool clientWins)
        {
            // clientWins is forwarded unchanged from the base presenter.
            TemplateService.Update(original, modified, clientWins);
        }
    }
}
