/*
 * Master-details view for KoneAccessRights with a typed events handler.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom MasterDetailsView interface for KoneAccessRights.
	/// </summary>
	public interface IKoneAccessRightsMasterDetailsView : IMasterDetailsView, IKoneAccessRightsMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Hides the inherited EventsHandler. An implementer must supply both members, because
		/// their types differ.
		/// </summary>
		new IKoneAccessRightsMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
