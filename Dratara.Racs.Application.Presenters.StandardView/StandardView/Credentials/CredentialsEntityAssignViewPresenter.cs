using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The assign dialogs of this area: they list what can be assigned to the object MasterId (Fill) and assign
    /// the rows the operator selected (Assign).
    /// </summary>
    public abstract class CredentialsEntityAssignViewPresenter<TView> : AssignViewPresenter<TView>
        where TView : class, IAssignView
    {
        protected CredentialsEntityAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The ID of the object assigned to.</summary>
        protected int MasterId
        {
            get { return AssignViewParameters?.Id ?? 0; }
        }

        protected abstract void Fill();

        protected abstract void Assign(int[] selectedRowIds);

        protected override bool FillView()
        {
            return this.Try(Fill);
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            return this.Try(() => Assign(selectedRowIds)) ? AssignViewDialogResult.Success : AssignViewDialogResult.Error;
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
