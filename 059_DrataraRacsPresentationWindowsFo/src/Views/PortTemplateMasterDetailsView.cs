using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The port templates document: their list above the focused one's details.
    /// </summary>
    public class PortTemplateMasterDetailsView : ComposedMasterDetailsView, IPortTemplateMasterDetailsView
    {
        public PortTemplateMasterDetailsView()
            : base(new PortTemplateListView(), new PortTemplateDetailsView())
        {
        }

        public new IPortTemplateMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IPortTemplateMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
