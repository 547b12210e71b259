/*
 * Shows one output assigned to an automation point as a leaf node in the navigation tree. Node
 * data, deletion and the display of a newly added child all go through the automation point proxy
 * service, which is obtained from the server proxy on each call. Failures are caught, stored in
 * LastException and turned into result codes instead of being thrown. Editing opens a modal edit
 * presenter whose callback writes the dialog result into a field, and ShowModalEditingView reads
 * that field once ShowDialog returns. Results pass back to the base class through NodeData,
 * LastDeletedRowId, LastUpdatedRowId and LastAddedRowId.
 */
using System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Commands.CommandManager;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Data.Concurrency;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointOutputTreeNodeViewPresenter : TreeNodeViewPresenter<IAutomationPointOutputTreeNodeView>, IAutomationPointOutputTreeNodeViewPresenter, IAutomationPointOutputTreeNodeViewEvents
    {
        #region Constructor
        
        /// <summary>
        /// Key of the one image registered in the constructor; every TreeNodeData built here sets
        /// ImageKey to the same value, so nodes refer to that registered image.
        /// </summary>
        protected const string OUTPUT_IMAGE_KEY = "output";
        /// <summary>
        /// Built once in the constructor, and GetUsedNodeImages returns this same array on every
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by EditDialogResultCallback while ShowDialog runs and read right after it returns;
        /// if the dialog never calls back, the value left from an earlier edit, or the enum
        /// default, is returned.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        public AutomationPointOutputTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[1] {
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(1050), Key = OUTPUT_IMAGE_KEY }
            };
        }
        #endregion

        #region Override Methods

        #region CommandManagement

        /// <summary>
        /// Looks the command up by its numeric code on each call; the outputs list presenter binds
        /// this same code as its assign command.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1040);
        }

        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(CommandCodes.Delete_AutomationPointOutput);
        }

        #endregion

        /// <summary>
        /// Uses the view's node ID as the output ID. A null lookup gives ObjectNotFound and leaves
        /// NodeData unchanged; a failed cast or service call gives ErrorDuringGettingData.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy ServerProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService sevice = ServerProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int outputId = (int)View.GetNodeId();
                AutomationPointOutput automationPointOutput = sevice.GetAutomationPointOutputById(outputId);
                if (automationPointOutput != null)
                {
                    // ChildNodesCount 0 marks a leaf, ParentIdentity links the node to its
                    // automation point, and Entity holds the Output itself rather than the
                    // assignment record.
                    NodeData = new TreeNodeData()
                    {
                        Caption = GetNodeCaption(automationPointOutput),
                        ChildNodesCount = 0,
                        Id = automationPointOutput.ID,
                        ImageKey = OUTPUT_IMAGE_KEY,
                        ViewType = typeof(IAutomationPointOutputTreeNodeView),
                        ParentIdentity = automationPointOutput.AutomationPointID,
                        Entity = automationPointOutput.Output
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                else
                    return GetDataFromDatasourceResult.ObjectNotFound;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorDuringGettingData;
            }
        }
        
        /// <summary>
        /// Virtual so a subclass can change the caption; used both when the node loads itself and
        /// when a newly added node is built.
        /// </summary>
        protected virtual string GetNodeCaption(AutomationPointOutput automationPointOutput)
        {
            return automationPointOutput.Output.Name.PrefixWith(automationPointOutput.OutputID);
        }

        /// <summary>
        /// Needs both IDs. The parent node ID selects the automation point to modify, and the node
        /// ID names the output to unassign from it. Each specific exception type maps to its own
        /// result code, and any other exception gives UnexpectedError. LastDeletedRowId is set only
        /// after the removal call returns.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy ServerProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService sevice = ServerProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int outputId = (int)View.GetNodeId();
                int parentId = (int)View.GetParentNodeId();
                AutomationPoint parentAutomationPoint = sevice.GetById(parentId);
                if (parentAutomationPoint != null)
                {
                    // Stamped on the parent entity before it is handed to the service, so the
                    // update carries the current operator's ID.
                    parentAutomationPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    sevice.RemoveAssignedAutomationPointOutput(parentAutomationPoint, outputId);
                    LastDeletedRowId = outputId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                
            }
            catch (OptimisticConcurrencyException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch(DatabaseDeleteTransactionException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionError;
            }
            catch (UnlinkRelatedObjectsException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.ErrorDuringUnlinkingRelatedObjects;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.UnexpectedError;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnexpectedError;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.ObjectAdded;
        }

        /// <summary>
        /// Rebuilds NodeData from LastAddedRowId. If the lookup returns null, reading its members
        /// throws, the exception is stored and the base method is never called, so no node is
        /// added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy ServerProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService sevice = ServerProxy.GetService<IAutomationPointProxyService>();
            try
            {
                AutomationPointOutput automationPointOutput = sevice.GetAutomationPointOutputById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = GetNodeCaption(automationPointOutput),
                    ChildNodesCount = 0,
                    Id = automationPointOutput.ID,
                    ImageKey = OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointOutputTreeNodeView),
                    ParentIdentity = automationPointOutput.AutomationPointID,
                    Entity = automationPointOutput.Output
                };
                // NodeData is assigned first so that it is already in place when the base method
                // runs.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }

        /// <summary>
        /// Returns Yes only when the user confirms the localized removal question; any other answer
        /// gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAutomationPointOutpuConfirmation,
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Reads _modalEditingViewResult right after ShowDialog, so it relies on the callback
        /// having run before ShowDialog returns. The node ID is passed both as the presenter's run
        /// parameter and in EditViewParameters.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();

            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            IAutomationPointOutputEditViewPresenter p = manager.CreatePresenterInstance<IAutomationPointOutputEditViewPresenter>(id.ToString());

            p.ShowDialog(EditDialogResultCallback,
                new EditViewParameters() { Id = id }
                );
            // LastUpdatedRowId is recorded only for ObjectUpdated; other results leave it
            // unchanged.
            if (_modalEditingViewResult == EditViewDialogResult.ObjectUpdated)
            {
                this.LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// A leaf with ChildNodesCount 0 has no child data to load, so this reports Success.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorDuringGettingData;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAutomationPointOutputTreeNodeViewPresenter Members

        #region IAutomationPointOutputsTreeNodeViewPresenterActions Members

        /// <summary>
        /// Hides the base View with the typed view interface; the getter casts the base value, and
        /// the setter stores into the base.
        /// </summary>
        public new IAutomationPointOutputTreeNodeView View
        {
            get { return (IAutomationPointOutputTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Refreshes through the current state before handing out NodeData, so callers see data
        /// read from the datasource.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        
        #endregion

        #region IAutomationPointOutputTreeNodeViewPresenterCommandStates Members

        /// <summary>
        /// Fixed code, the same value the outputs list presenter returns.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return 1077;
            }
        }
        #endregion

        #endregion
    }
}
