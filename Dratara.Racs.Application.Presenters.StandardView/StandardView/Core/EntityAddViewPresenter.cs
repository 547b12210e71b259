using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the add dialogs of one kind of object: the subclass fills the dialog (FillDefaults: the
    /// lists and the new object's default values) and makes the new object from what the operator
    /// entered; the object's own rules check it, then it is stored.
    /// </summary>
    public abstract class EntityAddViewPresenter<TView, TEntity> : AddViewPresenter<TView>
        where TView : class, IAddView
        where TEntity : class
    {
        private TEntity _newEntity;

        protected EntityAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The ID of the object the new one belongs to (0 when none).</summary>
        protected int OwnerId
        {
            get { return AddViewParameters?.Id ?? 0; }
        }

        protected virtual void FillDefaults()
        {
        }

        /// <summary>The object made from the dialog's values.</summary>
        protected abstract TEntity ReadEntity();

        /// <summary>Stores the new object and returns its ID.</summary>
        protected abstract int InsertEntity(TEntity entity);

        protected override bool FillView()
        {
            try
            {
                FillDefaults();
                return true;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return false;
            }
        }

        protected override ValidationResult Validate()
        {
            _newEntity = ReadEntity();
            return (_newEntity as NamedEntityBase)?.GetValidationResult() ?? new ValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            addedRowId = 0;
            try
            {
                var entity = _newEntity ?? ReadEntity();
                this.SetUpdatedBy(entity);
                addedRowId = InsertEntity(entity);
                return AddViewDialogResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return AddViewDialogResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
