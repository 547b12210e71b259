/*
 * Validates and saves through the base dialog flow: Save reads the rows selected in the view,
 * hands their IDs to AssignDataInDatasource and keeps them when it reports Success. Assign goes
 * through the same OK path; Select all and Deselect all only act on the view. Validation errors
 * are shown in one warning box, not in the view.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the assign dialog presenters: the dialog lists what can be assigned to the object
    /// AssignViewParameters.Id; Assign (or OK) assigns the selected rows (AssignDataInDatasource)
    /// and ends with AssignViewDialogResult, AssignedRowIds holding their IDs.
    /// </summary>
    public abstract class AssignViewPresenter<TView> : DialogViewPresenter<TView>, IAssignViewPresenter, IAssignViewEvents
        where TView : class, IAssignView
    {
        protected AssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Starts empty so callers reading it after a cancel or failure get an empty array, not
            // null.
            AssignedRowIds = new int[0];
        }

        public int[] AssignedRowIds { get; protected set; }

        protected AssignViewParameters AssignViewParameters
        {
            get { return ViewParameters as AssignViewParameters; }
        }

        protected abstract AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds);

        protected override object Save()
        {
            // A null selection counts as empty; each ID is turned to int with Convert.ToInt32, so
            // a boxed long 7 or a string "7" both become 7.
            var selected = (DialogView.GetSelectedRowIds() ?? new object[0]).Select(System.Convert.ToInt32).ToArray();
            if (selected.Length == 0)
            {
                // With no rows selected, null is returned and the data source is not called.
                return null;
            }
            var result = AssignDataInDatasource(selected);
            if (result == AssignViewDialogResult.Success)
            {
                // Set only on Success, so a failed assign keeps the previous IDs.
                AssignedRowIds = selected;
            }
            return result;
        }

        public virtual void OnAssignCommand()
        {
            OnOkCommand();
        }

        public virtual void OnSelectAllCommand()
        {
            DialogView.SelectAllRows();
        }

        public virtual void OnDeselectAllCommand()
        {
            DialogView.DeselectAllRows();
        }

        /// <summary>
        /// Another row is focused; the commands of an assign dialog don't depend on it.
        /// </summary>
        public virtual void OnSelectedRowChanged()
        {
        }

        protected override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Each validation entry's text goes on its own line, so two errors show as two lines;
            // with no ViewLoader nothing is shown.
            ViewLoader?.ShowWarning(string.Join("\n", validationResult.Select(v => v.ToString())), StandardMessageBoxTitles.Warning);
        }

        protected override object SuccessDialogResult => AssignViewDialogResult.Success;

        protected override object ErrorDialogResult => AssignViewDialogResult.Error;

        protected override object CanceledDialogResult => AssignViewDialogResult.Canceled;

        protected override string SavingErrorText => StandardErrorMessages.AssigningErrorText;
    }
}
