/*
 * Master-details view for KoneGroupControllerCallType. The new EventsHandler hides the inherited
 * one, so an implementer supplies both members, because their types differ.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom MasterDetailsView interface for KoneGroupControllerCallType.
	/// </summary>
	public interface IKoneGroupControllerCallTypeMasterDetailsView : IMasterDetailsView, IKoneGroupControllerCallTypeMasterDetailsViewLocalizableElements
	{
		new IKoneGroupControllerCallTypeMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
