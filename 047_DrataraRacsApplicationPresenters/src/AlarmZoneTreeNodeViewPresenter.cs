/*
 * Presents one alarm zone as a node in the access configuration tree: it loads the zone and its
 * child nodes from the server proxy, runs the add, edit and delete dialogs, and moves the tree
 * focus afterwards. GetNodeDataFromDatasource caches the loaded zone in _alarmZone, which the
 * access check, the add dialog, the remote command and the root-focus members read later, so it
 * has to run before them. The dialogs report back through callbacks that write private result
 * fields, which the calling method reads once ShowDialog returns. Edits and deletes record the
 * affected IDs and parent IDs, and the focus methods use them to re-select the right node after
 * the tree is refreshed.
 */
#region Imports
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{   
    /// <summary>
    /// AlarmZone tree node view presenter type.
    /// </summary>
    public class AlarmZoneTreeNodeViewPresenter : TreeNodeViewPresenter<IAlarmZoneTreeNodeView>, IAlarmZoneTreeNodeViewPresenter, IAlarmZoneTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Image keys, registered with images in the constructor and referenced by ImageKey in
        /// every TreeNodeData built here. A key used in node data must match one of these entries.
        /// </summary>
        protected const string ALARM_ZONE_IMAGE_KEY = "alarm_zone";
        protected const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

        protected const string ALARM_ZONE_INPUTS = "input";
        protected const string ALARM_ZONE_OUTPUTS = "output";
        protected const string ALARM_ZONE_FUNCTION_KEYS = "function_key";
        private const string ALARM_ZONE_CONTROL_COMMANDS = "control_command";

        #endregion

        #region Ctors

        /// <summary>
        /// Command states are set before BindCommands, so RemoteCommandStateQueryHandler already
        /// returns Enabled the first time it is queried. The image table is built once per
        /// presenter and returned unchanged by GetUsedNodeImages.
        /// </summary>
        public AlarmZoneTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    // The system image service is asked for each raster image with a null second
                    // argument, and the result is cast to System.Drawing.Image.
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectCode.AlarmZone, null),
                    Key = ALARM_ZONE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectCode.AccessPoint, null),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectCode.AlarmZoneInputPlural, null),
                    Key = ALARM_ZONE_INPUTS
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectCode.AlarmZoneOutputPlural, null),
                    Key = ALARM_ZONE_OUTPUTS
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectCode.AlarmZoneFunctionKeyPlural, null),
                    Key = ALARM_ZONE_FUNCTION_KEYS
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.Entities.SystemObjectCode.AlarmZoneControlCommandPlural, null),
                    Key = ALARM_ZONE_CONTROL_COMMANDS
                },
            };
        }

        #endregion

        #region Base Members
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            // Each state factory passes this presenter for all three of the state's constructor
            // arguments.
            return new AlarmZoneTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        private void InitCommandStates()
        {
            RemoteCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // The remote command is looked up by its system command code, then bound both as a
            // command target (execute and state-query handlers) and through the command source
            // adapter.
            var commandManager = Services.GetService<ICommandManager>();
            var remoteCommand = commandManager.GetCommand((short)SystemCommandCode.AlarmZoneRemoteCommand);
            CommandTargetBindings.AddBinding(remoteCommand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(remoteCommand);
        }

        /// <summary>
        /// Only marks the command as handled.
        /// </summary>
        void RemoteCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        void RemoteCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the current value of RemoteCommandState, so changing that property changes
            // what the command manager sees on its next query.
            e.CommandState = RemoteCommandState;
            e.Handled = true;
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new AlarmZoneTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewEditingState()
        {
            return new AlarmZoneTreeNodeViewEditingState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new AlarmZoneTreeNodeViewAddingAlarmZoneState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewDeletingState()
        {
            return new AlarmZoneTreeNodeViewDeletingState(this, this, this);
        }

        /// <summary>
        /// Reloads the zone for the view's node ID and stores it in _alarmZone. On success NodeData
        /// is replaced, and the caption is the name prefixed with the ID. A null result sets
        /// _alarmZone to null and leaves NodeData as it was. If GetById throws, _alarmZone keeps
        /// its earlier value and the exception is kept in LastException.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var alarmZones = Services.GetService<IServerProxy>().GetService<IAlarmZoneProxyService>();

            try
            {
                int selectedNodeId = (int)View.GetNodeId();
                _alarmZone = alarmZones.GetById(selectedNodeId);

                if (_alarmZone != null)
                {
                    NodeData = new TreeNodeData
                    {
                        Caption = _alarmZone.Name.PrefixWith(_alarmZone.ID),
                        ChildNodesCount = 5,
                        Id = _alarmZone.ID,
                        ImageKey = ALARM_ZONE_IMAGE_KEY,
                        ViewType = typeof(IAlarmZoneTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Successful;
                }
                else
                {
                    return GetDataFromDatasourceResult.FailedDatasourceEmpty;
                }

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.FailedAccessDatasource;
            }
        }

        /// <summary>
        /// There are three outcomes: no operator gives no read/write access, system administrator
        /// scope always gives it, and any other operator is checked on the server with the
        /// operator's ScopeIdentity against the cached zone's ID. That last branch needs _alarmZone
        /// to be loaded.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var services = Services.GetService<IServerProxy>();
            var alarmZones = services.GetService<IAlarmZoneProxyService>();

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == ApplicationOperatorScope.SystemAdministrator)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = alarmZones.HasOrganizationSufficeintAccessLevel((int)CurrentOperator.ScopeIdentity, _alarmZone.ID);
        }

        /// <summary>
        /// Editing is refused until a zone has been loaded and an operator is logged in; otherwise
        /// the base rule decides.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_alarmZone == null || CurrentOperator == null)
                return false;
            else
                return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_alarmZone == null || CurrentOperator == null)
                return false;
            else
                return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// The zone is fetched again by the view's node ID rather than taken from _alarmZone, so
        /// the delete works on current server data. UpdatedBy is stamped with the operator's ID
        /// before Delete so the server records who removed it.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var alarmZoneService = Services.GetService<IServerProxy>().GetService<IAlarmZoneProxyService>();

            try
            {
                int alarmZoneId = (int)View.GetNodeId();
                var alarmZone = alarmZoneService.GetById(alarmZoneId);

                if (alarmZone != null)
                {
                    alarmZone.ModificationInfo.UpdatedBy = ((EntityBase)CurrentOperator).ID;
                    alarmZoneService.Delete(alarmZone, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = alarmZoneId;
                    // The deleted zone's parent is kept for SetFocusAfterDeletion; it stays null
                    // for a top-level zone.
                    _lastDeletedParentId = alarmZone.ParentID;
                    return DeleteSelectedRowDataFromDatasourceResult.Successful;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.FailedDatasourceEmpty;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailedOptimisticConcurrencyDetected;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailedDeleteSelectedRowData;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailedUnlinkRelatedRowsData;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailedAccessDatasource;
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource but passes true as Delete's third
        /// argument, does not record the parent ID, and maps every exception to
        /// FailedAccessDatasource.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var alarmZoneService = Services.GetService<IServerProxy>().GetService<IAlarmZoneProxyService>();

            try
            {
                int alarmZoneId = (int)View.GetNodeId();
                var alarmZone = alarmZoneService.GetById(alarmZoneId);

                if (alarmZone != null)
                {
                    alarmZone.ModificationInfo.UpdatedBy = ((EntityBase)CurrentOperator).ID;
                    alarmZoneService.Delete(alarmZone, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = alarmZoneId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Successful;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedDatasourceEmpty;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FailedAccessDatasource;
            }
        }

        /// <summary>
        /// The new zone is created under the cached zone: the dialog gets the same access
        /// controller ID and the cached zone's ID as parent. LastAddedRowId is updated only on a
        /// successful result.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAlarmZoneAddViewPresenter alarmZoneAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmZoneAddViewPresenter>(null);
            alarmZoneAddViewPresenter.ShowDialog(AddDialogResultCallback, new AlarmZoneAddViewParameters { Id = _alarmZone.AccessControllerID.Value, ParentID = _alarmZone.ID }, null);

            // This reads the field written by AddDialogResultCallback, so it depends on the
            // callback having run before ShowDialog returns. Otherwise the value from an earlier
            // call, or the default, is returned.
            if (_modalAddingViewResult == AddViewDialogResult.Successful)
            {
                LastAddedRowId = alarmZoneAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds the new child's node from the tree-list item for LastAddedRowId, set by
        /// ShowModalAddingView. The caption here is the plain name and the child count comes from
        /// the server. On failure the exception is stored and the base method is not called.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var alarmZone = alarmZoneService.GetTreeListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = alarmZone.Name,
                    ChildNodesCount = alarmZone.ChildrenCount,
                    Id = alarmZone.ID,
                    ImageKey = ALARM_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Answering yes gives ConfirmPositive; any other answer gives CompleteNegative.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AlarmZoneDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.ConfirmPositive;
            else
                return AcceptQueryMessageDialogResult.CompleteNegative;
        }

        /// <summary>
        /// The parent ID is read before and after the edit dialog to detect a move. For example,
        /// parent 4 before and 7 after sets _parentChangedOnLastUpdated to true and
        /// _parentChangedOnLastUpdatedId to 7, which ChangeFocusedNodeToNewParentGroup later
        /// focuses. The edit presenter is keyed by the zone ID as a string.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
            int alarmZoneId = (int)View.GetNodeId();
            int parentId = GetParentId(alarmZoneId);
            var viewServerPresenter = Services.GetService<IViewPresenterManager>();
            var alarmZoneEditViewPresenter = viewServerPresenter.CreatePresenterInstance<IAlarmZoneEditViewPresenter>(alarmZoneId.ToString());
            alarmZoneEditViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = alarmZoneId }, null);

            if (_modalEditingViewResult == EditViewDialogResult.Successful)
            {
                LastUpdatedRowId = alarmZoneId;
                // The edited zone is reloaded so that LastUpdatedAlarmZoneHasParent and
                // ChangeFocusedNodeToLastUpdatedAlarmZone work on the saved values.
                _lastUpdatedAlarmZone = alarmZoneService.GetById(LastUpdatedRowId);
                _parentChangedOnLastUpdatedId = GetParentId(alarmZoneId);
                _parentChangedOnLastUpdated = (parentId != _parentChangedOnLastUpdatedId);
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Returns 0 both when the zone has no parent and when the lookup throws. Those two cases
        /// look the same to ShowModalEditingView, so a move from top level (0) to parent 3 counts
        /// as a parent change.
        /// </summary>
        private int GetParentId(int alarmZoneId)
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                int? parentID = alarmZoneService.GetParentId(alarmZoneId);
                return parentID.GetValueOrDefault();
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// An existing master-details presenter for this zone ID is reused if there is one;
        /// otherwise a new one is created, giving at most one document view per zone through the
        /// manager. If GetById returns null, reading Name throws, and that exception ends up in
        /// LastException.
        /// </summary>
        public override void ShowDocumentView()
        {
            int alarmZoneId = (int)View.GetNodeId();
            var viewServerPresenter = Services.GetService<IViewPresenterManager>();
            var alarmZoneMasterDetailsViewPresenter = viewServerPresenter.GetPresenterInstance<IAlarmZoneMasterDetailsViewPresenter>(alarmZoneId.ToString())
                ?? viewServerPresenter.CreatePresenterInstance<IAlarmZoneMasterDetailsViewPresenter>(alarmZoneId.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                AlarmZone alarmZone = alarmZoneService.GetById(alarmZoneId);

                alarmZoneMasterDetailsViewPresenter.ShowView(ShowMode.Normal,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.Normal,
                        Id = alarmZoneId,
                        Caption = alarmZone.Name
                    }, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void AddChildNodesToView()
        {
            ((IBaseTreeNodeView)View).AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Child order is fixed: the arming points folder first, then the inputs, outputs, function
        /// keys and control commands folders (system administrators only), then the child alarm
        /// zones. The folder nodes reuse the zone's own ID and are told apart by ViewType and
        /// ImageKey. ChildNodesData is replaced only when everything succeeds; on an exception it
        /// keeps its previous contents.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZones = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                int id = (int)View.GetNodeId();

                var accessPoints = alarmZones.GetArmingPoints(id);

                List<AlarmZone> accessControllers;
                List<TreeNodeData> convertedAccessControllers;

                var nodeData = new List<TreeNodeData> {
                                new TreeNodeData
                                {
                                    // This is the only folder that carries the zone ID as
                                    // ParentIdentity; the administrator folders below use 0.
                                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeArmingPointsText,
                                    ChildNodesCount = accessPoints.Count,
                                    Id = id,
                                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                                    ViewType = typeof(IAlarmZoneArmingPointsTreeNodeView),
                                    ParentIdentity = id
                                }};

                if (HasCurrentOperatorSystemAdministratorScope())
                {

                    // All four collections are fetched only to take their counts for the folder
                    // nodes.
                    var alarmZoneInputs = alarmZones.GetAlarmZoneInputs(id);
                    var alarmZoneOutputs = alarmZones.GetAlarmZoneOutputs(id);
                    var alarmZoneFunctionKeys = alarmZones.GetAlarmZoneFunctionKeys(id);
                    var alarmZoneControlCommand = alarmZones.GetAlarmZoneControlCommands(id);

                    nodeData.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.InputPlural,
                        ChildNodesCount = alarmZoneInputs.Count,
                        Id = id,
                        ImageKey = ALARM_ZONE_INPUTS,
                        ViewType = typeof(IAlarmZoneInputsTreeNodeView),
                        ParentIdentity = 0
                    });

                    nodeData.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.OutputPlural,
                        ChildNodesCount = alarmZoneOutputs.Count,
                        Id = id,
                        ImageKey = ALARM_ZONE_OUTPUTS,
                        ViewType = typeof(IAlarmZoneOutputsTreeNodeView),
                        ParentIdentity = 0
                    });

                    nodeData.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.FunctionKeyPlural,
                        ChildNodesCount = alarmZoneFunctionKeys.Count,
                        Id = id,
                        ImageKey = ALARM_ZONE_FUNCTION_KEYS,
                        ViewType = typeof(IAlarmZoneFunctionKeysTreeNodeView),
                        ParentIdentity = 0
                    });

                    nodeData.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.ControlCommandPlural,
                        ChildNodesCount = alarmZoneControlCommand.Count,
                        Id = id,
                        ImageKey = ALARM_ZONE_CONTROL_COMMANDS,
                        ViewType = typeof(IAlarmZoneControlCommandsTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // Child zones are found by loading every zone and filtering on ParentID equal to
                // this zone's ID. Reading SortChildsByCaption asks the server for the sort
                // setting, and when it is Name the children are ordered by name.
                if (SortChildsByCaption)
                    accessControllers = alarmZones.GetAll().Where(alarmZone => alarmZone.ParentID == id).OrderBy(alarmZone => alarmZone.Name).ToList<AlarmZone>();
                else
                    accessControllers = alarmZones.GetAll().Where(alarmZone => alarmZone.ParentID == id).ToList<AlarmZone>();

                // Child zone nodes carry the entity itself in Entity, and their caption is the
                // name prefixed with the ID, as in GetNodeDataFromDatasource.
                convertedAccessControllers = accessControllers.ConvertAll(alarmZone => new TreeNodeData
                {
                    Caption = alarmZone.Name.PrefixWith(alarmZone.ID),
                    ChildNodesCount = 5,
                    Id = alarmZone.ID,
                    Entity = alarmZone,
                    ImageKey = ALARM_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneTreeNodeView)
                });
                nodeData.AddRange(convertedAccessControllers);
                ChildNodesData = nodeData.ToArray();
                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.FailedAccessDatasource;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAlarmZoneTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with a typed version. The setter stores any view, but the getter
        /// casts, so a view that does not implement IAlarmZoneTreeNodeView fails with
        /// InvalidCastException when read.
        /// </summary>
        public new IAlarmZoneTreeNodeView View
        {
            get
            {
                return (IAlarmZoneTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData. If that refresh fails,
        /// the previously held NodeData is returned.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Builds the same text from LastException as LogAssigningError; this one shows it in the
        /// parent tree view, the other writes it to the log.
        /// </summary>
        public void ShowAssigningError()
        {
            string text = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(text);
        }

        public void LogAssigningError()
        {
            string text = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(text);
        }

        /// <summary>
        /// Valid only after a successful ShowModalEditingView; before that it is false.
        /// </summary>
        public bool ParentChangedOnLastUpdating()
        {
            return _parentChangedOnLastUpdated;
        }

        public void ChangeFocusedNodeToNewParentGroup()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AlarmZone), _parentChangedOnLastUpdatedId);
        }

        /// <summary>
        /// False when no edit has succeeded yet or when the edited zone is top level.
        /// </summary>
        public bool LastUpdatedAlarmZoneHasParent()
        {
            return _lastUpdatedAlarmZone != null && _lastUpdatedAlarmZone.ParentID.HasValue;
        }

        /// <summary>
        /// Walks from the edited zone up through its ancestors, then expands them from the top down
        /// so that each level's nodes exist before the next level is focused. For zone 12 with
        /// parent 8 and grandparent 3, parentIDs is collected as [8, 3], reversed to [3, 8]; nodes
        /// 3 and 8 are focused and refreshed in turn, and finally 12 is focused.
        /// </summary>
        public void ChangeFocusedNodeToLastUpdatedAlarmZone()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var viewLoader = Services.GetService<IViewLoader>();
            var alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                List<int> parentIDs = new List<int>();

                // The zone is fetched again so the walk starts from its ParentID as saved on the
                // server.
                AlarmZone parent = alarmZoneService.GetById(_lastUpdatedAlarmZone.ID);

                while (parent != null && parent.ParentID.HasValue)
                {
                    parentIDs.Add(parent.ParentID.Value);
                    parent = alarmZoneService.GetById(parent.ParentID.Value);
                }
                parentIDs.Reverse();

                foreach (int parentID in parentIDs)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AlarmZone), parentID);
                    // Collapsing then expanding the focused ancestor reloads its children, so the
                    // next ID in the list can be found in the tree.
                    Collapse();
                    Expand();
                }
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AlarmZone), _lastUpdatedAlarmZone.ID);

                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                // The wait dialog is closed on both paths. Here the exception is only logged by
                // message and is not stored in LastException.
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Needs _alarmZone loaded with an access controller ID; the tree view is cast to
        /// IAccessConfigurationTreeView to reach the root alarm zone node for that controller.
        /// </summary>
        public void ChangeFocusedNodeToRootNode()
        {
            ((View.ParentTreeView) as IAccessConfigurationTreeView).ChangeFocusedNodeToRootAlarmZone(_alarmZone.AccessControllerID.Value);
        }

        /// <summary>
        /// Similar to AddChildNodeAndSelectIt, but builds the node from the zone saved by the last
        /// edit, uses the ID-prefixed caption and includes the entity.
        /// </summary>
        public void AddLastUpdatedAlarmZoneToRootNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZonesService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                AlarmZone alarmZone = alarmZonesService.GetById(LastUpdatedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = alarmZone.Name.PrefixWith(alarmZone.ID),
                    ChildNodesCount = 5,
                    Id = alarmZone.ID,
                    Entity = alarmZone,
                    ImageKey = ALARM_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();

            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Focus returns to the controller's alarm zones folder, which is refreshed, and then to the
        /// deleted zone's parent zone, if it had one.
        /// </summary>
        public void SetFocusAfterDeletion()
        {
            try
            {
                // The folder is collapsed and expanded after focusing so it reloads without the
                // deleted zone before its parent is looked up in it.
                ChangeFocusedNodeToRootNode();
                Collapse();
                Expand();
                // A top-level zone has no recorded parent, so focus stays on the root folder.
                if (_lastDeletedParentId.HasValue)
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AlarmZone), _lastDeletedParentId.Value);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public void ChangeFocusedNodeToLastAddedAlarmZone()
        {
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AlarmZone), LastAddedRowId);
        }

        /// <summary>
        /// The controller counts as active only when neither it nor its network is disabled.
        /// Reading this needs _alarmZone with its AccessController and Network loaded.
        /// </summary>
        public bool IsParentControllerActive
        {
            get
            {
                return !_alarmZone.AccessController.Disable && !_alarmZone.AccessController.Network.Disable;
            }
        }

        /// <summary>
        /// Only ever disables the add command; it never sets it back to enabled for administrators.
        /// </summary>
        public void HideCommandsForOrganizationOperator()
        {
            if (!CurrentOperator.HasSystemAdministratorScope)
            {
                AddCommandState = CommandState.Disabled;
            }
        }
        #endregion


        public override short SystemObjectCode => 1069;

        #region Assignment Commands

        public CommandState AssignAccessPointsCommandState { get; set; }

        #endregion

        #region Remote Commands

        /// <summary>
        /// Opens the remote command dialog with this presenter's SystemObjectCode and the cached
        /// zone's ID, so _alarmZone must be loaded first.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessControllerRemoteCommandViewPresenter addviewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            addviewPresenter.ShowDialog(RemoteCommandDialogResultCallback, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, this._alarmZone.ID), null);
        }

        private void RemoteCommandDialogResultCallback(object result)
        {
            _modalRemoteCommandViewResult = (EditViewDialogResult)result;
        }
        public CommandState RemoteCommandState { get; set; }

        #endregion

        #region UI Settings
        /// <summary>
        /// Queries the server's navigation tree sort setting on every read instead of caching it,
        /// so a changed setting applies the next time child nodes load.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemparametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemparametersService.GetNavigationTreeSortByField();

                return (sortByField == SortByField.Name) ? true : false;
            }
        }
        #endregion

        #region Data Members

        /// <summary>
        /// Image table built in the constructor, shared by every call to GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Dialog results written by the callbacks during ShowDialog and read by the calling
        /// methods right after.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Zone cached by GetNodeDataFromDatasource; many members read it and fail if it was never
        /// loaded.
        /// </summary>
        private AlarmZone _alarmZone;
        private AlarmZone _lastUpdatedAlarmZone;
        /// <summary>
        /// Set by ShowModalEditingView after a successful edit: whether the parent changed, and the
        /// parent ID after the edit (0 when there is none).
        /// </summary>
        private bool _parentChangedOnLastUpdated = false;
        private int _parentChangedOnLastUpdatedId;
        /// <summary>
        /// Parent of the zone removed by DeleteNodeDataFromDatasource, used by
        /// SetFocusAfterDeletion.
        /// </summary>
        private int? _lastDeletedParentId;

        private EditViewDialogResult _modalRemoteCommandViewResult;

        #endregion
    }
}
