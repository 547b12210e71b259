using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
   /// <summary>
   /// The AccessDoorOutputTreeNodeViewPresenter class that provides the functionality for access door output tree node view.
   /// </summary>
   public class AccessDoorOutputTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessDoorOutputTreeNodeView>, IAccessDoorOutputTreeNodeViewPresenter, IAccessDoorOutputTreeNodeViewEvents
   {
      #region members

      /// <summary>
      /// The output node image key.
      /// </summary>
      protected const string OUTPUT_IMAGE_KEY = "output";
      /// <summary>
      /// The node images that used in tree view.
      /// </summary>
      private readonly TreeNodeImage[] _usedNodeImages;
      /// <summary>
      /// Represents results of modal editing.
      /// </summary>
      private EditViewDialogResult _modalEditingViewResult;

      #endregion

      #region constructor
      /// <summary>
      /// Initializes a new instance of the <see cref="AccessDoorOutputTreeNodeViewPresenter" /> class.
      /// </summary>
      /// <param name="services">Contains service instances of this presenter.</param>
      /// <param name="viewRunParameters">Contains parameters that are pass to this presenter at run.</param>
      public AccessDoorOutputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
         : base(services, viewRunParameters)
      {
         //adding images
         this._usedNodeImages = new TreeNodeImage[]
         {
            new TreeNodeImage()
            {
               // The output image comes from the system image service by object code, so the key
               // "output" must match the ImageKey set on every node this presenter builds,
               // otherwise the node shows no icon.
               Image = GetSystemImageService().GetRasterSystemObjectImage(1050),
               Key = OUTPUT_IMAGE_KEY
            }
         };
      }
      #endregion

      #region methods

      /// <summary>
      /// The method that returns edit command.
      /// </summary>
      /// <returns>Edit command of access door output.</returns>
      protected override ICommand GetEditCommand()
      {
         // The edit command is looked up by numeric code in the command manager, so this presenter
         // and the command registration must agree on the same code.
         ICommandManager manager = Services.GetService<ICommandManager>();
         return manager.GetCommand(1040);
      }

      /// <summary>
      /// The method that returns delete command.
      /// </summary>
      /// <returns>Delete command of access door output.</returns>
      protected override ICommand GetDeleteCommand()
      {
         // The delete command is resolved by code the same way as the edit command; a mismatch
         // leaves the node without a working delete action.
         ICommandManager manager = Services.GetService<ICommandManager>();
         return manager.GetCommand(1060);
      }

      /// <summary>
      /// Gets the data of node from datasource.
      /// </summary>
      /// <returns>Returns the result of the operation.</returns>
      public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
      {
         IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
         IAccessDoorProxyService service = serverProxy.GetService<IAccessDoorProxyService>();
         try
         {
            // The view holds the node id as an object, so this cast throws if the tree stores
            // anything other than a boxed int; the catch below turns that into Failed.
            int nodeId = (int)View.GetNodeId();
            AccessDoorOutput entity = service.GetAccessDoorOutputById(nodeId);

            // A missing row is reported as DatasourceUnavailable rather than Failed, so callers
            // can tell "deleted elsewhere" apart from an exception.
            if (entity != null)
            {
               // An output node is always a leaf (no child count), and its parent identity is the
               // door id, which the delete path later reads back as the parent node id.
               NodeData = new TreeNodeData()
               {
                  Caption = this.GetNodeCaption(entity),
                  ChildNodesCount = 0,
                  Id = entity.ID,
                  ImageKey = OUTPUT_IMAGE_KEY,
                  ViewType = typeof(IAccessDoorOutputTreeNodeView),
                  ParentIdentity = entity.AccessDoorID,
                  Entity = entity.Output
               };
               return GetDataFromDatasourceResult.Success;
            }
            else
            {
               return GetDataFromDatasourceResult.DatasourceUnavailable;
            }
         }
         catch (Exception ex)
         {
            // The exception is kept for the caller to report; nothing is rethrown from here.
            LastException = ex;
            return GetDataFromDatasourceResult.Failed;
         }
      }

      /// <summary>
      /// The method that returns node's caption.
      /// </summary>
      /// <param name="accessDoorOutput">AccessDoorOutput entity.</param>
      /// <returns>The node caption.</returns>
      protected virtual string GetNodeCaption(AccessDoorOutput accessDoorOutput)
      {
         // The caption is the output name prefixed with the output id, not the assignment id, so
         // two assignments of the same output show identical captions.
         return StringExtension.PrefixWith(accessDoorOutput.Output.Name, accessDoorOutput.OutputID);
      }

      /// <summary>
      /// Deletes row data from datasource.
      /// </summary>
      /// <returns>Returns the result of the operation.</returns>
      public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
      {
         IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
         IAccessDoorProxyService service = serverProxy.GetService<IAccessDoorProxyService>();
         try
         {
            int nodeId = (int)View.GetNodeId();
            // Removal goes through the parent door, so the parent node must be the door whose id
            // was set as ParentIdentity when the node was built.
            int parentNodeId = (int)View.GetParentNodeId();
            AccessDoor accessDoor = service.GetById(parentNodeId);
            if (accessDoor != null)
            {
               // The operator id is stamped on the door before removal so the change is attributed
               // to whoever removed the assignment.
               accessDoor.ModificationInfo.UpdatedBy = CurrentOperator.ID;
               service.RemoveAssignedAccessDoorOutput(accessDoor, nodeId);
               // LastDeletedRowId is set only after a successful removal; on any failure it keeps
               // its previous value.
               LastDeletedRowId = nodeId;
               return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            return DeleteSelectedRowDataFromDatasourceResult.DatasourceUnavailable;
         }
         catch (OptimisticConcurrencyException ex)
         {
            LastException = ex;
            return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
         }
         catch (DatabaseDeleteTransactionException ex)
         {
            LastException = ex;
            return DeleteSelectedRowDataFromDatasourceResult.ExecuteCommandException;
         }
         catch (UnlinkRelatedObjectsException ex)
         {
            LastException = ex;
            return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
         }
         catch (Exception ex)
         {
            LastException = ex;
            return DeleteSelectedRowDataFromDatasourceResult.Failed;
         }
      }

      /// <summary>
      /// Deletes the row data from datasource without handling concurrency.
      /// </summary>
      /// <returns>The result of the deleting operation.</returns>
      public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
      {
         // Deleting without concurrency handling is not offered for this node and always reports
         // Failed.
         return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
      }

      /// <summary>
      /// Shows the adding node value view in modal mode.
      /// </summary>
      /// <returns>The result of the AddViewDialogResult.</returns>
      public override AddViewDialogResult ShowModalAddingView()
      {
         // Outputs are not added from this node, so the add dialog is never shown and always
         // reports Cancel.
         return AddViewDialogResult.Cancel;
      }

      /// <summary>
      /// Adds child node to parent node and selects it.
      /// </summary>
      public override void AddChildNodeAndSelectIt()
      {
         IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
         IAccessDoorProxyService service = serverProxy.GetService<IAccessDoorProxyService>();
         try
         {
            // Unlike loading, there is no null check here: a missing row throws on the caption and
            // is only recorded in LastException, so the base add-and-select is skipped.
            AccessDoorOutput accessDoorOutput = service.GetAccessDoorOutputById(this.LastAddedRowId);
            // Entity is not set on this node, unlike the one built when loading it.
            NodeData = new TreeNodeData()
            {
               Caption = GetNodeCaption(accessDoorOutput),
               ChildNodesCount = 0,
               Id = accessDoorOutput.ID,
               ImageKey = OUTPUT_IMAGE_KEY,
               ViewType = typeof(IAccessDoorOutputTreeNodeView),
               ParentIdentity = accessDoorOutput.AccessDoorID
            };
            base.AddChildNodeAndSelectIt();
         }
         catch (Exception ex)
         {
            LastException = ex;
         }
      }

      /// <summary>
      /// Shows the accept message .
      /// </summary>
      /// <returns>AcceptQueryMessageDialogResult.</returns>
      public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
      {
         IViewLoader loader = this.Services.GetService<IViewLoader>();
         if (loader.QueryConfirmation(
            RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessDoorOutputConfirmation,
            StandardMessageBoxTitles.Confirmation))
         {
            return AcceptQueryMessageDialogResult.Accept;
         }
         else
         {
            return AcceptQueryMessageDialogResult.Cancel;
         }
      }

      /// <summary>
      /// The method that shows node editing value view.
      /// </summary>
      /// <returns>Returns the result of the operation.</returns>
      public override EditViewDialogResult ShowModalEditingView()
      {
         int nodeId = (int)View.GetNodeId();

         IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();
         // The node id is passed both as the presenter run parameter and as the edit parameter, so
         // the edit view opens on the same assignment.
         IAccessDoorOutputEditViewPresenter presenter = manager.CreatePresenterInstance<IAccessDoorOutputEditViewPresenter>(nodeId.ToString());
         presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters()
         {
            Id = nodeId
         });

         // This reads the field set by the callback, so it relies on ShowDialog being modal and
         // invoking the callback before returning; otherwise the previous dialog's result would be
         // used.
         if (this._modalEditingViewResult == EditViewDialogResult.Save)
         {
            // LastUpdatedRowId is recorded only on Save so a cancelled edit does not trigger a
            // refresh.
            this.LastUpdatedRowId = nodeId;
         }
         return this._modalEditingViewResult;
      }

      /// <summary>
      /// Handle modal edit dialog result.
      /// </summary>
      /// <param name="result">Represents result of dialog operation.</param>
      private void EditDialogResultCallback(object result)
      {
         this._modalEditingViewResult = (EditViewDialogResult)result;
      }

      /// <summary>
      /// The method that shows document.
      /// </summary>
      public override void ShowDocumentView()
      {
         // nothing to do here
      }

      /// <summary>
      /// Gets the childs nodes data from datasource.
      /// </summary>
      /// <returns>Returns the result of the operation.</returns>
      public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
      {
         try
         {
            // An output node has no children, so loading them always succeeds with nothing to
            // load.
            return GetDataFromDatasourceResult.Success;
         }
         catch (Exception ex)
         {
            LastException = ex;
            return GetDataFromDatasourceResult.Failed;
         }
      }

      /// <summary>
      /// Gets the used images for access door output tree node presenter.
      /// </summary>
      /// <returns>The used images of the AccessDoorOutputTreeNodeViewPresenter.</returns>
      public override TreeNodeImage[] GetUsedNodeImages()
      {
         return this._usedNodeImages;
      }

      #endregion

      #region properties
      /// <summary>
      /// Gets or sets the presenter's view.
      /// </summary>
      public new IAccessDoorOutputTreeNodeView View
      {
         get
         {
            return (IAccessDoorOutputTreeNodeView)base.View;
         }
         set
         {
            base.View = value;
         }
      }
      #endregion

      #region IAccessDoorOutputTreeNodeViewPresenterActions Members

      /// <summary>
      /// The method that returns a copy of node's data.
      /// </summary>
      /// <returns>Returns a copy of node's data.</returns>
      public TreeNodeData GetNodeData()
      {
         // The state refreshes the node from the datasource first, so the returned data reflects
         // the current row rather than the cached one.
         CurrentState.UpdateViewFromDatasource();
         return NodeData;
      }
      #endregion

      #region SystemObject implementation
      /// <summary>
      /// Gets the code of application system.
      /// </summary>
      public override Int16 SystemObjectCode
      {
         get
         {
            // The system object code identifies this node type to the application and matches the
            // image code used for the parent door folder.
            return 1042;
         }
      }
      #endregion
   }
}
