using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the edit dialogs of one kind of object: reads the object, fills the dialog, and
    /// stores a copy changed by what the operator entered. When another operator changed the
    /// object meanwhile, the concurrency dialog shows the three versions; then the dialog shows the
    /// stored one (or ends, where CloseAfterOverwrite, once that dialog stored the edited one).
    /// </summary>
    public abstract class EntityEditViewPresenter<TView, TEntity> : EditViewPresenter<TView>
        where TView : class, IEditView
        where TEntity : class
    {
        private TEntity _modified;

        protected EntityEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object as read.</summary>
        protected TEntity Original { get; private set; }

        /// <summary>True where the dialog ends once its concurrency dialog stored the edited object.</summary>
        protected virtual bool CloseAfterOverwrite
        {
            get { return false; }
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity GetEntity(int id);

        protected abstract void FillControls(TEntity entity);

        /// <summary>The copy of the object that takes the dialog's values (an entity's own copy by default).</summary>
        protected virtual TEntity CopyOf(TEntity entity)
        {
            return (TEntity)(object)((EntityBase)(object)entity).Clone<EntityBase>();
        }

        /// <summary>Puts the dialog's values into the copy of the object.</summary>
        protected abstract void ReadControls(TEntity entity);

        protected abstract void UpdateEntity(TEntity original, TEntity modified, bool clientWins);

        /// <summary>The concurrency dialog of this kind of object; with none the save fails.</summary>
        protected virtual IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return null;
        }

        protected override bool FillView()
        {
            try
            {
                Original = GetEntity(EditedRowId);
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return false;
            }
            if (Original == null)
            {
                return false;
            }
            FillControls(Original);
            return true;
        }

        protected override ValidationResult Validate()
        {
            _modified = CopyOf(Original);
            ReadControls(_modified);
            return (_modified as NamedEntityBase)?.GetValidationResult() ?? new ValidationResult();
        }

        protected override object Save()
        {
            var result = base.Save();
            return Equals(result, EditViewDialogResult.Canceled) ? null : result;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            var modified = _modified;
            this.SetUpdatedBy(modified);
            try
            {
                UpdateEntity(Original, modified, false);
                Original = GetEntity(EditedRowId) ?? modified;
                return EditViewDialogResult.Success;
            }
            catch (OptimisticConcurrencyException e)
            {
                return ResolveConcurrency(modified, e);
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return EditViewDialogResult.Error;
            }
        }

        /// <summary>
        /// Shows the concurrency dialog; after Reload (or an overwrite there) the dialog, which stays
        /// open, shows the object as stored now, or ends where CloseAfterOverwrite and the concurrency
        /// dialog stored the edited object. An object another operator deleted is a saving error (the
        /// concurrency views show three stored copies).
        /// </summary>
        private EditViewDialogResult ResolveConcurrency(TEntity modified, OptimisticConcurrencyException exception)
        {
            var presenter = CreateOptimisticConcurrencyViewPresenter();
            var storedBefore = GetEntity(EditedRowId);
            if (presenter == null || storedBefore == null)
            {
                LastException = exception;
                return EditViewDialogResult.Error;
            }
            var result = OptimisticConcurrencyViewDialogResult.Cancel;
            presenter.ShowDialog(r => result = (OptimisticConcurrencyViewDialogResult)r,
                new OptimisticConcurrencyViewParameters<TEntity> { Original = Original, Current = modified, Stored = storedBefore }, View);
            var stored = GetEntity(EditedRowId);
            if (result == OptimisticConcurrencyViewDialogResult.Reload && CloseAfterOverwrite
                && (presenter as IOptimisticConcurrencyOverwritingPresenter)?.Overwritten == true)
            {
                Original = stored ?? modified;
                return EditViewDialogResult.Success;
            }
            if (result == OptimisticConcurrencyViewDialogResult.Reload && stored != null)
            {
                Original = stored;
                FillControls(stored);
            }
            return EditViewDialogResult.Canceled;
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
