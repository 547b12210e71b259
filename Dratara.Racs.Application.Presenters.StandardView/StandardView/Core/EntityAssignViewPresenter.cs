using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the assign dialogs: lists what may still be assigned to the object
    /// AssignViewParameters.Id and assigns the rows the operator selected.
    /// </summary>
    public abstract class EntityAssignViewPresenter<TView, TItem> : AssignViewPresenter<TView>
        where TView : class, IAssignView
    {
        protected EntityAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The object assigned to (the organization tree's user folders name their organization as OrganizationId).</summary>
        protected int MasterId
        {
            get { return AssignViewParameters == null ? 0 : AssignViewParameters.Id != 0 ? AssignViewParameters.Id : AssignViewParameters.OrganizationId; }
        }

        protected T GetProxyService<T>()
        {
            return Services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>What may be assigned to the object, what is assigned already left out.</summary>
        protected abstract IEnumerable<TItem> GetAssignable(int masterId);

        protected abstract void FillControls(TItem[] items);

        protected abstract void Assign(int masterId, int[] ids);

        protected override bool FillView()
        {
            try
            {
                FillControls(GetAssignable(MasterId).ToArray());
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
