using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the concurrency dialogs of the hardware edit dialogs: it shows the object as read, as
    /// edited and as stored (FillView of the subclass); OK stores the edited object over the stored
    /// one (Overwritten), Reload and Cancel leave the stored object as it is.
    /// </summary>
    public abstract class HardwareOptimisticConcurrencyViewPresenter<TView, TEntity> : OptimisticConcurrencyViewPresenter<TView>,
        IOptimisticConcurrencyOverwritingPresenter
        where TView : class, IOptimisticConcurrencyView
        where TEntity : class
    {
        protected HardwareOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected OptimisticConcurrencyViewParameters<TEntity> Parameters
        {
            get { return ViewParameters as OptimisticConcurrencyViewParameters<TEntity>; }
        }

        /// <summary>True once OK stored the edited object over the stored one.</summary>
        public bool Overwritten { get; private set; }

        /// <summary>Stores the edited object over the stored one, whatever changed meanwhile.</summary>
        protected abstract void Overwrite(TEntity stored, TEntity current);

        protected override object Save()
        {
            try
            {
                Overwrite(Parameters.Stored, Parameters.Current);
                Overwritten = true;
                return SuccessDialogResult;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return ErrorDialogResult;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
