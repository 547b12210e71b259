/*
 * Specifies the map master-details screen. Besides its events handler and four set-only captions,
 * it lets the caller enable or disable the organizations tab with ToggleOranizationsTab.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IObjectMapMasterDetailsViewEvents : IMasterDetailsViewEvents
	{
		void OnTestCommand();
	}

    public interface IObjectMapMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabOrganizationsText { set; }
    }

    public interface IObjectMapMasterDetailsView : IMasterDetailsView, IObjectMapMasterDetailsViewLocalizableElements
	{
        IObjectMapMasterDetailsViewEvents EventsHandler { get; set; }
        void ToggleOranizationsTab(bool enable);
	}
}
