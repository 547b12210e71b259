using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the objects assigned to an object (the view's Id: an organization's
    /// controllers, networks, communication servers; a controller's doors, points, inputs, outputs):
    /// Assign opens the subclass's assign dialog (if it has one), Remove takes the selected rows off.
    /// </summary>
    public abstract class AssignedEntitiesListViewPresenter<TView, TEntity> : AssignedListViewPresenter<TView>
        where TView : class, IAssignedListView
        where TEntity : EntityBase
    {
        private TEntity[] _entities = new TEntity[0];

        protected AssignedEntitiesListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected IViewPresenterManager PresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        protected abstract IEnumerable<TEntity> GetAssigned(int masterId);

        protected abstract void FillControls(TEntity[] entities);

        protected abstract void RemoveAssign(int masterId, TEntity entity);

        protected abstract IAssignViewPresenter CreateAssignViewPresenter();

        /// <summary>The ID of the object a row stands for, as the assign dialog returns it (the row's own by default).</summary>
        protected virtual int ObjectIdOf(TEntity entity)
        {
            return entity.ID;
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _entities = GetAssigned(MasterId).ToArray();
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
            FillControls(_entities);
        }

        protected override int[] ShowAssignView()
        {
            var presenter = CreateAssignViewPresenter();
            if (presenter == null)
            {
                return new int[0];
            }
            object result = null;
            presenter.ShowDialog(r => result = r, new AssignViewParameters { Id = MasterId }, View);
            return Equals(result, AssignViewDialogResult.Success) ? presenter.AssignedRowIds : new int[0];
        }

        /// <summary>The rows assigned, as a list (the views add a list of their rows).</summary>
        protected override object GetRowsDataFromDatasource(int[] rowIds)
        {
            return GetAssigned(MasterId).Where(e => rowIds.Contains(ObjectIdOf(e))).ToList();
        }

        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            try
            {
                foreach (var entity in GetAssigned(MasterId).Where(e => rowIds.Contains(e.ID)))
                {
                    RemoveAssign(MasterId, entity);
                }
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
