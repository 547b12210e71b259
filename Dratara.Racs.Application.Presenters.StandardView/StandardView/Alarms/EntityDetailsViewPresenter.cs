using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the details presenters of the alarm, CCTV and terminal screens: the object a data service reads
    /// by the ID the list focused, shown read-only.
    /// </summary>
    public abstract class EntityDetailsViewPresenter<TView, TEntity> : DetailsViewPresenter<TView>
        where TView : class, IDetailsView
        where TEntity : class
    {
        protected EntityDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object shown.</summary>
        protected TEntity Entity { get; private set; }

        protected T DataService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity ReadEntity(int id);

        protected abstract void FillEntity(TEntity entity);

        protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
        {
            try
            {
                Entity = ReadEntity(Convert.ToInt32(id));
                return Entity == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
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
            FillEntity(Entity);
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
