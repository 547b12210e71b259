using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The list of the operators.
    /// </summary>
    public interface IOperatorListView : IListView
    {
        void FillOperators(IList<Operator> operators);
    }
}
