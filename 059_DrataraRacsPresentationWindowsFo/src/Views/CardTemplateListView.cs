/*
 * Lists card templates in name and description columns and adds a popup menu item, "Copy
 * template", whose click goes to the handler's OnCopyTemplateCommand.
 */
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The card templates in their plainest form: name, description; the popup menu copies the focused template.
    /// </summary>
    public class CardTemplateListView : PlainEntityListView<CardTemplate>, ICardTemplateListView
    {
        public CardTemplateListView()
            : base("Name", "Name", "Description", "Description")
        {
            // If no handler is set, or it is not ICardTemplateListViewEvents, the copy click does
            // nothing.
            AddBarItemToPopUpMenu("_popupMenuItemCopyTemplate", "Copy template", 4, null, true).ItemClick += (s, e) => EventHandler?.OnCopyTemplateCommand();
        }

        public ICardTemplateListViewEvents EventHandler
        {
            // EventHandler is a cast view of EventsHandler, not a separate handler, so setting
            // either one sets both.
            get => EventsHandler as ICardTemplateListViewEvents;
            set => EventsHandler = value;
        }

        public string GridColumnTemplateCaption { get; set; }

        public string ButtonCopyCardTemplateText { set { } }

        public void FillControls(CardTemplate[] cardTemplates)
        {
            Fill(cardTemplates);
        }
    }
}
