using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the details of the users' objects: reads the object with the ID shown and fills the view with it.
    /// </summary>
    public abstract class EntityDetailsViewPresenter<TView, TEntity> : DetailsViewPresenter<TView>
        where TView : class, IDetailsView
        where TEntity : EntityBase
    {
        protected EntityDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object shown.</summary>
        protected TEntity Entity { get; private set; }

        protected abstract TEntity GetById(int id);

        protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
        {
            try
            {
                Entity = GetById(Convert.ToInt32(id));
                return Entity == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
            }
            catch (Exception)
            {
                return GetDataFromDatasourceResult.Error;
            }
        }
    }
}
