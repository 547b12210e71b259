/*
 * Presents one tree node for a control command assigned to a power supply. It loads the node's
 * caption, image key and parent link through the power supply proxy service, which it gets from
 * the server proxy. The node id read from the view identifies the assignment, and the parent node
 * id identifies the power supply; deletion needs that parent because removal goes through the
 * power supply entity. Editing opens a separate presenter as a dialog, and its result comes back
 * through a callback into a field. Adding fills NodeData from LastAddedRowId before letting the
 * base class insert and select the node. The node is a leaf: its child count is zero, and its
 * child load reports success without loading anything.
 */
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Failures in data calls are not rethrown; they are kept in LastException and turned into a
    /// result value for the caller.
    /// </summary>
    public class PowerSupplyControlCommandTreeNodeViewPresenter : TreeNodeViewPresenter<IPowerSupplyControlCommandTreeNodeView>, IPowerSupplyControlCommandTreeNodeViewPresenter, IPowerSupplyControlCommandTreeNodeViewEvents
    {
        #region Constants
        /// <summary>
        /// Both NodeData.ImageKey and the single entry in _usedNodeImages read this constant, so
        /// the node's image key and the registered image stay matched.
        /// </summary>
        private const string CONTROL_COMMAND_KEY = "control_command";
        #endregion

        #region Fields
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Ctor
        public PowerSupplyControlCommandTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter. The raster image for numeric system object code 1082 is
            // fetched from the system image service and paired with CONTROL_COMMAND_KEY, and
            // GetUsedNodeImages hands out this same array.
            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[] { new Dratara.Application.Views.TreeView.Core.TreeNodeImage { 
                                                                                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1082),
                                                                                                   Key = CONTROL_COMMAND_KEY } };
        }
        #endregion

        #region Overrides

        protected override Dratara.Application.Commands.ICommand GetEditCommand()
        {
            // The command manager is resolved on every call, and the command returned is the one
            // registered under the edit code; the delete override below works the same way with
            // its own code.
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(RACSCommandCodes.EditPowerSupplyControlCommandForm);
        }

        protected override Dratara.Application.Commands.ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(RACSCommandCodes.DeletePowerSupplyControlCommandForm);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IPowerSupplyProxyService powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                //Identyfikator Z TreeNode'a
                int powerSupplyControlCommandId = View.GetNodeId();

                // A null result means no assignment has this id, which maps to EntityNotExist
                // below rather than to Error.
                PowerSupplyControlCommand powerSupplyFunctionKey = powerSupplyProxyService.GetPowerSupplyControlCommandById(powerSupplyControlCommandId);

                if (powerSupplyFunctionKey != null)
                {
                    // The caption is ControlCommand.Name passed through PrefixWith with
                    // ControlCommandID. ParentIdentity carries the power supply id, which links
                    // the node under its power supply. A null ControlCommand throws here and ends
                    // in the Error result.
                    NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                    {
                        Caption = powerSupplyFunctionKey.ControlCommand.Name.PrefixWith(powerSupplyFunctionKey.ControlCommandID),
                        ChildNodesCount = 0,
                        Id = powerSupplyFunctionKey.ID,
                        ImageKey = CONTROL_COMMAND_KEY,
                        ViewType = typeof(IPowerSupplyControlCommandTreeNodeView),
                        ParentIdentity = powerSupplyFunctionKey.PowerSupplyID
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.EntityNotExist;
            }
            catch (Exception x)
            {
                // Any failure, including one from the proxy call, is kept in LastException and
                // reported as Error.
                LastException = x;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IPowerSupplyProxyService powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                int powerSupplyFunctionKeyId = View.GetNodeId();
                // The parent node id is the power supply id. The assignment is removed through the
                // loaded power supply, not by deleting the command record on its own.
                int powerSupplyId = View.GetParentNodeId();

                PowerSupply powerSupply = powerSupplyProxyService.GetById(powerSupplyId);

                if (powerSupply != null)
                {
                    // Stamped before the remove call, so the current operator's id travels with
                    // the power supply passed to it.
                    powerSupply.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    powerSupplyProxyService.RemoveAssignedPowerSupplyControlCommand(powerSupply, powerSupplyFunctionKeyId);

                    // Recorded only on success; a failed or skipped delete leaves LastDeletedRowId
                    // unchanged.
                    LastDeletedRowId = powerSupplyFunctionKeyId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.EntityNotExist;
            }
            catch (OptimisticConcurrencyException x)
            {
                // Each known failure type maps to its own result code. The general Exception catch
                // must stay last, since C# rejects a catch that follows one for a base type.
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyExceptionOccurrence;
            }
            catch (DatabaseDeleteTransactionException x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteConstraintExceptionOccurrence;
            }
            catch (UnlinkRelatedObjectsException x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsExceptionOccurrence;
            }
            catch (Exception x)
            {
                LastException = x;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Ok;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IPowerSupplyProxyService powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                // Loads the assignment just added, using LastAddedRowId. If the lookup returns
                // null, reading ControlCommand throws, the exception lands in LastException, and
                // the base insertion below is skipped.
                var powerSupplyControlCommand = powerSupplyProxyService.GetPowerSupplyControlCommandById(LastAddedRowId);

                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                               {
                                   Caption = powerSupplyControlCommand.ControlCommand.Name.PrefixWith(powerSupplyControlCommand.ControlCommandID),
                                   ChildNodesCount = 0,
                                   Id = powerSupplyControlCommand.ID,
                                   ImageKey = CONTROL_COMMAND_KEY,
                                   ViewType = typeof(IPowerSupplyControlCommandTreeNodeView),
                                   ParentIdentity = powerSupplyControlCommand.PowerSupplyID
                               };

                // Placed after NodeData is assigned; any exception above skips this call.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception x)
            {
                LastException = x;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Gives Yes only when the localized remove-assignment question returns true; any false
            // return gives No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPowerSupplyControlCommandConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Written by EditDialogResultCallback and read back in ShowModalEditingView. It persists
        /// between calls, so it keeps a stale value if the callback does not run.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        public override Dratara.Application.Presenters.Core.EditViewDialogResult ShowModalEditingView()
        {
            int nodeId = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();

            // The node id is passed twice: as the presenter's run parameter string and as
            // EditViewParameters.Id.
            IPowerSupplyControlCommandEditViewPresenter view = viewPresenterManager.CreatePresenterInstance<IPowerSupplyControlCommandEditViewPresenter>(nodeId.ToString());

            view.ShowDialog(EditDialogResultCallback,
                    new Dratara.Application.Presenters.StandardView.Core.EditViewParameters { Id = nodeId },
                    null);

            // Read right after ShowDialog returns, so this relies on the callback having stored
            // the result by then. Only an Ok result marks the node as updated through
            // LastUpdatedRowId.
            if (_modalEditingViewResult == Dratara.Application.Presenters.Core.EditViewDialogResult.Ok)
            {
                this.LastUpdatedRowId = nodeId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // Direct cast, so a result object of any other type throws InvalidCastException here.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // No children are loaded; the try block only returns Success, which matches the
                // ChildNodesCount of zero set on this node.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception x)
            {
                LastException = x;
                return GetDataFromDatasourceResult.Error;
            }
        }
        #endregion

        #region IPowerSupplyControlCommandTreeNodeViewPresenter Members

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IPowerSupplyControlCommandTreeNodeView View
        {
            // Hides the base View with the typed interface. The getter casts, so a base view of
            // another type throws InvalidCastException; the setter stores straight into the base.
            get => (IPowerSupplyControlCommandTreeNodeView)base.View;
            set => base.View = value;
        }

        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // The current state's refresh runs first, so the NodeData returned is whatever that
            // refresh left in place.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// This is the same code, 1083, that the function keys root presenter returns.
        /// </summary>
        public override short SystemObjectCode => 1083;

        #endregion
    }

}
