/*
 * Declares what a presenter needs from the dialog that changes an existing event action.
 * FillControls receives the stored EventAction, and FillActionParameters and FillOperators receive
 * its current parameters and operator selection. The edit then runs through the same fill, set and
 * read-back members as the add dialog. Changes of action and requests to reload parameters come
 * back through the handler in EventsHandler.
 */
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Domain.EventLog.Entities;
using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Actions.Core;
using Dratara.Infrastructure.Actions.Common;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a EventActionEditView 
	/// </summary>
	public partial interface IEventActionEditView : IEditView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IEventActionEditViewLocalizableElements
	{
		/// <summary>
		/// Redeclared with new to give callers the edit-specific handler type, with its two extra
		/// callbacks.
		/// </summary>
		new IEventActionEditViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Receives the entity being edited; the lists it refers to come in through the separate
		/// Fill methods.
		/// </summary>
		void FillControls(Dratara.Domain.EventLog.Entities.EventAction eventAction);
		void FillCommunicationServers(IList<CommunicationServer> communicationServers);
		void FillActionParameters(IList<ActionParameter> actionParameters);
		/// <summary>
		/// Action choices come in here, while FillControls carries the entity itself, so the two
		/// must both be called to show a complete dialog.
		/// </summary>
		void FillActions(IList<IActionInfo> actions);
		void FillExecutionSites(IList<ListItem> executionSites);
		void FillFilters(IList<EventLogFilter> filters);
		/// <summary>
		/// Gets every operator in the store plus the action's current EventActionOperator links, so
		/// the view can mark the ones already selected among all choices.
		/// </summary>
		void FillOperators(IList<Operator> allOperatorsInDb, ICollection<EventActionOperator> selectedOperators);
		void FillEventValidityTime(IList<KeyValuePair<string, string>> values);
		void SetDescription(string description);
		/// <summary>
		/// Selects by position in the list given to FillEventValidityTime, not by the int that
		/// EventValidityTime later returns.
		/// </summary>
		void SetEventValidityTime(int selectedIndex);
		void SetExecutionSite(byte? executionSite);
		void SetParametersEdit(IActionParametersEdit parametersEdit);
		void HideOperatorsEdit();
		void ShowOperatorsEdit();
		/// <summary>
		/// The flag requests room for one more item when the height is matched to the parameters
		/// edit passed in.
		/// </summary>
		void MatchViewHeight(IActionParametersEdit parametersEdit, bool addPlaceForAdditionalItem);
		string ActionName { get; }
		bool IsActive { get; }
		int? FilterID { get; }
		int EventValidityTime { get; }
        /// <summary>
        /// Null means no communication server is chosen, and the same holds for FilterID.
        /// </summary>
        int? CommunicationServerID { get; }

        int[] OperatorsIds { get; }
		IList<ActionParameter> Parameters { get; }
        void ClearParametersEdit();
        /// <summary>
        /// Lets the caller check the parameter entries before it reads Parameters.
        /// </summary>
        bool ParametersValidated();
        void ShowCommunicationServerEdit();
		void HideCommunicationServerEdit();
    } // end of interface IEventActionEditView 
	
	/// <summary>
	/// This interface can be used to define specific behavior of EventActionEditView View Events
	/// </summary>
	public partial interface IEventActionEditViewEvents : IEditViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************
		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
        /// <summary>
        /// Callbacks from the view to the handler, in addition to OnTestCommand.
        /// </summary>
        void OnActionChanged();
        void OnReloadActionParameters();
        #endregion
        #endregion
		
	} // end of partial interface IEventActionEditViewEvents 
	
	/// <summary>
	/// Holds the same write-only captions as the add dialog's interface, with the
	/// communication-server texts placed at the end.
	/// </summary>
	public interface IEventActionEditViewLocalizableElements
	{
		string LabelActionName { set; }
		string LabelExecutionSite { set; }
		string LabelDescription { set; }
		string LabelFilter { set; }
		string LabelOperators { set; }
		string LabelActive { set; }
		string LabelEventValidityTime { set; }
		string ComboActionNullText { set; }
		string ComboFilterNullText { set; }
		string ComboOperatorsNullText { set; }
		string GroupActionText { set; }
		string GroupActionParametersText { set; }
		string ButtonSelectAllText { set; }
		string ButtonUnselectAllText { set; }
		string ColumnNameCaption { set; }
        string LabelCommunicationServer { set; }
        string LueCommunicationServersNullText { set; }
    } // end of interface IEventActionEditViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
