/*
 * Builds and manages one tree node that stands for a fire protection system output, in a presenter
 * that works between the view, the server proxy and the edit and confirmation dialogs.
 * GetNodeDataFromDatasource fetches the output by the view's node ID and turns it into a leaf
 * TreeNodeData, whose image, font and colour depend on its SynchronizationState. It also records
 * the owning virtual terminal ID in the base class. Deletion first asks for confirmation, then
 * fetches the entity again and deletes it through the proxy. Editing opens a modal edit presenter
 * whose result comes back through a callback field.
 */
using System;
using System.Drawing;

using Dratara.Application.Presenters.Core;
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
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FireProtectionSystemOutputTreeNodeViewPresenter : FireProtectionSystemObjectTreeNodeViewPresenter<IFireProtectionSystemOutputTreeNodeView>, IFireProtectionSystemOutputTreeNodeViewPresenter, IFireProtectionSystemOutputTreeNodeViewEvents
    {
        /// <summary>
        /// Built once in the constructor and returned as the same array on every GetUsedNodeImages
        /// call; it holds one image for each image key below.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// These keys must match the Key values in _usedNodeImages, because
        /// GetNodeDataFromDatasource chooses a node image only by key.
        /// </summary>
        private const string FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY = "fire_protection_system_output";
        private const string FIRE_PROTECTION_SYSTEM_OUTPUT_MISSED_IMAGE_KEY = "error_circle";


        public FireProtectionSystemOutputTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(2161),
                    Key = FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY
                },

                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetSpecialImage(SpecialImage.Error),
                    Key = FIRE_PROTECTION_SYSTEM_OUTPUT_MISSED_IMAGE_KEY
                },
            };
        }

        #region Over TreeNodeViewPresenter

        /// <summary>
        /// Fills NodeData for this node and reports the outcome as a result value, never as a
        /// thrown exception.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var proxy = Services.GetService<IServerProxy>();
                var proxyService = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
                var entity = proxyService.GetOutputById(id);
                // When no output exists for the ID, NodeData and
                // FireProtectionSystemVirtualTerminalId stay unchanged and the caller gets
                // RowDataNotFound.
                if (entity == null)
                {
                    return GetDataFromDatasourceResult.RowDataNotFound;
                }

                // The base class keeps the terminal ID, and the same value becomes ParentIdentity
                // below, which links this node under its terminal.
                FireProtectionSystemVirtualTerminalId = entity.VirtualTerminalID;

                // Outputs get no child nodes, so ChildNodesCount is fixed at 0. When
                // SynchronizationState is Yes, the node uses the error_circle image, italic plus
                // strikeout text and the Missed colour. Any other state gives the regular image,
                // regular style and black text.
                NodeData = new TreeNodeData
                {
                    Caption = entity.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = entity.ID,
                    ImageKey = entity.SynchronizationState == SynchronizationState.Yes
                                   ? FIRE_PROTECTION_SYSTEM_OUTPUT_MISSED_IMAGE_KEY
                                   : FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IFireProtectionSystemOutputTreeNodeView),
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
                // Any failure, including in the proxy lookups, is kept in LastException so the
                // caller can inspect it after getting the Exception result.
                LastException = e;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Deletes the output shown by this node and maps each expected exception type to its own
        /// result value.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var proxy = Services.GetService<IServerProxy>();
                var proxyService = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
                var id = (int)View.GetNodeId();

                // The entity is fetched again rather than taken from NodeData.Entity, so the
                // delete call gets the server's current copy of the row.
                var entity = proxyService.GetOutputById(id);
                if (entity == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.RowDataNotFound;
                }


                // The current operator's ID is stamped on the entity before it is passed to the
                // delete call.
                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                proxyService.DeleteFireProtectionSystemOutput(entity, DeleteWithAutoUnlink, true);

                // LastDeletedRowId is set only after the delete call returns without throwing.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Successfull;
            }
            catch (OptimisticConcurrencyException e)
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
                // This general catch must stay after the specific ones, since C# rejects a catch
                // clause that follows one for a base type.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
        }

        #endregion

        #region Over BaseTreeNodeViewPresenter

        /// <summary>
        /// Maps the yes/no answer of the confirmation box to Ok or Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.FireProtectionSystemOutputDeleteConfirmation,
                                                StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Ok
                       : AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Opens the output edit presenter as a modal dialog for this node's ID and returns the
        /// dialog result.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();

            var viewManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewManager.CreatePresenterInstance<IFireProtectionSystemOutputEditViewPresenter>(id.ToString());

            presenter.ShowDialog(EditDialogResultCallback,
                                 new EditViewParameters { Id = id });

            // This reads the value that EditDialogResultCallback stored. It reflects this dialog
            // only if the callback ran before ShowDialog returned; otherwise it keeps the previous
            // result, or the enum default the first time.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// The boxed result is cast to EditViewDialogResult, so the dialog must pass that type or
        /// an InvalidCastException is thrown.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }
        #endregion


        /// <summary>
        /// Hides the base View with the output-specific interface; the getter casts whatever view
        /// the base holds.
        /// </summary>
        public new IFireProtectionSystemOutputTreeNodeView View
        {
            get { return (IFireProtectionSystemOutputTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// The same code the constructor passes to GetRasterSystemObjectImage for the node image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2161; }
        }

        /// <summary>
        /// A node can be deleted only when the base check allows it, NodeData.Entity is a
        /// FireProtectionSystemOutput and its SynchronizationState is Yes; any other case returns
        /// false.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (base.IsSelectedDeletableNode()
                && NodeData.Entity is FireProtectionSystemOutput entity)
            {
                return entity.SynchronizationState == SynchronizationState.Yes;
            }

            return false;
        }
    }
}
