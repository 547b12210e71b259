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
    /// Base of the lists of one kind of object: reads them (all, or those of the master object
    /// MasterDetailsViewParameters.Id; a master-details view's tab shows those of its focused object,
    /// ShowForMaster; a document started at a given row shows all with that row focused), opens the add and
    /// edit dialogs and deletes the focused one.
    /// </summary>
    public abstract class EntityListViewPresenter<TView, TEntity> : ListViewPresenter<TView>, IMasterObjectPanePresenter
        where TView : class, IListView
        where TEntity : class
    {
        protected EntityListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private object _startRowFocusedFor;

        protected TEntity[] Entities { get; private set; }

        /// <summary>The ID of the object whose objects are listed; 0 lists all.</summary>
        protected int MasterId
        {
            get
            {
                var parameters = MasterDetailsViewParameters;
                return parameters != null && parameters.ParametersType == MasterDetailsViewParametersType.Id ? parameters.Id : 0;
            }
        }

        /// <summary>
        /// The ID of the object the listed ones belong to: MasterDetailsViewParameters.Id whatever its type, else
        /// the view's run parameters.
        /// </summary>
        protected virtual int OwnerId
        {
            get
            {
                if (MasterDetailsViewParameters != null)
                {
                    return MasterDetailsViewParameters.Id;
                }
                return int.TryParse(ViewRunParameters, out int id) ? id : 0;
            }
        }

        protected IViewPresenterManager PresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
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

        protected abstract IEnumerable<TEntity> GetEntities();

        protected abstract TEntity GetEntity(int id);

        protected abstract void FillControls(TEntity[] entities);

        protected virtual void DeleteEntity(TEntity entity)
        {
            throw new NotSupportedException();
        }

        protected virtual IAddViewPresenter CreateAddViewPresenter()
        {
            return null;
        }

        protected virtual IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return null;
        }

        protected virtual object CreateAddViewParameters()
        {
            return new AddViewParameters { Id = MasterId };
        }

        /// <summary>
        /// The object a listed object belongs to, as the tree shows it under (a terminal's virtual controller); 0: none. A list
        /// with no owner (opened from the ribbon) adds to the one of its focused row.
        /// </summary>
        protected virtual int ParentIdOf(TEntity entity)
        {
            return (entity as Dratara.Racs.Domain.MainModule.Entities.VirtualTerminal)?.VirtualControllerID ?? 0;
        }

        /// <summary>
        /// The listed objects belong to a parent (ParentIdOf) their add dialog doesn't choose: an Add with none to give (a list
        /// opened from the ribbon with no row focused) is refused, as the object would belong to nothing.
        /// </summary>
        protected virtual bool AddedUnderParent => typeof(Dratara.Racs.Domain.MainModule.Entities.VirtualTerminal).IsAssignableFrom(typeof(TEntity));

        /// <summary>The add dialog and its parameters (CreateAddViewPresenter and CreateAddViewParameters).</summary>
        protected virtual IAddViewPresenter CreateAddViewPresenter(out object addViewParameters)
        {
            addViewParameters = CreateAddViewParameters();
            return CreateAddViewPresenter();
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                Entities = (GetEntities() ?? new TEntity[0]).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            FillControls(Entities);
            // the given row is focused at the first filling for these parameters; a refresh keeps the user's row
            var parameters = MasterDetailsViewParameters;
            if (parameters != null && parameters.ParametersType == MasterDetailsViewParametersType.StartAtGivenRow
                && _startRowFocusedFor != parameters)
            {
                _startRowFocusedFor = parameters;
                (ListView as IRowFocusListView)?.SetFocusedRow(parameters.Id);
            }
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            try
            {
                return GetEntity(Convert.ToInt32(rowId));
            }
            catch (Exception e)
            {
                LastException = e;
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
            if (parameters is AddViewParameters addViewParameters && addViewParameters.Id == 0 && SelectedRowId != null)
            {
                addViewParameters.Id = GetRowDataFromDatasource(SelectedRowId) is TEntity focused ? ParentIdOf(focused) : 0;
            }
            if (parameters is AddViewParameters { Id: 0 } && AddedUnderParent)
            {
                ViewLoader?.ShowError(StandardErrorMessages.AddingErrorText, StandardMessageBoxTitles.Error);
                return false;
            }
            var result = AddViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = (AddViewDialogResult)r, parameters, View);
            addedRowId = presenter.AddedRowId;
            return result == AddViewDialogResult.Success;
        }

        protected override bool ShowEditView(object rowId)
        {
            var id = Convert.ToInt32(rowId);
            var presenter = CreateEditViewPresenter(id);
            if (presenter == null)
            {
                return false;
            }
            var result = EditViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = (EditViewDialogResult)r, new EditViewParameters { Id = id }, View);
            return result == EditViewDialogResult.Success;
        }

        protected override DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            try
            {
                var entity = GetEntity(Convert.ToInt32(rowId));
                if (entity == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                }
                this.SetUpdatedBy(entity);
                DeleteEntity(entity);
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException)
            {
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
