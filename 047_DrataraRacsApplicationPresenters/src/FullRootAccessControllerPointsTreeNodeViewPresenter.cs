/*
 * Supplies a tree node's child access points, and the presenters used to add or show them,
 * according to the controller's type and the operator's scope. Operators with system administrator
 * scope see the access points of the controller whose ID is this node's ID. Other operators get
 * every access point, grouped under an organization node. The controller type decides between the
 * Kone-specific presenters and the standard ones, and the node image.
 */
using System;
using System.Linq;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Racs.Application.Presenters.TreeView
{
  public class FullRootAccessControllerPointsTreeNodeViewPresenter: RootAccessControllerPointsTreeNodeViewPresenter
  {
    public FullRootAccessControllerPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters) {
    }
    
    /// <summary>
    /// Chooses the add-point presenter. Controllers of type KlocP get the Kone variant and all
    /// others get the standard one. Both are returned through the standard interface.
    /// </summary>
    protected override IAccessPointAddViewPresenter GetAddViewPresenter() {
      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
      if (AccessController.ControllerType.Type == AccessControllerType.KlocP)
        return viewPresenterManager.CreatePresenterInstance<IKoneAccessPointAddViewPresenter>();
      else
        return viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();
    }

    /// <summary>
    /// Looks up an existing presenter by key and creates one only when none is found, so repeated
    /// calls for the same key reuse a single instance.
    /// </summary>
    protected override IAccessPointMasterDetailsViewPresenter GetMasterDetailsViewPresenter(int accessControllerId)
    {
      IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

      IAccessPointMasterDetailsViewPresenter presenter;
      // Administrators get one presenter per controller. Other operators fall through to a lookup
      // built from the fixed text "Points", which has no placeholder for the controller ID.
      if (CurrentOperator.HasSystemAdministratorScope)
      {
        if (AccessController.ControllerType.Type == AccessControllerType.KlocP)
        {
          // The key joins the controller ID with "_Points", e.g. controller 7 gives "7_Points".
          // The Kone presenter for KlocP controllers is looked up and created under the same key
          // as the standard one.
          var kolenaPresenter = viewPresenterManager.GetPresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>("{0}_Points".FormatWith(accessControllerId));
          if (kolenaPresenter == null)
          {
            kolenaPresenter = viewPresenterManager.CreatePresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>("{0}_Points".FormatWith(accessControllerId));
          }
          presenter = kolenaPresenter;
        } 
        else { 
          var standardPresenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>("{0}_Points".FormatWith(accessControllerId));
          if (standardPresenter == null)
          {
            standardPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>("{0}_Points".FormatWith(accessControllerId));
          }
          presenter = standardPresenter;
        }
      }
      else
      {
        var orgAPMasterDetailsPresenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>("Points".FormatWith(accessControllerId));
        if (orgAPMasterDetailsPresenter == null)
        {
          orgAPMasterDetailsPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>("Points".FormatWith(accessControllerId));
        }
        presenter = orgAPMasterDetailsPresenter;
      }

      return presenter;
    }

    /// <summary>
    /// Fills ChildNodesData and reports success or failure instead of throwing. The node ID is read
    /// as a controller ID in one branch and as an organization ID in the other.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      var serverProxy = Services.GetService<IServerProxy>();
      var accessPointsService = serverProxy.GetService<IAccessPointProxyService>();
      try
      {
        if (CurrentOperator.HasSystemAdministratorScope)
        {
          // In this branch ChildNodesCount is always 1, since the scope check already passed. The
          // image key marks standard controllers' points as "AccessPoint" and other controllers'
          // points as elevator points.
          var accessControllerId = (int)View.GetNodeId();
          var points = accessPointsService.GetByControllerId(accessControllerId).ToList();
          ChildNodesData =
            points.ConvertAll(
              ap =>
              new TreeNodeData
                {
                  Caption = ap.Name.PrefixWith(ap.ID),
                  ChildNodesCount = CurrentOperator.HasSystemAdministratorScope ? 1 : 0,
                  Id = ap.ID,
                  ImageKey =
                    AccessController.ControllerType.IsStandardController()
                      ? "AccessPoint"
                      : "ElevatorAccessPoint",
                  ViewType = typeof(IAccessPointTreeNodeView),
                  ParentIdentity = accessControllerId
                }
              ).ToArray();
        }
        else
        {
          // This branch loads every access point, not just those of one controller. Each node is
          // parented to the organization with ParentType Organization, and ChildNodesCount
          // evaluates to 0 here.
          var organizationId = (int)View.GetNodeId();
          var points = accessPointsService.GetAll().ToList();
          ChildNodesData =
            points.ConvertAll(
              ap =>
              new TreeNodeData
              {
                Caption = ap.Name.PrefixWith(ap.ID),
                ChildNodesCount = CurrentOperator.HasSystemAdministratorScope ? 1 : 0,
                Id = ap.ID,
                ImageKey = "AccessPoint",
                ViewType = typeof(IAccessPointTreeNodeView),
                ParentIdentity = organizationId,
                ParentType =  (short)TreeViewNodeType.Organization
              }
              ).ToArray();
        }
      }
      catch (Exception ex)
      {
        // On failure the exception is kept for callers to read, and ChildNodesData is left as it
        // was before the call.
        LastException = ex;
        return GetDataFromDatasourceResult.Fail;
      }

      return GetDataFromDatasourceResult.Success;
    }
  }
}
