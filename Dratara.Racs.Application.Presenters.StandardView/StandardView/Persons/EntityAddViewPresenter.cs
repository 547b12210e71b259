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
    /// Base of the add dialogs of the users' objects: the dialog starts from the kind's template (its default values,
    /// when the database holds one); OK builds the new object from the template and what the operator entered and adds
    /// it.
    /// </summary>
    public abstract class EntityAddViewPresenter<TView, TEntity> : AddViewPresenter<TView>
        where TView : class, IAddView
        where TEntity : NamedEntityBase, new()
    {
        protected EntityAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The kind's template, or null.</summary>
        protected TEntity Template { get; private set; }

        /// <summary>The object the last OK built.</summary>
        protected TEntity Added { get; private set; }

        protected abstract TEntity GetTemplate();

        /// <summary>Fills the dialog's lists and its default values.</summary>
        protected abstract void FillControls();

        /// <summary>Copies what the operator entered into the new object.</summary>
        protected abstract void ReadControls(TEntity entity);

        protected abstract int Insert(TEntity entity);

        protected override bool FillView()
        {
            Template = GetTemplate();
            FillControls();
            return true;
        }

        protected override ValidationResult Validate()
        {
            Added = Template == null ? new TEntity() : Template.Clone<TEntity>();
            Added.ID = 0;
            Added.IsTemplate = false;
            ReadControls(Added);
            return Added.GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            try
            {
                addedRowId = Insert(Added);
                return AddViewDialogResult.Success;
            }
            catch (Exception)
            {
                addedRowId = 0;
                return AddViewDialogResult.Error;
            }
        }
    }
}
