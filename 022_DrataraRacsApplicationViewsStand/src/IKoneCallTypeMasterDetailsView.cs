/*
 * Master-details view for KoneCallType. Its EventsHandler hides the inherited one with a typed
 * events interface.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom MasterDetailsView interface for KoneCallType.
	/// </summary>
	public interface IKoneCallTypeMasterDetailsView : IMasterDetailsView, IKoneCallTypeMasterDetailsViewLocalizableElements
	{
		new IKoneCallTypeMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
