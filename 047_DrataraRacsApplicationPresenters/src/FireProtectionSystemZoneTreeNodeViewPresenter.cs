/*
 * Builds and manages one tree node that stands for a fire protection system zone, together with
 * the child entries for the inputs in that zone. GetNodeDataFromDatasource loads the zone by the
 * view's node ID, records its virtual terminal ID and caches the zone's inputs in _inputs, using
 * their count as ChildNodesCount. GetChildNodesDataFromDatasource then reads only that cache, so
 * it must run after a successful node load. Both the zone and its inputs get their image, font
 * style and colour from their SynchronizationState. Deleting and editing follow the
 * confirm-or-modal-dialog pattern through the proxy service and an edit presenter callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FireProtectionSystemZoneTreeNodeViewPresenter : FireProtectionSystemObjectTreeNodeViewPresenter<IFireProtectionSystemZoneTreeNodeView>,
        IFireProtectionSystemZoneTreeNodeViewPresenter, IFireProtectionSystemZoneTreeNodeViewEvents
    {
        /// <summary>
        /// Created once in the constructor and returned unchanged on every GetUsedNodeImages call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Filled only by GetNodeDataFromDatasource and read by GetChildNodesDataFromDatasource. It
        /// stays null until the first successful load and keeps the list from the last load.
        /// </summary>
        private IList<FireProtectionSystemInput> _inputs;
        private const string FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY = "fire_protection_system_zone";
        private const string FIRE_PROTECTION_SYSTEM_ZONE_MISSED_IMAGE_KEY = "error_circle";

        /// <summary>
        /// The input keys are used for child nodes, but _usedNodeImages registers only the zone
        /// image and error_circle. That error key is shared by the zone and the input constants.
        /// </summary>
        private const string FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY = "error_circle";
        private const string FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY = "fire_protection_system_input";

        public FireProtectionSystemZoneTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService()
                        .GetRasterSystemObjectImage(2159),
                    Key = FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(SpecialImage.Error),
                    Key = FIRE_PROTECTION_SYSTEM_ZONE_MISSED_IMAGE_KEY
                },
            };
        }

        #region Over TreeNodeViewPresenter

        /// <summary>
        /// Fills NodeData for the zone and reports the outcome as a result value, catching every
        /// exception.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var proxy = Services.GetService<IServerProxy>();
                var proxyService = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
                var entity = proxyService.GetZoneById(id);
                // A missing zone returns RowDataNotFound before _inputs or the terminal ID are
                // touched, so both keep the values from any earlier load.
                if (entity == null)
                {
                    return GetDataFromDatasourceResult.RowDataNotFound;
                }

                FireProtectionSystemVirtualTerminalId = entity.VirtualTerminalID;

                // ToList makes a list from the proxy result, so ChildNodesCount and the later
                // child build both use this same fetched set of inputs.
                _inputs = proxyService.GetInputsByZoneId(id).ToList();

                // If the zone has three inputs, ChildNodesCount is 3. When SynchronizationState is
                // Yes, the node uses the error_circle image, italic plus strikeout text and the
                // Missed colour; any other state gives the regular image, regular style and black
                // text.
                NodeData = new TreeNodeData
                {
                    Caption = entity.UserFriendlyName,
                    ChildNodesCount = _inputs.Count,
                    Id = entity.ID,
                    ImageKey = entity.SynchronizationState == SynchronizationState.Yes
                                   ? FIRE_PROTECTION_SYSTEM_ZONE_MISSED_IMAGE_KEY
                                   : FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY,
                    ViewType = typeof(IFireProtectionSystemZoneTreeNodeView),
                    ParentIdentity = entity.VirtualTerminalID,
                    Entity = entity,
                    UseFontStyle = entity.SynchronizationState == SynchronizationState.Yes,
                    FontStyle = entity.SynchronizationState == SynchronizationState.Yes
                                    ? FontStyle.Italic | FontStyle.Strikeout
                                    : FontStyle.Regular,
                    UseForeColor = entity.SynchronizationState == SynchronizationState.Yes,
                    ForeColor = entity.SynchronizationState == SynchronizationState.Yes
                                    ? RacsSystemColors.GetFor(MiscColors.Missed)
                                    : Color.Black

                };

                return GetDataFromDatasourceResult.Successfull;
            }
            catch (Exception e)
            {
                // Failures here include proxy errors while listing inputs; any such failure leaves
                // _inputs as it was before this call.
                LastException = e;
                return GetDataFromDatasourceResult.Exception;
            }

        }

        /// <summary>
        /// Turns the cached inputs into child TreeNodeData without calling the server again.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                var childNodesData = new List<TreeNodeData>();

                // If _inputs is still null because no node load has succeeded, the foreach throws;
                // the catch below turns that into the Exception result.
                foreach (var input in _inputs)
                {
                    // Child entries set only caption, ID, view type and the same
                    // synchronization-based styling as the zone. They set no Entity,
                    // ParentIdentity or ChildNodesCount.
                    childNodesData.Add(new TreeNodeData
                    {
                        Caption = input.UserFriendlyName,
                        Id = input.ID,
                        ImageKey = input.SynchronizationState == SynchronizationState.Yes
                                       ? FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY
                                       : FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY,

                        UseFontStyle = input.SynchronizationState == SynchronizationState.Yes,
                        FontStyle = input.SynchronizationState == SynchronizationState.Yes
                                        ? FontStyle.Italic | FontStyle.Strikeout
                                        : FontStyle.Regular,
                        UseForeColor = input.SynchronizationState == SynchronizationState.Yes,

                        ForeColor = input.SynchronizationState == SynchronizationState.Yes
                                        ? RacsSystemColors.GetFor(MiscColors.Missed)
                                        : Color.Black,   
                        ViewType = typeof(IFireProtectionSystemInputTreeNodeView)


                    });

                    // The array is rebuilt after each input is added, so after the loop it holds
                    // every input. With no inputs this line never runs, and ChildNodesData keeps
                    // whatever value it had before.
                    ChildNodesData = childNodesData.ToArray();
                }

                return GetDataFromDatasourceResult.Successfull;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Exception;
            }
        }


        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Deletes the zone shown by this node and maps each expected exception type to its own
        /// result value.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var proxy = Services.GetService<IServerProxy>();
                var proxyService = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
                var id = (int)View.GetNodeId();

                // The zone is fetched again from the server instead of taken from NodeData.Entity,
                // so the delete call gets the current copy.
                var entity = proxyService.GetZoneById(id);
                if (entity == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.RowDataNotFound;
                }


                // The current operator's ID is stamped on the entity passed to the delete call.
                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // DeleteWithAutoUnlink comes from the base class; an UnlinkRelatedObjectsException
                // thrown here becomes UnlinkWillAffectRelatedObjectsProblem.
                proxyService.DeleteFireProtectionSystemZone(entity, DeleteWithAutoUnlink, true);

                // LastDeletedRowId is set only when the delete call returns without throwing.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Successfull;
            }
            catch(OptimisticConcurrencyException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Fail;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkWillAffectRelatedObjectsProblem;
            }
            catch (Exception e)
            {
                // The general catch stays last, because C# rejects a catch clause placed after one
                // for its base type.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
        }

        #endregion

        #region Over BaseTreeNodeViewPresenter

        /// <summary>
        /// Maps the yes/no answer of the zone delete confirmation to Ok or Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.FireProtectionSystemZoneDeleteConfirmation,
                                                StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Ok
                       : AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Opens the zone edit presenter as a modal dialog for this node's ID.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();

            var viewManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewManager.CreatePresenterInstance<IFireProtectionSystemZoneEditViewPresenter>(id.ToString());

            presenter.ShowDialog(EditDialogResultCallback,
                                 new EditViewParameters { Id = id });

            // This relies on EditDialogResultCallback having run before ShowDialog returned.
            // Otherwise the field still holds the previous dialog's result, or the enum default
            // the first time, and LastUpdatedRowId is set only when that value is Ok.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// The result is unboxed to EditViewDialogResult, so any other type passed by the dialog
        /// throws an InvalidCastException.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }
        #endregion


        /// <summary>
        /// Hides the base View with the zone-specific interface by casting the view that the base
        /// holds.
        /// </summary>
        public new IFireProtectionSystemZoneTreeNodeView View
        {
            get { return (IFireProtectionSystemZoneTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Matches the code the constructor uses to fetch the zone image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2159; }
        }

        /// <summary>
        /// Returns true only when the base check passes, NodeData.Entity is a
        /// FireProtectionSystemZone and its SynchronizationState is Yes.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (base.IsSelectedDeletableNode()
                && NodeData.Entity is FireProtectionSystemZone entity)
            {
                return entity.SynchronizationState == SynchronizationState.Yes;
            }

            return false;
        }
    }
}
