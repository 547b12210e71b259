using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access Zone Control Command Edit View
	/// </summary>
	public interface IAccessZoneControlCommandEditViewEvents : IEditViewEvents
	{
		/// <summary>
		/// Called when the test command is executed
		/// </summary>
		void OnTestCommand();

        /// <summary>
        /// Raised when the selected control command changes.
        /// </summary>
        void OnControlCommandChanged();

        /// <summary>
        /// Raised when the selected function changes.
        /// </summary>
        void OnFunctionChanged();
        /// <summary>
        /// Raised to open the view that adds a new control command.
        /// </summary>
        void OnShowControlCommandAddView();
        /// <summary>
        /// Raised to open the view that edits the selected control command.
        /// </summary>
        void OnShowControlCommandEditView();
    }
}
