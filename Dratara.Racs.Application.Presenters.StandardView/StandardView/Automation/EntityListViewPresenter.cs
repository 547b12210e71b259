using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the list presenters of this area: the rows are the objects the subclass reads; Add and Edit open the
    /// add and edit dialogs of the object kind (their presenter interfaces), Delete deletes the row's object.
    /// </summary>
    public abstract class EntityListViewPresenter<TView, TEntity, TAddPresenter, TEditPresenter> : ListViewPresenter<TView>
        where TView : class, IListView
        where TEntity : EntityBase
        where TAddPresenter : class, IAddViewPresenter
        where TEditPresenter : class, IEditViewPresenter
    {
        protected EntityListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected IList<TEntity> Rows { get; private set; }

        /// <summary>The ID of the object whose rows are listed (the master-details view's), or 0.</summary>
        protected int MasterId
        {
            get { return MasterDetailsViewParameters?.Id ?? 0; }
        }

        protected T GetService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract IList<TEntity> GetRows();

        protected abstract TEntity GetRow(int id);

        protected abstract void DeleteRow(TEntity entity);

        protected virtual AddViewParameters CreateAddViewParameters()
        {
            return new AddViewParameters { Id = MasterId };
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                Rows = GetRows();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override bool ShowAddView(out int addedRowId)
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<TAddPresenter>(null);
            var result = Dialogs.Show(presenter, CreateAddViewParameters(), View);
            addedRowId = presenter.AddedRowId;
            return Equals(result, AddViewDialogResult.Success);
        }

        protected override bool ShowEditView(object rowId)
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<TEditPresenter>(rowId.ToString());
            return Equals(Dialogs.Show(presenter, new EditViewParameters { Id = Convert.ToInt32(rowId) }, View), EditViewDialogResult.Success);
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            try
            {
                return GetRow(Convert.ToInt32(rowId));
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
        }

        protected override DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            try
            {
                var entity = GetRow(Convert.ToInt32(rowId));
                if (entity == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                }
                entity.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
                DeleteRow(entity);
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransaction;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjects;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
