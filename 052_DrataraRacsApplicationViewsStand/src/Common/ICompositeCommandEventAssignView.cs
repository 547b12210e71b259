/*
 * Defines the contract between an event-assignment dialog and its presenter: the presenter sets
 * EventsHandler to receive user actions and passes Event arrays to FillControls.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICompositeCommandEventAssignView : IAssignView, IDialog, ICompositeCommandEventAssignViewLocalizableElements
	{
		ICompositeCommandEventAssignViewEvents EventsHandler { get; set; }
		void FillControls(Event[] events);
	}

	public interface ICompositeCommandEventAssignViewEvents : IAssignViewEvents, IDialogEvents
	{
		/// <summary>
		/// The view calls this for its test-command action.
		/// </summary>
		void OnTestCommand();
	}

	public interface ICompositeCommandEventAssignViewLocalizableElements
	{
		string GridColumnCodeCaption { get; set; }
	}
}
