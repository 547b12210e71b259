using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialogs of this area: the dialog shows a new object's default values (FillDefaults); OK builds the
    /// object from what the operator entered (CreateFromView), validates and inserts it (Insert).
    /// </summary>
    public abstract class CredentialsEntityAddViewPresenter<TView, TEntity> : AddViewPresenter<TView>
        where TView : class, IAddView
        where TEntity : EntityBase
    {
        protected CredentialsEntityAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object built from the dialog (after OK).</summary>
        protected TEntity Added { get; private set; }

        /// <summary>The ID of the object the new one belongs to.</summary>
        protected int OwnerId
        {
            get { return AddViewParameters?.Id ?? 0; }
        }

        protected virtual void FillDefaults()
        {
        }

        protected abstract TEntity CreateFromView();

        protected abstract int Insert(TEntity entity);

        protected override bool FillView()
        {
            return this.Try(FillDefaults);
        }

        protected override ValidationResult Validate()
        {
            Added = CreateFromView();
            return (Added as NamedEntityBase)?.GetValidationResult() ?? new ValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            var id = 0;
            Added.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
            var stored = this.Try(() => id = Insert(Added));
            addedRowId = id;
            return stored ? AddViewDialogResult.Success : AddViewDialogResult.Error;
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
