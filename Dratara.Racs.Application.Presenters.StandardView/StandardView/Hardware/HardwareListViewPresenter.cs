using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the hardware lists: the subclass reads the objects (ReadAll) and one object (Read),
    /// shows them (Fill), names the add and edit dialogs and deletes an object; this base opens the
    /// dialogs and answers the list's rows.
    /// </summary>
    public abstract class HardwareListViewPresenter<TView, TEntity> : ListViewPresenter<TView>
        where TView : class, IListView
        where TEntity : class
    {
        private IList<TEntity> _entities;

        protected HardwareListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected IViewPresenterManager ViewPresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        protected abstract IList<TEntity> ReadAll();

        protected abstract TEntity Read(int id);

        protected abstract void Fill(TEntity[] entities);

        /// <summary>The add dialog and its parameters, or null when this list adds nothing.</summary>
        protected virtual IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            addViewParameters = null;
            return null;
        }

        protected virtual IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return null;
        }

        protected virtual void Delete(TEntity entity)
        {
            throw new NotSupportedException();
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _entities = ReadAll();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            Fill(new List<TEntity>(_entities).ToArray());
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            try
            {
                return Read(Convert.ToInt32(rowId));
            }
            catch (Exception exception)
            {
                LastException = exception;
                return null;
            }
        }

        protected override bool ShowAddView(out int addedRowId)
        {
            addedRowId = 0;
            var presenter = CreateAddViewPresenter(out object parameters);
            if (presenter == null)
            {
                return false;
            }
            object result = null;
            presenter.ShowDialog(r => result = r, parameters, View);
            if (!Equals(result, AddViewDialogResult.Success))
            {
                return false;
            }
            addedRowId = presenter.AddedRowId;
            return true;
        }

        protected override bool ShowEditView(object rowId)
        {
            var id = Convert.ToInt32(rowId);
            var presenter = CreateEditViewPresenter(id);
            if (presenter == null)
            {
                return false;
            }
            object result = null;
            presenter.ShowDialog(r => result = r, new EditViewParameters { Id = id }, View);
            return Equals(result, EditViewDialogResult.Success);
        }

        protected override DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            try
            {
                var entity = Read(Convert.ToInt32(rowId));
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
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
