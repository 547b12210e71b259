/*
 * Declares the form for assigning a control command to a main board. Pick lists for commands,
 * functions, logic functions and parameter values are filled first. The chosen command, function
 * code, authorization flags, logic function and optional parameter value are then read back.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardControlCommandAddView : 
		Dratara.Application.Views.StandardView.Core.IAddView, 
		IMainBoardControlCommandAssignViewLocalizableElements, 
		IControlCommandAssignViewLocalizableElements
	{
		IMainBoardControlCommandAddViewEvents EventsHandler { get; set; }
		void FillControlCommands(List<ControlCommand> controlCommands);
		void FillFunctions(IList<Function> functions);
		void SetFunction(int? functionID);
		void SetControlCommandName(int controlCommandId, string controlCommandName);
		/// <summary>
		/// Adds a single command to the list and selects it, unlike FillControlCommands, which
		/// takes the whole list.
		/// </summary>
		void AddControlCommandAndSelectIt(ControlCommand controlCommand);
		int ControlCommandID { get; }
		int FunctionCode { get; }
		bool RaiseEvents { get; }
		bool AuthorizationRequired { get; }
		bool AuthenticationRequired { get; }
		bool CheckAutorisationForRequestedAction { get; }
		bool CheckAutorisationForTheControlledObject { get; }
		void EnableAuthorizationSettings();
		void DisableAuthorizationSettings();
		/// <summary>
		/// This is nullable, so callers must handle the case where no parameter value is returned.
		/// </summary>
		int? ParameterValue { get; }
		byte GetLogicFunction { get; }
		void FillParameterValues(IEnumerable<ParameterValue> values);
		void ClearAndDisableParameterSettings();
		void EnableParameterSettings();
		void SetParameterLabel(string labelText);
		void FillLogicFunctions(IList<ListItem> listLogicFunctions);
	}
}
