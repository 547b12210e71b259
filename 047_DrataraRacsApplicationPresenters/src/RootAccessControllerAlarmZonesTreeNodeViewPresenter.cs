/*
 * Backs the tree node that groups the alarm zones of one access controller; the node id read from
 * the view is that controller's id. From it the presenter builds the folder node's caption and
 * zone count, the top-level zones as child nodes, an add dialog and a master-details document. The
 * controller name cached while loading the folder node is reused later as the document caption.
 * Adding runs in order: ShowModalAddingView records the dialog result, the new row id and the new
 * zone. Then AddChildNodeAndSelectIt, or ChangeFocusedNodeToLastAddedAlarmZone for a zone that has
 * a parent, brings the new zone into the tree.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Load;
using Dratara.Racs.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.ORM.Ef.CodeFirst.SecurityStore.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Linq;
using System.Collections.Generic;
using SystemParameter = Dratara.Domain.Common.Entities.SystemParameter;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerAlarmZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerAlarmZonesTreeNodeView>,
        IRootAccessControllerAlarmZonesTreeNodeViewPresenter, IRootAccessControllerAlarmZonesTreeNodeViewEvents
    {
        /// <summary>
        /// Both keys hold the same string and both images come from the same call with the same
        /// code, so the folder node and its zone nodes get the same image.
        /// </summary>
        private const string ALARM_ZONE_FOLDER_IMAGE_KEY = "alarm_zone";
        private const string ALARM_ZONE_IMAGE_KEY = "alarm_zone";
        /// <summary>
        /// Set only while loading the folder node's data; until then it is null, which
        /// string.Format in ShowDocumentView renders as an empty caption part.
        /// </summary>
        private string _accessControllerName;
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback while the add dialog is open and read straight after
        /// ShowDialog returns; it keeps its last value between dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Filled by ShowModalAddingView after a confirmed add; null until then, which
        /// LastAddedAlarmZoneHasParent treats as having no parent.
        /// </summary>
        private AlarmZone _lastAddedAlarmZone;

        public RootAccessControllerAlarmZonesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter and returned as-is by GetUsedNodeImages; 1069 is the same
            // code SystemObjectCode returns.
            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().
                                GetRasterSystemObjectImage(1069, null),
                            Key = ALARM_ZONE_FOLDER_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().
                                GetRasterSystemObjectImage(1069, null),
                            Key = ALARM_ZONE_IMAGE_KEY
                        }
                };
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            // This one presenter instance fills all three constructor arguments, since the class
            // implements both the presenter and the view-events interfaces.
            return new RootAccessControllerAlarmZonesTreeNodeViewAddingAlarmZoneState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new RootAccessControllerAlarmZonesTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // Any exception, including one from a null controller, becomes UnknownError with
                // the exception kept in LastException.
                LoadAccessControllerAlarmZones();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        private void LoadAccessControllerAlarmZones()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAlarmZoneProxyService alarmZonesService = serverProxy.GetService<IAlarmZoneProxyService>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            // The view's node id is the access controller id; the cast assumes it fits in an int.
            int controllerId = (int) View.GetNodeId();
            var controller = accessControllerService.GetById(controllerId);
            _accessControllerName = controller.Name;

            // The child count comes from a separate count call, so no zones are loaded just to
            // size the folder.
            var alarmZonesCount = alarmZonesService.Count(controllerId);
            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.AlarmZonePlural,
                ChildNodesCount = alarmZonesCount,
                Id = controllerId,
                ImageKey = ALARM_ZONE_FOLDER_IMAGE_KEY,
                ViewType = typeof (IRootAccessControllerAlarmZonesTreeNodeView)
            };
        }

        

        public override AddViewDialogResult ShowModalAddingView()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAlarmZoneProxyService alarmZonesService = serverProxy.GetService<IAlarmZoneProxyService>();

            int controllerId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAlarmZoneAddViewPresenter _addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmZoneAddViewPresenter>(null);
            // The result is read on the next line, so this relies on AddDialogResultCallback
            // having run before ShowDialog returns.
            _addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = controllerId });

            // Only an Ok result updates LastAddedRowId and _lastAddedAlarmZone; any other result
            // leaves their earlier values in place.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = _addViewPresenter.AddedRowId;
                // Kept as a full entity so ChangeFocusedNodeToLastAddedAlarmZone can walk its
                // ParentID chain.
                _lastAddedAlarmZone = alarmZonesService.GetById(LastAddedRowId);
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAlarmZoneProxyService alarmZonesService = serverProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                // Reads the row recorded by ShowModalAddingView, so that method must have finished
                // with Ok first.
                AlarmZone alarmZoneCreated = alarmZonesService.GetListItemById(LastAddedRowId);

                // NodeData is replaced with the new zone's node just before the base call; a null
                // AccessControllerID gives a parent identity of 0.
                NodeData = new TreeNodeData
                {
                    Caption = alarmZoneCreated.Name.PrefixWith(alarmZoneCreated.ID),
                    ChildNodesCount = 0,
                    Id = alarmZoneCreated.ID,
                    ImageKey = ALARM_ZONE_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneTreeNodeView),
                    ParentIdentity = alarmZoneCreated.AccessControllerID.GetValueOrDefault()
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // Failures are only stored, so the caller gets neither an exception nor a result
                // value.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            int controllerId = (int) View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The lookup key is built from the controller id, e.g. controller 12 gives
            // "12_AlarmZones"; a new presenter is created under that key only when the lookup
            // returns null.
            IAlarmZoneMasterDetailsViewPresenter view =
                viewPresenterManager.GetPresenterInstance<IAlarmZoneMasterDetailsViewPresenter>(string.Format("{0}_AlarmZones", controllerId)) ?? viewPresenterManager.CreatePresenterInstance<IAlarmZoneMasterDetailsViewPresenter>(string.Format("{0}_AlarmZones", controllerId));
            view.ShowView(
                ShowMode.Document,
                new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.MasterRowId,
                        Id = controllerId,
                        Caption =
                            string.Format("{0}_{1}", _accessControllerName, SystemObjectNames.AlarmZonePlural)
                    });
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAlarmZoneProxyService alarmZonesService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();

                // Only zones without a ParentID become direct children. For example, zones 3 (no
                // parent) and 7 (parent 3) yield only node 3.
                List<AlarmZone> alarmZonesFromService = alarmZonesService.GetByControllerId(accessControllerId).Where(alarmZone=>!alarmZone.ParentID.HasValue).ToList();

                ChildNodesData = alarmZonesFromService.ConvertAll(alarmZone => new TreeNodeData
                                                                                  {
                                                                                      Caption = alarmZone.Name.PrefixWith(alarmZone.ID),
                                                                                      ChildNodesCount = 5,
                                                                                      Id = alarmZone.ID,
                                                                                      Entity = alarmZone,
                                                                                      ImageKey = ALARM_ZONE_IMAGE_KEY,
                                                                                      ViewType = typeof (IAlarmZoneTreeNodeView),
                                                                                      ParentIdentity = accessControllerId
                                                                                  }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with a typed cast; if the base holds a view of another type, the
        /// getter throws InvalidCastException.
        /// </summary>
        public new IRootAccessControllerAlarmZonesTreeNodeView View
        {
            get { return (IRootAccessControllerAlarmZonesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Asks the current state to refresh from the data source before NodeData is returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public bool LastAddedAlarmZoneHasParent()
        {
            // False when nothing has been added yet or the added zone is top-level;
            // ChangeFocusedNodeToLastAddedAlarmZone reads ParentID.Value, so it needs this to be
            // true.
            return _lastAddedAlarmZone != null && _lastAddedAlarmZone.ParentID.HasValue;
        }

        public void ChangeFocusedNodeToLastAddedAlarmZone()
        {
            IServerProxy _serverProxy = Services.GetService<IServerProxy>();
            IViewLoader _viewLoader = Services.GetService<IViewLoader>();
            IAlarmZoneProxyService _alarmZoneProxyService = _serverProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                _viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                
                // Collects ancestor ids from the direct parent upward, with one GetById call per
                // level. For example, new zone 9 with parent 5, whose parent is 2, gives [5, 2].
                List<int> alarmZoneParentIdList = new List<int>();
                
                var parentAlarmZone = _alarmZoneProxyService.GetById(_lastAddedAlarmZone.ParentID.Value);
                alarmZoneParentIdList.Add(parentAlarmZone.ID);

                // The null check ends the walk if a parent id does not resolve to a zone.
                while (parentAlarmZone != null && parentAlarmZone.ParentID.HasValue)
                {
                    alarmZoneParentIdList.Add(parentAlarmZone.ParentID.Value);
                    parentAlarmZone = _alarmZoneProxyService.GetById(parentAlarmZone.ParentID.Value);
                }

                Expand();

                // Reversed to root-first order, [2, 5] in the example; each ancestor is focused
                // and this node collapsed and expanded in turn, and the new zone itself is focused
                // last.
                alarmZoneParentIdList.Reverse();
                foreach (var alarmZoneId in alarmZoneParentIdList)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AlarmZone), alarmZoneId);
                    Collapse();
                    Expand();
                }

                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AlarmZone), _lastAddedAlarmZone.ID);
                _viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                // The wait dialog is closed on both paths; errors here are logged by message only
                // and not stored in LastException.
                _viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        public void SelectLastAddedAlarmZone()
        {
            try
            {
                // Refreshes first so the node with LastAddedRowId is searched for after the
                // reload; exceptions go to LastException.
                CurrentState.UpdateViewFromDatasource();
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof (AlarmZone), LastAddedRowId);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public void HideCommandsForOrganizationOperator()
        {
            // Operators without system administrator scope lose the add command; for
            // administrators AddCommandState is left unchanged.
            if (!this.CurrentOperator.HasSystemAdministratorScope)
            {
                AddCommandState = Dratara.Application.Commands.CommandState.Hide;
            }
        }
        public override short SystemObjectCode
        {
            get { return 1069; }
        }

        protected override bool SortChildsByCaption 
        {
            get
            {
                // The system parameter is read on every access, so a changed sort setting is seen
                // on the next read; only SortByField.Name gives true.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                Racs.Domain.MainModule.Entities.SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }
}
}
