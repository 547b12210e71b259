/*
 * Declares the edit form for a function key assignment. It holds every member of the function key
 * add form except its events handler type. It adds FillControls, which loads an existing
 * MainBoardFunctionKey, and SelectFirstParameterValue.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IMainBoardFunctionKeyEditView : 
		Dratara.Application.Views.StandardView.Core.IEditView, 
		IMainBoardFunctionKeyAssignViewLocalizableElements, 
		IFunctionKeyAssignViewLocalizableElements
	{
		IMainBoardFunctionKeyEditViewEvents EventsHandler { get; set; }
		void FillControls(MainBoardFunctionKey mainBoardFunctionKey);
		/// <summary>
		/// Keys arrive as a concrete List, while functions, schedules and points arrive as IList.
		/// </summary>
		void FillFunctionKeys(List<FunctionKey> functionKeys);
		void FillFunctions(IList<Function> functions);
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
