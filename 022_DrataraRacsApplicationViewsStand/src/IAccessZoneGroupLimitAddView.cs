using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneGroupLimitAddView
    /// </summary>
    public interface IAccessZoneGroupLimitAddView : IAddView, IGroupLimitAssignViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneGroupLimitAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the groups.
        /// </summary>
        /// <param name="groups">The groups.</param>
        void FillGroups(IList<AccessUserGroup> groups);

        /// <summary>
        /// Fills the limits.
        /// </summary>
        /// <param name="parameterValues">The parameter values.</param>
        void FillLimits(IList<ParameterValue> parameterValues);

        /// <summary>
        /// Gets the group ID.
        /// </summary>
        /// <value>The group ID.</value>
        int GroupID { get; }

        /// <summary>
        /// Gets the upper limit.
        /// </summary>
        /// <value>The upper limit.</value>
        int UpperLimit { get; }

        /// <summary>
        /// Gets the lower limit.
        /// </summary>
        /// <value>The lower limit.</value>
        int LowerLimit { get; }

    }
}
