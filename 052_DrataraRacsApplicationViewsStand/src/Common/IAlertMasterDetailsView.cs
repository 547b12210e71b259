using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alerts master-details view.
	/// </summary>
	public interface IAlertMasterDetailsView : IMasterDetailsView, ICommandSource, IAlertMasterDetailsViewLocalizableElements
	{
		/// <summary>
		/// Events handler.
		/// </summary>
		new IAlertMasterDetailsViewEvents EventsHandler { get; set; }

	}


	/// <summary>
	/// Interface for a alerts master-details view's events handler.
	/// </summary>
	public interface IAlertMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        /// <summary>
        /// Test hook; the alerts master-details screen adds no other events.
        /// </summary>
        void OnTestCommand();
    }
}
