/*
 * Declares what a presenter needs from the dialog that creates an event action, and what it
 * receives back. The presenter loads choices into the view through the Fill methods and sets
 * single values through the Set methods. It reads the user's entries through the read-only
 * properties. The view reports action changes and requests to reload parameters through the
 * handler in EventsHandler. Captions are pushed in through the write-only members of the
 * localizable-elements interface.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Actions.Core;
using System.Collections.Generic;
using Dratara.Infrastructure.Actions.Common;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// This interface can be used to determine if a view is a EventActionAddView 
	/// </summary>
	public partial interface IEventActionAddView : IAddView, IDialog, IBaseView, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IEventActionAddViewLocalizableElements
	{
		/// <summary>
		/// Redeclared with new so that callers get the event-action-specific handler type, which
		/// adds OnActionChanged and OnReloadActionParameters to the base events.
		/// </summary>
		new IEventActionAddViewEvents EventsHandler { get; set; }
		/// <summary>
		/// Takes only the list of selectable actions as IActionInfo; there is no existing
		/// EventAction to show, so there is no entity overload here.
		/// </summary>
		void FillControls(IList<IActionInfo> actions);
		void FillCommunicationServers(IList<CommunicationServer> communicationServers);
		void FillExecutionSites(IList<ListItem> executionSites);
		void FillFilters(IList<EventLogFilter> filters);
		void FillOperators(IList<Operator> operators);
		/// <summary>
		/// Choices arrive as string key/value pairs, but EventValidityTime is read back as an int,
		/// so the view must map the chosen entry to a number.
		/// </summary>
		void FillEventValidityTime(IList<KeyValuePair<string, string>> values);
		void SetDescription(string description);
		/// <summary>
		/// The site is a nullable byte, so the view must accept null as well as a concrete value.
		/// </summary>
		void SetExecutionSite(byte? executionSite);
		void SetParametersEdit(IActionParametersEdit parametersEdit);
		void HideOperatorsEdit();
		void ShowOperatorsEdit();
		/// <summary>
		/// Takes the same IActionParametersEdit passed to SetParametersEdit; the flag asks for room
		/// for one more item when the height is matched.
		/// </summary>
		void MatchViewHeight(IActionParametersEdit parametersEdit, bool addPlaceForAdditionalItem);
        string ActionName { get; }
        bool IsActive { get; }
        /// <summary>
        /// Null when no filter is chosen; OperatorsIds and CommunicationServerID below are read
        /// back in the same way.
        /// </summary>
        int? FilterID { get; }
        int EventValidityTime { get; }

        int[] OperatorsIds { get; }
        IList<ActionParameter> Parameters { get; }
        int? CommunicationServerID { get; }
        void ClearParametersEdit();
        /// <summary>
        /// Returns whether the current parameter entries pass validation, so the caller can check
        /// it before reading Parameters.
        /// </summary>
        bool ParametersValidated();
        
        /// <summary>
        /// Shown and hidden as a pair, like the operators edit, so the presenter can toggle the
        /// server choice depending on the context.
        /// </summary>
        void ShowCommunicationServerEdit();
		void HideCommunicationServerEdit();

    } // end of interface IEventActionAddView 

	/// <summary>
	/// This interface can be used to define specific behavior of EventActionAddView View Events
	/// </summary>
	public partial interface IEventActionAddViewEvents : IAddViewEvents, IDialogEvents, IBaseViewEvents
	{
		#region // REACTIVE COMMANDS ********************************************************************************

		#region  Test Reactive Command ---------------------------------------------------------------------------
		/// <summary>
		/// HANDLES THE TEST REACTIVE COMMAND, this method gets called just before to reactive command
		/// </summary>
		void OnTestCommand();
        /// <summary>
        /// Raised by the view toward the handler, unlike the rest of this interface, which the
        /// presenter calls into.
        /// </summary>
        void OnActionChanged();
        void OnReloadActionParameters();
        #endregion

        #endregion

	} // end of partial interface IEventActionAddViewEvents 

	/// <summary>
	/// Every member is write-only, so the view only receives these texts and never reports them
	/// back.
	/// </summary>
	public interface IEventActionAddViewLocalizableElements
	{
		string LabelActionName { set; }
		string LabelCommunicationServer { set; }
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
		string LueCommunicationServersNullText { set; }
    } // end of interface IEventActionAddViewLocalizableElements 
} // end of namespace Dratara.Racs.Application.Views.StandardView.Common
