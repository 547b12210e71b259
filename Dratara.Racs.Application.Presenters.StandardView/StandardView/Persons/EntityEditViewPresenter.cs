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
    /// Base of the edit dialogs of the users' objects: the object is read (Original) and shown; OK stores the operator's
    /// copy over it. When another operator changed it meanwhile, the object's concurrency dialog shows the three copies:
    /// Reload (or OK, which stores the operator's copy first) shows the stored object for editing again, Cancel ends the
    /// edit. An object deleted meanwhile cannot be stored.
    /// </summary>
    public abstract class EntityEditViewPresenter<TView, TEntity> : EditViewPresenter<TView>
        where TView : class, IEditView
        where TEntity : NamedEntityBase
    {
        protected EntityEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object as it was read.</summary>
        protected TEntity Original { get; private set; }

        /// <summary>The operator's copy, as the last OK or Apply read it from the view.</summary>
        protected TEntity Modified { get; private set; }

        protected abstract TEntity GetById(int id);

        protected abstract void FillControls(TEntity entity);

        /// <summary>Copies what the operator entered into the object.</summary>
        protected abstract void ReadControls(TEntity modified);

        protected abstract void Update(TEntity original, TEntity modified, bool clientWins);

        /// <summary>The object's concurrency dialog, shown with the original, the operator's and the stored copy.</summary>
        protected abstract IOptimisticConcurrencyViewPresenter CreateOptimisticConcurrencyViewPresenter();

        protected override bool FillView()
        {
            Original = GetById(EditedRowId);
            if (Original == null)
            {
                return false;
            }
            FillControls(Original);
            return true;
        }

        protected override ValidationResult Validate()
        {
            Modified = Original.Clone<TEntity>();
            ReadControls(Modified);
            return Modified.GetValidationResult();
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            Update(Original, Modified, false);
            Original = Modified;
            return EditViewDialogResult.Success;
        }

        protected override object Save()
        {
            try
            {
                return base.Save();
            }
            catch (OptimisticConcurrencyException)
            {
                return ResolveConcurrency();
            }
            catch (Exception)
            {
                return EditViewDialogResult.Error;
            }
        }

        private object ResolveConcurrency()
        {
            var stored = GetById(EditedRowId);
            if (stored == null)
            {
                return EditViewDialogResult.Error;
            }
            object result = null;
            CreateOptimisticConcurrencyViewPresenter().ShowDialog(r => result = r, new[] { Original, Modified, stored }, View);
            if (!Equals(result, OptimisticConcurrencyViewDialogResult.Reload))
            {
                return Equals(result, OptimisticConcurrencyViewDialogResult.Error) ? EditViewDialogResult.Error : EditViewDialogResult.Canceled;
            }
            Original = GetById(EditedRowId);
            if (Original == null)
            {
                return EditViewDialogResult.Error;
            }
            FillControls(Original);
            return null;
        }
    }
}
