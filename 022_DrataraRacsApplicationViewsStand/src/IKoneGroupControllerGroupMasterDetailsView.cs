/*
 * Contract for the master-details frame around group controller groups; it adds only its event
 * handler and the header and tab texts to the base master-details view.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupMasterDetailsView: IMasterDetailsView, IKoneGroupControllerGroupMasterDetailsViewLocalizableElements
    {
        IKoneGroupControllerGroupMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IKoneGroupControllerGroupMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Set-only texts for two group headers and five tabs.
        /// </summary>
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabAccessMaskText { set; }
		string TabDopsText { set; }
		string TabTurnstileDisplaysText { set; }
		string TabFloorsText { set; }
	}
}
