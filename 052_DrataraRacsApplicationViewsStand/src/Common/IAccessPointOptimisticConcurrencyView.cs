using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Dialog shown when an access point edit collides with a concurrent change. It lists the
    /// policy, schedule and mode choices it needs to display the conflicting values.
    /// </summary>
    public interface IAccessPointOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessPointOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Hides the base EventsHandler so that callers get the access point specific callbacks.
        /// </summary>
        new IAccessPointOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <param name="orginal">The orginal.</param>
        /// <param name="current">The current.</param>
        /// <param name="stored">The stored.</param>
        void FillControls(AccessPoint orginal, AccessPoint current, AccessPoint stored);
        
        /// <summary>
        /// Fills the default authentication policy types.
        /// </summary>
        /// <param name="locationObjectTypes">The location object types.</param>
		void FillDefaultAuthenticationPolicyTypes(IList<AuthenticationPolicy> locationObjectTypes);
		
        /// <summary>
        /// Fills the authentication policy schedule types.
        /// </summary>
        /// <param name="locationObjectTypes">The location object types.</param>
		void FillAuthenticationPolicyScheduleTypes(IList<Schedule> locationObjectTypes);
		
        /// <summary>
        /// Fills the default time attendance mode types.
        /// </summary>
        /// <param name="locationObjectTypes">The location object types.</param>
		void FillDefaultTimeAttendanceModeTypes(IList<TimeAttendanceMode> locationObjectTypes);
		
        /// <summary>
        /// Fills the time attendance schedule types.
        /// </summary>
        /// <param name="locationObjectTypes">The location object types.</param>
		void FillTimeAttendanceScheduleTypes(IList<Schedule> locationObjectTypes);
    }
}
