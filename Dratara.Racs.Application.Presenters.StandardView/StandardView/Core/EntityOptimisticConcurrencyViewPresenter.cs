using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the concurrency dialogs of one kind of object: shows the object as read, as edited
    /// and as stored; OK stores the edited one over the stored one (Overwritten), or ends with Delete
    /// when another operator deleted it.
    /// </summary>
    public abstract class EntityOptimisticConcurrencyViewPresenter<TView, TEntity> : OptimisticConcurrencyViewPresenter<TView>,
        IOptimisticConcurrencyOverwritingPresenter
        where TView : class, IOptimisticConcurrencyView
        where TEntity : class
    {
        protected EntityOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected OptimisticConcurrencyViewParameters<TEntity> Versions
        {
            get { return ViewParameters as OptimisticConcurrencyViewParameters<TEntity>; }
        }

        /// <summary>True once OK stored the edited object over the stored one.</summary>
        public bool Overwritten { get; private set; }

        protected abstract void FillControls(TEntity original, TEntity current, TEntity stored);

        /// <summary>Overwrites the stored object with the edited one.</summary>
        protected abstract void Overwrite(TEntity stored, TEntity current);

        protected override bool FillView()
        {
            if (Versions == null)
            {
                return false;
            }
            FillControls(Versions.Original, Versions.Current, Versions.Stored);
            return true;
        }

        protected override object Save()
        {
            if (Versions.Stored == null)
            {
                return OptimisticConcurrencyViewDialogResult.Delete;
            }
            try
            {
                Overwrite(Versions.Stored, Versions.Current);
                Overwritten = true;
                return SuccessDialogResult;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return ErrorDialogResult;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
