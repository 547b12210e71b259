using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// An add dialog that starts from a new object with the kind's default values (CreateEntity), which it shows
    /// with the lists to choose from (FillControls); OK puts what the operator entered into that object (ReadView).
    /// </summary>
    public abstract class DefaultsAddViewPresenter<TView, TEntity> : EntityAddViewPresenter<TView, TEntity>
        where TView : class, IAddView
        where TEntity : class
    {
        private TEntity _entity;

        protected DefaultsAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected abstract TEntity CreateEntity();

        protected abstract void FillControls(TEntity entity);

        protected abstract void ReadView(TEntity entity);

        protected override void FillDefaults()
        {
            _entity = CreateEntity();
            FillControls(_entity);
        }

        protected override TEntity ReadEntity()
        {
            ReadView(_entity);
            return _entity;
        }
    }
}
