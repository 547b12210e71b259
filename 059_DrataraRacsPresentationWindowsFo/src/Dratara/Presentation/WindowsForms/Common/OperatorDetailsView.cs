/*
 * Shows an operator's login, name, description and roles as lines of text.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The details of an operator: login, name, description, roles.</summary>
    public class OperatorDetailsView : TextDetailsView, IOperatorDetailsView
    {
        public void FillOperator(Operator @operator, IList<Role> roles)
        {
            // The operator and the role list must not be null. An empty role list gives a "Roles:"
            // line with no names.
            ShowLines("Login: " + @operator.Login, "Name: " + @operator.Name, "Description: " + @operator.Description,
                "Roles: " + string.Join(", ", roles.Select(r => r.Name)));
        }
    }
}
