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
    /// Base of the hardware edit dialogs: it reads the object (Read), lets the subclass fill the
    /// view with it, checks and stores what the operator entered (ReadView, Update). When another
    /// operator changed the object meanwhile, the concurrency dialog of the subclass shows the three
    /// versions: its OK stores the edited one and ends this dialog, its Reload shows the stored one
    /// here, its Cancel leaves this dialog open as it is.
    /// </summary>
    public abstract class HardwareEditViewPresenter<TView, TEntity> : EditViewPresenter<TView>
        where TView : class, IEditView
        where TEntity : EntityBase
    {
        private bool _keepOpen;

        protected HardwareEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object as it was read.</summary>
        protected TEntity Entity { get; private set; }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        protected abstract TEntity Read(int id);

        /// <summary>Fills the view with the object (and the lists it chooses from).</summary>
        protected abstract void FillView(TEntity entity);

        /// <summary>Copies what the operator entered into the object.</summary>
        protected abstract void ReadView(TEntity entity);

        protected abstract void Update(TEntity original, TEntity modified, bool clientWins);

        /// <summary>The concurrency dialog, or null when the object has none.</summary>
        protected virtual IOptimisticConcurrencyOverwritingPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return null;
        }

        protected override bool FillView()
        {
            try
            {
                Entity = Read(EditedRowId);
                if (Entity == null)
                {
                    return false;
                }
                FillView(Entity);
                return true;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return false;
            }
        }

        private TEntity GetModified()
        {
            var modified = Entity.Clone<TEntity>();
            ReadView(modified);
            return modified;
        }

        protected override ValidationResult Validate()
        {
            return (GetModified() as NamedEntityBase)?.GetValidationResult() ?? new ValidationResult();
        }

        protected override object Save()
        {
            var result = base.Save();
            if (_keepOpen)
            {
                _keepOpen = false;
                return null;
            }
            return result;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            var modified = GetModified();
            try
            {
                Update(Entity, modified, false);
                Entity = modified;
                return EditViewDialogResult.Success;
            }
            catch (OptimisticConcurrencyException)
            {
                return ResolveConcurrency(modified);
            }
            catch (Exception exception)
            {
                LastException = exception;
                return EditViewDialogResult.Error;
            }
        }

        private EditViewDialogResult ResolveConcurrency(TEntity modified)
        {
            try
            {
                var stored = Read(EditedRowId);
                var presenter = CreateOptimisticConcurrencyViewPresenter();
                if (stored == null || presenter == null)
                {
                    return EditViewDialogResult.Error;
                }
                object result = null;
                presenter.ShowDialog(r => result = r,
                    new OptimisticConcurrencyViewParameters<TEntity> { Original = Entity, Current = modified, Stored = stored }, View);
                if (Equals(result, OptimisticConcurrencyViewDialogResult.Reload))
                {
                    if (presenter.Overwritten)
                    {
                        Entity = modified;
                        return EditViewDialogResult.Success;
                    }
                    Entity = stored;
                    FillView(stored);
                }
                _keepOpen = true;
                return EditViewDialogResult.Canceled;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return EditViewDialogResult.Error;
            }
        }
    }
}
