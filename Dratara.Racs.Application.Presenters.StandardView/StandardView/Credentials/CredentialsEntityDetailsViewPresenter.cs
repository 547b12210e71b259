using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details panes of this area: the object of the focused row is read (Read) and shown (Fill).</summary>
    public abstract class CredentialsEntityDetailsViewPresenter<TView, TEntity> : DetailsViewPresenter<TView>
        where TView : class, IDetailsView
        where TEntity : EntityBase
    {
        private TEntity _entity;

        protected CredentialsEntityDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected abstract TEntity Read(int id);

        protected abstract void Fill(TEntity entity);

        protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
        {
            TEntity entity = null;
            if (!this.Try(() => entity = Read(Convert.ToInt32(id))))
            {
                return GetDataFromDatasourceResult.Error;
            }
            _entity = entity;
            return entity == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
        }

        protected override void FillView()
        {
            Fill(_entity);
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
