using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The details of an operator: login, name, description and the roles it holds.
    /// </summary>
    public interface IOperatorDetailsView : IDetailsView
    {
        void FillOperator(Operator @operator, IList<Role> roles);
    }
}
