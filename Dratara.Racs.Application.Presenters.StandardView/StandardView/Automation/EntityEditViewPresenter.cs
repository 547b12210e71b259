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
    /// Base of the edit dialogs of this area: the dialog shows the object as read; OK copies it, puts what the
    /// operator entered into the copy (ReadView), validates the copy and stores it over the object as read. When
    /// another operator changed or deleted the object meanwhile, the dialog says so and ends as canceled.
    /// </summary>
    public abstract class EntityEditViewPresenter<TView, TEntity> : EditViewPresenter<TView>
        where TView : class, IEditView
        where TEntity : EntityBase
    {
        protected EntityEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object as read when the dialog opened (or as last stored by Apply).</summary>
        protected TEntity Original { get; private set; }

        /// <summary>The copy with what the operator entered.</summary>
        protected TEntity Modified { get; private set; }

        protected T GetService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity GetEntity(int id);

        /// <summary>Fills the option lists the view offers (before the object is shown).</summary>
        protected virtual void FillOptions()
        {
        }

        protected abstract void FillControls(TEntity entity);

        /// <summary>Puts what the operator entered into the copy.</summary>
        protected abstract void ReadView(TEntity entity);

        protected abstract void UpdateEntity(TEntity original, TEntity modified);

        protected override bool FillView()
        {
            try
            {
                Original = GetEntity(EditedRowId);
                if (Original == null)
                {
                    return false;
                }
                FillOptions();
                FillControls(Original);
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }
        }

        protected override ValidationResult Validate()
        {
            DialogView.ClearValidatingErrors();
            Modified = Original.Clone<TEntity>();
            ReadView(Modified);
            return (Modified as NamedEntityBase)?.GetValidationResult() ?? new ValidationResult();
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            try
            {
                Modified.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
                UpdateEntity(Original, Modified);
                Original = Modified;
                return EditViewDialogResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                ViewLoader?.ShowWarning(StandardErrorMessages.UpdatingRowErrorText, StandardMessageBoxTitles.Warning);
                return EditViewDialogResult.Canceled;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return EditViewDialogResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
