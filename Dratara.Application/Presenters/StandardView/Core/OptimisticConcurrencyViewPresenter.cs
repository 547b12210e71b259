using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the concurrency dialog presenters: the subclass shows the object as read, as edited
    /// and as stored; Reload ends with OptimisticConcurrencyViewDialogResult.Reload, Cancel with
    /// Cancel, and OK overwrites the stored object with the edited one (Save).
    /// </summary>
    public abstract class OptimisticConcurrencyViewPresenter<TView> : DialogViewPresenter<TView>,
        IOptimisticConcurrencyViewPresenter, IOptimisticConcurrencyViewEvents
        where TView : class, IOptimisticConcurrencyView
    {
        protected OptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public virtual void OnReloadCommand()
        {
            CloseDialog(OptimisticConcurrencyViewDialogResult.Reload);
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        protected override object SuccessDialogResult => OptimisticConcurrencyViewDialogResult.Reload;

        protected override object ErrorDialogResult => OptimisticConcurrencyViewDialogResult.Error;

        protected override object CanceledDialogResult => OptimisticConcurrencyViewDialogResult.Cancel;

        protected override string SavingErrorText => StandardErrorMessages.UpdatingRowErrorText;
    }
}
