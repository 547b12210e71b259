using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the list presenters. When the view is loaded the subclass reads its objects
    /// (GetDataFromDatasource) and shows them (FillView). Add, Edit and Delete come from the view's
    /// toolbar or as commands; the subclass opens the dialogs and deletes the row's object, the base
    /// keeps the rows in step and tells the observers.
    /// </summary>
    public abstract class ListViewPresenter<TView> : BaseViewPresenter<TView>, IListViewPresenter, IListViewEvents
        where TView : class, IListView
    {
        protected ListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(AddCommandCode, OnAddCommand, () => CommandState.Enabled);
            BindCommand(EditCommandCode, OnEditCommand, RowCommandState);
            BindCommand(DeleteCommandCode, OnDeleteCommand, RowCommandState);
        }

        /// <summary>The codes of the add, edit and delete commands (a view's <c>SetCommandState</c> may read codes of its own).</summary>
        protected virtual short AddCommandCode => CommandCodes.Add;

        protected virtual short EditCommandCode => CommandCodes.Edit;

        protected virtual short DeleteCommandCode => CommandCodes.Delete;

        public event EventHandler SelectedRowChanged;

        protected TView ListView
        {
            get { return View as TView; }
        }

        public object SelectedRowId
        {
            get { return ListView?.GetSelectedRowId(); }
        }

        /// <summary>The parameters the view was shown with, as a master-details view's parameters.</summary>
        protected MasterDetailsViewParameters MasterDetailsViewParameters
        {
            get { return ViewParameters as MasterDetailsViewParameters; }
        }

        /// <summary>A row is focused: the list views hand on null or -7000 when none is.</summary>
        private bool RowFocused
        {
            get { return SelectedRowId != null && !Equals(SelectedRowId, -7000); }
        }

        /// <summary>Edit and Delete act on the focused row.</summary>
        protected virtual CommandState RowCommandState()
        {
            return RowFocused ? CommandState.Enabled : CommandState.Disabled;
        }

        protected abstract GetDataFromDatasourceResult GetDataFromDatasource();

        protected abstract void FillView();

        /// <summary>Opens the add dialog; true when an object was added (its ID in addedRowId).</summary>
        protected virtual bool ShowAddView(out int addedRowId)
        {
            addedRowId = 0;
            return false;
        }

        /// <summary>Opens the edit dialog of the row's object; true when it was saved.</summary>
        protected virtual bool ShowEditView(object rowId)
        {
            return false;
        }

        /// <summary>Reads one object (to show it in its row), or null when it is gone.</summary>
        protected virtual object GetRowDataFromDatasource(object rowId)
        {
            return null;
        }

        protected virtual DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            return DeleteSelectedRowDataFromDatasourceResult.Error;
        }

        /// <summary>Reads the objects again and fills the view.</summary>
        public virtual void RefreshView()
        {
            if (GetDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                FillView();
            }
            else
            {
                ViewLoader?.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
            }
            ApplyCommandStatesToCommandSource();
        }

        public override void OnLoaded()
        {
            RefreshView();
        }

        public override void UpdateViewFromDatasource(object parameters)
        {
            RefreshView();
        }

        public virtual void OnAddCommand()
        {
            if (!MayExecute(AddCommandCode))
            {
                return;
            }
            if (!ShowAddView(out int addedRowId))
            {
                return;
            }
            var data = GetRowDataFromDatasource(addedRowId);
            if (data != null)
            {
                ListView.AddRowAndSelectIt(data);
            }
            Notify(addedRowId, ObservableEventType.Added);
            OnSelectedRowChanged();
        }

        public virtual void OnEditCommand()
        {
            if (!MayExecute(EditCommandCode))
            {
                return;
            }
            var rowId = SelectedRowId;
            if (!RowFocused || !ShowEditView(rowId))
            {
                return;
            }
            var data = GetRowDataFromDatasource(rowId);
            if (data != null)
            {
                ListView.UpdateSelectedRow(data);
            }
            else
            {
                ListView.ShowSelectedRowInfoDeletedByAnotherUser();
            }
            Notify(Convert.ToInt32(rowId), ObservableEventType.Updated);
            OnSelectedRowChanged();
        }

        public virtual void OnDeleteCommand()
        {
            if (!MayExecute(DeleteCommandCode))
            {
                return;
            }
            var rowId = SelectedRowId;
            if (!RowFocused || ViewLoader?.QueryConfirmation(StandardQuestionMessages.DeletingQuestionText, StandardMessageBoxTitles.Confirmation) == false)
            {
                return;
            }
            switch (DeleteSelectedRowDataFromDatasource(rowId))
            {
                case DeleteSelectedRowDataFromDatasourceResult.Success:
                    ListView.RemoveSelectedRow();
                    Notify(Convert.ToInt32(rowId), ObservableEventType.Deleted);
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound:
                case DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency:
                    ListView.ShowSelectedRowInfoDeletedByAnotherUser();
                    break;
                default:
                    ViewLoader?.ShowError(StandardErrorMessages.DeletingErrorText, StandardMessageBoxTitles.Error);
                    break;
            }
            OnSelectedRowChanged();
        }

        public virtual void OnRefreshCommand()
        {
            RefreshView();
        }

        public virtual void OnSelectedRowChanged()
        {
            ApplyCommandStatesToCommandSource();
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
