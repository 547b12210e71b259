using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The custom types of map elements: their list above the focused one's details.
    /// </summary>
    public class ObjectMapElementCustomTypeMasterDetailsView : ComposedMasterDetailsView, IObjectMapElementCustomTypeMasterDetailsView
    {
        public ObjectMapElementCustomTypeMasterDetailsView()
            : base(new ObjectMapElementCustomTypeListView(), new ObjectMapElementCustomTypeDetailsView())
        {
        }

        public new IObjectMapElementCustomTypeMasterDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IObjectMapElementCustomTypeMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
