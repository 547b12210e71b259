/*
 * Declares the dialog that adds a door group. The presenter fills in the candidate parent groups
 * and can preset defaults or a parent. It then reads back the name, optional parent and
 * description.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorGroupAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IAccessDoorGroupAddViewLocalizableElements
	{
		new IAccessDoorGroupAddViewEvents EventsHandler { get; set; }

		void FillControls(AccessDoorGroup[] groups);

		void SetDefaultValues(AccessDoorGroup accessDoorGroup);
		/// <summary>
		/// Takes a plain int while ParentId reads as int?, so this call cannot set the root (no
		/// parent) state.
		/// </summary>
		void SetParentGroup(int groupId);

		string GroupName { get; }
		/// <summary>
		/// Null means no parent was chosen.
		/// </summary>
		int? ParentId { get; }
		string Description { get; }
	}
}
