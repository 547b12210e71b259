/*
 * IAttendanceZoneTreeView inherits these eight set-only caption properties, so callers can push
 * popup menu texts into it.
 */
namespace Dratara.Racs.Application.Views.TreeView
{
	public interface IAttendanceZoneTreeViewLocalizableElements
	{
		/// <summary>
		/// Every property here is setter-only, so texts flow one way into the view and cannot be
		/// read back through this interface.
		/// </summary>
		string PopupMenuItemOpenText{ set; }
		
		string PopupMenuItemEditText{ set; }
		
		string PopupMenuItemDeleteText{ set; }
		
		string PopupMenuItemAddAttendanceZoneText{ set; }

		string PopupMenuItemAssignEntryPointText { set; }

		string PopupMenuItemAssignExitPointText { set; }

		string PopupMenuItemAttendanceMonitore { set; }

		string PopupMenuItemRemoveAssignText{ set; }
	}
}
