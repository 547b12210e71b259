using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The default values document: the system objects above the focused one's details.
    /// </summary>
    public class DefaultValueMasterDetailsView : ComposedMasterDetailsView, IDefaultValueMasterDetailsView
    {
        public DefaultValueMasterDetailsView()
            : base(new DefaultValueListView(), new DefaultValueDetailsView())
        {
        }

        public new IDefaultValueMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IDefaultValueMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
