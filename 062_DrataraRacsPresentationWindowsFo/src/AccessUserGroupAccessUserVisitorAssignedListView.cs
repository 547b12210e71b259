/*
 * Sets up a three-column grid list view on top of the person-assigned list view and changes how
 * command states affect its toolbar buttons. InitGridColumns builds the columns. SetCommandState
 * hides buttons for two command codes, ignores a third and passes every other code to the base
 * class.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserGroupAccessUserVisitorAssignedListView : AccessUserGroupAccessUserPersonAssignedListView, IAccessUserGroupAccessUserVisitorAssignedListView
    {
        #region Constants

        private const short AssignCommandCode = 1029;
        private const short RemoveAssignCommandCode = 1049;
        private const short IgnoredCommandCode = 1;

        #endregion

        #region Protected Methods

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(50));
            // The Name cell is a link bound to AssignCommandCode, with "Name" and "ID" passed as
            // the link arguments.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1)
                .Caption(GridColumnNameCaption)
                .Width(300)
                .Link(AssignCommandCode, "Name", "ID"));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1)
                .Caption(GridColumnDescriptionCaption)
                .Width(650));
        }

        #endregion

        #region ViewBase

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The commandState argument is not read here, so these buttons are hidden whatever
                // state is passed.
                case AssignCommandCode:
                    AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case RemoveAssignCommandCode:
                    RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                // Code 1 stops here, so the base class never handles it.
                case IgnoredCommandCode:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion
    }
}
