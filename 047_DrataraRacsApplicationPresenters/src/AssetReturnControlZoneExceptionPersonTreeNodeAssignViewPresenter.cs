/*
 * Drives a leaf tree node for a person assigned as an exception to an asset return control zone.
 * The node id is the person id, and the parent node id is the zone id. Node data is loaded from
 * the person proxy service, while removing the assignment goes through the zone proxy service
 * using both ids. Opening the node shows the person's master-details document, reusing an existing
 * presenter for that id when one exists. Data-source failures are stored in LastException and
 * reported through result values rather than thrown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
   public class AssetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAssetReturnControlZoneExceptionPersonTreeNodeAssignView>,
      IAssetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter, IAssetReturnControlZoneExceptionPersonTreeNodeAssignViewEvents
   {
      /// <summary>
      /// Ties the image registered in the constructor to the ImageKey set on NodeData.
      /// </summary>
      private const string ACCESS_USER_PERSON_IMAGE_KEY = "person";

      private readonly TreeNodeImage[] _usedNodeImages;

      public AssetReturnControlZoneExceptionPersonTreeNodeAssignViewPresenter(IServiceProvider services,
                                                              string viewRunParameters)
         : base(services, viewRunParameters)
      {
         // Built once per presenter; GetUsedNodeImages returns this same array on every call.
         _usedNodeImages = new TreeNodeImage[]
         {
            new TreeNodeImage
            {
               Image = GetSystemImageService().GetRasterSystemObjectImage(1027),
               Key = ACCESS_USER_PERSON_IMAGE_KEY
            }
         };
      }


      /// <summary>
      /// Looks up the command manager and fetches the command by its numeric id on each call;
      /// nothing is cached.
      /// </summary>
      protected override ICommand GetOpenCommand()
      {
         ICommandManager commandManager = Services.GetService<ICommandManager>();
         return commandManager.GetCommand(12);
      }

      protected override ICommand GetRemoveAssignCommand()
      {
         ICommandManager commandManager = Services.GetService<ICommandManager>();
         return commandManager.GetCommand(1048);
      }


      /// <summary>
      /// Looks up the person by node id. A match fills NodeData as a leaf (ChildNodesCount 0) and
      /// returns Successfull. A null item returns ItemNotExistInDatasource. Any exception,
      /// including one from reading or casting the ids, is stored and returns Error.
      /// </summary>
      public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
      {
         IServerProxy serverProxy = Services.GetService<IServerProxy>();
         IAccessUserPersonProxyService service = serverProxy.GetService<IAccessUserPersonProxyService>();

         try
         {
            int id = (int)View.GetNodeId();
            AccessUserPerson item = service.GetListItemById(id);
            if (item != null)
            {
               // ParentIdentity takes the parent node id, which is the zone this person is
               // assigned to.
               NodeData = new TreeNodeData()
               {
                   Caption = item.IdAndName,
                   ChildNodesCount = 0,
                   Id = item.ID,
                   ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
                   ViewType = typeof(IAssetReturnControlZoneExceptionPersonTreeNodeAssignView),
                   ParentIdentity = (int)View.GetParentNodeId()
               };


               return GetDataFromDatasourceResult.Successfull;
            }

            return GetDataFromDatasourceResult.ItemNotExistInDatasource;
         }
         catch (Exception ex)
         {
            LastException = ex;
            return GetDataFromDatasourceResult.Error;
         }
      }


      public override void AddChildNodeAndSelectIt()
      {

      }


      /// <summary>
      /// Only a yes/no confirmation is asked, so the result is always Yes or No.
      /// </summary>
      public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
      {
         IViewLoader viewLoader = Services.GetService<IViewLoader>();
         if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedExceptionPersonConfirmation, StandardMessageBoxTitles.Confirmation))
            return AcceptQueryMessageDialogResult.Yes;
         else
            return AcceptQueryMessageDialogResult.No;
      }


      /// <summary>
      /// Removes only this node's person from the parent zone. The person id is wrapped in a
      /// one-element array for the batch call. For example, person 7 under zone 3 calls
      /// RemoveAssignToPersons(3, [7]).
      /// </summary>
      public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
      {
         IServerProxy serverProxy = Services.GetService<IServerProxy>();
         IAssetReturnControlZoneProxyService service = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

         try
         {
            int personId = (int)View.GetNodeId();
            int returnCtrlZoneId = (int)View.GetParentNodeId();
            service.RemoveAssignToPersons(returnCtrlZoneId, new int[] { personId });
            return RemoveSelectedRowAssignFromDatasourceResult.Successfull;
         }
         catch (Exception ex)
         {
            LastException = ex;
            return RemoveSelectedRowAssignFromDatasourceResult.Error;
         }
      }


      /// <summary>
      /// Loads the full person to use its name as the document caption. Presenters are keyed by the
      /// id as a string, so opening person 7 twice reuses the presenter stored under "7".
      /// </summary>
      public override void ShowDocumentView()
      {
         int id = (int)View.GetNodeId();

         IServerProxy serverProxy = Services.GetService<IServerProxy>();
         IAccessUserPersonProxyService service = serverProxy.GetService<IAccessUserPersonProxyService>();

         try
         {
            AccessUserPerson accessUser = service.GetById(id);

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserPersonMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>(id.ToString()) ?? viewPresenterManager.CreatePresenterInstance<IAccessUserPersonMasterDetailsViewPresenter>(id.ToString());
            ShowMode showMode = ShowMode.Document;
            MasterDetailsViewParameters viewParameters = new MasterDetailsViewParameters() {ParametersType=MasterDetailsViewParametersType.Default, Id = id, Caption = accessUser.Name };
            presenter.ShowView(showMode, viewParameters);
         }
         catch (Exception ex)
         {
            // Failures are only recorded here; no message is shown and nothing is returned to the
            // caller.
            LastException = ex;
         }
      }


      public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
      {
         throw new System.NotImplementedException();
      }


      public override TreeNodeImage[] GetUsedNodeImages()
      {
         return _usedNodeImages;
      }


      /// <summary>
      /// Hides the base property with a typed version; the getter casts whatever base.View holds to
      /// this node's view interface.
      /// </summary>
      public new IAssetReturnControlZoneExceptionPersonTreeNodeAssignView View
      {
         get { return (IAssetReturnControlZoneExceptionPersonTreeNodeAssignView)base.View; }
         set { base.View = value; }
      }


      /// <summary>
      /// Asks the current state to refresh the node from the data source before returning NodeData,
      /// so callers get the data that refresh produced.
      /// </summary>
      public TreeNodeData GetNodeData()
      {
         CurrentState.UpdateViewFromDatasource();
         return NodeData;
      }


      public override short SystemObjectCode => 2130;
   }
}
