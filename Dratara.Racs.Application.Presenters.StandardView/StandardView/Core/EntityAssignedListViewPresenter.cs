using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of what is assigned to an object (MasterId; a master-details view's tab shows it for the
    /// focused object, ShowForMaster): Assign opens the kind's assign dialog and adds the rows it assigned, Remove
    /// removes the selected rows' assignments.
    /// </summary>
    public abstract class EntityAssignedListViewPresenter<TView, TItem> : AssignedListViewPresenter<TView>, IMasterObjectPanePresenter
        where TView : class, IAssignedListView
    {
        protected EntityAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>What the last read gave.</summary>
        protected TItem[] Items { get; private set; }

        protected IViewPresenterManager PresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        /// <summary>The state of a command on the selected rows: enabled while rows are selected.</summary>
        protected CommandState SelectedRowsState()
        {
            return AssignedListView?.GetSelectedRowsIds()?.Length > 0 ? CommandState.Enabled : CommandState.Disabled;
        }

        /// <summary>True where the list is read again after an assignment, instead of adding the rows assigned.</summary>
        protected virtual bool ReadAllAfterAssign
        {
            get { return false; }
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        public void ShowForMaster(int masterId)
        {
            ViewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = masterId };
            if (View != null)
            {
                RefreshView();
            }
        }

        protected abstract IEnumerable<TItem> GetAssigned(int masterId);

        /// <summary>The ID an assigned row is known by (the object's own ID by default).</summary>
        protected virtual int GetId(TItem item)
        {
            return (item as EntityBase)?.ID ?? 0;
        }

        /// <summary>The ID of the object an assigned row stands for, as the assign dialog reports it.</summary>
        protected virtual int GetObjectId(TItem item)
        {
            return GetId(item);
        }

        protected abstract void FillControls(TItem[] items);

        /// <summary>Removes the assignments of the rows rowIds, one by one by default (Remove).</summary>
        protected virtual void RemoveAssigns(int masterId, int[] rowIds)
        {
            foreach (var id in rowIds)
            {
                Remove(masterId, id);
            }
        }

        /// <summary>Removes the assignment of a row (by default that of the row's object, RemoveAssign).</summary>
        protected virtual void Remove(int masterId, int id)
        {
            var item = GetAssigned(masterId).FirstOrDefault(i => GetId(i) == id);
            if (item != null)
            {
                RemoveAssign(masterId, item);
            }
        }

        protected virtual void RemoveAssign(int masterId, TItem item)
        {
            throw new NotSupportedException();
        }

        /// <summary>The assign dialog's presenter, or null when the list assigns nothing.</summary>
        protected virtual IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                Items = MasterId == 0 ? new TItem[0] : GetAssigned(MasterId).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                Logger?.Error(exception, exception.Message);
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            FillControls(Items);
        }

        protected override int[] ShowAssignView()
        {
            var presenter = MasterId == 0 ? null : CreateAssignViewPresenter();
            if (presenter == null)
            {
                return new int[0];
            }
            object result = null;
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = MasterId }, View);
            return Equals(result, AssignViewDialogResult.Success) ? presenter.AssignedRowIds : new int[0];
        }

        /// <summary>The rows assigned now among rowIds, as a list (the views add a list of their rows).</summary>
        protected override object GetRowsDataFromDatasource(int[] rowIds)
        {
            if (ReadAllAfterAssign)
            {
                RefreshView();
                return null;
            }
            try
            {
                return GetAssigned(MasterId).Where(i => rowIds.Contains(GetObjectId(i))).ToList();
            }
            catch (Exception exception)
            {
                LastException = exception;
                return null;
            }
        }

        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            try
            {
                RemoveAssigns(MasterId, rowIds);
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                Logger?.Error(exception, exception.Message);
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }

        /// <summary>The view's own Add button assigns.</summary>
        public virtual void OnAddButtonCommand()
        {
            OnAssignCommand();
        }
    }
}
