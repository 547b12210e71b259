using System;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the concurrency dialogs of the users' objects, opened by their edit dialog with the three copies of the
    /// object (as read, as edited, as stored) as its parameters. OK stores the edited copy over the stored one.
    /// </summary>
    public abstract class EntityOptimisticConcurrencyViewPresenter<TView, TEntity> : OptimisticConcurrencyViewPresenter<TView>
        where TView : class, IOptimisticConcurrencyView
        where TEntity : EntityBase
    {
        protected EntityOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private TEntity[] Copies
        {
            get { return ViewParameters as TEntity[]; }
        }

        protected abstract void FillControls(TEntity original, TEntity current, TEntity stored);

        protected abstract void Update(TEntity stored, TEntity current);

        protected override bool FillView()
        {
            if (Copies == null || Copies.Length != 3)
            {
                return false;
            }
            FillControls(Copies[0], Copies[1], Copies[2]);
            return true;
        }

        protected override object Save()
        {
            try
            {
                Update(Copies[2], Copies[1]);
                return SuccessDialogResult;
            }
            catch (Exception)
            {
                return ErrorDialogResult;
            }
        }
    }
}
