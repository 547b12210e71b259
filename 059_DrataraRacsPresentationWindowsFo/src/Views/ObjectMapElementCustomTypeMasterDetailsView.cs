// The plainest working form of the object map element custom type master-details view, which no designer file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The object map element custom types document: their list above the focused one's details.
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
