using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the details panes of this area: the object of the list's focused row, read by the subclass.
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

        protected T GetService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity GetEntity(int id);

        protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
        {
            try
            {
                Entity = GetEntity(Convert.ToInt32(id));
                return Entity == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
