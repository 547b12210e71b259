using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of what is assigned to one of the users' objects (MasterId): Assign opens the kind's assign
    /// dialog and adds the rows it assigned, Remove removes the selected rows' assignments.
    /// </summary>
    public abstract class EntityAssignedListViewPresenter<TView, TItem> : AssignedListViewPresenter<TView>
        where TView : class, IAssignedListView
    {
        protected EntityAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>What the last read gave.</summary>
        protected TItem[] Items { get; private set; }

        protected abstract IEnumerable<TItem> GetAssigned(int masterId);

        /// <summary>The ID an assigned row is known by.</summary>
        protected abstract int GetId(TItem item);

        /// <summary>The ID of the object an assigned row stands for, as the assign dialog reports it.</summary>
        protected virtual int GetObjectId(TItem item)
        {
            return GetId(item);
        }

        protected abstract void FillControls(TItem[] items);

        protected abstract void Remove(int masterId, int id);

        protected abstract IAssignViewPresenter CreateAssignViewPresenter();

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                Items = GetAssigned(MasterId).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception)
            {
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            FillControls(Items);
        }

        protected override int[] ShowAssignView()
        {
            var presenter = CreateAssignViewPresenter();
            object result = null;
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = MasterId }, View);
            return Equals(result, AssignViewDialogResult.Success) ? presenter.AssignedRowIds : new int[0];
        }

        protected override object GetRowsDataFromDatasource(int[] rowIds)
        {
            return GetAssigned(MasterId).Where(i => rowIds.Contains(GetObjectId(i))).ToList();
        }

        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            try
            {
                foreach (var id in rowIds)
                {
                    Remove(MasterId, id);
                }
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception)
            {
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }
    }
}
