/*
 * Declares the form for assigning a function key to a main board. It follows the control command
 * add form but also fills schedules and access points. The selected key, function code,
 * authorization flags, logic function and optional parameter are then read back.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardFunctionKeyAddView : 
		Dratara.Application.Views.StandardView.Core.IAddView, 
		IMainBoardFunctionKeyAssignViewLocalizableElements, 
		IFunctionKeyAssignViewLocalizableElements
	{
		IMainBoardFunctionKeyAddViewEvents EventsHandler { get; set; }
		void FillFunctionKeys(List<FunctionKey> functionKeys);
		void FillFunctions(IList<Function> functions);
		/// <summary>
		/// Schedules and points have fill methods but no getters here, so any selection made in
		/// them is not read through this interface.
		/// </summary>
		void FillSchedules(IList<Schedule> schedules);
		void FillPoints(IList<AccessPoint> points);
		void SetFunction(int? functionID);
		void SetFunctionKeyName(int functionKeyId, string functionKeyName);
		void AddFunctionKeyAndSelectIt(FunctionKey functionKey);
		int FunctionKeyID { get; }
		int FunctionCode { get; }
		bool RaiseEvents { get; }
		bool AuthorizationRequired { get; }
		bool AuthenticationRequired { get; }
		bool CheckAutorisationForRequestedAction { get; }
		bool CheckAutorisationForTheControlledObject { get; }
		void EnableAuthorizationSettings();
		void DisableAuthorizationSettings();
		int? ParameterValue { get; }
		byte GetLogicFunction { get; }
		void FillParameterValues(IEnumerable<ParameterValue> values);
		void ClearAndDisableParameterSettings();
		void EnableParameterSettings();
		void SetParameterLabel(string labelText);
		void FillLogicFunctions(IList<ListItem> listLogicFunctions);
	}
}
