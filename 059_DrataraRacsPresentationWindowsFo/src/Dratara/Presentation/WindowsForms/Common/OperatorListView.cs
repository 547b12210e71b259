/*
 * Lists the operators in a grid with login, name and description columns, built by the security
 * entity list base.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The list of the operators: login, name, description.</summary>
    public class OperatorListView : SecurityEntityListView<Operator>, IOperatorListView
    {
        public OperatorListView()
            : base("Login", "Login", "Name", "Name", "Description", "Description")
        {
        }

        /// <summary>
        /// Hands the list to the base Fill, which shows its rows.
        /// </summary>
        public void FillOperators(IList<Operator> operators)
        {
            Fill(operators);
        }
    }
}
