using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access Zone Control Command Add View
	/// </summary>
	public interface IAccessZoneControlCommandAddViewEvents : IAddViewEvents
	{
		/// <summary>
		/// Called when the test command is executed
		/// </summary>
		void OnTestCommand();

        /// <summary>
        /// Raised when the selected control command changes, so the presenter can refresh dependent
        /// settings.
        /// </summary>
        void OnControlCommandChanged();

        /// <summary>
        /// Raised when the selected function changes.
        /// </summary>
        void OnFunctionChanged();
        /// <summary>
        /// Raised to open the view that adds a new control command; the result comes back through
        /// AddControlCommandAndSelectIt.
        /// </summary>
        void OnShowControlCommandAddView();
        /// <summary>
        /// Raised to open the view that edits a control command; a renamed command comes back
        /// through SetControlCommandName.
        /// </summary>
        void OnShowControlCommandEditView();
    }
}
