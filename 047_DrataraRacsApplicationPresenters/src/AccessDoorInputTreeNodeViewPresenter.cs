/*
 * Presents one access door input as a leaf node in the navigation tree. It loads the input through
 * the access door proxy service using the node id held by the view. It builds a TreeNodeData whose
 * caption is the input's name prefixed by its input id, and reports each outcome as a result enum
 * instead of throwing. Deleting does not remove the row directly: it reloads the parent access
 * door by the parent node id, records the current operator on it, and asks the proxy service to
 * unassign the input. Editing opens a modal edit presenter whose result comes back through a
 * callback stored in a field.
 */
#region

using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.Interface;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Provides access to the AccessDoorInputTreeNodeView, which is a view for a single access door input 
    /// that is related to the access doors and input object.
    /// </summary>
    /// <remarks>This class inherits from <see cref="TreeNodeViewPresenter{IAccessDoorInputTreeNodeView}"/> and 
    /// implements the <see cref="IAccessDoorInputTreeNodeViewPresenter"/> interface.
    /// 
    /// What is displayed?
    /// -------------------
    /// 
    /// The AccessDoorInputTreeNodeView displays an AccessDoorInput tree-node object:
    /// 
    /// Root
    /// |- AccessDoors
    ///     |- AccessDoor
    ///     |- AccessDoor
    ///     |- AccessDoor<---------------------[d]
    ///         |-------- AccessDoorReaders
    ///         |-------- AccessDoorInputs
    ///             |------ AccessDoorInput
    ///                 |------ AccessDoorInput
    ///                     |------ AccessDoorInput
    ///                         |------ AccessDoorInput [0] <---[AccessDoorInput will be displayed!!!]
    ///         |-------- AccessDoorOutputs 
    /// 
    /// 
    /// The relationship among the AccessDoorInput and AccessDoor table:
    /// 
    /// AccessDoorInput table
    ///     2 | 1 | 0
    ///     3 | 1 | 1
    ///     4 | 1 | 2
    ///     5 | 1 | 3
    ///     6 | 2 | 0
    ///     7 | 2 | 1
    ///  
    ///  1 <-- first column corresponds to the Id of the main object type, which is an AccessDoor (the unique identifier of the AccessDoor)
    ///  2 <-- second column corresponds to the Input object's Id (the unique identifier of Input entity)
    /// 
    /// </remarks>
    public class AccessDoorInputTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAccessDoorInputTreeNodeView>,
        IAccessDoorInputTreeNodeViewPresenter, IAccessDoorInputTreeNodeViewEvents
    {
        #region CONSTANTS
        /// <summary>
        /// Used both for the registered node image and as ImageKey on every TreeNodeData built
        /// here, so the two must match for the node to show the input icon.
        /// </summary>
        protected const string INPUT_IMAGE_KEY = "input";
        #endregion

        #region FIELDS
        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView once the
        /// dialog returns; the field keeps its value between calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region CONSTRUCTOR
        public AccessDoorInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessDoorInput),
                    Key = INPUT_IMAGE_KEY
                },
            };
        }
        #endregion
        #region PROTECTED METHODS
        /// <summary>
        /// Resolves the edit command from the command manager on each call rather than caching it.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(RacsCommands.EditAccessDoorInputCommand);
        }

        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(RacsCommands.DeleteAccessDoorInputCommand);
        }

        #endregion
        #region IBaseTreeNodeViewPresenter Members
        /// <summary>
        /// Reads the node id from the view, loads that access door input, and fills NodeData only
        /// when the row exists. A null result gives ObjectNotFound and leaves NodeData untouched.
        /// Any exception, including a failed id cast, is stored in LastException and reported as
        /// ExceptionThrown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();
            try
            {
                // GetNodeId returns an object, so this unboxing cast throws if the view holds
                // anything other than a boxed int; the catch below turns that into
                // ExceptionThrown.
                var accessDoorInputId = (int) View.GetNodeId();

                var accessDoorInput = accessDoorProxyService.GetAccessDoorInputById(accessDoorInputId);

                if (accessDoorInput != null)
                {
                    // ChildNodesCount is 0 because this node is a leaf;
                    // GetChildNodesDataFromDatasource loads no children for it.
                    NodeData =

                        new TreeNodeData
                        {
                            Caption = GetNodeCaption(accessDoorInput),
                            ChildNodesCount = 0,
                            Id = accessDoorInput.ID,
                            ImageKey = INPUT_IMAGE_KEY,
                            ViewType = typeof(IAccessDoorInputTreeNodeView),
                            ParentIdentity = accessDoorInput.AccessDoorID,
                            // Bug #22377 Nie wyswietla do jakiego paska statusu drzwi dany wejscie jest przypisany
                            Entity = accessDoorInput.Input
                        };

                    return GetDataFromDatasourceResult.CompletedSuccessfully;
                }

                return GetDataFromDatasourceResult.ObjectNotFound;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ExceptionThrown;
            }
        }
        /// <summary>
        /// Virtual so derived presenters can change the caption. For an input named "Door contact"
        /// with InputID 5, the name is prefixed with 5 in whatever format PrefixWith produces.
        /// </summary>
        protected virtual string GetNodeCaption(AccessDoorInput accessDoorInput)
        {
            return accessDoorInput.Input.Name.PrefixWith(accessDoorInput.InputID);
        }

        /// <summary>
        /// The node id is the access door input row, and the parent node id is its access door. The
        /// door is loaded first because the unassignment goes through the door entity, not through
        /// a delete of the input row.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();
            try
            {
                var accessDoorInputId = (int) View.GetNodeId();
                int accessDoorId = (int) View.GetParentNodeId();
                AccessDoor accessDoor = accessDoorProxyService.GetById(accessDoorId);
                // When the parent door is not found, nothing is removed, LastDeletedRowId is left
                // as it was, and the result reports the object as not deleted.
                if (accessDoor != null)
                {
                    // The operator id is stamped on the door before the remove call, so the door
                    // passed to the proxy service already carries it.
                    accessDoor.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    RemoveAssignedAccessDoorInput(accessDoorProxyService, accessDoor, accessDoorInputId);

                    // Set only after the remove call returns without throwing, so callers can rely
                    // on it naming a row that was actually unassigned.
                    LastDeletedRowId = accessDoorInputId;
                    return DeleteSelectedRowDataFromDatasourceResult.CompletedSuccessfully;
                }
                return
                    DeleteSelectedRowDataFromDatasourceResult.ObjectWasRelatedWithConditionDataObjectsAndMarkedAsNotDeleted;
            }
            catch (OptimisticConcurrencyException exc)
            {
                // The catch clauses run from specific to general. Each known data-layer exception
                // maps to its own result, and anything else falls through to ExceptionThrown.
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.FailedOptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException exc)
            {
                LastException = exc;
                return
                    DeleteSelectedRowDataFromDatasourceResult.
                        AssociatedObjectsCannotBeDeletedAndMarkedAsDeletedDueToConditionRelationObjects;
            }
            catch (UnlinkRelatedObjectsException exc)
            {
                LastException = exc;
                return
                    DeleteSelectedRowDataFromDatasourceResult.FailedToUnlinkRelationshipBetweenTwoDataBaseTransaction;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.ExceptionThrown;
            }
        }
        /// <summary>
        /// Always reports ExceptionThrown without touching the datasource; only
        /// DeleteNodeDataFromDatasource actually removes an input here.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ExceptionThrown;
        }

        /// <summary>
        /// Virtual hook around the proxy call; focusedRowId is the access door input row id taken
        /// from the node.
        /// </summary>
        protected virtual void RemoveAssignedAccessDoorInput(IAccessDoorProxyService accessDoorProxyService,
            AccessDoor accessDoor, int focusedRowId)
        {
            accessDoorProxyService.RemoveAssignedAccessDoorInput(accessDoor, focusedRowId);
        }

        /// <summary>
        /// Reports Ok without showing any view; no input is added from this leaf node.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Ok;
        }

        /// <summary>
        /// Reloads the row named by LastAddedRowId and builds its node data before handing off to
        /// the base method.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();
            try
            {
                // If no row is found, reading accessDoorInput.Input throws. The exception is
                // caught, LastException is set, and the base method is not called, so no node is
                // added.
                var accessDoorInput = accessDoorProxyService.GetAccessDoorInputById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = accessDoorInput.Input.Name.PrefixWith(accessDoorInput.ID),
                    ChildNodesCount = 0,
                    Id = accessDoorInput.ID,
                    ImageKey = INPUT_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorInputTreeNodeView),
                    ParentIdentity = accessDoorInput.AccessDoorID,
                    // Bug #22377 Nie wyswietla do jakiego paska statusu drzwi dany wejscie jest przypisany
                    Entity = accessDoorInput.Input
                };
                // NodeData is filled first so that it already holds the new row when the base
                // method runs.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                // The failure is swallowed. Because the method returns nothing, LastException is
                // the only trace of it.
                LastException = exc;
            }
        }

        /// <summary>
        /// Returns Yes only when the user confirms the removal prompt; any other answer gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(
              RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessDoorInputConfirmation,
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the edit presenter for this input, passing its id both as the run parameter and in
        /// EditViewParameters. It returns whatever result the callback stored.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var accessDoorInputId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessDoorInputEditViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessDoorInputEditViewPresenter>(
                    accessDoorInputId.ToString());

            accessDoorInputEditViewPresenter.ShowDialog(EditDialogResultCallback,
                new EditViewParameters {Id = accessDoorInputId});

            // The result is read right after ShowDialog returns. If the callback has not run by
            // then, the value left from an earlier call is used.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                this.LastUpdatedRowId = accessDoorInputId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        /// <summary>
        /// Throws on every call; no concurrency view exists for this node.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotSupportedException();
        }

        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Returns CompletedSuccessfully without loading anything, since an input node has no
        /// children.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.CompletedSuccessfully;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ExceptionThrown;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAccessDoorInputTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with a typed one. The getter casts base.View, so it throws if
        /// another view type was assigned, and the setter writes through to the base so both share
        /// one instance.
        /// </summary>
        public new IAccessDoorInputTreeNodeView View
        {
            get { return (IAccessDoorInputTreeNodeView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks CurrentState to update the view from the datasource first, then returns NodeData as
        /// it stands afterward.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Returns a fixed code, unlike the outputs presenter, whose code depends on the controller
        /// type.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1042; }
        }
     
        #endregion
    }
}
