using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the edit dialog presenters of the CCTV objects (which the shared entity edit base, made for the
    /// access control objects, does not take): the dialog shows the object as read; OK stores a copy with what the
    /// operator entered. When another operator changed the object meanwhile, the object's concurrency dialog
    /// shows the three versions and resolves it.
    /// </summary>
    public abstract class CctvEntityEditViewPresenter<TView, TEntity> : EditViewPresenter<TView>
        where TView : class, IEditView
        where TEntity : class
    {
        protected CctvEntityEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object as read when the dialog opened.</summary>
        protected TEntity Original { get; private set; }

        protected abstract TEntity ReadEntity(int id);

        /// <summary>Fills the dialog with the object (and the lists it chooses from).</summary>
        protected abstract void FillEntity(TEntity entity);

        /// <summary>A copy of the object with what the operator entered.</summary>
        protected abstract TEntity ReadModified(TEntity original);

        protected abstract void UpdateEntity(TEntity original, TEntity modified, bool clientWins);

        protected virtual IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return null;
        }

        protected override bool FillView()
        {
            try
            {
                Original = ReadEntity(EditedRowId);
                if (Original == null)
                {
                    return false;
                }
                FillEntity(Original);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return false;
            }
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            var modified = ReadModified(Original);
            try
            {
                UpdateEntity(Original, modified, false);
                Original = modified;
                return EditViewDialogResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return ResolveConcurrency(modified);
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return EditViewDialogResult.Error;
            }
        }

        /// <summary>
        /// The concurrency dialog overwrites the stored object (Reload: the edit is stored) or leaves it
        /// (Cancel, Delete: the edit is dropped); without one the edit fails.
        /// </summary>
        private EditViewDialogResult ResolveConcurrency(TEntity modified)
        {
            var presenter = CreateOptimisticConcurrencyViewPresenter();
            if (presenter == null)
            {
                return EditViewDialogResult.Error;
            }
            object result = null;
            presenter.ShowDialog(r => result = r, new OptimisticConcurrencyViewParameters<TEntity> { Original = Original, Current = modified, Stored = ReadEntity(EditedRowId) }, View);
            return Equals(result, OptimisticConcurrencyViewDialogResult.Reload) ? EditViewDialogResult.Success : EditViewDialogResult.Canceled;
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
