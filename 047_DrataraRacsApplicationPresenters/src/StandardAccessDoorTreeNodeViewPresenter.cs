using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
   /// <summary>
   /// The StandardAccessDoorTreeNodeViewPresenter class that provides the functionality for standard access door tree node view.
   /// </summary>
   public class StandardAccessDoorTreeNodeViewPresenter : AccessDoorTreeNodeViewPresenter, IStandardAccessDoorTreeNodeViewPresenterActions, IAccessDoorTreeNodeViewPresenterCommandStates, IAccessDoorTreeNodeViewPresenterFSM, IAccessDoorTreeNodeViewEvents
   {
      #region Members
      /// <summary>
      /// The folder node image key.
      /// </summary>
      protected const string FOLDER_IMAGE_KEY = "access_door";
      /// <summary>
      /// The access door input node key.
      /// </summary>
      protected const string ACCESS_DOOR_INPUTS = "input";
      /// <summary>
      /// The access door output node key.
      /// </summary>
      protected const string ACCESS_DOOR_OUTPUTS = "output";
      /// <summary>
      /// The access door function key node key.
      /// </summary>
      protected const string ACCESS_DOOR_FUNCTION_KEYS = "function_key";
      /// <summary>
      /// The access door control command node key.
      /// </summary>
      protected const string ACCESS_DOOR_CONTROL_COMMANDS = "control_command";

      /// <summary>
      /// Represents exisitense of access door input functions.
      /// </summary>
      protected bool InputFunctionsExist;
      /// <summary>
      /// Represents exisitense of access door output functions.
      /// </summary>
      protected bool OutputFunctionsExist;
      /// <summary>
      /// Represents exisitense of access door functionkey functions.
      /// </summary>
      protected bool FunctionKeyFunctionsExist;
      #endregion

      #region Constructor
      /// <summary>
      /// Initializes a new instance of the <see cref="StandardAccessDoorTreeNodeViewPresenter"/> class.
      /// </summary>
      /// <param name="services">The instances of any services that a presenter needs.</param>
      /// <param name="viewRunParameters">The parameters that a presenter needs to run a view.</param>
      public StandardAccessDoorTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
         : base(services, viewRunParameters)
      {
         // Each image key must match the ImageKey of the nodes built below; the input and output
         // keys reuse the same strings as the single-output presenter.
         this.UsedNodeImages.Add(new TreeNodeImage()
         {
            Image = this.GetSystemImageService().GetRasterSystemObjectImage(1042),
            Key = FOLDER_IMAGE_KEY
         });

         this.UsedNodeImages.Add(new TreeNodeImage()
         {
            Image = this.GetSystemImageService().GetRasterSystemObjectImage(1049),
            Key = ACCESS_DOOR_INPUTS
         });

         this.UsedNodeImages.Add(new TreeNodeImage()
         {
            Image = this.GetSystemImageService().GetRasterSystemObjectImage(1050),
            Key = ACCESS_DOOR_OUTPUTS
         });

         this.UsedNodeImages.Add(new TreeNodeImage()
         {
            Image = this.GetSystemImageService().GetRasterSystemObjectImage(1076),
            Key = ACCESS_DOOR_FUNCTION_KEYS
         });

         this.UsedNodeImages.Add(new TreeNodeImage()
         {
            Image = this.GetSystemImageService().GetRasterSystemObjectImage(1082),
            Key = ACCESS_DOOR_CONTROL_COMMANDS
         });
      }
      #endregion

      #region Methods
      /// <summary>
      /// The Full states receive this presenter as state machine, actions and command states at
      /// once, so it must implement all three interfaces.
      /// </summary>
      protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
      {
         return new FullAccessDoorTreeNodeViewIdleState(this, this, this);
      }

      protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
      {
         return new FullAccessDoorTreeNodeViewEditingState(this, this, this);
      }

      protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
      {
         return new FullAccessDoorTreeNodeViewUpdatingNodeViewState(this, this, this);
      }

      /// <summary>
      /// Gets the data of node from datasource.
      /// </summary>
      /// <returns>The result of the GetDataFromDatasourceResult.</returns>
      public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
      {
         IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
         IFunctionService service = serverProxy.GetService<IFunctionService>();

         // The three flags are computed before the base load and outside any try block, so a
         // failure here throws to the caller instead of returning Failed.
         int accessDoorId = (int)View.GetNodeId();
         this.InputFunctionsExist = service.GetAccessDoorInputFunctions(accessDoorId).Any();
         this.OutputFunctionsExist = service.GetAccessDoorOutputFunctions(accessDoorId).Any();
         this.FunctionKeyFunctionsExist = service.GetAccessDoorFunctionKeyFunctions(accessDoorId).Any();

         GetDataFromDatasourceResult result = base.GetNodeDataFromDatasource();
         if (result == GetDataFromDatasourceResult.Success)
         {
            // A door shows an expander only for administrators and only if at least one function
            // kind exists; for example, outputs only gives 1, nothing gives 0. The exact count
            // comes later from the child load.
            NodeData.ChildNodesCount = HasCurrentOperatorSystemAdministratorScope()
                             && (this.InputFunctionsExist
                                 || this.OutputFunctionsExist
                                 || this.FunctionKeyFunctionsExist)
                             ? 1 : 0;
         }
         return result;
      }

      /// <summary>
      /// Gets the childs nodes data from datasource.
      /// </summary>
      /// <returns>The result of the GetDataFromDatasourceResult.</returns>
      public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
      {
         // Non-administrators get no child folders, which agrees with the zero child count set
         // when the node was loaded.
         if (!HasCurrentOperatorSystemAdministratorScope())
         {
            return GetDataFromDatasourceResult.Success;
         }

         IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
         IAccessDoorProxyService service = serverProxy.GetService<IAccessDoorProxyService>();
         List<TreeNodeData> childNodesData = new List<TreeNodeData>();
         try
         {
            // Each folder node carries the door id as its Id, so the folder presenters load their
            // items for that door.
            int accessDoorId = (int)View.GetNodeId();
            // These flags come from the last node load, so child loading relies on
            // GetNodeDataFromDatasource having run first.
            if (InputFunctionsExist)
            {
               IList<AccessDoorInput> accessDoorInputs = service.GetAccessDoorInputs(accessDoorId);
               childNodesData.Add(new TreeNodeData()
               {
                  Caption = SystemObjectNames.InputPlural,
                  ChildNodesCount = accessDoorInputs.Count,
                  Id = accessDoorId,
                  ImageKey = ACCESS_DOOR_INPUTS,
                  ViewType = typeof(IAccessDoorInputsTreeNodeView),
                  ParentIdentity = 0
               });
            }

            if (OutputFunctionsExist)
            {
               IList<AccessDoorOutput> accessDoorOutputs = service.GetAccessDoorOutputs(accessDoorId);
               childNodesData.Add(new TreeNodeData()
               {
                  Caption = SystemObjectNames.OutputPlural,
                  ChildNodesCount = accessDoorOutputs.Count,
                  Id = accessDoorId,
                  ImageKey = ACCESS_DOOR_OUTPUTS,
                  ViewType = typeof(IAccessDoorOutputsTreeNodeView),
                  ParentIdentity = 0
               });
            }

            if (FunctionKeyFunctionsExist)
            {
               IList<AccessDoorFunctionKey> accessDoorFunctionKeys = service.GetAccessDoorFunctionKeys(accessDoorId);
               childNodesData.Add(new TreeNodeData()
               {
                  Caption = SystemObjectNames.FunctionKeyPlural,
                  ChildNodesCount = accessDoorFunctionKeys.Count,
                  Id = accessDoorId,
                  ImageKey = ACCESS_DOOR_FUNCTION_KEYS,
                  ViewType = typeof(IAccessDoorFunctionKeysTreeNodeView),
                  ParentIdentity = 0
               });
            }

            // The control command folder is tied to the input flag, so it appears only when input
            // functions exist.
            if (InputFunctionsExist)
            {
               IList<AccessDoorControlCommand> accessDoorControlCommands = service.GetAccessDoorControlCommands(accessDoorId);
               childNodesData.Add(new TreeNodeData()
               {
                  Caption = SystemObjectNames.ControlCommandPlural,
                  ChildNodesCount = accessDoorControlCommands.Count,
                  Id = accessDoorId,
                  ImageKey = ACCESS_DOOR_CONTROL_COMMANDS,
                  ViewType = typeof(IAccessDoorControlCommandsTreeNodeView),
                  ParentIdentity = 0
               });
            }

            // ChildNodesData is replaced only on success; if a call fails midway the previous
            // array stays.
            ChildNodesData = childNodesData.ToArray();

            return GetDataFromDatasourceResult.Success;
         }
         catch (Exception ex)
         {
            LastException = ex;
            return GetDataFromDatasourceResult.Failed;
         }
      }

      /// <summary>
      /// The method that returns copy of the GroupChangeOnLastUpdated.
      /// </summary>
      /// <returns>True if group has been changed on last updating otherwise false.</returns>
      public bool GroupHasChangedOnLastUpdating()
      {
         return GroupChangedOnLastUpdated;
      }

      /// <summary>
      /// The method that changes focused node to door that has been updating last.
      /// </summary>
      public void ChangeFocusedNodeToLastUpdatedDoor()
      {
         this.ChangeFocusedDoorNode();
      }

      /// <summary>
      /// Changes the focus node selection to the last updated access door node.
      /// </summary>
      private void ChangeFocusedDoorNode()
      {
         IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
         IViewLoader loader = this.Services.GetService<IViewLoader>();
         IAccessDoorGroupProxyService agService = serverProxy.GetService<IAccessDoorGroupProxyService>();
         try
         {
            loader.ShowWaitDialog(View.ParentTreeView,
               StandardWaitDialogMessages.UpdatingViewText,
               StandardWaitDialogMessages.PleaseWaitTitle);
            List<int> groupIDs = new List<int>();
            // This assumes the last updated door has a group; callers check
            // LastUpdatedDoorHasGroup first, and a null GroupID throws into the catch.
            AccessDoorGroup accessDoorGroup = agService.GetById(LastUpdatedDoor.GroupID.Value);
            groupIDs.Add(accessDoorGroup.ID);

            // The walk collects the group and its ancestors up to the root, for example 7 under 3
            // under 1 gives [7, 3, 1].
            while (accessDoorGroup != null && accessDoorGroup.ParentID.HasValue)
            {
               groupIDs.Add(accessDoorGroup.ParentID.Value);
               accessDoorGroup = agService.GetById(accessDoorGroup.ParentID.Value);
            }

            // Reversed to root first, [1, 3, 7], so each group is expanded before its child group
            // is focused.
            groupIDs.Reverse();
            foreach (int groupId in groupIDs)
            {
               View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoorGroup), groupId);
               // Collapsing then expanding reloads each group so the moved door appears under its
               // new group.
               Collapse();
               Expand();
            }

            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessDoor), LastUpdatedDoor.ID);

            loader.CloseWaitDialog();
         }
         catch (Exception ex)
         {
            // The wait dialog is closed on failure too so it cannot stay open; the error is only
            // logged.
            loader.CloseWaitDialog();
            Logger.Error(ex.Message);
         }
      }

      /// <summary>
      /// Gets a value indicating whether the access controller is enabled.
      /// </summary>
      /// <returns>Return true if access controller is enabled otherwise false.</returns>
      public bool IsParentControllerActive
      {
         get
         {
            // The door's controller counts as active only if neither it nor its network is
            // disabled.
            return !AccessDoor.AccessController.Disable
                   && !AccessDoor.AccessController.Network.Disable;
         }
      }

      /// <summary>
      /// Gets a value indicating whether the last updated door has group.
      /// </summary>
      /// <returns>True if the last updated door have group.</returns>
      public bool LastUpdatedDoorHasGroup()
      {
         return LastUpdatedDoor?.GroupID != null;
      }

      /// <summary>
      /// Changes the focus node selection to the root of access controller.
      /// </summary>
      public void ChangeFocusedNodeToRootNode()
      {
         (View.ParentTreeView as IAccessConfigurationTreeView)
                .ChangeFocusedNodeToRootAccessDoor(LastUpdatedDoor.AccessControllerID.Value);
      }

      /// <summary>
      /// Adds the last updated door to root node and selects it.
      /// </summary>
      public void AddLastUpdatedDoorToRootNodeAndSelectIt()
      {
         // The caption uses the current door's id with the last updated door's name, so both are
         // taken to be the same door here.
         try
         {
            //Our access door for tree node is the last updated door
            NodeData = new TreeNodeData()
            {
               Caption = LastUpdatedDoor.Name.PrefixWith(AccessDoor.ID),
               ChildNodesCount = HasCurrentOperatorSystemAdministratorScope() ? 3 : 0,
               Id = LastUpdatedDoor.ID,
               Entity = LastUpdatedDoor,
               ImageKey = FOLDER_IMAGE_KEY,
               ViewType = typeof(IAccessDoorTreeNodeView),
            };
            View.AddChildNodeAndSelectIt(NodeData);
         }
         catch (Exception ex)
         {
            LastException = ex;
         }
      }


      #endregion

      #region properties

      /// <summary>
      /// Gets a value indicating whether the access door input functions exist.
      /// </summary>
      public bool AccessDoorInputFunctionsExist => InputFunctionsExist;
      #endregion

   }
}
