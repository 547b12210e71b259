/*
 * Declares the list of access rights assigned to a credential, where rows may be inherited from a
 * group or from a user. FillControls, FillObjectTypes and FillAccessRightsTypes load the rows and
 * lookup lists. The selection and inheritance members let a handler inspect the chosen row before
 * enabling, disabling or removing it. EnabledChagnedRowsIds returns int ids, and the events
 * interface adds enable, disable, copy-rights and selection-changed callbacks.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialAccessRightsAssignedListView : IAssignedListView, IAccessCredentialAccessRightsAssignedListViewLocalizableElements
	{
		IAccessCredentialAccessRightsAssignedListViewEvents EventsHandler { get; set; }

		void FillControls(AssignedRightsViewData[] accessRightses);
		void FillObjectTypes(IList<SystemObject> objectTypes);
		void FillAccessRightsTypes(IList<ListItem> types);
		
		/// <summary>
		/// Three separate inheritance flags for the selected row; the interface does not define how
		/// IsSelectedRowInherited relates to the other two.
		/// </summary>
		bool IsSelectedRowInheritedFromGroup { get; }
		bool IsSelectedRowInheritedFromUser { get; }
		bool IsSelectedRowInherited { get; }
        void HideColumnsForCreator();
		void EnableSelectedAssignedAccessRights();
		void DisableSelectedAssignedAccessRights();
        bool IsSelectionContainsRemovableRow { get; }
		void InitColumns();
		int[] EnabledChagnedRowsIds { get; }
		/// <summary>
		/// EnableCopyRightsOption switches the copy option by a flag, while HideCopyRightsOption
		/// takes no argument.
		/// </summary>
		void EnableCopyRightsOption(bool enable);
		void HideCopyRightsOption();
        AssignedRightsViewData SelectedAssignedAccessRights { get; }
		void RemoveRowsNotInheritedFromGroupOrUser();
		/// <summary>
		/// A method, unlike the other selection queries, which are properties.
		/// </summary>
		bool IsSelectedRowExist();
        void Refresh();
	}

	public interface IAccessCredentialAccessRightsAssignedListViewEvents : IAssignedListViewEvents
	{
		void OnTestCommand();
		void OnEnableCommand();
		void OnDisableCommand();
		void OnBasedAccessRightsCopy();
		void OnSelectionChanged();
		
	}

	public interface IAccessCredentialAccessRightsAssignedListViewLocalizableElements
	{
		string ButtonEnableText { set; }
		string ButtonDisableText { set; }
		string ButtonCopyAndOpenText { set; }
		string GridColumnAccessRightsNameCaption { get; set; }
		string GridColumnEnableCaption { get; set; }
		string GridColumnTimeRangeCaption { get; set; }
		string GridColumnTypeCaption { get; set; }
		string GridColumnInheritedFromObjectNameCaption { get; set; }
		string GridColumnInheritedFromObjectTypeCaption { get; set; }
	}
}
