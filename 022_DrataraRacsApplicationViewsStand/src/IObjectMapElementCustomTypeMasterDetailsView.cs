/*
 * Wires the custom map element type master-details screen to its events handler and exposes three
 * set-only captions, for the details tab and for the list and details group headers.
 */
using Dratara.Application.Views.StandardView.Core;


namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IObjectMapElementCustomTypeMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IObjectMapElementCustomTypeMasterDetailsViewLocalizableElements
    {
        string TabDetailsText { set; }
        string DetailsGroupHeaderText { set; }
        string ListGroupHeaderText { set; }
    }

    public interface IObjectMapElementCustomTypeMasterDetailsView
     : IMasterDetailsView, IObjectMapElementCustomTypeMasterDetailsViewLocalizableElements
    {
        IObjectMapElementCustomTypeMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
