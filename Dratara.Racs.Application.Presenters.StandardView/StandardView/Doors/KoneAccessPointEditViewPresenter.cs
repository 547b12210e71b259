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

        /// <summary>
        /// The KONE dialog shows the name, the lockout and failed attempts settings, the threat level and the
        /// description: the point keeps its other values.
        /// </summary>
        protected override void ReadControls(AccessPoint entity)
        {
            entity.Name = DialogView.PointName;
            entity.LockoutRelinquishTime = DialogView.LockoutRelinquishTime;
            entity.MaxFailedAttempts = DialogView.MaxFailedAttempts.GetValueOrDefault();
            entity.FailedAttemptsTime = DialogView.FailedAttemptsTime;
            entity.ThreadLevel = DialogView.ThreadLevel;
            entity.Description = DialogView.Description;
        }

        public override Type ViewType => typeof(IKoneAccessPointEditView);
    }
}
