using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access Zone Control Command List View
	/// </summary>
	public interface IAccessZoneControlCommandListView : IListView, IControlCommandAssignedListViewLocalizableElements
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessZoneControlCommandListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="accessZoneControlCommands">List of all fetched Control Commands</param>
		void FillControls(AccessZoneControlCommand[] accessZoneControlCommands);

		/// <summary>
		/// Fills the control command lookup the grid rows resolve their command names from.
		/// </summary>
		void FillControlCommands(IList<ControlCommand> controlCommands);

		/// <summary>
		/// Fills the function lookup the grid rows resolve their functions from.
		/// </summary>
		void FillFunctions(IList<Function> functions);
	}
}
