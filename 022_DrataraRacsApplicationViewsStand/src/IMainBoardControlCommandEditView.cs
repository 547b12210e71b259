/*
 * Declares the edit form for a main board control command. It repeats all of the add form's
 * selection, authorization and parameter members. It also adds FillControls, which loads an
 * existing assignment, and SelectFirstParameterValue.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardControlCommandEditView :
		Dratara.Application.Views.StandardView.Core.IEditView,
		IMainBoardControlCommandAssignViewLocalizableElements,
		IControlCommandAssignViewLocalizableElements
	{
		IMainBoardControlCommandEditViewEvents EventsHandler { get; set; }
		void FillControls(MainBoardControlCommand mainBoardControlCommand);
		void FillControlCommands(List<ControlCommand> controlCommands);
		void FillFunctions(IList<Function> functions);
		void SetFunction(int? functionID);
		void SetControlCommandName(int controlCommandId, string controlCommandName);
		void AddControlCommandAndSelectIt(ControlCommand controlCommand);
		int ControlCommandID { get; }
		int FunctionCode { get; }
		bool RaiseEvents { get; }
		bool AuthorizationRequired { get; }
		bool AuthenticationRequired { get; }
		bool CheckAutorisationForRequestedAction { get; }
		bool CheckAutorisationForTheControlledObject { get; }
		/// <summary>
		/// Enable and Disable come as a pair with no getter, so the enabled state cannot be read
		/// through this interface.
		/// </summary>
		void EnableAuthorizationSettings();
		void DisableAuthorizationSettings();
		/// <summary>
		/// This is nullable, so callers must handle the case where no value is returned.
		/// </summary>
		int? ParameterValue { get; }
		byte GetLogicFunction { get; }
		void FillParameterValues(IEnumerable<ParameterValue> values);
		/// <summary>
		/// Only the edit contracts in this set declare this method; the add contracts do not.
		/// </summary>
		void SelectFirstParameterValue();
		void ClearAndDisableParameterSettings();
		void EnableParameterSettings();
		void SetParameterLabel(string labelText);
		void FillLogicFunctions(IList<ListItem> listLogicFunctions);
	}
}
