using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The port profiles document: their list above the focused one's details.
    /// </summary>
    public class PortProfileMasterDetailsView : ComposedMasterDetailsView, IPortProfileMasterDetailsView
    {
        public PortProfileMasterDetailsView()
            : base(new PortProfileListView(), new PortProfileDetailsView())
        {
        }

        public new IPortProfileMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IPortProfileMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
