using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list screens of this area: they read their objects (ReadAll) and show them (Fill); Add and Edit open
    /// the object's add and edit dialogs, Delete deletes the focused row's object as read again.
    /// </summary>
    public abstract class CredentialsEntityListViewPresenter<TView, TEntity> : ListViewPresenter<TView>
        where TView : class, IListView
        where TEntity : EntityBase
    {
        protected CredentialsEntityListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The objects read last.</summary>
        protected IList<TEntity> Items { get; private set; }

        protected abstract IList<TEntity> ReadAll();

        protected abstract TEntity ReadOne(int id);

        protected abstract void Fill(IList<TEntity> items);

        protected virtual void Delete(TEntity entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>The add dialog's presenter, or null when the list adds nothing.</summary>
        protected virtual IAddViewPresenter CreateAddViewPresenter()
        {
            return null;
        }

        /// <summary>The edit dialog's presenter, or null when the list edits nothing.</summary>
        protected virtual IEditViewPresenter CreateEditViewPresenter()
        {
            return null;
        }

        /// <summary>The ID of the object the added one belongs to (given to the add dialog).</summary>
        protected virtual int OwnerId
        {
            get { return MasterDetailsViewParameters?.Id ?? 0; }
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            IList<TEntity> items = null;
            if (!this.Try(() => items = ReadAll()))
            {
                return GetDataFromDatasourceResult.Error;
            }
            Items = items ?? new List<TEntity>();
            return GetDataFromDatasourceResult.Success;
        }

        protected override void FillView()
        {
            Fill(Items);
        }

        protected override bool ShowAddView(out int addedRowId)
        {
            addedRowId = 0;
            var presenter = CreateAddViewPresenter();
            if (presenter == null || !Equals(presenter.ShowModal(new AddViewParameters { Id = OwnerId }, View), AddViewDialogResult.Success))
            {
                return false;
            }
            addedRowId = presenter.AddedRowId;
            return true;
        }

        protected override bool ShowEditView(object rowId)
        {
            var presenter = CreateEditViewPresenter();
            return presenter != null
                && Equals(presenter.ShowModal(new EditViewParameters { Id = Convert.ToInt32(rowId) }, View), EditViewDialogResult.Success);
        }

        protected override object GetRowDataFromDatasource(object rowId)
        {
            TEntity entity = null;
            this.Try(() => entity = ReadOne(Convert.ToInt32(rowId)));
            return entity;
        }

        protected override DeleteSelectedRowDataFromDatasourceResult DeleteSelectedRowDataFromDatasource(object rowId)
        {
            try
            {
                var entity = ReadOne(Convert.ToInt32(rowId));
                if (entity == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                }
                entity.ModificationInfo.UpdatedBy = CurrentOperator?.ID ?? 0;
                Delete(entity);
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
