/*
 * Details pane of one card template, fetched by ID from the card template proxy service.
 * FillControls preselects orientation index 1 for vertical and 0 for horizontal, matching the
 * values in CardTemplateOrientations. The designer command reloads the current template, lets the
 * operator change its layout in the card designer, and on acceptance stores only the new layout
 * before redisplaying the details.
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
    /// The details of a card template; "Designer" opens the template in the card designer and stores what it made.
    /// </summary>
    [ViewPresenter]
    public class CardTemplateDetailsViewPresenter : EntityDetailsViewPresenter<ICardTemplateDetailsView, CardTemplate>, ICardTemplateDetailsViewEvents
    {
        public CardTemplateDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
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
            DetailsView.FillOrientations(CardTemplateOrientations.GetAll(), entity.VerticalOrientation ? 1 : 0);
            DetailsView.FillControls(entity);
        }

        public void OnShowDesignerCommand()
        {
            // Reloaded from the server instead of reusing the displayed entity, so the update
            // below starts from the stored state; with no current ID nothing happens.
            var original = CurrentId == null ? null : GetEntity(System.Convert.ToInt32(CurrentId));
            // Stops when the template no longer exists or the designer returns false; in both
            // cases nothing is written.
            if (original == null || !DetailsView.ShowCardTemplateDesigner(original.Name, original.Template, original.VerticalOrientation, null))
            {
                return;
            }
            var modified = original.Clone<CardTemplate>();
            modified.Template = DetailsView.LastTemplate;
            // Original and modified differ only in Template, taken from the designer's
            // LastTemplate; clientWins is passed as false.
            TemplateService.Update(original, modified, false);
            // Redisplays the same ID so the pane shows what was stored.
            ShowDetails(CurrentId);
        }
    }
}
