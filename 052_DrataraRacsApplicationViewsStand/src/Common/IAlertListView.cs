using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Helpers;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a Alert list view.
	/// </summary>
	public interface IAlertListView : IListView, ICommandSource, IAlertListViewLocalizableElements
	{
		/// <summary>
		/// Events handler.
		/// </summary>
		new IAlertListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Adds an alert.
		/// </summary>
		void AddAlert(Alert alert);

		/// <summary>
		/// Marks every row confirmed in the grid only; the handler performs the real confirmation.
		/// </summary>
		void ConfirmAllAlerts();

		/// <summary>
		/// Re-evaluates Confirm and Confirm all after selection or confirmation state changes.
		/// </summary>
		void RefreshButtons();
	}


	/// <summary>
	/// Interface for a Alert list view's events handler.
	/// </summary>
	public interface IAlertListViewEvents : IListViewEvents
	{
        /// <summary>
        /// Test hook; the remaining handlers follow user actions in the alert grid.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Called when 'Confirm' command is invoked.
        /// </summary>
        void OnConfirmCommand();

        /// <summary>
        /// Called for Confirm all, after which the handler calls ConfirmAllAlerts on the view.
        /// </summary>
        void OnConfirmAllCommand();

        /// <summary>
        /// Raised after AddAlert puts a new row in the grid.
        /// </summary>
        void OnAlertAdded();

        /// <summary>
        /// Raised to open the preview of the selected alert.
        /// </summary>
        void OnShowPreview();
    }
}
