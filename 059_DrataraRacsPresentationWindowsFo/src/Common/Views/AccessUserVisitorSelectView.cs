/*
 * Sets up a grid for choosing visitor users on top of the person-select view. It lays out its own
 * columns: ID, name, first and last name, phone, email, a hidden group lookup and a deleted flag.
 * RemoveDeletedColumn depends on InitGridColumns having run first, because that is where the
 * deleted column is stored.
 */
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	using Dratara.Presentation.Utils.Extensions;
	using System.ComponentModel;

	[ToolboxItem(true)]
	public class AccessUserVisitorSelectView : AccessUserPersonSelectView, IAccessUserVisitorSelectView
	{
		#region Constructors and destructors

		/// <summary>
		/// Set only in InitGridColumns, so it stays null until that method runs.
		/// </summary>
		private GridColumn _columnDeleted;

		public AccessUserVisitorSelectView()
		{
			Size = new System.Drawing.Size(1000, 450);
		}

		#endregion

		#region Methods

		public override void InitGridColumns()
		{
			AddColumnToGrid(
				GridControlHelper.CreateColumn("ID", 1)
					.Width(50));
			AddColumnToGrid(
				GridControlHelper.CreateColumn("Name", 2)
					.Caption(GridColumnNameCaption)
					.Width(200));

			AddColumnToGrid(
				GridControlHelper.CreateColumn("FirstName", 4)
					.Caption(GridColumnFirstNameCaption)
					.Width(150));

				AddColumnToGrid(
				GridControlHelper.CreateColumn("LastName", 5)
					.Caption(GridColumnLastNameCaption)
					.Width(150));

				AddColumnToGrid(
				GridControlHelper.CreateColumn("Phone", 6)
					.Caption(GridColumnPhoneCaption)
					.Width(150));

				AddColumnToGrid(
				GridControlHelper.CreateColumn("Email", 7)
					.Caption(GridColumnEmailCaption)
					.Width(150));

				// Gives the group repository item its null text and a Name lookup column before
				// the GroupID column below uses it.
				GroupRepositoryItem.NullText(GridColumnGroupNullText)
				.AddColumn("Name", GridColumnGroupRepositoryCaption);
			AddColumnToGrid(
				GridControlHelper.CreateColumn("GroupID", 8)
					.Caption(GridColumnGroupCaption)
					.RepositoryItem(GroupRepositoryItem)
					.Width(150)
					.Visible(false));

			// Kept in a field, not just added, so RemoveDeletedColumn can remove this same column
			// instance later.
			_columnDeleted = GridControlHelper.CreateColumn("Deleted", 9)
				.HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
				.HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
				.Caption(GridColumnDeletedCaption)
				.Width(100);
			AddColumnToGrid(_columnDeleted);
		}

		public void RemoveDeletedColumn()
		{
			RemoveColumnFromGrid(_columnDeleted);
		}

		#endregion
	}
}
