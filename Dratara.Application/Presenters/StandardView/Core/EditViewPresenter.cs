using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the edit dialog presenters: the dialog edits the object EditViewParameters.Id. OK
    /// validates and stores it (UpdateDataInDatasource) and ends with EditViewDialogResult; Apply
    /// stores it and keeps the dialog open. When another operator changed the object meanwhile,
    /// the subclass answers OptimisticConcurrency and shows the concurrency dialog. The view gets
    /// the Edit command's state when loaded (the edit views keep the object's ID read-only then).
    /// </summary>
    public abstract class EditViewPresenter<TView> : DialogViewPresenter<TView>, IEditViewPresenter, IEditViewEvents
        where TView : class, IEditView
    {
        protected EditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            if (EditCommandCode != 0)
            {
                BindCommand(EditCommandCode, OnOkCommand, () => CommandState.Enabled);
            }
        }

        /// <summary>The code of the command whose state the view reads for OK (a view may read a code of its own).</summary>
        protected virtual short EditCommandCode => CommandCodes.Edit;

        protected EditViewParameters EditViewParameters
        {
            get { return ViewParameters as EditViewParameters; }
        }

        /// <summary>The ID of the object edited.</summary>
        protected int EditedRowId
        {
            get { return EditViewParameters?.Id ?? 0; }
        }

        protected abstract EditViewDialogResult UpdateDataInDatasource();

        protected override object Save()
        {
            var result = UpdateDataInDatasource();
            if (result == EditViewDialogResult.Success)
            {
                Notify(EditedRowId, ObservableEventType.Updated);
            }
            return result;
        }

        public virtual void OnApplyCommand()
        {
            var validationResult = Validate();
            if (validationResult != null && validationResult.HasErrors())
            {
                ShowValidatingErrors(validationResult);
                return;
            }
            if (Equals(Save(), EditViewDialogResult.Error))
            {
                ViewLoader?.ShowError(SavingErrorText, StandardMessageBoxTitles.Error);
            }
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
            DialogView.ShowValidatingErrors(validationResult);
        }

        protected override object SuccessDialogResult => EditViewDialogResult.Success;

        protected override object ErrorDialogResult => EditViewDialogResult.Error;

        protected override object CanceledDialogResult => EditViewDialogResult.Canceled;

        protected override string SavingErrorText => StandardErrorMessages.EditingErrorText;
    }
}
