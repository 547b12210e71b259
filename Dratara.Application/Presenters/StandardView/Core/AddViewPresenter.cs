using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the add dialog presenters: OK validates the new object and adds it
    /// (AddDataToDatasource); the dialog ends with AddViewDialogResult and AddedRowId holds the new
    /// object's ID. The view gets the Add command's state when loaded.
    /// </summary>
    public abstract class AddViewPresenter<TView> : DialogViewPresenter<TView>, IAddViewPresenter, IAddViewEvents
        where TView : class, IAddView
    {
        protected AddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            if (AddCommandCode != 0)
            {
                BindCommand(AddCommandCode, OnOkCommand, () => CommandState.Enabled);
            }
        }

        /// <summary>The code of the command whose state the view reads for OK (a view may read a code of its own).</summary>
        protected virtual short AddCommandCode => CommandCodes.Add;

        public int AddedRowId { get; protected set; }

        protected AddViewParameters AddViewParameters
        {
            get { return ViewParameters as AddViewParameters; }
        }

        /// <summary>Adds the object; its ID goes to addedRowId.</summary>
        protected abstract AddViewDialogResult AddDataToDatasource(out int addedRowId);

        protected override object Save()
        {
            var result = AddDataToDatasource(out int addedRowId);
            if (result == AddViewDialogResult.Success)
            {
                AddedRowId = addedRowId;
                Notify(addedRowId, ObservableEventType.Added);
            }
            return result;
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
            DialogView.ShowValidatingErrors(validationResult);
        }

        protected override object SuccessDialogResult => AddViewDialogResult.Success;

        protected override object ErrorDialogResult => AddViewDialogResult.Error;

        protected override object CanceledDialogResult => AddViewDialogResult.Canceled;

        protected override string SavingErrorText => StandardErrorMessages.AddingErrorText;
    }
}
