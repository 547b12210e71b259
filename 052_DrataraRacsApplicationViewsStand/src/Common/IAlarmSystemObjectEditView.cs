using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a alarm system edit view.
	/// </summary>
	public interface IAlarmSystemObjectEditView : IEditView, ICommandSource, IAlarmSystemObjectEditViewLocalizableElements
	{
		/// <summary>
		/// Not declared new, so it sits beside any EventsHandler from IEditView rather than hiding
		/// it.
		/// </summary>
		IAlarmSystemObjectEditViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Read back when saving; the view holds the edited text, not the entity.
		/// </summary>
		string ObjectName { get; }
		string Description { get; }
	}

	/// <summary>
	/// Interface for a alarm system edit view's events handler.
	/// </summary>
	public interface IAlarmSystemObjectEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// Test hook for the shared alarm-system edit screens.
        /// </summary>
        void OnTestCommand();
    }
}
