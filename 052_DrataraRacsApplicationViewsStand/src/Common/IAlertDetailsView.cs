using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for a Alert list view.
	/// </summary>
	public interface IAlertDetailsView : IDetailsView, ICommandSource, IAlertDetailsViewLocalizableElements
	{
		/// <summary>
		/// Events handler.
		/// </summary>
		new IAlertDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills this view controls.
		/// </summary>
		void FillControls(Alert alert, EventLogEntry eventLogEntry, IEventLogEntryInfoGetter entryInfoGetter);

		/// <summary>
		/// Fill before FillControls so the alert's severity can be shown from this list.
		/// </summary>
		void FillSeverities(IList<ListItem> severities);

	}


	/// <summary>
	/// Interface for a Alert list view's events handler.
	/// </summary>
	public interface IAlertDetailsViewEvents : IDetailsViewEvents
    {
        /// <summary>
        /// Test hook; the details pane adds no other events.
        /// </summary>
        void OnTestCommand();
    }
}
