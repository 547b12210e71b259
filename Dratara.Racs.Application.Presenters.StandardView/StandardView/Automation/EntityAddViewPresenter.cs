using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the add dialogs of this area: the dialog starts from the kind's default values (CreateEntity); OK
    /// puts what the operator entered into a new object (ReadView), validates it and inserts it.
    /// </summary>
    public abstract class EntityAddViewPresenter<TView, TEntity> : AddViewPresenter<TView>
        where TView : class, IAddView
        where TEntity : EntityBase
    {
        protected EntityAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The ID of the object the new one belongs to (the add parameters'), or 0.</summary>
        protected int OwnerId
        {
            get { return AddViewParameters?.Id ?? 0; }
        }

        /// <summary>The new object the dialog fills.</summary>
        protected TEntity Entity { get; private set; }

        protected T GetService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>A new object with the kind's default values.</summary>
        protected abstract TEntity CreateEntity();

        /// <summary>Fills the option lists and the default values.</summary>
        protected abstract void FillControls(TEntity entity);

        protected abstract void ReadView(TEntity entity);

        protected abstract int InsertEntity(TEntity entity);

        protected override bool FillView()
        {
            try
            {
                Entity = CreateEntity();
                FillControls(Entity);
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
            ReadView(Entity);
            return (Entity as NamedEntityBase)?.GetValidationResult() ?? new ValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            addedRowId = 0;
            try
            {
                Entity.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
                addedRowId = InsertEntity(Entity);
                return AddViewDialogResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return AddViewDialogResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
