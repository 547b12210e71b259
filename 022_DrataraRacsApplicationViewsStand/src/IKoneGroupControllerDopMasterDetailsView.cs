/*
 * Master-details view for KoneGroupControllerDop. Its EventsHandler hides the inherited one with a
 * typed events interface, so implementers supply both members.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom MasterDetailsView interface for KoneGroupControllerDOP.
	/// </summary>
	public interface IKoneGroupControllerDopMasterDetailsView : IMasterDetailsView, IKoneGroupControllerDopMasterDetailsViewLocalizableElements
	{
		new IKoneGroupControllerDopMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
