using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the dialog presenters: when the dialog is loaded the subclass fills it; OK validates
    /// what the operator entered and saves it (Save), Cancel ends the dialog with the canceled
    /// result.
    /// </summary>
    public abstract class DialogViewPresenter<TView> : BaseViewPresenter<TView>, IDialogPresenter, IDialogEvents
        where TView : class, IDialog
    {
        protected DialogViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected TView DialogView
        {
            get { return View as TView; }
        }

        /// <summary>Reads what the dialog needs and fills it; false closes it with the error result.</summary>
        protected virtual bool FillView()
        {
            return true;
        }

        /// <summary>Checks what the operator entered.</summary>
        protected virtual ValidationResult Validate()
        {
            return new ValidationResult();
        }

        protected abstract void ShowValidatingErrors(ValidationResult validationResult);

        /// <summary>Stores what the operator entered and returns the dialog's result.</summary>
        protected abstract object Save();

        protected abstract object SuccessDialogResult { get; }

        protected abstract object ErrorDialogResult { get; }

        /// <summary>The message shown when saving fails.</summary>
        protected abstract string SavingErrorText { get; }

        public override void OnLoaded()
        {
            if (!FillView())
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                CloseDialog(ErrorDialogResult);
                return;
            }
            ApplyCommandStatesToCommandSource();
        }

        public virtual void OnOkCommand()
        {
            var validationResult = Validate();
            if (validationResult != null && validationResult.HasErrors())
            {
                ShowValidatingErrors(validationResult);
                return;
            }
            var result = Save();
            if (Equals(result, ErrorDialogResult))
            {
                ViewLoader?.ShowError(SavingErrorText, StandardMessageBoxTitles.Error);
                return;
            }
            if (result != null)
            {
                CloseDialog(result);
            }
        }

        public virtual void OnCancelCommand()
        {
            CloseDialog(CanceledDialogResult);
        }
    }
}
