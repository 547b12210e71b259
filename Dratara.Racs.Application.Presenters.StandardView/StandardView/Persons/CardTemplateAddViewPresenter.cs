/*
 * Add dialog for card templates. FillView loads the stored template of defaults and the
 * orientation choices into the dialog. ReadEntity builds the new card template from a clone of
 * those defaults plus the operator's entries, and InsertEntity sends it to the card template proxy
 * service. Template is set in FillView and read in ReadEntity, so the defaults only carry over
 * when FillView has run first.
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
    /// The add dialog of a card template, from the templates' template.
    /// </summary>
    [ViewPresenter]
    public class CardTemplateAddViewPresenter : EntityAddViewPresenter<ICardTemplateAddView, CardTemplate>, ICardTemplateAddViewEvents
    {
        public CardTemplateAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CardTemplate;

        /// <summary>The templates' template (their default values), or null.</summary>
        private CardTemplate Template { get; set; }

        /// <summary>
        /// Resolved through the server proxy again on every access; nothing is cached.
        /// </summary>
        private ICardTemplateProxyService TemplateService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICardTemplateProxyService>(); }
        }

        protected override bool FillView()
        {
            // Null when the server holds no template; SetDefaultValues is then skipped and
            // ReadEntity starts from a new CardTemplate.
            Template = TemplateService.GetTemplate();
            DialogView.FillOrientations(CardTemplateOrientations.GetAll());
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
            }
            return true;
        }

        protected override CardTemplate ReadEntity()
        {
            // The clone carries the template's other values into the new entity. ID and IsTemplate
            // are reset below so the result is stored as a new, ordinary template and not as the
            // template of defaults again.
            var entity = Template == null ? new CardTemplate() : Template.Clone<CardTemplate>();
            entity.ID = 0;
            entity.IsTemplate = false;
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
            entity.VerticalOrientation = DialogView.VerticalOrientation;
            return entity;
        }

        protected override int InsertEntity(CardTemplate entity)
        {
            // The int the proxy returns is handed back to the base add presenter; the list's copy
            // command uses the same return value as the new ID.
            return TemplateService.Insert(entity);
        }
    }
}
