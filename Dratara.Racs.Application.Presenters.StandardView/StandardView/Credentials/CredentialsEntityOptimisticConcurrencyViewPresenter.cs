using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The concurrency dialogs of this area: they show the object as read and as edited (from the edit dialog's
    /// OptimisticConcurrencyViewParameters) beside the object as stored now (Read). OK stores the edited object
    /// over the stored one; with the object deleted meanwhile it ends with Delete.
    /// </summary>
    public abstract class CredentialsEntityOptimisticConcurrencyViewPresenter<TView, TEntity> : OptimisticConcurrencyViewPresenter<TView>
        where TView : class, IOptimisticConcurrencyView
        where TEntity : EntityBase
    {
        protected CredentialsEntityOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected CredentialsOptimisticConcurrencyViewParameters<TEntity> Versions
        {
            get { return ViewParameters as CredentialsOptimisticConcurrencyViewParameters<TEntity>; }
        }

        /// <summary>The object as stored now (null when it was deleted).</summary>
        protected TEntity Stored { get; private set; }

        protected abstract TEntity Read(int id);

        protected abstract void Fill(TEntity original, TEntity current, TEntity stored);

        protected abstract void Store(TEntity stored, TEntity current);

        protected override bool FillView()
        {
            var versions = Versions;
            return versions != null && this.Try(() =>
            {
                Stored = Read(versions.Original.ID);
                Fill(versions.Original, versions.Current, Stored);
            });
        }

        protected override object Save()
        {
            if (Stored == null)
            {
                return OptimisticConcurrencyViewDialogResult.Delete;
            }
            return this.Try(() => Store(Stored, Versions.Current)) ? SuccessDialogResult : ErrorDialogResult;
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
