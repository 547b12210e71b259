/*
 * Tree node presenter for one elevator system factor type mapping, loaded by the id the node view
 * reports. GetNodeDataFromDatasource fetches the entity through the server proxy, caches it and
 * builds the node caption, id and image key. IsSelectedEditableNode and IsSelectedDeletableNode
 * depend on that cache. Deletion, the modal edit dialog and the master-details document view each
 * fetch the record again by the same id. Failures are stored in LastException and returned as
 * result codes rather than rethrown.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands.Core;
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
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ElevatorFactorTypeMappingTreeNodeViewPresenter : TreeNodeViewPresenter<IElevatorFactorTypeMappingTreeNodeView>, IElevatorFactorTypeMappingTreeNodeViewPresenter, IElevatorFactorTypeMappingTreeNodeViewEvents
    {
        #region Members

        private const string ELEVATOR_SYSTEM_FACTOR_TYPE_MAPPING_IMAGE_KEY = "elevator_card";
        /// <summary>
        /// Holds a single image, built once in the constructor and returned unchanged by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by EditDialogResultCallback and read by ShowModalEditingView after the dialog call.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Entity from the last load. It is null before the first load and after a NodeNotExist
        /// result, and the editable and deletable checks return false while it is null.
        /// </summary>
        private ElevatorSystemFactorTypeMapping _elevatorFactorTypeMapping;

        #endregion Members

        #region Constructor

        public ElevatorFactorTypeMappingTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The system image service looks up the raster image by SystemObjectCode, so
                    // the image depends on that overridden property.
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCode),
                    Key = ELEVATOR_SYSTEM_FACTOR_TYPE_MAPPING_IMAGE_KEY
                }
            };
        }

        #endregion Constructor

        #region IElevatorFactorTypeMappingTreeNodeViewPresenter Members

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new ElevatorFactorTypeMappingTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Loads the node's own record and publishes it as NodeData. A failed lookup throws and
        /// leaves the cached entity as it was, while a lookup that returns null clears it.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IElevatorSystemFactorTypeMappingProxyService elevatorFactorTypeMappingService =
                serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();

            try
            {
                // The node id is cast to int before the lookup, so the record is found only if its
                // id fits in an int.
                int factorId = (int) View.GetNodeId();
                _elevatorFactorTypeMapping = elevatorFactorTypeMappingService.GetById(factorId);

                if (_elevatorFactorTypeMapping != null)
                {
                    // ChildNodesCount is 0 because this node never loads children, and ImageKey
                    // must match the key registered in _usedNodeImages.
                    NodeData = new TreeNodeData
                    {
                        Caption = _elevatorFactorTypeMapping.CredentialAuthenticationFactorType.Name.PrefixWith(_elevatorFactorTypeMapping.ID),
                        ChildNodesCount = 0,
                        Id = _elevatorFactorTypeMapping.ID,
                        ImageKey = ELEVATOR_SYSTEM_FACTOR_TYPE_MAPPING_IMAGE_KEY,
                        ViewType = typeof (IElevatorFactorTypeMappingTreeNodeView)
                    };
                    return GetDataFromDatasourceResult.Success;
                }
                return GetDataFromDatasourceResult.NodeNotExist;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override Boolean IsSelectedEditableNode()
        {
            // No record is loaded, because the load has not run or it returned NodeNotExist, so
            // editing is not offered.
            if (_elevatorFactorTypeMapping == null)
            {
                return false;
            }
            return base.IsSelectedEditableNode();
        }

        public override Boolean IsSelectedDeletableNode()
        {
            // This check returns false until a record has been loaded.
            if (_elevatorFactorTypeMapping == null)
            {
                return false;
            }
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Deletes the record the node points to, reading it fresh by id rather than using the
        /// cached entity. Each exception type maps to its own result code. The specific catches
        /// must come before the general Exception catch, or they would never be reached.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IElevatorSystemFactorTypeMappingProxyService elevatorFactorTypeMappingService =
                serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();

            try
            {
                int factorId = (int) View.GetNodeId();
                ElevatorSystemFactorTypeMapping elevatorSystemEntity = elevatorFactorTypeMappingService.GetById(factorId);
                if (elevatorSystemEntity != null)
                {
                    // The deleting operator is written to the entity before Delete, so the delete
                    // is attributed to that operator.
                    elevatorSystemEntity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    elevatorFactorTypeMappingService.Delete(elevatorSystemEntity, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after Delete returns without throwing.
                    LastDeletedRowId = factorId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.NodeNotExist;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.LinkedItemExist;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, but true is passed as Delete's third argument
        /// and every exception, including concurrency ones, becomes Failed.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IElevatorSystemFactorTypeMappingProxyService elevatorFactorTypeMappingService =
                serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();
            try
            {
                int factorId = (int) View.GetNodeId();
                ElevatorSystemFactorTypeMapping elevatorSystemEntity = elevatorFactorTypeMappingService.GetById(factorId);
                if (elevatorSystemEntity != null)
                {
                    // Make Deleted items are audited
                    elevatorSystemEntity.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    elevatorFactorTypeMappingService.Delete(elevatorSystemEntity, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = factorId;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NodeNotExist;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
            }
        }

        /// <summary>
        /// Does nothing. This node reports zero children and GetChildNodesDataFromDatasource loads
        /// none.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Maps the yes/no confirmation from the view loader to Yes or No. Any refusal of the
        /// prompt counts as No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.ElevatorSystemFactorTypeMappingDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Yes;
            }
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the edit dialog for this node's record and returns its result. The field is read
        /// right after ShowDialog, so the code relies on EditDialogResultCallback having run by the
        /// time ShowDialog returns.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int factorTypeMappingId = (int) View.GetNodeId();


            IViewPresenterManager viewPresenterManager =
            Services.GetService<IViewPresenterManager>();

            // The edit presenter is created with the id as a string parameter, and the same id is
            // passed again in EditViewParameters.
            IElevatorSystemFactorTypeMappingEditViewPresenter elevatorFactorTypeMappingEditViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IElevatorSystemFactorTypeMappingEditViewPresenter>(factorTypeMappingId.ToString());

            elevatorFactorTypeMappingEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters
            {
                Id = factorTypeMappingId
            });
            // LastUpdatedRowId is recorded only on Pass, so a canceled or failed edit leaves it
            // unchanged.
            if (_modalEditingViewResult == EditViewDialogResult.Pass)
            {
                LastUpdatedRowId = factorTypeMappingId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        /// <summary>
        /// Opens the master-details view for this mapping. The presenter type is chosen from the
        /// virtual controller's Type. For example, a mapping whose controller Type is 256 opens the
        /// Port presenter, and 1024 opens the Kone presenter. Any other value leaves the presenter
        /// null, so nothing is shown.
        /// </summary>
        public override void ShowDocumentView()
        {
            IElevatorSystemFactorTypeMappingMasterDetailsViewPresenter elevatorFactorTypeMappingMasterDetailsViewPresenter=null;
            int factorTypeMappingId = (int) View.GetNodeId();
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewPresenterManager viewPresenterManager =
                            Services.GetService<IViewPresenterManager>();
            IElevatorSystemFactorTypeMappingProxyService elevatorFactorTypeMappingService =
                serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();
            // This lookup is outside the try block, so an exception here goes straight to the
            // caller.
            ElevatorSystemFactorTypeMapping elevatorFactorTypeMapping = elevatorFactorTypeMappingService.GetById(factorTypeMappingId);
            int controllerTypeId = elevatorFactorTypeMapping.VirtualController.Type;

            switch (controllerTypeId)
            {
                case 1024:
                    // An existing presenter registered under this id string is reused. A new one
                    // is created only if GetPresenterInstance returns null.
                    elevatorFactorTypeMappingMasterDetailsViewPresenter =
                        viewPresenterManager.GetPresenterInstance<IKoneSystemFactorTypeMappingMasterDetailsViewPresenter>(factorTypeMappingId.ToString()) ??
                        viewPresenterManager.CreatePresenterInstance<IKoneSystemFactorTypeMappingMasterDetailsViewPresenter>(factorTypeMappingId.ToString());
                    break;
                case 256:
                    elevatorFactorTypeMappingMasterDetailsViewPresenter =
                        viewPresenterManager.GetPresenterInstance<IPortSystemFactorTypeMappingMasterDetailsViewPresenter>(factorTypeMappingId.ToString()) ??
                        viewPresenterManager.CreatePresenterInstance<IPortSystemFactorTypeMappingMasterDetailsViewPresenter>(factorTypeMappingId.ToString());
                    break;
            }

            try
            {
                // The record is fetched a second time to supply the caption. A failure here, or
                // inside ShowView, is stored in LastException and the method returns normally.
                ElevatorSystemFactorTypeMapping elevatorSystemFactorTypeMapping = elevatorFactorTypeMappingService.GetById(factorTypeMappingId);
                elevatorFactorTypeMappingMasterDetailsViewPresenter?.ShowView(ShowMode.Regular, new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.Edit,
                    Id = factorTypeMappingId,
                   Caption =elevatorSystemFactorTypeMapping.CredentialAuthenticationFactorTypeName,
               });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Reports success without loading anything, which matches the node's zero child count.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion IElevatorFactorTypeMappingTreeNodeViewPresenter Members

        #region Properties

        /// <summary>
        /// Hides the base View with a typed version that casts the base value to the elevator
        /// mapping view interface.
        /// </summary>
        public new IElevatorFactorTypeMappingTreeNodeView View
        {
            get { return (IElevatorFactorTypeMappingTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Also decides which system image the constructor loads for the node.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2176; }
        }

        #endregion Properties

    

        #region IElevatorFactorTypeMappingTreeNodeViewPresenter Members

        /// <summary>
        /// Has the current state refresh the view from the datasource, then returns the NodeData
        /// that refresh produced. CurrentState must implement IBaseTreeNodeViewState, or the cast
        /// throws.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IElevatorFactorTypeMappingTreeNodeViewPresenter Members
    }
}
