using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialogs of this area: the object is read (Read) and shown (Fill); OK copies what the operator
    /// entered onto a copy of it (CopyFromView), validates and stores it (Store). When another operator changed
    /// it meanwhile, the concurrency dialog shows the three versions; after it the dialog shows the object as
    /// stored and stays open.
    /// </summary>
    public abstract class CredentialsEntityEditViewPresenter<TView, TEntity> : EditViewPresenter<TView>
        where TView : class, IEditView
        where TEntity : EntityBase
    {
        private bool _reloaded;

        protected CredentialsEntityEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object as read.</summary>
        protected TEntity Original { get; private set; }

        /// <summary>The object as edited (after OK or Apply).</summary>
        protected TEntity Modified { get; private set; }

        protected abstract TEntity Read(int id);

        protected abstract void Fill(TEntity entity);

        protected abstract void CopyFromView(TEntity entity);

        protected abstract void Store(TEntity original, TEntity modified, bool clientWins);

        /// <summary>The concurrency dialog's presenter, or null when the dialog only reports the error.</summary>
        protected virtual IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return null;
        }

        protected override bool FillView()
        {
            TEntity entity = null;
            if (!this.Try(() => entity = Read(EditedRowId)) || entity == null)
            {
                return false;
            }
            Original = entity;
            Fill(entity);
            return true;
        }

        protected override ValidationResult Validate()
        {
            Modified = Original.Clone<TEntity>();
            CopyFromView(Modified);
            return (Modified as NamedEntityBase)?.GetValidationResult() ?? new ValidationResult();
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            Modified.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
            try
            {
                Store(Original, Modified, false);
                Original = Read(EditedRowId) ?? Modified;
                return EditViewDialogResult.Success;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                var presenter = CreateOptimisticConcurrencyViewPresenter();
                if (presenter == null)
                {
                    return EditViewDialogResult.Error;
                }
                var parameters = new CredentialsOptimisticConcurrencyViewParameters<TEntity> { Original = Original, Current = Modified };
                if (Equals(presenter.ShowModal(parameters, View), OptimisticConcurrencyViewDialogResult.Error))
                {
                    return EditViewDialogResult.Error;
                }
                _reloaded = true;
                return FillView() ? EditViewDialogResult.Canceled : EditViewDialogResult.Error;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return EditViewDialogResult.Error;
            }
        }

        /// <summary>After the concurrency dialog the edit dialog stays open with the object as stored.</summary>
        protected override object Save()
        {
            _reloaded = false;
            var result = base.Save();
            return _reloaded && Equals(result, EditViewDialogResult.Canceled) ? null : result;
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
