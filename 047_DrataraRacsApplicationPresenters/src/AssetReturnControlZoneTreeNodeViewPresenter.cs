/*
 * Presents one asset return control zone as a node in a navigation tree. It loads the zone through
 * the server proxy's zone service and turns it into TreeNodeData with an image key and three child
 * group nodes. The base TreeNodeViewPresenter works through the state objects that the three
 * factory overrides create, and it calls the data, delete, add, edit and document methods here
 * when the node is acted on. Most methods read the node id from the view and fetch fresh data from
 * the server. The fields hold only the last loaded zone, the node images and the two dialog
 * results. Failures in loading, deleting, adding child nodes and opening the document view are
 * caught and kept in LastException instead of being thrown.
 */
#region Using Directives

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
   /// <summary>
   /// The class implements its own presenter and events interfaces, so the state objects created
   /// below receive this one instance for every role.
   /// </summary>
   public class
      AssetReturnControlZoneTreeNodeViewPresenter : TreeNodeViewPresenter<IAssetReturnControlZoneTreeNodeView>,
         IAssetReturnControlZoneTreeNodeViewPresenter, IAssetReturnControlZoneTreeNodeViewEvents
   {
      #region Private Constants

      /// <summary>
      /// Each key is paired with an image in the constructor and reused as ImageKey in the node
      /// data, so a key here names the same image in both places.
      /// </summary>
      private const string ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY = "asset_return_control_zone";
      private const string ACCESS_POINT_IMAGE_KEY = "access_point";
      private const string ACCESS_USER_ASSET_IMAGE_KEY = "asset";
      private const string ACCESS_USER_PERSON_IMAGE_KEY = "person";

      #endregion

      #region Private Instance Variables

      /// <summary>
      /// Built once in the constructor and returned unchanged by GetUsedNodeImages. The readonly
      /// modifier fixes the array reference but not its entries.
      /// </summary>
      private readonly TreeNodeImage[] _usedNodeImages;
      /// <summary>
      /// Set only by GetNodeDataFromDatasource. The delete, edit and document methods fetch their
      /// own copy rather than reading this field.
      /// </summary>
      private AssetReturnControlZone _assetReturnControlZone;
      /// <summary>
      /// Written by AddDialogResultCallback and read by ShowModalAddingView right after ShowDialog.
      /// It is never reset, so it keeps the previous result until the callback writes again.
      /// </summary>
      private AddViewDialogResult _modalAddingViewResult;
      /// <summary>
      /// Written by EditDialogResultCallback and read by ShowModalEditingView in the same way, with
      /// no reset between dialogs.
      /// </summary>
      private EditViewDialogResult _modalEditingViewResult;

      #endregion

      #region Constructors

      public AssetReturnControlZoneTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
         : base(services, viewRunParameters)
      {
         // These calls run after the base constructor and before _usedNodeImages is assigned, so
         // none of them can use the images.
         InitCommandStates();
         BindCommands();
         CreateSates();

         // There is one image for the zone itself and one for each of its three child groups:
         // access points, assets and exception persons. The first raster code, 2130, is the same
         // value that SystemObjectCode returns.
         _usedNodeImages = new[]
         {
            new TreeNodeImage
            {
               Image = GetSystemImageService().GetRasterSystemObjectImage(2130),
               Key = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY
            },
            new TreeNodeImage
            {
               Image = GetSystemImageService().GetRasterSystemObjectImage(1031),
               Key = ACCESS_POINT_IMAGE_KEY
            },
            new TreeNodeImage
            {
               Image = GetSystemImageService().GetRasterSystemObjectImage(1028),
               Key = ACCESS_USER_ASSET_IMAGE_KEY
            },
            new TreeNodeImage
            {
               Image = GetSystemImageService().GetRasterSystemObjectImage(1027),
               Key = ACCESS_USER_PERSON_IMAGE_KEY
            }
         };
      }

      #endregion

      #region Private Methods

      private void InitCommandStates() { }

      private void CreateSates() { }

      private void BindCommands()
      {
         var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
      }

      #endregion

      #region Overridden Methods

      /// <summary>
      /// The base class obtains its states through these three overrides, and each factory passes
      /// this same presenter for all three constructor arguments.
      /// </summary>
      protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
      {
         return new AssetReturnControlZoneTreeNodeViewIdleState(this, this, this);
      }

      protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
      {
         return new AssetReturnControlZoneTreeNodeViewUpdatingNodeViewState(this, this, this);
      }

      protected override ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
      {
         return new AssetReturnControlZoneTreeNodeViewFillingChildNodesState(this, this, this);
      }

      public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
      {
         var serverProxy = Services.GetService<IServerProxy>();
         var assetReturnControlZoneProxyService =
            serverProxy.GetService<IAssetReturnControlZoneProxyService>();
         try
         {
            var id = (int) View.GetNodeId();

            // The field is overwritten even when the lookup returns null, so a missing zone clears
            // the zone loaded earlier.
            _assetReturnControlZone = assetReturnControlZoneProxyService.GetById(id);

            if (_assetReturnControlZone != null)
            {
               // A ChildNodesCount of 3 matches the three group nodes that
               // GetChildNodesDataFromDatasource builds. The caption joins the name and the zone
               // ID through PrefixWith.
               NodeData = new TreeNodeData
               {
                  Caption = _assetReturnControlZone.Name.PrefixWith(_assetReturnControlZone.ID),
                  ChildNodesCount = 3,
                  Id = _assetReturnControlZone.ID,
                  Entity = _assetReturnControlZone,
                  ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
                  ViewType = typeof(IAssetReturnControlZoneTreeNodeView)
               };

               return GetDataFromDatasourceResult.Success;
            }

            // Failed means no zone was found for the id, and NodeData keeps its earlier value.
            return GetDataFromDatasourceResult.Failed;
         }
         catch (Exception exc)
         {
            // The exception is stored for the caller, and NodeData is left unchanged.
            LastException = exc;
            return GetDataFromDatasourceResult.Exception;
         }
      }

      /// <summary>
      /// Re-reads the zone from the server and deletes it, giving each expected kind of failure its
      /// own result. The three specific catch clauses must come before the general Exception
      /// clause, which takes everything else.
      /// </summary>
      public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
      {
         var serverProxy = Services.GetService<IServerProxy>();
         var assetReturnControlZoneProxyService =
            serverProxy.GetService<IAssetReturnControlZoneProxyService>();
         var viewLoader = Services.GetService<IViewLoader>();
         try
         {
            // The wait dialog is opened inside the try, so the finally block closes it on every
            // path, including NotFound and every exception.
            viewLoader.ShowWaitDialog(null,
               StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle);
            var id = (int) View.GetNodeId();
            var assetReturnControlZone = assetReturnControlZoneProxyService.GetById(id);
            if (assetReturnControlZone != null)
            {
               // The entity is stamped with CurrentOperator.ID as UpdatedBy before it is passed to
               // Delete.
               assetReturnControlZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;

               // The last argument is false here, while the variant without concurrency handling
               // passes true. DeleteWithAutoUnlink comes from the base class.
               assetReturnControlZoneProxyService.Delete(assetReturnControlZone,
                  DeleteWithAutoUnlink, false);
               // LastDeletedRowId is set only after Delete returns without throwing.
               LastDeletedRowId = id;
               return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            // NotFound is returned when GetById gives null, and no delete is attempted.
            return DeleteSelectedRowDataFromDatasourceResult.NotFound;
         }
         catch (OptimisticConcurrencyException occExc)
         {
            LastException = occExc;
            return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
         }
         catch (DatabaseDeleteTransactionException ddtExc)
         {
            LastException = ddtExc;
            return DeleteSelectedRowDataFromDatasourceResult.ExceptionFromDatabase;
         }
         catch (UnlinkRelatedObjectsException ureExc)
         {
            LastException = ureExc;
            return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
         }
         catch (Exception exc)
         {
            LastException = exc;
            return DeleteSelectedRowDataFromDatasourceResult.Exception;
         }
         finally
         {
            viewLoader.CloseWaitDialog();
         }
      }

      /// <summary>
      /// Follows the same steps as DeleteNodeDataFromDatasource but passes true as the last Delete
      /// argument and has a single catch. Because of that, any failure, concurrency ones included,
      /// is reported as plain Exception.
      /// </summary>
      public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
         DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
      {
         var serverProxy = Services.GetService<IServerProxy>();
         var assetReturnControlZoneProxyService =
            serverProxy.GetService<IAssetReturnControlZoneProxyService>();
         var viewLoader = Services.GetService<IViewLoader>();
         try
         {
            viewLoader.ShowWaitDialog(null,
               StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle);
            var id = (int) View.GetNodeId();
            var assetReturnControlZone = assetReturnControlZoneProxyService.GetById(id);
            if (assetReturnControlZone != null)
            {
               assetReturnControlZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;

               assetReturnControlZoneProxyService.Delete(assetReturnControlZone,
                  DeleteWithAutoUnlink, true);

               LastDeletedRowId = id;
               return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
         }
         catch (Exception exc)
         {
            LastException = exc;
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Exception;
         }
         finally
         {
            viewLoader.CloseWaitDialog();
         }
      }

      /// <summary>
      /// A new add presenter is created on every call. Only when the stored result is Success is
      /// its AddedRowId copied to LastAddedRowId, which AddChildNodeAndSelectIt reads afterwards.
      /// </summary>
      public override AddViewDialogResult ShowModalAddingView()
      {
         var viewPresenterManager = Services.GetService<IViewPresenterManager>();
         var assetReturnControlZoneAddViewPresenter =
            viewPresenterManager.CreatePresenterInstance<IAssetReturnControlZoneAddViewPresenter>();
         assetReturnControlZoneAddViewPresenter.ShowDialog(AddDialogResultCallback);

         if (_modalAddingViewResult == AddViewDialogResult.Success)
         {
            LastAddedRowId = assetReturnControlZoneAddViewPresenter.AddedRowId;
         }

         return _modalAddingViewResult;
      }

      /// <summary>
      /// The untyped result is unboxed straight to the enum, so a value of any other type throws
      /// InvalidCastException here.
      /// </summary>
      private void AddDialogResultCallback(object result)
      {
         _modalAddingViewResult = (AddViewDialogResult) result;
      }

      /// <summary>
      /// Loads the zone by LastAddedRowId. If GetById returns null, reading Name throws, the
      /// exception is stored and base.AddChildNodeAndSelectIt is not called.
      /// </summary>
      public override void AddChildNodeAndSelectIt()
      {
         var serverProxy = Services.GetService<IServerProxy>();
         var assetReturnControlZoneProxyService =
            serverProxy.GetService<IAssetReturnControlZoneProxyService>();

         try
         {
            var assetReturnControlZone = assetReturnControlZoneProxyService.GetById(LastAddedRowId);

            // NodeData is replaced before the base call, so it now describes the added zone, with
            // the bare Name as its caption and no PrefixWith.
            NodeData = new TreeNodeData
            {
               Caption = assetReturnControlZone.Name,
               ChildNodesCount = 3,
               Id = assetReturnControlZone.ID,
               Entity = assetReturnControlZone,
               ImageKey = ASSET_RETURN_CONTROL_ZONE_IMAGE_KEY,
               ViewType = typeof(IAssetReturnControlZoneTreeNodeView)
            };

            base.AddChildNodeAndSelectIt();
         }
         catch (Exception exc)
         {
            LastException = exc;
         }
      }

      /// <summary>
      /// Returns Yes only when the user confirms the localized delete question, and No for any
      /// other answer.
      /// </summary>
      public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
      {
         var viewLoader = Services.GetService<IViewLoader>();
         if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AssetReturnControlZoneDeleteConfirmation,
            StandardMessageBoxTitles.Confirmation))
            return AcceptQueryMessageDialogResult.Yes;
         return AcceptQueryMessageDialogResult.No;
      }

      /// <summary>
      /// The edit presenter is keyed by the node id as a string and also receives the id in
      /// EditViewParameters. LastUpdatedRowId is set only when the callback reported Success.
      /// </summary>
      public override EditViewDialogResult ShowModalEditingView()
      {
         var id = (int) View.GetNodeId();

         var viewPresenterManager = Services.GetService<IViewPresenterManager>();
         var assetReturnControlZoneEditViewPresenter =
            viewPresenterManager.CreatePresenterInstance<IAssetReturnControlZoneEditViewPresenter>(id.ToString());
         assetReturnControlZoneEditViewPresenter.ShowDialog(EditDialogResultCallback,
            new EditViewParameters {Id = id});

         if (_modalEditingViewResult == EditViewDialogResult.Success)
         {
            LastUpdatedRowId = id;
         }

         return _modalEditingViewResult;
      }

      private void EditDialogResultCallback(object result)
      {
         _modalEditingViewResult = (EditViewDialogResult) result;
      }

      /// <summary>
      /// Always returns Retry without showing any view.
      /// </summary>
      public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
      {
         return OptimisticConcurrencyViewDialogResult.Retry;
      }

      public override void ShowDocumentView()
      {
         var id = (int) View.GetNodeId();

         var viewPresenterManager = Services.GetService<IViewPresenterManager>();
         // An existing details presenter keyed by this id is reused, and a new one is created only
         // when GetPresenterInstance returns null.
         var assetReturnControlZoneMasterDetailsViewPresenter =
            viewPresenterManager.GetPresenterInstance<IAssetReturnControlZoneMasterDetailsViewPresenter>(id.ToString()) ??
            viewPresenterManager.CreatePresenterInstance<IAssetReturnControlZoneMasterDetailsViewPresenter>
               (id.ToString());

         var serverProxy = Services.GetService<IServerProxy>();
         var assetReturnControlZoneProxyService =
            serverProxy.GetService<IAssetReturnControlZoneProxyService>();

         // If the zone no longer exists, reading Name throws, the exception is stored and the view
         // is not shown, although the presenter may already have been created.
         try
         {
            var assetReturnControlZone = assetReturnControlZoneProxyService.GetById(id);
            assetReturnControlZoneMasterDetailsViewPresenter.ShowView(ShowMode.Document,
               new MasterDetailsViewParameters
               {
                  ParametersType = MasterDetailsViewParametersType.AssetReturnControlZoneMasterDetailsParameters,
                  Id = id,
                  Caption = assetReturnControlZone.Name
               });
         }
         catch (Exception exc)
         {
            LastException = exc;
         }
      }

      /// <summary>
      /// Builds three group nodes under the zone, in this order: access points, assets and
      /// exception persons. Each group carries the zone's ID rather than an item ID, ParentIdentity
      /// 0, and the count of items the service returns. For example, a zone with 4 points, 0 assets
      /// and 2 persons gives counts of 4, 0 and 2.
      /// </summary>
      public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
      {
         var serverProxy = Services.GetService<IServerProxy>();
         var assetReturnControlZoneProxyService =
            serverProxy.GetService<IAssetReturnControlZoneProxyService>();
         try
         {
            var accessPointAssetReturnControlZoneId = (int) View.GetNodeId();
            // These are three separate server calls. If any of them throws, ChildNodesData is not
            // touched and Exception is returned.
            var accessPoints = assetReturnControlZoneProxyService.GetPoints(accessPointAssetReturnControlZoneId);
            var accessUserAssets = assetReturnControlZoneProxyService.GetAssets(accessPointAssetReturnControlZoneId);
            var accessUserPersons = assetReturnControlZoneProxyService.GetPersons(accessPointAssetReturnControlZoneId);

            var childNodeData = new List<TreeNodeData>
            {
               new TreeNodeData
               {
                  Caption = SystemObjectsNamesLocalization.AccessPointPlural,
                  ChildNodesCount = accessPoints.Count,
                  Id = accessPointAssetReturnControlZoneId,
                  ImageKey = ACCESS_POINT_IMAGE_KEY,
                  ViewType = typeof(IAssetReturnControlZoneAccessPointsTreeNodeView),
                  ParentIdentity = 0
               },
               new TreeNodeData
               {
                  Caption = SystemObjectsNamesLocalization.AccessUserAssetPlural,
                  ChildNodesCount = accessUserAssets.Count,
                  Id = accessPointAssetReturnControlZoneId,
                  ImageKey = ACCESS_USER_ASSET_IMAGE_KEY,
                  ViewType = typeof(IAssetReturnControlZoneAssetsTreeNodeView),
                  ParentIdentity = 0
               },
               new TreeNodeData
               {
                  Caption = AccessConfigurationTreeViewLocalization.TreeNodeExceptionPersonsText,
                  ChildNodesCount = accessUserPersons.Count,
                  Id = accessPointAssetReturnControlZoneId,
                  ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
                  ViewType = typeof(IAssetReturnControlZoneExceptionPersonsTreeNodeView),
                  ParentIdentity = 0
               }
            };
            // ChildNodesData is assigned only after all three lookups have succeeded.
            ChildNodesData = childNodeData.ToArray();

            return GetDataFromDatasourceResult.Success;
         }
         catch (Exception exc)
         {
            LastException = exc;
            return GetDataFromDatasourceResult.Exception;

         }
      }

      public override TreeNodeImage[] GetUsedNodeImages()
      {
         // The same array instance is returned on every call.
         return _usedNodeImages;
      }
      #endregion

      #region Public Properties

      /// <summary>
      /// Hides the base View with a typed property. The getter casts whatever base.View holds, so
      /// it throws InvalidCastException if that object is another view type.
      /// </summary>
      public new IAssetReturnControlZoneTreeNodeView View
      {
         get => (IAssetReturnControlZoneTreeNodeView) base.View;
         set => base.View = value;
      }

      /// <summary>
      /// Asks the current state to refresh from the data source first, so the NodeData returned
      /// includes whatever that refresh loaded.
      /// </summary>
      public TreeNodeData GetNodeData()
      {
         CurrentState.UpdateViewFromDatasource();
         return NodeData;
      }


      /// <summary>
      /// This is the same code that the constructor passes for the zone's own image.
      /// </summary>
      public override short SystemObjectCode => 2130;

      /// <summary>
      /// Queries the system parameter from the server on every read, with no caching here. It is
      /// true only when the configured field is SortByField.Title.
      /// </summary>
      protected override bool SortChildsByCaption
      {
         get
         {
            var serverProxy = Services.GetService<IServerProxy>();
            var systemParametersService = serverProxy.GetService<ISystemParametersService>();
            var sortBy = systemParametersService.GetNavigationTreeSortByField();
            return sortBy == SortByField.Title;
         }
      }

      #endregion
   }
}
