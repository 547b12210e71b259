using System;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds an access point to a KONE controller: the standard dialog's work on the KONE dialog.
    /// Not marked [ViewPresenter]: its interface extends the standard dialog's one, which FullAccessPointAddViewPresenter serves.
    /// </summary>
    public class KoneAccessPointAddViewPresenter : FullAccessPointAddViewPresenter, IKoneAccessPointAddViewPresenter, IFullAccessPointAddViewEvents
    {
        public KoneAccessPointAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The KONE dialog holds the name, the lockout and failed attempts settings, the threat level and the
        /// description: the point takes the rest of a new point's values.
        /// </summary>
        protected override AccessPoint ReadEntity()
        {
            return new AccessPoint
            {
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                Name = DialogView.PointName,
                LockoutRelinquishTime = DialogView.LockoutRelinquishTime,
                MaxFailedAttempts = DialogView.MaxFailedAttempts.GetValueOrDefault(),
                FailedAttemptsTime = DialogView.FailedAttemptsTime,
                ThreadLevel = DialogView.ThreadLevel,
                Description = DialogView.Description
            };
        }

        public override Type ViewType => typeof(IKoneAccessPointAddView);
    }
}
