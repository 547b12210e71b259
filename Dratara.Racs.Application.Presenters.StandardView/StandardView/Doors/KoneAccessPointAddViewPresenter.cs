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

        /// <summary>The KONE dialog has no zone, time and attendance, policy, direction and two-user settings: the point takes those of a new point.</summary>
        protected override AccessPoint ReadEntity()
        {
            return new AccessPoint
            {
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                Name = DialogView.PointName,
                AccompanimentTime = DialogView.AccompanimentTime,
                VerificationTime = DialogView.VerificationTime,
                LockoutRelinquishTime = DialogView.LockoutRelinquishTime,
                MaxFailedAttempts = DialogView.MaxFailedAttempts.GetValueOrDefault(),
                FailedAttemptsTime = DialogView.FailedAttemptsTime,
                ThreadLevel = DialogView.ThreadLevel,
                LcdMessage = DialogView.LcdMessage,
                KeypadShortcut = DialogView.KeypadShortcut,
                Description = DialogView.Description,
                AccessGrantedRequiresDoorOpening = DialogView.AccessGrantedRequiresDoorOpening,
                AuthorizationMode = DialogView.AuthorizationMode,
                TimeForApproval = DialogView.TimeForApproval,
                TimeForRefusal = DialogView.TimeForRefusal,
                BuzzerSignalizationPriority = DialogView.BuzzerSignalizationPriority
            };
        }

        public override Type ViewType => typeof(IKoneAccessPointAddView);
    }
}
