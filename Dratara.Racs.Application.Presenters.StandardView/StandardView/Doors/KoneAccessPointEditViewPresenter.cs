using System;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits an access point of a KONE controller: the standard dialog's work on the KONE dialog.
    /// Not marked [ViewPresenter]: its interface extends the standard dialog's one, which FullAccessPointEditViewPresenter serves.
    /// </summary>
    public class KoneAccessPointEditViewPresenter : FullAccessPointEditViewPresenter, IKoneAccessPointEditViewPresenter, IFullAccessPointEditViewEvents
    {
        public KoneAccessPointEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The KONE dialog has no zone, time and attendance, policy, direction and two-user settings: the point keeps those it has.</summary>
        protected override void ReadControls(AccessPoint entity)
        {
            entity.Name = DialogView.PointName;
            entity.AccompanimentTime = DialogView.AccompanimentTime;
            entity.VerificationTime = DialogView.VerificationTime;
            entity.LockoutRelinquishTime = DialogView.LockoutRelinquishTime;
            entity.MaxFailedAttempts = DialogView.MaxFailedAttempts.GetValueOrDefault();
            entity.FailedAttemptsTime = DialogView.FailedAttemptsTime;
            entity.ThreadLevel = DialogView.ThreadLevel;
            entity.LcdMessage = DialogView.LcdMessage;
            entity.KeypadShortcut = DialogView.KeypadShortcut;
            entity.Description = DialogView.Description;
            entity.AuthorizationMode = DialogView.AuthorizationMode;
            entity.TimeForApproval = DialogView.TimeForApproval;
            entity.TimeForRefusal = DialogView.TimeForRefusal;
            entity.BuzzerSignalizationPriority = DialogView.BuzzerSignalizationPriority;
        }

        public override Type ViewType => typeof(IKoneAccessPointEditView);
    }
}
