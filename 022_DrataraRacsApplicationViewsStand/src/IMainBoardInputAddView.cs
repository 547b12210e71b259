/*
 * Declares the form for assigning an input to a main board. Like the function key add form, it
 * fills inputs, functions, schedules and points. It then reads back the chosen input, function
 * code, authorization flags, logic function and optional parameter.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardInputAddView : 
		Dratara.Application.Views.StandardView.Core.IAddView, 
		IMainBoardInputAssignViewLocalizableElements, 
		IInputAssignViewLocalizableElements
	{
		IMainBoardInputAddViewEvents EventsHandler { get; set; }
		void FillInputs(List<Input> inputs);
		void FillFunctions(IList<Function> functions);
		void FillSchedules(IList<Schedule> schedules);
		void FillPoints(IList<AccessPoint> points);
		void SetFunction(int? functionID);
		void SetInputName(int inputId, string inputName);
		/// <summary>
		/// Adds a single input to the list and selects it, unlike FillInputs, which takes the whole
		/// list.
		/// </summary>
		void AddInputAndSelectIt(Input input);
		int InputID { get; }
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
