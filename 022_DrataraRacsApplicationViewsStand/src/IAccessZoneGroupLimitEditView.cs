using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneGroupLimitEditView
    /// </summary>
    public interface IAccessZoneGroupLimitEditView : IEditView, IGroupLimitAssignViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneGroupLimitEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="zoneGroupLimit">The zone group limit.</param>
        void FillControls(AccessZoneGroupLimit zoneGroupLimit);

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
