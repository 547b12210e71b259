using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the dialogs that assign objects to an object (AssignViewParameters.Id): they list the
    /// objects not assigned yet and assign the selected ones.
    /// </summary>
    public abstract class EntitiesAssignViewPresenter<TView, TEntity> : AssignViewPresenter<TView>
        where TView : class, IAssignView
        where TEntity : EntityBase
    {
        protected EntitiesAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected int MasterId
        {
            get { return AssignViewParameters?.Id ?? 0; }
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>The objects that may be assigned, those assigned already left out.</summary>
        protected abstract IEnumerable<TEntity> GetAvailable(int masterId);

        protected abstract void FillControls(TEntity[] entities);

        protected abstract void Assign(int masterId, int[] ids);

        protected override bool FillView()
        {
            try
            {
                FillControls(GetAvailable(MasterId).ToArray());
                return true;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return false;
            }
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            try
            {
                Assign(MasterId, selectedRowIds);
                return AssignViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return AssignViewDialogResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
