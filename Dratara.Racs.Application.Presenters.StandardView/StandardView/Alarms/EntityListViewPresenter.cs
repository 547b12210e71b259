using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the list presenters of the alarm, CCTV and terminal screens: the rows are the objects a data
    /// service reads (all, or those of the master object the list was opened for), Add and Edit open the
    /// object's dialogs, Delete deletes the focused object through the service.
    /// </summary>
    public abstract class EntityListViewPresenter<TView, TEntity> : ListViewPresenter<TView>, IMasterObjectPanePresenter
        where TView : class, IListView
        where TEntity : class
    {
        private IList<TEntity> _rows = new List<TEntity>();

        protected EntityListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object the list was opened for (a master-details view's Id), or 0 for all.</summary>
        protected int MasterId
        {
            get
            {
                var parameters = MasterDetailsViewParameters;
                return parameters != null && parameters.ParametersType == MasterDetailsViewParametersType.Id ? parameters.Id : 0;
            }
        }

        /// <summary>As a tab of a master-details view: lists what belongs to the object focused there.</summary>
        public void ShowForMaster(int masterId)
        {
            ViewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = masterId };
            if (View != null)
            {
                RefreshView();
            }
        }

        protected T DataService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract IList<TEntity> ReadRows();

        protected abstract TEntity ReadRow(int id);

        protected abstract void FillRows(TEntity[] rows);

        /// <summary>Deletes the object (the rows of lists that delete nothing stay).</summary>
        protected virtual void DeleteRow(TEntity row)
        {
            throw new NotSupportedException();
        }

        protected virtual IAddViewPresenter CreateAddViewPresenter()
        {
            return null;
        }

        protected virtual object CreateAddViewParameters()
        {
            return new AddViewParameters { Id = MasterId };
        }

        protected virtual IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return null;
        }

        protected IViewPresenterManager PresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _rows = ReadRows() ?? new List<TEntity>();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            FillRows(_rows.ToArray());
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            try
            {
                return ReadRow(Convert.ToInt32(rowId));
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return null;
            }
        }

        protected override DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            try
            {
                var row = ReadRow(Convert.ToInt32(rowId));
                if (row == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                }
                DeleteRow(row);
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        protected override bool ShowAddView(out int addedRowId)
        {
            addedRowId = 0;
            var presenter = CreateAddViewPresenter();
            if (presenter == null)
            {
                return false;
            }
            object result = null;
            presenter.ShowDialog(r => result = r, CreateAddViewParameters(), View);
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

        public virtual void OnTestCommand()
        {
        }
    }
}
