/*
 * Reads one object by the ID the details pane is given and shows it: GetDataFromDatasource stores
 * the object in Entity, which FillView then hands to FillControls, so the read must come before
 * the filling. A missing object reports ObjectNotFound, and a failed read reports Error, with the
 * exception kept in LastException and logged.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the details panes of one kind of object: reads the focused object and shows it.
    /// </summary>
    public abstract class EntityDetailsViewPresenter<TView, TEntity> : DetailsViewPresenter<TView>
        where TView : class, IDetailsView
        where TEntity : class
    {
        protected EntityDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected TEntity Entity { get; private set; }

        /// <summary>
        /// Gets the service of type T through the provider's IServerProxy.
        /// </summary>
        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity GetEntity(int id);

        protected abstract void FillControls(TEntity entity);

        protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
        {
            try
            {
                // The ID arrives as an object and is converted with Convert.ToInt32, so a value
                // that can't be converted throws and ends as Error.
                Entity = GetEntity(Convert.ToInt32(id));
                return Entity == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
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
            FillControls(Entity);
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
