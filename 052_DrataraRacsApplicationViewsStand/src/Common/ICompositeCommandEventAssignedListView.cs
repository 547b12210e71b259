/*
 * Defines a view listing already-assigned events: the presenter fills it through FillControls and
 * receives its actions through EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICompositeCommandEventAssignedListView : IAssignedListView, ICompositeCommandEventAssignViewLocalizableElements
	{
		ICompositeCommandEventAssignedListViewEvents EventsHandler { get; set; }
		void FillControls(Event[] events);
	}

	/// <summary>
	/// This handler takes plain view events, not the dialog events that the assignment dialog's
	/// handler takes.
	/// </summary>
	public interface ICompositeCommandEventAssignedListViewEvents : IAssignedListViewEvents, IViewEvents {
		void OnTestCommand();
	}

	public interface ICompositeCommandEventAssignedListViewLocalizableElements
	{
		string GridColumnCodeCaption { get; set; }
	}
}
