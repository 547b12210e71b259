/*
 * Presents a single attendance-zone node in a tree view. It loads the zone through the attendance
 * zone proxy service and builds the node's caption and its two fixed child nodes, one for entry
 * points and one for exit points, each with an access-point count. Add, edit, delete, document,
 * monitoring and assign actions open other presenters through the view presenter manager. Command
 * events are forwarded to the current state object, which calls back into the Show...,
 * ChangeFocused... and error methods here. GetNodeDataFromDatasource caches the loaded zone, and
 * the access-level, editability, deletability and monitoring-caption logic reads that cache, so it
 * has to run first.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The presenter passes itself as every argument to its state objects, so they reach both its
    /// presenter methods and its view-event handlers through this one instance.
    /// </summary>
    public class AttendanceZoneTreeNodeViewPresenter : TreeNodeViewPresenter<IAttendanceZoneTreeNodeView>, IAttendanceZoneTreeNodeViewPresenter, IAttendanceZoneTreeNodeViewEvents

    {
        // ====================================================
        // Constant Area
        // ====================================================

        private const string ATTENDANCE_ZONE_IMAGE_KEY = "attendance_zone";
        /// <summary>
        /// Image key given to both the entry-points and exit-points child nodes built in
        /// GetChildNodesDataFromDatasource.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        private const string FOLDER_IMAGE_KEY = "attendance_zone";

        /// <summary>
        /// Passed to the system image service to get the zone's raster image, and also returned as
        /// this presenter's SystemObjectCode.
        /// </summary>
        private const short ATTENDANCE_ZONE_SYSTEM_OBJECT_CODE = 1072;
        private const short ACCESS_POINT_SYSTEM_OBJECT_CODE = 1031;
        /// <summary>
        /// Codes looked up in the command manager by BindCommands: the first drives the
        /// assign-access-points binding, the second the monitoring binding.
        /// </summary>
        private const short ASSIGN_ACCESS_POINTS_COMMAND_CODE = 1031;
        private const short ATTENDANCE_MONITORING_COMMAND_CODE = 30;

        // ====================================================
        // Variable Area
        // ====================================================
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Dialog result fields, each written by a callback passed to ShowDialog and read right
        /// after ShowDialog returns; if a callback did not run, the value left by an earlier dialog
        /// is read instead.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Shared by every assign dialog path (entry, exit, and the two ShowModalAssigning
        /// methods), so it holds whichever assign dialog finished last.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Cached by GetNodeDataFromDatasource; stays null until a load succeeds and keeps its old
        /// value if a later load throws.
        /// </summary>
        private AttendanceZone _attendanceZone;

        // ====================================================
        // Constructor Area
        // ====================================================

        public AttendanceZoneTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Command state is set before the commands are bound, so the first state query after
            // binding already reports Allowed for the assign command.
            InitCommandStates();
            BindCommands();
            CreateStates();

            // Built once per presenter; GetUsedNodeImages hands back this same array on every
            // call.
            _usedNodeImages = new[]
            {
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(ATTENDANCE_ZONE_SYSTEM_OBJECT_CODE), Key = ATTENDANCE_ZONE_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(ACCESS_POINT_SYSTEM_OBJECT_CODE), Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(ATTENDANCE_ZONE_SYSTEM_OBJECT_CODE), Key = FOLDER_IMAGE_KEY},
            };
        }

        private void InitCommandStates()
        {
            AssignAccessPointsCommandState = CommandState.Allowed;
        }

        private void BindCommands()
        {
            // Each command gets two bindings: a target binding that routes execute and state-query
            // events to the handlers below, and a source binding on the command source adapter.
            var commandManager = Services.GetService<ICommandManager>();

            // command adapter 
            var assignAccessPointsCommand = commandManager.GetCommand(ASSIGN_ACCESS_POINTS_COMMAND_CODE);
            var monitoreCommand = commandManager.GetCommand(ATTENDANCE_MONITORING_COMMAND_CODE);

            CommandTargetBindings.AddBinding(assignAccessPointsCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandTargetBindings.AddBinding(monitoreCommand, MonitoreCommandExecuteHandler, MonitoreCommandStateQueryHandler);

            // Set Command Source Adapter
            CommandSourceAdapter.AddBinding(assignAccessPointsCommand);
            CommandSourceAdapter.AddBinding(monitoreCommand);
        }

        /// <summary>
        /// Marks the execute event as handled and does nothing else.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports the current AssignAccessPointsCommandState, so setting that public property
        /// changes what the command shows on its next state query.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAccessPointsCommandState;
            e.Handled = true;
        }

        private void MonitoreCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports MonitoreCommandState in the same way as the assign handler reports its state.
        /// </summary>
        private void MonitoreCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = MonitoreCommandState;
            e.Handled = true;
        }


        /// <summary>
        /// Creates the three extra states once. The On...Command methods later forward to whichever
        /// state is current.
        /// </summary>
        private void CreateStates()
        {
            StateAssigningEntryAccessPoints = CreateAttendanceZoneAssigningEntryAccessPointsViewState();
            StateAssigningExitAccessPoints = CreateAttendanceZoneAssigningExitAccessPointsViewState();
            StateShowingAttendanceMonitoring = CreateAttendanceZoneTreeNodeViewShowingAttendanceMonitoringState();
        }
        private ITreeNodeViewState CreateAttendanceZoneAssigningEntryAccessPointsViewState()
        {
            return new AttendanceZoneTreeNodeViewAssigningEntryAccessPointsState(this, this, this);
        }

        private ITreeNodeViewState CreateAttendanceZoneAssigningExitAccessPointsViewState()
        {
            return new AttendanceZoneTreeNodeViewAssigningExitAccessPointsState(this, this, this);
        }

        private ITreeNodeViewState CreateAttendanceZoneTreeNodeViewShowingAttendanceMonitoringState()
        {
            return new AttendanceZoneTreeNodeViewShowingAttendanceMonitoringState(this, this, this);
        }
        // ====================================================
        // Event Method Area
        // ====================================================

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // Overrides the base factory so the idle state is the zone-specific one, which must
            // implement IAttendanceZoneTreeNodeViewState for the command forwarding below to work.
            return new AttendanceZoneTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AttendanceZoneTreeNodeViewUpdatingNodeViewState(this, this, this);
        }


        /// <summary>
        ///     Gets the attendance zone's node information from datasource.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            //get services
            var service = Services.GetService<IServerProxy>();
            var proxy = service.GetService<IAttendanceZoneProxyService>();

            // Do main job
            try
            {
                // The view's node id is cast to int before the server lookup.
                var attendanceZoneId = (int) View.GetNodeId();
                _attendanceZone = proxy.GetById(attendanceZoneId);

                // A null result means the zone no longer exists. NodeData is then left untouched
                // and DataDoesNotExist is returned.
                if (_attendanceZone != null)
                {
                    // ChildNodesCount is fixed at 2 to match the entry-points and exit-points
                    // children that GetChildNodesDataFromDatasource always returns.
                    NodeData = new TreeNodeData
                    {
                        Caption = _attendanceZone.Name.PrefixWith(_attendanceZone.ID),
                        ChildNodesCount = 2,
                        Id = _attendanceZone.ID,
                        ImageKey = ATTENDANCE_ZONE_IMAGE_KEY,
                        ViewType = typeof(IAttendanceZoneTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Succeed;
                }
                return GetDataFromDatasourceResult.DataDoesNotExist;
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown; they are kept in LastException for later display or
                // logging and reported as Failed.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        ///     Reads the attendance zone node access level.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            // The proxy is resolved on every call, even when the answer comes from the operator's
            // scope alone.
            var service = Services.GetService<IServerProxy>();
            var proxy = service.GetService<IAttendanceZoneProxyService>();

            // A missing operator or an unloaded zone gives no read-write access. Total scope
            // grants it without a server call; any other scope asks the server whether the
            // operator's scope organization has enough access to this zone id.
            if (CurrentOperator == null || _attendanceZone == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == AccessScope.Total)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = proxy.HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, _attendanceZone.ID);
        }

        /// <summary>
        ///     Checks to see if the current selected node is editable.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            // Editability needs a loaded zone, then defers to the base rule.
            if (_attendanceZone == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        ///     Checks to see if the current selected node is deletable.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            // Deletability depends only on HasCurrentOperatorNodeReadWriteAccessLevel, so
            // ReadCurrentOperatorNodeAccessLevel must have run after the zone was loaded.
            if (_attendanceZone == null)
                return false;

            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        ///     Deletes the node information from the datasource.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            //get services
            var service = Services.GetService<IServerProxy>();
            var proxy = service.GetService<IAttendanceZoneProxyService>();

            try
            {
                // The zone is fetched again here instead of reusing _attendanceZone, so the delete
                // acts on the server's current record.
                var attendanceZoneId = (int) View.GetNodeId();
                var attendanceZone = proxy.GetById(attendanceZoneId);

                if (attendanceZone != null)
                {
                    // The current operator is written into the modification info before Delete, so
                    // the delete request carries who made it.
                    attendanceZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // False as the third argument, compared with true in the method below that
                    // ignores concurrency violations; DeleteWithAutoUnlink comes from the base
                    // presenter.
                    proxy.Delete(attendanceZone, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after Delete returns without throwing.
                    LastDeletedRowId = attendanceZoneId;
                    return DeleteSelectedRowDataFromDatasourceResult.Succeed;
                }

                return DeleteSelectedRowDataFromDatasourceResult.RowNotFoundInDatabase;
            }
            catch (OptimisticConcurrencyException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.HandledCatchedException;
            }
            catch (DatabaseDeleteTransactionException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseExceptionEncountered;
            }
            catch (UnlinkRelatedObjectsException exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsExceptionEncountered;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Deletes the node data from the datasource, and ignores concurrency violations.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            //get services
            var service = Services.GetService<IServerProxy>();
            var proxy = service.GetService<IAttendanceZoneProxyService>();

            try
            {
                var attendanceZoneId = (int) View.GetNodeId();
                var attendanceZone = proxy.GetById(attendanceZoneId);

                if (attendanceZone != null)
                {
                    attendanceZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Passes true instead of false. All exceptions, including concurrency ones,
                    // are collapsed into Failed.
                    proxy.Delete(attendanceZone, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = attendanceZoneId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Succeed;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowNotFoundInDatabase;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
            }
        }

        /// <summary>
        ///     Shows the assigning error.
        /// </summary>
        public void ShowAssigningError()
        {
            // The text combines the standard assigning message with LastException, which holds
            // whatever operation failed most recently, not necessarily an assign.
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorMessage);
        }

        /// <summary>
        ///     Logs the assigning error.
        /// </summary>
        public void LogAssigningError()
        {
            var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            // Logs the same composed text that ShowAssigningError displays.
            Logger.Error(errorMessage);
        }

        /// <summary>
        ///     Shows the attendance monitoring.
        /// </summary>
        public void ShowAttendanceMonitoring()
        {
            // One monitor presenter is kept per zone, keyed by the zone id as a string: an
            // existing instance is reused, otherwise a new one is created.
            var attendanceZoneId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var attendanceMonitorViewPresenter = viewPresenterManager.GetPresenterInstance<IAttendanceMonitorViewPresenter>(attendanceZoneId.ToString()) ??
                                                 viewPresenterManager.CreatePresenterInstance<IAttendanceMonitorViewPresenter>(attendanceZoneId.ToString());
            // The caption reads _attendanceZone.Name, so the zone must already be loaded. Nothing
            // in this method catches the exception thrown when it is null.
            var viewParameters = new AccessPreviewViewParameters(attendanceZoneId)
            {
                ParametersType = MasterDetailsViewParametersType.Normal,
                Id = attendanceZoneId,
                Caption = AttendanceMonitorViewLocalization.DocumentTabText + ": " + _attendanceZone.Name
            };

            attendanceMonitorViewPresenter.ShowView(ShowMode.WindowNormal, viewParameters);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A null key means every call creates a fresh add presenter rather than reusing one.
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneAddViewPresenter>(null);

            addViewPresenter.ShowDialog(AddDialogResultCallback);

            // The new row's id is read from the dialog presenter only on Accepted; LastAddedRowId
            // is what AddChildNodeAndSelectIt loads next.
            if (_modalAddingViewResult == AddViewDialogResult.Accepted)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Builds NodeData for the zone just added (LastAddedRowId) before the base method adds and
        /// selects the child node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            //get services
            var service = Services.GetService<IServerProxy>();
            var proxy = service.GetService<IAttendanceZoneProxyService>();
            try
            {
                var attendanceZone = proxy.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = attendanceZone.Name,
                    ChildNodesCount = 2,
                    Id = attendanceZone.ID,
                    ImageKey = ATTENDANCE_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAttendanceZoneTreeNodeView)
                };


                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // A lookup failure, including a null zone making Name throw, is stored in
                // LastException; the base call is then skipped and nothing is rethrown.
                LastException = exception;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewManager = Services.GetService<IViewLoader>();
            // The boolean answer of the confirmation box is mapped to Accepted or Rejected.
            var result = viewManager.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AttendanceZoneDeleteConfirmation, StandardMessageBoxTitles.Confirmation);
            return result ? AcceptQueryMessageDialogResult.Accepted : AcceptQueryMessageDialogResult.Rejected;
        }


        public override EditViewDialogResult ShowModalEditingView()
        {
            var selectedNodeId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The edit presenter is keyed by the node id but always created new, unlike the
            // document and monitoring presenters, which are reused if one exists.
            var editViewPresenter = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneEditViewPresenter>(selectedNodeId.ToString());
            var viewParameters = new EditViewParameters
            {
                Id = selectedNodeId
            };

            editViewPresenter.ShowDialog(EditDialogResultCallback, viewParameters);

            if (_modalEditingViewResult == EditViewDialogResult.Accepted)
            {
                // Only an accepted edit records the updated row id.
                LastUpdatedRowId = selectedNodeId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        public override void ShowDocumentView()
        {
            var attendanceZoneId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Reuses an open document presenter for this zone id, or creates one.
            var documentViewPresenter = viewPresenterManager.GetPresenterInstance<IAttendanceZoneMasterDetailsViewPresenter>(attendanceZoneId.ToString()) ??
                                        viewPresenterManager.CreatePresenterInstance<IAttendanceZoneMasterDetailsViewPresenter>(attendanceZoneId.ToString());

            //get services
            var service = Services.GetService<IServerProxy>();
            var proxy = service.GetService<IAttendanceZoneProxyService>();

            try
            {
                // The zone is read fresh for the caption. If it is missing, reading Name throws
                // and the catch stores the exception, so the view is not shown.
                var attendanceZone = proxy.GetById(attendanceZoneId);
                var viewParameters = new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.Normal,
                    Id = attendanceZoneId,
                    Caption = attendanceZone.Name
                };

                documentViewPresenter.ShowView(ShowMode.WindowNormal, viewParameters);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        ///     Gets the child nodes data from datasource.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            //get services
            var service = Services.GetService<IServerProxy>();
            var proxy = service.GetService<IAttendanceZoneProxyService>();

            try
            {
                // Both children carry the zone's own id and are told apart only by ViewType. For
                // example, zone 7 with 3 entry and 2 exit points yields two nodes with Id 7 and
                // counts 3 and 2.
                var attendanceZoneId = (int) View.GetNodeId();

                // Two server calls; if either throws, ChildNodesData keeps its previous value and
                // Failed is returned.
                var entryPoints = proxy.GetEntryPoints(attendanceZoneId);
                var exitPoints = proxy.GetExitPoints(attendanceZoneId);

                ChildNodesData = new[]
                {
                    new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
                        ChildNodesCount = entryPoints.Count,
                        Id = attendanceZoneId,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAttendanceZoneEntryPointsTreeNodeView),
                        ParentIdentity = 0
                    },
                    new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
                        ChildNodesCount = exitPoints.Count,
                        Id = attendanceZoneId,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAttendanceZoneExitPointsTreeNodeView),
                        ParentIdentity = 0
                    }
                };

                return GetDataFromDatasourceResult.Succeed;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the zone-specific interface; the getter's cast throws if the
        /// base view is of another type.
        /// </summary>
        public new IAttendanceZoneTreeNodeView View
        {
            get => (IAttendanceZoneTreeNodeView) base.View;
            set => base.View = value;
        }

        /// <summary>
        /// The current state refreshes the view from the datasource before NodeData is returned, so
        /// callers get freshly loaded data when the refresh succeeds.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Opens the entry-point assign dialog for this zone. The result lands in
        /// _modalAssignViewResult and no value is returned.
        /// </summary>
        public void OnAssignEntryPoint()
        {
            var attendanceZoneId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneEntryAccessPointAssignViewPresenter>(attendanceZoneId.ToString());
            var assignViewParameters = new AssignViewParameters()
            {
                Id = attendanceZoneId
            };

            assignViewPresenter.ShowDialog(AssignEntryPointDialogResultCallback, assignViewParameters);

            if (_modalAssignViewResult == AssignViewDialogResult.Accepted)
            {
            }
        }

        private void AssignEntryPointDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        /// <summary>
        /// Same as OnAssignEntryPoint but opens the exit-point assign dialog.
        /// </summary>
        public void OnAssignExitPoint()
        {
            var attendanceZoneId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneExitAccessPointAssignViewPresenter>(attendanceZoneId.ToString());
            var assignViewParameters = new AssignViewParameters()
            {
                Id = attendanceZoneId
            };

            assignViewPresenter.ShowDialog(AssignExitPointDialogResultCallback, assignViewParameters);

            if (_modalAssignViewResult == AssignViewDialogResult.Accepted)
            {
            }
        }

        private void AssignExitPointDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }

        /// <summary>
        /// Forwards to the current state; the as-cast yields null, and the call throws, if the
        /// current state does not implement IAttendanceZoneTreeNodeViewState.
        /// </summary>
        public void OnAssignEntryAccessPointCommand()
        {
            (CurrentState as IAttendanceZoneTreeNodeViewState).OnAssignEntryAccessPointCommand();
        }

        public void OnAssignExitAccessPointCommand()
        {
            (CurrentState as IAttendanceZoneTreeNodeViewState).OnAssignExitAccessPointCommand();
        }
        
        public void OnShowAttendanceMonitoringCommand()
        {
            (CurrentState as IAttendanceZoneTreeNodeViewState).OnShowAttendanceMonitoringCommand();
        }

        /// <summary>
        /// Set once in the constructor through CreateStates; the private setters keep other code
        /// from replacing them.
        /// </summary>
        public ITreeNodeViewState StateAssigningEntryAccessPoints { get; private set; }
        public ITreeNodeViewState StateAssigningExitAccessPoints { get; private set; }
        public ITreeNodeViewState StateShowingAttendanceMonitoring { get; private set; }


        /// <summary>
        /// Returns the dialog result for the state that called it. On Accepted the last assigned id
        /// becomes LastAddedRowId: ids [5, 9, 12] give 12.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningEntryAccessPointsView()
        {
            var attendanceZoneId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneEntryAccessPointAssignViewPresenter>(attendanceZoneId.ToString());
            var assignViewParameters = new AssignViewParameters()
            {
                Id = attendanceZoneId
            };

            assignViewPresenter.ShowDialog(AssignDialogResultCallback, assignViewParameters);

            if (_modalAssignViewResult == AssignViewDialogResult.Accepted)
            {
                // Last() throws if an accepted dialog reports no assigned ids.
                LastAddedRowId = assignViewPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }
        
        /// <summary>
        /// Exit-point counterpart of ShowModalAssigningEntryAccessPointsView, with the same
        /// handling of the last assigned id.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningExitAccessPointsView()
        {
            var attendanceZoneId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneExitAccessPointAssignViewPresenter>(attendanceZoneId.ToString());
            var assignViewParameters = new AssignViewParameters()
            {
                Id = attendanceZoneId
            };

            assignViewPresenter.ShowDialog(AssignDialogResultCallback, assignViewParameters);

            if (_modalAssignViewResult == AssignViewDialogResult.Accepted)
            {
                LastAddedRowId = assignViewPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
        }

        /// <summary>
        /// Asks the parent tree to focus and expand the node whose view type is the entry-points
        /// view; the parent must implement IAttendanceZoneTreeView.
        /// </summary>
        public void ChangeFocusedNodeToAttendanceZoneEntryPoint()
        {
            (View.ParentTreeView as IAttendanceZoneTreeView).FocusAndExpandNodeOfSpecificType(typeof(IAttendanceZoneEntryPointsTreeNodeView));
        }
        
        /// <summary>
        /// Same as above for the exit-points node.
        /// </summary>
        public void ChangeFocusedNodeToAttendanceZoneExitPoint()
        {
            (View.ParentTreeView as IAttendanceZoneTreeView).FocusAndExpandNodeOfSpecificType(typeof(IAttendanceZoneExitPointsTreeNodeView));
        }

        /// <summary>
        /// Shared callback for both ShowModalAssigning methods; it writes the same field the entry
        /// and exit assign callbacks use.
        /// </summary>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult) result;
        }
        
        public override short SystemObjectCode => ATTENDANCE_ZONE_SYSTEM_OBJECT_CODE;
        /// <summary>
        /// Read by the state-query handlers each time a command's state is requested.
        /// </summary>
        public CommandState AssignAccessPointsCommandState { get; set; }
        public CommandState MonitoreCommandState { get; set; }

    }
}
