using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the add dialog presenters of the alarm, CCTV and terminal screens: the dialog opens with the
    /// defaults of a new object; OK stores a new object made of what the operator entered.
    /// </summary>
    public abstract class EntityAddViewPresenter<TView, TEntity> : AddViewPresenter<TView>
        where TView : class, IAddView
        where TEntity : class
    {
        protected EntityAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object the new one belongs to (AddViewParameters.Id).</summary>
        protected int OwnerId
        {
            get { return AddViewParameters?.Id ?? 0; }
        }

        protected T DataService<T>() where T : class
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>Fills the dialog (its lists and the new object's defaults).</summary>
        protected abstract void FillDefaults();

        /// <summary>The new object made of what the operator entered.</summary>
        protected abstract TEntity ReadNew();

        protected abstract int InsertEntity(TEntity entity);

        protected override bool FillView()
        {
            try
            {
                FillDefaults();
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return false;
            }
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            addedRowId = 0;
            try
            {
                addedRowId = InsertEntity(ReadNew());
                return AddViewDialogResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return AddViewDialogResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
