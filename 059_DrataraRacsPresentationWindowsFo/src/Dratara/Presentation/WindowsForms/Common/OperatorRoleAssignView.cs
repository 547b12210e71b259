/*
 * Shows the roles in a two-column grid bound to the Role fields Name and Description, and reports
 * the rows the operator picks by their role IDs. FillRoles binds a copy of the given list, and
 * both selection methods read the grid's rows back as Role objects.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The dialog that assigns roles to an operator, in its plainest form: a grid of the roles (name, description).
    /// </summary>
    public class OperatorRoleAssignView : AssignView, IOperatorRoleAssignView
    {
        public OperatorRoleAssignView()
        {
            Caption = "Assign roles";
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption("Description").Width(300));
        }

        public void FillRoles(IList<Role> roles)
        {
            DataSource = roles.ToList();
        }

        public override object GetSelectedRowId()
        {
            return (FocusedRow as Role)?.ID;
        }

        public override object[] GetSelectedRowIds()
        {
            // A handle whose row is not a Role is dropped, so the array may be shorter than the
            // selection, and empty when nothing usable is selected.
            return GetSelectedRowsHandles().Select(h => GetRow(h) as Role).Where(r => r != null).Select(r => (object)r.ID).ToArray();
        }
    }
}
