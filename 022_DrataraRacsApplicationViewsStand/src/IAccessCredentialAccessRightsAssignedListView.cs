/*
 * List contract for rights already assigned to a credential. The presenter fills the rows, reads
 * the selected row, enables or disables that row, and controls the copy rights option.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsAssignedListView : IAssignedListView, IAccessCredentialAccessRightsAssignedListViewLocalizableElements
	{
        IAccessCredentialAccessRightsAssignedListViewEvents EventsHandler { get; set; }

	    /// <summary>
	    /// These two report where the selected row's rights are inherited from.
	    /// </summary>
	    bool IsSelectedRowInheritedFromGroup { get; }
        bool IsSelectedRowInheritedFromUser { get; }

		void FillControls(AssignedAccessRights[] accessRightses);
        void FillTypes(IList<ListItem> types);
        void EnableSelectedAssignedAccessRights();
        void DisableSelectedAssignedAccessRights();
        void InitColumns();
        void EnableCopyRightsOption(bool enable);
        void HideCopyRightsOption();
        AssignedAccessRights SelectedAssignedAccessRights { get; }
        /// <summary>
        /// Removes the rows to which neither inheritance case applies.
        /// </summary>
        void RemoveRowsNotInheritedFromGroupOrUser();
	}
}
