/*
 * Declares the dialog that edits a door group. A single fill call loads it, and the name, optional
 * parent and description are read back afterwards.
 */
using Dratara.Application.Commands;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorGroupEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IAccessDoorGroupEditViewLocalizableElements
	{
		new IAccessDoorGroupEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Takes the candidate parents as an array, while the details view uses an IList for the
		/// same purpose.
		/// </summary>
		void FillControls(AccessDoorGroup accessDoorGroup, AccessDoorGroup[] groups);

		string GroupName { get; }
		/// <summary>
		/// Null means the group has no parent.
		/// </summary>
		int? ParentId { get; }
		string Description { get; }
	}
}
