using System.Collections.Generic;

namespace Dratara.Infrastructure.Actions.Common
{
    /// <summary>
    /// The editor of an action's parameters, shown inside the event action and scenario step
    /// views.
    /// </summary>
    public interface IActionParametersEdit
    {
        /// <summary>
        /// The parameters as the editor holds them now.
        /// </summary>
        IList<ActionParameter> Parameters { get; }

        void FillParameters(IList<ActionParameter> parameters);

        bool ValidateParameters();

        /// <summary>
        /// The height the editor needs, which the view makes room for.
        /// </summary>
        int GetHeight();
    }
}
