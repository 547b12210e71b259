using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the users' objects: all objects, or those of the object the master-details view was
    /// opened for (MasterDetailsViewParametersType.Id); Add and Edit open the kind's dialogs, Delete deletes the row's
    /// object.
    /// </summary>
    public abstract class EntityListViewPresenter<TView, TEntity> : ListViewPresenter<TView>
        where TView : class, IListView
        where TEntity : EntityBase
    {
        protected EntityListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The objects the last read gave.</summary>
        protected TEntity[] Entities { get; private set; }

        /// <summary>The ID of the object whose objects are listed, or null when all are.</summary>
        protected int? MasterId
        {
            get
            {
                var parameters = MasterDetailsViewParameters;
                return parameters != null && parameters.ParametersType == MasterDetailsViewParametersType.Id ? parameters.Id : (int?)null;
            }
        }

        protected abstract IList<TEntity> GetAll(int? masterId);

        protected abstract TEntity GetListItemById(int id);

        protected abstract TEntity GetById(int id);

        protected abstract void Delete(TEntity entity);

        protected abstract IAddViewPresenter CreateAddViewPresenter();

        protected abstract IEditViewPresenter CreateEditViewPresenter();

        /// <summary>What the add dialog is opened with.</summary>
        protected virtual object CreateAddViewParameters()
        {
            return null;
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                Entities = GetAll(MasterId).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception)
            {
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override bool ShowAddView(out int addedRowId)
        {
            var presenter = CreateAddViewPresenter();
            object result = null;
            presenter.ShowDialog(r => result = r, CreateAddViewParameters(), View);
            addedRowId = presenter.AddedRowId;
            return Equals(result, AddViewDialogResult.Success);
        }

        protected override bool ShowEditView(object rowId)
        {
            object result = null;
            CreateEditViewPresenter().ShowDialog(r => result = r, new EditViewParameters { Id = Convert.ToInt32(rowId) }, View);
            return Equals(result, EditViewDialogResult.Success);
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            return GetListItemById(Convert.ToInt32(rowId));
        }

        protected override DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            try
            {
                var entity = GetById(Convert.ToInt32(rowId));
                if (entity == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                }
                Delete(entity);
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException)
            {
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (Exception)
            {
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }
    }
}
