/*
 * List of card templates, loaded from the card template proxy service. Deletion goes to the proxy,
 * while adding and editing are delegated to the card template add and edit presenters. The copy
 * command clones the selected template, inserts the clone as a new record, and adds the stored
 * copy to the list as the selected row. An insert failure is kept in LastException and reported as
 * an adding error instead of being rethrown.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of the card templates; "Copy" adds a copy of the focused template.
    /// </summary>
    [ViewPresenter]
    public class CardTemplateListViewPresenter : EntityListViewPresenter<ICardTemplateListView, CardTemplate>, ICardTemplateListViewEvents
    {
        public CardTemplateListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CardTemplate;

        private ICardTemplateProxyService TemplateService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICardTemplateProxyService>(); }
        }

        protected override IEnumerable<CardTemplate> GetEntities()
        {
            return TemplateService.GetAllListItems();
        }

        protected override void FillControls(CardTemplate[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override CardTemplate GetEntity(int id)
        {
            return TemplateService.GetById(id);
        }

        protected override void DeleteEntity(CardTemplate entity)
        {
            TemplateService.Delete(entity, false, false);
        }

        /// <summary>
        /// Each call makes a new add presenter with the same services and no run parameters.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new CardTemplateAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return new CardTemplateEditViewPresenter(Services, null);
        }

        public void OnCopyTemplateCommand()
        {
            // With no selected row, or when the selected template no longer exists on the server,
            // the command ends without a message.
            var source = SelectedRowId == null ? null : GetEntity(System.Convert.ToInt32(SelectedRowId));
            if (source == null)
            {
                return;
            }
            // Only the ID is reset before inserting, so the copy goes in with the source's other
            // values as Clone carries them.
            var copy = source.Clone<CardTemplate>();
            copy.ID = 0;
            int id;
            try
            {
                id = TemplateService.Insert(copy);
            }
            catch (System.Exception e)
            {
                // The exception is recorded even when ViewLoader is null and no message can be
                // shown.
                LastException = e;
                ViewLoader?.ShowError(StandardErrorMessages.AddingErrorText, StandardMessageBoxTitles.Error);
                return;
            }
            // The row is read back by its new ID so the list shows the stored copy rather than the
            // local clone.
            ListView.AddRowAndSelectIt(GetEntity(id));
        }
    }
}
