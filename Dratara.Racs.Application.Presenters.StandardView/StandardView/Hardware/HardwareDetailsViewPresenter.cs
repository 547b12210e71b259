using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the hardware details panes: the subclass reads the object (Read) and shows it (Fill).
    /// </summary>
    public abstract class HardwareDetailsViewPresenter<TView, TEntity> : DetailsViewPresenter<TView>
        where TView : class, IDetailsView
        where TEntity : class
    {
        protected HardwareDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected TEntity Entity { get; private set; }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity Read(int id);

        protected abstract void Fill(TEntity entity);

        protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
        {
            try
            {
                Entity = Read(Convert.ToInt32(id));
                return Entity == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            Fill(Entity);
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
