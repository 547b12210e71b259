using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the access points of a zone (the view's Id) in one role (entry, exit,
    /// internal): Assign opens the role's assign dialog, Remove takes the selected points out of
    /// the role.
    /// </summary>
    public abstract class ZoneAccessPointAssignedListViewPresenter<TView> : AssignedListViewPresenter<TView>
        where TView : class, IAssignedListView
    {
        private AccessPoint[] _accessPoints = new AccessPoint[0];

        protected ZoneAccessPointAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected IViewPresenterManager PresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        protected abstract IEnumerable<AccessPoint> GetAssignedAccessPoints(int zoneId);

        protected abstract void FillControls(AccessPoint[] accessPoints);

        protected abstract void RemoveAssign(int zoneId, int accessPointId);

        protected abstract IAssignViewPresenter CreateAssignViewPresenter();

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _accessPoints = GetAssignedAccessPoints(MasterId).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            FillControls(_accessPoints);
        }

        protected override int[] ShowAssignView()
        {
            var presenter = CreateAssignViewPresenter();
            var result = AssignViewDialogResult.Canceled;
            presenter.ShowDialog(r => result = (AssignViewDialogResult)r, new AssignViewParameters { Id = MasterId }, View);
            return result == AssignViewDialogResult.Success ? presenter.AssignedRowIds : new int[0];
        }

        protected override object GetRowsDataFromDatasource(int[] rowIds)
        {
            return GetAssignedAccessPoints(MasterId).Where(p => rowIds.Contains(p.ID)).ToList();
        }

        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            try
            {
                foreach (var id in rowIds)
                {
                    RemoveAssign(MasterId, id);
                }
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
