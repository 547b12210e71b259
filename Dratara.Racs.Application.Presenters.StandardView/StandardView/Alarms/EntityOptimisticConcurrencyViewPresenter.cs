using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the concurrency dialog presenters of the alarm, CCTV and terminal screens: shows the object as
    /// read, as edited and as now stored; OK stores the edited object over the stored one (Reload), a stored
    /// object that is gone ends the dialog with Delete.
    /// </summary>
    public abstract class EntityOptimisticConcurrencyViewPresenter<TView, TEntity> : OptimisticConcurrencyViewPresenter<TView>
        where TView : class, IOptimisticConcurrencyView
        where TEntity : class
    {
        private TEntity _stored;

        protected EntityOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected EntityOptimisticConcurrencyViewParameters<TEntity> Parameters
        {
            get { return ViewParameters as EntityOptimisticConcurrencyViewParameters<TEntity>; }
        }

        protected T DataService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity ReadStored(TEntity original);

        protected abstract void FillVersions(TEntity original, TEntity current, TEntity stored);

        protected abstract void UpdateEntity(TEntity stored, TEntity current);

        protected override bool FillView()
        {
            try
            {
                _stored = ReadStored(Parameters.Original);
                FillVersions(Parameters.Original, Parameters.Current, _stored);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return false;
            }
        }

        protected override object Save()
        {
            if (_stored == null)
            {
                return OptimisticConcurrencyViewDialogResult.Delete;
            }
            try
            {
                UpdateEntity(_stored, Parameters.Current);
                return OptimisticConcurrencyViewDialogResult.Reload;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return OptimisticConcurrencyViewDialogResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
