/*
 * Lists the objects assigned to a master object and keeps them in step with assign and remove.
 * Loading reads and fills the list; Assign asks the subclass's dialog for new IDs, reads those
 * rows and adds them; Remove drops the selected assignments from the data source and the list.
 * After assign and remove it notifies the master's ID as Updated, and it reapplies the command
 * states after each change.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the assigned-list presenters: the list of objects assigned to the master object
    /// (the view's Id). Assign opens the subclass's assign dialog and adds what it assigned;
    /// Remove removes the assignments of the selected rows (RemoveSelectedRowAssignFromDatasource).
    /// </summary>
    public abstract class AssignedListViewPresenter<TView> : BaseViewPresenter<TView>, IAssignedListViewPresenter, IAssignedListViewEvents
        where TView : class, IAssignedListView
    {
        protected AssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // A code of 0 binds nothing; both codes default to 0, so a subclass must override them
            // to get the commands.
            if (AssignCommandCode != 0)
            {
                BindCommand(AssignCommandCode, OnAssignCommand, () => CommandState.Enabled);
            }
            if (RemoveAssignCommandCode != 0)
            {
                // Enabled only when rows are selected: with no view or a null array the comparison
                // is null > 0, which is false, so Disabled.
                BindCommand(RemoveAssignCommandCode, OnRemoveAssignCommand,
                    () => AssignedListView?.GetSelectedRowsIds()?.Length > 0 ? CommandState.Enabled : CommandState.Disabled);
            }
        }

        /// <summary>The codes of the assign and remove commands the view's <c>SetCommandState</c> reads (0: none).</summary>
        protected virtual short AssignCommandCode => 0;

        protected virtual short RemoveAssignCommandCode => 0;

        protected TView AssignedListView
        {
            get { return View as TView; }
        }

        /// <summary>The ID of the object whose assignments are listed.</summary>
        protected int MasterId
        {
            get
            {
                // Takes the ID from whichever parameter type the view was opened with; any other
                // or null parameter gives 0.
                switch (ViewParameters)
                {
                    case MasterDetailsViewParameters masterDetails: return masterDetails.Id;
                    case AssignViewParameters assign: return assign.Id;
                    case EditViewParameters edit: return edit.Id;
                    default: return 0;
                }
            }
        }

        protected abstract GetDataFromDatasourceResult GetDataFromDatasource();

        protected abstract void FillView();

        /// <summary>Opens the assign dialog; the IDs it assigned, or none.</summary>
        protected virtual int[] ShowAssignView()
        {
            // With this default Assign finds nothing assigned and returns at once.
            return new int[0];
        }

        /// <summary>Reads the assigned objects with these IDs (an array to show as rows).</summary>
        protected virtual object GetRowsDataFromDatasource(int[] rowIds)
        {
            // With this default no rows are added to the list, though Assign still notifies the
            // master as updated.
            return null;
        }

        protected abstract RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds);

        public virtual void RefreshView()
        {
            // On a failed read the list keeps what it showed and an error box is shown instead.
            if (GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                FillView();
            }
            else
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
            // Runs on both branches, so the commands match the list after each refresh.
            ApplyCommandStatesToCommandSource();
        }

        public override void OnLoaded()
        {
            RefreshView();
        }

        public virtual void OnAssignCommand()
        {
            var assigned = ShowAssignView();
            // A null or empty result means the dialog assigned nothing: no read, no notice.
            if (assigned == null || assigned.Length == 0)
            {
                return;
            }
            var rows = GetRowsDataFromDatasource(assigned);
            if (rows != null)
            {
                AssignedListView.AddRowsAndSelectIt(rows);
            }
            // Observers of the master object learn of the change even when no rows could be read.
            Notify(MasterId, ObservableEventType.Updated);
            ApplyCommandStatesToCommandSource();
        }

        public virtual void OnRemoveAssignCommand()
        {
            var selected = AssignedListView.GetSelectedRowsIds();
            if (selected == null || selected.Length == 0)
            {
                return;
            }
            // Only Success changes the view and notifies; any other result leaves the rows and
            // shows the removing error.
            if (RemoveSelectedRowAssignFromDatasource(selected) == RemoveSelectedRowAssignFromDatasourceResult.Success)
            {
                // The view's selected row is removed only after the data source confirms.
                AssignedListView.RemoveSelectedRow();
                Notify(MasterId, ObservableEventType.Updated);
            }
            else
            {
                ViewLoader?.ShowError(StandardErrorMessages.RemovingAssignErrorText, StandardMessageBoxTitles.Error);
            }
            ApplyCommandStatesToCommandSource();
        }

        public virtual void OnSelectedRowChanged()
        {
            // The Remove command follows the selection, so it is re-evaluated on each change of
            // row.
            ApplyCommandStatesToCommandSource();
        }
    }
}
