/*
 * Lists the access points of one access controller as child nodes in a tree view, and picks the
 * add and master-details presenters by controller type. Kone controllers get Kone-specific
 * presenter interfaces, and all other controllers get the general ones. Child data comes from the
 * server proxy's access point service and is stored in ChildNodesData. A failed fetch is recorded
 * in LastException and reported through the return value rather than thrown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class StandardRootAccessControllerPointsTreeNodeViewPresenter : RootAccessControllerPointsTreeNodeViewPresenter
    {
        public StandardRootAccessControllerPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {

        }


        /// <summary>
        /// Makes a new add presenter on every call, with no lookup of an existing instance, unlike
        /// the master-details presenter below.
        /// </summary>
        protected override IAccessPointAddViewPresenter GetAddViewPresenter()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            if (AccessController.ControllerType.Type != Dratara.Racs.Domain.MainModule.Entities.AccessControllerType.Kone)
                return viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();

            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IKoneAccessPointAddViewPresenter>();

            return addViewPresenter;
        }


        /// <summary>
        /// Reuses an existing master-details presenter registered under a key made from the
        /// controller id, and creates one under that key only when none is found. For example, id
        /// 12 gives the key "12_Points".
        /// </summary>
        protected override IAccessPointMasterDetailsViewPresenter GetMasterDetailsViewPresenter(Int32 accessControllerId)
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            if (AccessController.ControllerType.Type == Dratara.Racs.Domain.MainModule.Entities.AccessControllerType.Kone)
            {
                return viewPresenterManager.GetPresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>($"{accessControllerId}_Points") ??
                       viewPresenterManager.CreatePresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>($"{accessControllerId}_Points");
            }

            return viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>($"{accessControllerId}_Points") ??
                   viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>($"{accessControllerId}_Points");
        }


        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // These service lookups sit outside the try block, so any exception they raise reaches
            // the caller instead of becoming a Fail result.
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                // Get the identity of the parent controller.

                var accessControllerId = (Int32)View.GetNodeId();

                // Get access points for the parent controller.

                var accessPoints = accessPointProxyService.GetByControllerId(accessControllerId).ToList();

                // The icon is chosen by IsStandardController, which is a separate test from the
                // Kone check used for presenters: standard controllers get "access_point" and all
                // others "elevator_access_point".
                var imageKey = AccessController.ControllerType.IsStandardController() ? "access_point" : "elevator_access_point";

                // ChildNodesCount is 1 only when the current operator has system administrator
                // scope, so only those operators see the point nodes as expandable. ParentIdentity
                // links each point back to its controller.
                ChildNodesData = accessPoints.ConvertAll(ap => new TreeNodeData
                {
                    Caption = ap.Name.PrefixWith(ap.ID),
                    ChildNodesCount = HasCurrentOperatorSystemAdministratorScope() ? 1 : 0,
                    Id = ap.ID,
                    ImageKey = imageKey,
                    ViewType = typeof(IAccessPointTreeNodeView),
                    ParentIdentity = accessControllerId
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is kept so the caller, after seeing Fail, can read LastException.
                // ChildNodesData is not assigned on this path.
                LastException = exception;

                return GetDataFromDatasourceResult.Fail;
            }
        }
    }
}
