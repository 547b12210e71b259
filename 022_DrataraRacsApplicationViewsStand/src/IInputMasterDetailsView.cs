using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom MasterDetailsView interface for Input.
	/// </summary>
	public interface IInputMasterDetailsView : IMasterDetailsView, IInputMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Hides the base EventsHandler so the master details view hands out the input specific
		/// events type.
		/// </summary>
		new IInputMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
