using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The card templates document: their list above the focused one's details.
    /// </summary>
    public class CardTemplateMasterDetailsView : ComposedMasterDetailsView, ICardTemplateMasterDetailsView
    {
        public CardTemplateMasterDetailsView()
            : base(new CardTemplateListView(), new CardTemplateDetailsView())
        {
        }

        public new ICardTemplateMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICardTemplateMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
