/*
 * Presents one alarm zone control command, a link between an alarm zone and a control command, as
 * a leaf node in a tree view, and handles its edit and delete commands. Node data is built from
 * the alarm zone proxy in two places, after a plain load and after an add, with the same caption,
 * image key and parent. Deletion removes the assignment from the parent alarm zone and maps known
 * exception types to distinct results. Editing runs a modal edit presenter whose callback stores
 * the dialog result. Failures while loading, adding and deleting are kept in LastException instead
 * of being thrown to the caller.
 */
using System;
using System.Drawing;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    [global::Dratara.Application.Commands.CommandBinding(typeof(global::Dratara.Racs.Application.Presenters.StandardView.CommandHandlersMap.ViewCommandsMap))]
    public class AlarmZoneControlCommandTreeNodeViewPresenter : global::Dratara.Application.Presenters.TreeView.Core.TreeNodeViewPresenter<global::Dratara.Racs.Application.Views.TreeView.IAlarmZoneControlCommandTreeNodeView>, global::Dratara.Racs.Application.Presenters.TreeView.IAlarmZoneControlCommandTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IAlarmZoneControlCommandTreeNodeViewEvents
    {
        #region Private Constants

        private const string CONTROL_COMMAND_IMAGE_KEY = "control_command";

        #endregion

        #region Private Fields

        /// <summary>
        /// The single image this node uses, created in the constructor and returned by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly global::Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Result of the last edit dialog, written by EditDialogResultCallback and read right after
        /// ShowDialog in ShowModalEditingView.
        /// </summary>
        private global::Dratara.Application.Presenters.Core.EditViewDialogResult _modalEditingViewResult;

        #endregion

        #region Constructors

        public AlarmZoneControlCommandTreeNodeViewPresenter(global::Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new global::Dratara.Application.Views.TreeView.Core.TreeNodeImage[]
            {
                new global::Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    // The image is fetched by numeric code from the system image service. It is
                    // registered under CONTROL_COMMAND_IMAGE_KEY, the key used by every NodeData
                    // built in this class.
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1082),
                    Key = CONTROL_COMMAND_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// AlarmZoneControlCommand TreeView Presenter View Interface
        /// </summary>
        public new global::Dratara.Racs.Application.Views.TreeView.IAlarmZoneControlCommandTreeNodeView View
        {
            // Hides the base View with the specific view interface. The getter casts base.View, so
            // a different view type throws.
            get { return (global::Dratara.Racs.Application.Views.TreeView.IAlarmZoneControlCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Get the last read data from datasource
        /// </summary>
        /// <returns>TreeNodeData</returns>
        public global::Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // Refreshes through the current state first, so the returned NodeData reflects that
            // update.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region In Base Class Implemented Methods

        /// <summary>
        /// Get Edit Command
        /// </summary>
        /// <returns>ICommand</returns>
        protected override global::Dratara.Application.Commands.ICommand GetEditCommand()
        {
            // The edit command is looked up by its numeric code in the command manager on every
            // call.
            var commandManager = Services.GetService<global::Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(1146);
        }

        /// <summary>
        /// Get Delete Command
        /// </summary>
        /// <returns>ICommand</returns>
        protected override global::Dratara.Application.Commands.ICommand GetDeleteCommand()
        {
            // Same lookup as GetEditCommand, with the code of the delete command.
            var commandManager = Services.GetService<global::Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(1147);
        }

        /// <summary>
        /// Get the last read data from datasource by given parameter
        /// </summary>
        public override global::Dratara.Application.Presenters.Core.GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var alarmZonesProxyService = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.IAlarmZoneProxyService>();
            try
            {
                var id = (int)View.GetNodeId();
                // The record is looked up by the link id taken from the view.
                var data = alarmZonesProxyService.GetAlarmZoneControlCommandById(id);
                if (data != null)
                {
                    NodeData = new global::Dratara.Application.Views.TreeView.Core.TreeNodeData
                    {
                        // The caption comes from the linked control command, its Name prefixed via
                        // PrefixWith with its ControlCommandID. The node Id is the link record's
                        // own ID, and the parent is the alarm zone.
                        Caption = data.ControlCommand.Name.PrefixWith(data.ControlCommandID),
                        ChildNodesCount = 0,
                        Id = data.ID,
                        ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                        ViewType = typeof(global::Dratara.Racs.Application.Views.TreeView.IAlarmZoneControlCommandTreeNodeView),
                        ParentIdentity = data.AlarmZoneID
                    };
                    return global::Dratara.Application.Presenters.Core.GetDataFromDatasourceResult.Succsess;
                }
                else
                    return global::Dratara.Application.Presenters.Core.GetDataFromDatasourceResult.DataNotFound;
            }
            catch (Exception ex)
            {
                // Any failure is kept in LastException and reported as UnknowError.
                LastException = ex;
                return global::Dratara.Application.Presenters.Core.GetDataFromDatasourceResult.UnknowError;
            }
        }

        public override global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var proxyAlarmZonesService = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.IAlarmZoneProxyService>();
            try
            {
                var id = (int)View.GetNodeId();
                // The parent node id is the alarm zone id, used to load the zone that owns this
                // assignment.
                var parentId = (int)View.GetParentNodeId();
                var alarmZone = proxyAlarmZonesService.GetById(parentId);
                // A missing alarm zone returns DataNotFound without removing anything.
                if (alarmZone != null)
                {
                    // Stamps the zone's modification info with the current operator's ID before
                    // the removal call receives the zone entity. With no current operator this
                    // throws and ends as UnknowError.
                    alarmZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    proxyAlarmZonesService.RemoveAssignedAlarmZoneControlCommand(alarmZone, id);
                    // LastDeletedRowId is set only after the removal call returns without an
                    // exception.
                    LastDeletedRowId = id;
                    return global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult.Succsess;
                }
                else
                    return global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult.DataNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Known failure types map to their own results: a concurrency conflict, a delete
                // transaction failure reported as a referential integrity error, and a failure to
                // unlink related objects. The general Exception handler comes last and turns
                // everything else into UnknowError.
                LastException = ex;
                return global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult.ReferentialIntegrityError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult.CanNotUnlinkRelatedObjectsError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceResult.UnknowError;
            }
        }

        public override global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Returns UnknowError without touching the datasource.
            return global::Dratara.Application.Presenters.Core.DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnknowError;
        }

        /// <summary>
        /// Show modal Add View
        /// </summary>
        /// <returns>AddViewDialogResult</returns>
        public override global::Dratara.Application.Presenters.Core.AddViewDialogResult ShowModalAddingView()
        {
            // No dialog is shown, and the result is always Save.
            return global::Dratara.Application.Presenters.Core.AddViewDialogResult.Save;
        }

        /// <summary>
        /// Add New Child Node And Select It
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var proxyAlarmZoneService = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.IAlarmZoneProxyService>();
            try
            {
                // Loads the record by LastAddedRowId and builds NodeData the same way as
                // GetNodeDataFromDatasource, so added and loaded nodes look alike.
                var data = proxyAlarmZoneService.GetAlarmZoneControlCommandById(LastAddedRowId);
                NodeData = new global::Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = data.ControlCommand.Name.PrefixWith(data.ControlCommandID),
                    ChildNodesCount = 0,
                    Id = data.ID,
                    ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(global::Dratara.Racs.Application.Views.TreeView.IAlarmZoneControlCommandTreeNodeView),
                    ParentIdentity = data.AlarmZoneID
                };
                // The base call runs only after NodeData is set. If the load throws, or a null
                // record fails on data.ControlCommand, it is skipped and the failure stays in
                // LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Show modal form component to Confirm Delete current selected item from datasource
        /// </summary>
        /// <returns>AcceptQueryMessageDialogResult</returns>
        public override global::Dratara.Application.Presenters.Core.AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<global::Dratara.Application.Presenters.Core.IViewLoader>();
            // A yes answer to the localized confirmation maps to Yes, and anything else to No.
            return viewLoader.QueryConfirmation(global::Dratara.Racs.Application.Presenters.StandardView.Common.RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAlarmZoneControlCommandConfirmation, global::Dratara.Application.Presenters.Core.StandardMessageBoxTitles.Confirmation) ? global::Dratara.Application.Presenters.Core.AcceptQueryMessageDialogResult.Yes : global::Dratara.Application.Presenters.Core.AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Show modal form component to Edit current selected item from datasource
        /// </summary>
        /// <returns>EditViewDialogResult</returns>
        public override global::Dratara.Application.Presenters.Core.EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<global::Dratara.Application.Presenters.Core.IViewPresenterManager>();
            // A new edit presenter is created on every call, keyed by the id string, with no
            // lookup for an existing one.
            var editViewPresenter = presenterManager.CreatePresenterInstance<global::Dratara.Racs.Application.Presenters.StandardView.IAlarmZoneControlCommandEditViewPresenter>(id.ToString());
            editViewPresenter.ShowDialog(EditDialogResultCallback, new global::Dratara.Application.Presenters.StandardView.Core.EditViewParameters { Id = id });

            // The field checked here is the one EditDialogResultCallback writes. LastUpdatedRowId
            // changes only when the dialog reports Update.
            if (_modalEditingViewResult == global::Dratara.Application.Presenters.Core.EditViewDialogResult.Update)
            {
                LastUpdatedRowId = id;
            }

            // Any other result is returned unchanged, leaving LastUpdatedRowId as it was.
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // The result is cast to EditViewDialogResult, so a value of another type throws
            // InvalidCastException.
            _modalEditingViewResult = (global::Dratara.Application.Presenters.Core.EditViewDialogResult)result;
        }

        /// <summary>
        /// Show DocumentView Form Component
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Get the child nodes from Datasource
        /// </summary>
        /// <returns>GetDataFromDatasourceResult</returns>
        public override global::Dratara.Application.Presenters.Core.GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // The node is built with no children, so nothing is loaded and the result is
                // Succsess.
                return global::Dratara.Application.Presenters.Core.GetDataFromDatasourceResult.Succsess;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return global::Dratara.Application.Presenters.Core.GetDataFromDatasourceResult.UnknowError;
            }
        }

        /// <summary>
        /// Get Used Node Images
        /// </summary>
        /// <returns></returns>
        public override global::Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array instance on every call, so a change made by one caller is
            // seen by later calls.
            return _usedNodeImages;
        }

        #endregion

        #region IModelIdentity Implement

        /// <summary>
        /// Identity code this presenter reports to the base class for its object type.
        /// </summary>
        public override short SystemObjectCode => 1069;

        #endregion
    }
}
